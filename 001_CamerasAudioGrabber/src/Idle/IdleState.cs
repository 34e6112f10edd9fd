/*
 * Idle state of the audio grabber state machine: StartCapture and Dispose first raise a request to
 * switch to the capturing or disposed state, then forward the call to the wrapped grabber;
 * playback and volume calls are forwarded without any state change.
 */
using Cameras.AudioGrabber.States;

namespace Cameras.AudioGrabber.Idle
{
    internal class IdleState : State
    {
        public IdleState(IAudioGrabber audioGrabber)
        {
            _audioGrabber = audioGrabber;
        }

        public override AudioGrabberState ID
        {
            get { return AudioGrabberState.Idle; }
        }

        public override void StartCapture()
        {
            // The switch is requested before capture begins.
            RaiseStateChangeRequestedEvent(new StateChangeRequestedEventArgs(new CapturingState(_audioGrabber)));
            _audioGrabber.StartCapture();
        }

        public override void EnablePlayback(bool enable)
        {
            _audioGrabber.EnablePlayback(enable);
        }

        public override void ChangeVolumeLevel(int level)
        {
            _audioGrabber.ChangeVolumeLevel(level);
        }

        public override void Dispose()
        {
            RaiseStateChangeRequestedEvent(new StateChangeRequestedEventArgs(new DisposedState(_audioGrabber)));
            _audioGrabber.Dispose();
        }
    }
}
