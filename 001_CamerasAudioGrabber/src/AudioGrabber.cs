/*
 * Captures one sound input device and, while playback is on, copies each block it delivers to a
 * sound output opened with the input's own format. StartCapture opens and starts the input, while
 * StopCapture only asks it to stop; the input's Stopped callback then clears it and reports either
 * a normal stop or a failure. The output is opened by StartCapture or EnablePlayback and closed by
 * EnablePlayback(false) or Dispose. _sync guards the input, output, format and volume that the
 * caller's thread shares with the device's callbacks.
 */
using System;
using SoundDevices;

namespace Cameras.AudioGrabber
{
    /// <summary>
    /// Grabs one audio input and, while playback is enabled, plays it on the sound output. The
    /// input's blocks and its stop come on the input's own thread; no event is raised under the lock.
    /// </summary>
    public class AudioGrabber : IAudioGrabber
    {
        private readonly object _sync = new object();
        private readonly string _audioDeviceId;
        private SoundInputDevice _input;
        private SoundOutputDevice _output;
        private WaveFormat _waveFormat;
        private bool _playbackEnabled;
        /// <summary>
        /// Kept so that an output opened later starts at the last level set; it is 100 until
        /// ChangeVolumeLevel is called.
        /// </summary>
        private int _volumeLevel = 100;

        public AudioGrabber(string audioDeviceId)
        {
            _audioDeviceId = audioDeviceId;
        }

        public event EventHandler CaptureStopped;
        public event EventHandler CaptureFailed;
        public event EventHandler<AudioSampleGrabbedEventArgs> AudioSampleGrabbed;
        public event EventHandler<PlaybackFailedEventArgs> PlaybackFailed;

        public void StartCapture()
        {
            SoundInputDevice input;
            try
            {
                input = new SoundInputDevice(_audioDeviceId);
            }
            catch (Exception)
            {
                // A device that can't be opened is reported as a failed capture, and nothing is
                // stored.
                CaptureFailed?.Invoke(this, EventArgs.Empty);
                return;
            }

            lock (_sync)
            {
                _input = input;
                // The output is later opened with this format, so playback matches what the input
                // delivers.
                _waveFormat = new WaveFormat { BitsPerSample = input.BitsPerSample, SampleRate = input.SampleRate, Channels = input.Channels };
            }
            // Handlers are attached and the output opened before Start, so the first block can
            // already be played.
            input.DataAvailable += OnDataAvailable;
            input.Stopped += OnInputStopped;
            if (_playbackEnabled)
            {
                OpenOutput();
            }
            input.Start();
        }

        public void StopCapture()
        {
            lock (_sync)
            {
                if (_input != null)
                {
                    // Only asks the input to stop; _input stays set until OnInputStopped runs.
                    _input.Stop();
                }
            }
        }

        public void EnablePlayback(bool enable)
        {
            _playbackEnabled = enable;
            // Disabling closes the output at once. Enabling opens it only while an input exists;
            // otherwise StartCapture opens it later.
            if (!enable)
            {
                CloseOutput();
            }
            else if (_input != null)
            {
                OpenOutput();
            }
        }

        public void ChangeVolumeLevel(int level)
        {
            lock (_sync)
            {
                _volumeLevel = level;
                if (_output != null)
                {
                    _output.Volume = level;
                }
            }
        }

        public void Dispose()
        {
            StopCapture();
            CloseOutput();
        }

        private void OpenOutput()
        {
            // Stays NoOutputDevice when no output device exists. An existing output or a
            // successful open returns inside the lock and raises nothing.
            PlaybackFailureReason reason = PlaybackFailureReason.NoOutputDevice;
            lock (_sync)
            {
                if (_output != null)
                {
                    return;
                }
                if (SoundOutputDevice.Exists)
                {
                    try
                    {
                        _output = new SoundOutputDevice(_waveFormat.SampleRate, _waveFormat.BitsPerSample, _waveFormat.Channels);
                        _output.Volume = _volumeLevel;
                        return;
                    }
                    catch (NotSupportedException)
                    {
                        reason = PlaybackFailureReason.FormatNotSupported;
                    }
                }
            }
            PlaybackFailed?.Invoke(this, new PlaybackFailedEventArgs(reason));
        }

        private void CloseOutput()
        {
            lock (_sync)
            {
                if (_output != null)
                {
                    _output.Dispose();
                    _output = null;
                }
            }
        }

        private void OnDataAvailable(byte[] buffer, int length)
        {
            // Listeners get the block before it is written to the output.
            AudioSampleGrabbed?.Invoke(this, new AudioSampleGrabbedEventArgs(buffer, length));
            lock (_sync)
            {
                if (_output != null)
                {
                    _output.Write(buffer, length);
                }
            }
        }

        private void OnInputStopped(Exception error)
        {
            lock (_sync)
            {
                // Clearing the input lets a later EnablePlayback(true) see that no capture runs. A
                // null error means a normal stop; anything else means a failure.
                _input = null;
            }
            (error == null ? CaptureStopped : CaptureFailed)?.Invoke(this, EventArgs.Empty);
        }
    }
}
