/*
 * The caller's view of a grabber driven by states. Calls go to the current State, StateChanged
 * reports each switch, and sample and playback-failure events pass through.
 */
using System;
using Cameras.AudioGrabber.States;

namespace Cameras.AudioGrabber
{
    public interface IStatefulAudioGrabber : IDisposable
    {
        event EventHandler<StateChangedEventArgs> StateChanged;
        event EventHandler<AudioSampleGrabbedEventArgs> AudioSampleGrabbed;
        event EventHandler<PlaybackFailedEventArgs> PlaybackFailed;

        State State { get; }

        void StartCapture();
        void StopCapture();
        void EnablePlayback(bool enable);
        void ChangeVolumeLevel(int level);
    }
}
