/*
 * Values a State reports through ID, to tell the grabber's states apart.
 */
namespace Cameras.AudioGrabber
{
    public enum AudioGrabberState
    {
        Idle,
        Capturing,
        Stopping,
        Disposed
    }
}
