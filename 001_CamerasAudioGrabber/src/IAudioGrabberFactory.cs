/*
 * Creates the stateful grabber for one audio device, given its ID and name.
 */
namespace Cameras.AudioGrabber
{
    public interface IAudioGrabberFactory
    {
        IStatefulAudioGrabber CreateStatefulAudioGrabber(string audioDeviceId, string audioDeviceName);
    }
}
