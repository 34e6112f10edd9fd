using System;

namespace Cameras.AudioGrabber
{
    /// <summary>
    /// The device-facing grabber of one audio input; its events reach the states and the caller.
    /// </summary>
    public interface IAudioGrabber : IDisposable
    {
        event EventHandler CaptureStopped;
        event EventHandler CaptureFailed;
        event EventHandler<AudioSampleGrabbedEventArgs> AudioSampleGrabbed;
        event EventHandler<PlaybackFailedEventArgs> PlaybackFailed;

        void StartCapture();
        void StopCapture();
        void EnablePlayback(bool enable);

        /// <param name="level">0 to 100.</param>
        void ChangeVolumeLevel(int level);
    }
}
