/*
 * Starts and stops playing the audio of one device, given its ID and name.
 */
namespace IPCameraViewer
{
    public interface IAudioPlayer
    {
        void Start(string audioDeviceId, string audioDeviceName);
        void Stop();
    }
}
