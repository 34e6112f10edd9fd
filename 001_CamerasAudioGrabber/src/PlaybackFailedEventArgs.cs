/*
 * Event data reporting a playback failure as a single PlaybackFailureReason, fixed at construction
 * through a private setter.
 */
namespace Cameras.AudioGrabber
{
    using System;

    /// <summary>
    /// Unlike the other event-args classes here, this one is not sealed.
    /// </summary>
    public class PlaybackFailedEventArgs : EventArgs
    {
        private PlaybackFailureReason reason;

        public PlaybackFailureReason Reason
        {
            get
            {
                return reason;
            }
            private set
            {
                reason = value;
            }
        }

        public PlaybackFailedEventArgs(PlaybackFailureReason reason)
        {
            this.Reason = reason;
        }
    }
}
