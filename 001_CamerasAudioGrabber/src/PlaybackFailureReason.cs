/*
 * Why playback could not open: no output device, or an unsupported format.
 */
namespace Cameras.AudioGrabber
{
    public enum PlaybackFailureReason
    {
        NoOutputDevice,
        FormatNotSupported
    }
}
