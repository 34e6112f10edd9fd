/*
 * Base of the grabber's states. Each derived state overrides only the calls it handles, and
 * requests its successor through StateChangeRequested.
 */
using System;

namespace Cameras.AudioGrabber.States
{
    /// <summary>
    /// One state of a stateful grabber; every call does nothing unless a state overrides it.
    /// </summary>
    public abstract class State
    {
        /// <summary>
        /// Set by each derived state's constructor and handed on to the states it creates.
        /// </summary>
        protected IAudioGrabber _audioGrabber;

        public event EventHandler<StateChangeRequestedEventArgs> StateChangeRequested;

        public abstract AudioGrabberState ID { get; }

        public virtual void StartCapture()
        {
        }

        public virtual void StopCapture()
        {
        }

        public virtual void EnablePlayback(bool enable)
        {
        }

        public virtual void ChangeVolumeLevel(int level)
        {
        }

        public virtual void Dispose()
        {
        }

        public virtual void OnCaptureStopped()
        {
        }

        public virtual void OnCaptureFailed()
        {
        }

        protected void RaiseStateChangeRequestedEvent(StateChangeRequestedEventArgs e)
        {
            // The handler is copied first, so it stays valid even when the subscriber unhooks
            // itself while handling the request.
            var handler = StateChangeRequested;
            if (handler != null)
            {
                handler(this, e);
            }
        }
    }
}
