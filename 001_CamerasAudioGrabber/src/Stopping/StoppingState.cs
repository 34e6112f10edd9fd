/*
 * Stopping state: whether capture stops normally or fails, it requests a return to an idle state
 * built on the same grabber; Dispose requests the disposed state and then disposes that grabber.
 */
using Cameras.AudioGrabber.Idle;
using Cameras.AudioGrabber.States;

namespace Cameras.AudioGrabber.Stopping
{
    internal class StoppingState : State
    {
        public StoppingState(IAudioGrabber audioGrabber)
        {
            _audioGrabber = audioGrabber;
        }

        public override AudioGrabberState ID
        {
            get { return AudioGrabberState.Stopping; }
        }

        public override void OnCaptureStopped()
        {
            RaiseStateChangeRequestedEvent(new StateChangeRequestedEventArgs(new IdleState(_audioGrabber)));
        }

        /// <summary>
        /// A failure while stopping is handled like a normal stop, leaving the grabber idle.
        /// </summary>
        public override void OnCaptureFailed()
        {
            RaiseStateChangeRequestedEvent(new StateChangeRequestedEventArgs(new IdleState(_audioGrabber)));
        }

        public override void Dispose()
        {
            RaiseStateChangeRequestedEvent(new StateChangeRequestedEventArgs(new DisposedState(_audioGrabber)));
            _audioGrabber.Dispose();
        }
    }
}
