/*
 * Event data announcing a state change, carrying the new State in a readonly field that is
 * assigned once in the constructor.
 */
namespace Cameras.AudioGrabber
{
    using Cameras.AudioGrabber.States;
    using System;

    public sealed class StateChangedEventArgs : EventArgs
    {
        private readonly State newState;

        public State NewState
        {
            get
            {
                return newState;
            }
        }

        public StateChangedEventArgs(State newState)
        {
            this.newState = newState;
        }
    }
}
