using System;
using Cameras.AudioGrabber;

namespace IPCameraViewer
{
	/// <summary>
	/// The AudioPlayer handles turning audio capturing and playback on and off when the user requests it.
	/// Once it has been started it creates an audio grabber for the requested device, enables playback
	/// and starts capturing.
	/// </summary>
	public class AudioPlayer : IDisposable, IAudioPlayer
	{
		#region Private Members

		private readonly IAudioGrabberFactory mAudioGrabberFactory;
        private IStatefulAudioGrabber mAudioGrabber;
        private bool mHasBeenDisposed;
		#endregion // Private Members

		/// <param name="audioGrabberFactory">Used to grab audio from the microphone.</param>
		public AudioPlayer(IAudioGrabberFactory audioGrabberFactory)
		{
			mAudioGrabberFactory = audioGrabberFactory;
		}

		#region IAudioPlayer Members

		public void Start(string audioDeviceId, string audioDeviceName)
		{
			// Any earlier grabber is disposed first, so calling Start again switches devices
			// without leaving the previous capture running.
			StopAudioCapture();

			// The grabber is created fresh for each Start because StopAudioCapture disposed the
			// previous one.
			mAudioGrabber = mAudioGrabberFactory.CreateStatefulAudioGrabber(audioDeviceId, audioDeviceName);
		    // Playback is enabled before capture starts, so captured audio is played from the
		    // first sample.
		    mAudioGrabber.EnablePlayback(true);
            mAudioGrabber.StartCapture();
		}

		public void Stop()
		{
			StopAudioCapture();
		}

		#endregion IAudioPlayer Members

		#region IDisposable Members

		public void Dispose()
		{
			Dispose(true);
		}

		#endregion

		private void StopAudioCapture()
		{
			// Stop may be called before any Start, when no grabber exists yet.
			if (mAudioGrabber != null)
			{
                mAudioGrabber.Dispose();
			}
		}

		/// <summary>
		/// Releases the resources held by this object.
		/// The disposeManagedResources parameter indicates whether the managed resources
		/// should be released as well.
		/// </summary>
		private void Dispose(bool disposeManagedResources)
		{
			// Repeated Dispose calls do nothing after the first.
			if (mHasBeenDisposed)
			{
				return;
			}

			if (disposeManagedResources)
			{
				// This class owns the AudioGrabber, so dispose of it here.
			    if (mAudioGrabber != null)
			    {
			        mAudioGrabber.Dispose();
			    }
			}

			// Note disposing has been done.
			mHasBeenDisposed = true;
		}
	}
}
