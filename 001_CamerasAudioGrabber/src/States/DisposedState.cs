namespace Cameras.AudioGrabber.States
{
    /// <summary>
    /// The grabber is released; every call is ignored.
    /// </summary>
    internal class DisposedState : State
    {
        public DisposedState(IAudioGrabber audioGrabber)
        {
            _audioGrabber = audioGrabber;
        }

        public override AudioGrabberState ID
        {
            get { return AudioGrabberState.Disposed; }
        }
    }
}
