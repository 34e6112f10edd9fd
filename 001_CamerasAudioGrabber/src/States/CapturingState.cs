/*
 * The state while audio is being captured. Playback and volume calls go to the grabber. Stop,
 * dispose, and the grabber's own stop or failure reports each request a switch to another state.
 */
using Cameras.AudioGrabber.Idle;
using Cameras.AudioGrabber.Stopping;

namespace Cameras.AudioGrabber.States
{
    internal class CapturingState : State
    {
        public CapturingState(IAudioGrabber audioGrabber)
        {
            _audioGrabber = audioGrabber;
        }

        public override AudioGrabberState ID
        {
            get { return AudioGrabberState.Capturing; }
        }

        public override void StopCapture()
        {
            // The switch happens before the grabber is told to stop, so a stop report that follows
            // reaches the new state rather than this one, which would go to idle.
            RaiseStateChangeRequestedEvent(new StateChangeRequestedEventArgs(new StoppingState(_audioGrabber)));
            _audioGrabber.StopCapture();
        }

        public override void EnablePlayback(bool enable)
        {
            _audioGrabber.EnablePlayback(enable);
        }

        public override void ChangeVolumeLevel(int level)
        {
            _audioGrabber.ChangeVolumeLevel(level);
        }

        public override void OnCaptureStopped()
        {
            // A stop or failure the grabber reports while capturing returns to idle.
            RaiseStateChangeRequestedEvent(new StateChangeRequestedEventArgs(new IdleState(_audioGrabber)));
        }

        public override void OnCaptureFailed()
        {
            RaiseStateChangeRequestedEvent(new StateChangeRequestedEventArgs(new IdleState(_audioGrabber)));
        }

        public override void Dispose()
        {
            // Switching first means any report raised while the grabber disposes reaches
            // DisposedState, which ignores it.
            RaiseStateChangeRequestedEvent(new StateChangeRequestedEventArgs(new DisposedState(_audioGrabber)));
            _audioGrabber.Dispose();
        }
    }
}
