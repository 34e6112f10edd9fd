/*
 * Wraps an IAudioGrabber so that each call, and each stop or failure the grabber reports, goes to
 * the current State object. A state asks for a switch by raising StateChangeRequested; the wrapper
 * then swaps in the new state, moves its handler across and raises StateChanged. Sample and
 * playback-failure events are forwarded unchanged, whatever the state.
 */
using System;
using Cameras.AudioGrabber.Idle;
using Cameras.AudioGrabber.States;

namespace Cameras.AudioGrabber
{
    /// <summary>
    /// Passes each call to its current state and moves to the state that one requests. The grabber's
    /// events come on the device's thread, so every state switch happens under one lock.
    /// </summary>
    public class StatefulAudioGrabber : IStatefulAudioGrabber
    {
        private readonly object _sync = new object();
        private State _state;

        public StatefulAudioGrabber(IAudioGrabber audioGrabber)
        {
            // The grabber's stop and failure reports arrive on the device's thread, so they take
            // the same lock as the caller's calls before reaching the current state.
            audioGrabber.CaptureStopped += (sender, e) => { lock (_sync) _state.OnCaptureStopped(); };
            audioGrabber.CaptureFailed += (sender, e) => { lock (_sync) _state.OnCaptureFailed(); };
            // Samples and playback failures skip the lock and the state and go straight to this
            // object's listeners.
            audioGrabber.AudioSampleGrabbed += (sender, e) => AudioSampleGrabbed?.Invoke(this, e);
            audioGrabber.PlaybackFailed += (sender, e) => PlaybackFailed?.Invoke(this, e);
            // Only the first state is subscribed here; OnStateChangeRequested moves the
            // subscription to each later state.
            _state = new IdleState(audioGrabber);
            _state.StateChangeRequested += OnStateChangeRequested;
        }

        public event EventHandler<StateChangedEventArgs> StateChanged;
        public event EventHandler<AudioSampleGrabbedEventArgs> AudioSampleGrabbed;
        public event EventHandler<PlaybackFailedEventArgs> PlaybackFailed;

        public State State
        {
            get { lock (_sync) return _state; }
        }

        public void StartCapture()
        {
            lock (_sync) _state.StartCapture();
        }

        public void StopCapture()
        {
            lock (_sync) _state.StopCapture();
        }

        public void EnablePlayback(bool enable)
        {
            lock (_sync) _state.EnablePlayback(enable);
        }

        public void ChangeVolumeLevel(int level)
        {
            lock (_sync) _state.ChangeVolumeLevel(level);
        }

        public void Dispose()
        {
            lock (_sync) _state.Dispose();
        }

        private void OnStateChangeRequested(object sender, StateChangeRequestedEventArgs e)
        {
            lock (_sync)
            {
                // The old state is unhooked so that it can no longer switch this object once it
                // has been replaced.
                _state.StateChangeRequested -= OnStateChangeRequested;
                _state = e.NewState;
                _state.StateChangeRequested += OnStateChangeRequested;
                // Raised while the lock is held, so handlers see the new state as current.
                StateChanged?.Invoke(this, new StateChangedEventArgs(_state));
            }
        }
    }
}
