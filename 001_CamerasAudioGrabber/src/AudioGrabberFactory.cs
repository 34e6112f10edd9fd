/*
 * Wraps a new AudioGrabber for the given device ID in a StatefulAudioGrabber, which starts in its
 * idle state.
 */
namespace Cameras.AudioGrabber
{
    public class AudioGrabberFactory : IAudioGrabberFactory
    {
        public IStatefulAudioGrabber CreateStatefulAudioGrabber(string audioDeviceId, string audioDeviceName)
        {
            return new StatefulAudioGrabber(new AudioGrabber(audioDeviceId));
        }
    }
}
