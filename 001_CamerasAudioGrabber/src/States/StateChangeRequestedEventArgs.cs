/*
 * Event data naming the state that a state object requests to switch to, fixed at construction.
 */
using System;

namespace Cameras.AudioGrabber.States
{
    public sealed class StateChangeRequestedEventArgs : EventArgs
    {
        private readonly State _newState;

        public StateChangeRequestedEventArgs(State newState)
        {
            _newState = newState;
        }

        public State NewState
        {
            get { return _newState; }
        }
    }
}
