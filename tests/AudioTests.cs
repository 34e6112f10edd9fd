/*
 * Runs audio capture and playback against WAV files in a new temporary folder. The input device
 * reads the WAV file whose path is the device id, and output goes to the file that
 * AUDIO_OUTPUT_WAV names. That variable is cleared around each test, so there is no output device
 * unless a test sets one.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Threading;
using Cameras.AudioGrabber;
using IPCameraViewer;
using NAudio.Wave;
using Xunit;

namespace Tests
{
    public class AudioTests : IDisposable
    {
        private readonly string _folder = Path.Combine(Path.GetTempPath(), Guid.NewGuid().ToString());

        public AudioTests()
        {
            Directory.CreateDirectory(_folder);
            // xUnit builds a new instance for each test, so each test starts with no output
            // device.
            Environment.SetEnvironmentVariable("AUDIO_OUTPUT_WAV", null);
        }

        public void Dispose()
        {
            Environment.SetEnvironmentVariable("AUDIO_OUTPUT_WAV", null);
            Directory.Delete(_folder, true);
        }

        [Fact]
        public void AudioPlayerPlaysTheInputToTheOutput()
        {
            // 2400 16-bit mono samples make 4800 bytes, which is 0.3 seconds at 8000 Hz.
            byte[] input = WriteWav("in.wav", 8000, 16, 2400);
            string output = Path.Combine(_folder, "out.wav");
            Environment.SetEnvironmentVariable("AUDIO_OUTPUT_WAV", output);

            using (var player = new AudioPlayer(new AudioGrabberFactory()))
            {
                player.Start(Path.Combine(_folder, "in.wav"), "Test input");
                // Polls for up to 10 seconds until the output holds as many bytes as the input.
                // ReadData returns nothing while the file cannot yet be read.
                Assert.True(SpinWait.SpinUntil(() => ReadData(output).Length == input.Length, 10000));
                player.Stop();
            }

            Assert.Equal(input, ReadData(output));
        }

        [Fact]
        public void StatesFollowStartStopAndDispose()
        {
            // Two seconds of input keep capture running until StopCapture is called.
            WriteWav("in.wav", 8000, 16, 16000);
            var grabber = new StatefulAudioGrabber(new AudioGrabber(Path.Combine(_folder, "in.wav")));
            var states = new List<AudioGrabberState>();
            grabber.StateChanged += (sender, e) => { lock (states) states.Add(e.NewState.ID); };
            Assert.Equal(AudioGrabberState.Idle, grabber.State.ID);

            grabber.StartCapture();
            grabber.StopCapture();
            // Idle can arrive after StopCapture returns, so the test waits for it before
            // disposing.
            Assert.True(SpinWait.SpinUntil(() => grabber.State.ID == AudioGrabberState.Idle, 5000));
            grabber.Dispose();
            grabber.StartCapture();
            grabber.Dispose();

            // Only changes made after the handler is attached are recorded, so the starting Idle
            // is absent, and the StartCapture and Dispose after disposal add nothing.
            Assert.Equal("Capturing Stopping Idle Disposed", string.Join(" ", states));
            Assert.Equal(AudioGrabberState.Disposed, grabber.State.ID);
        }

        [Fact]
        public void MissingInputFailsCaptureAndReturnsToIdle()
        {
            var audioGrabber = new AudioGrabber(Path.Combine(_folder, "missing.wav"));
            int failures = 0;
            audioGrabber.CaptureFailed += (sender, e) => failures++;
            var grabber = new StatefulAudioGrabber(audioGrabber);

            grabber.StartCapture();

            // Both are checked right after StartCapture returns, so the failure must be reported
            // within that call.
            Assert.Equal(1, failures);
            Assert.Equal(AudioGrabberState.Idle, grabber.State.ID);
        }

        [Fact]
        public void PlaybackFailureLeavesCaptureRunning()
        {
            WriteWav("in16.wav", 8000, 16, 800);
            var reasons = new List<PlaybackFailureReason>();
            int samples = 0;
            var grabber = new StatefulAudioGrabber(new AudioGrabber(Path.Combine(_folder, "in16.wav")));
            grabber.PlaybackFailed += (sender, e) => reasons.Add(e.Reason);
            grabber.AudioSampleGrabbed += (sender, e) => Interlocked.Increment(ref samples);

            // AUDIO_OUTPUT_WAV is unset here, so this run is expected to report NoOutputDevice.
            grabber.EnablePlayback(true);
            grabber.StartCapture();
            Assert.True(SpinWait.SpinUntil(() => samples > 0, 5000));
            grabber.Dispose();

            // SoundOutputDevice throws NotSupportedException for anything but 16 bits, and this
            // 8-bit run is expected to report that as FormatNotSupported.
            WriteWav("in8.wav", 8000, 8, 800);
            Environment.SetEnvironmentVariable("AUDIO_OUTPUT_WAV", Path.Combine(_folder, "out.wav"));
            grabber = new StatefulAudioGrabber(new AudioGrabber(Path.Combine(_folder, "in8.wav")));
            grabber.PlaybackFailed += (sender, e) => reasons.Add(e.Reason);
            grabber.EnablePlayback(true);
            grabber.StartCapture();
            grabber.Dispose();

            Assert.Equal("NoOutputDevice FormatNotSupported", string.Join(" ", reasons));
        }

        private byte[] WriteWav(string name, int sampleRate, int bitsPerSample, int sampleCount)
        {
            // Byte i is i * 7 cut to 8 bits, so the data is not silent: 0, 7, ... 252, then 259
            // wraps to 3.
            byte[] data = Enumerable.Range(0, sampleCount * bitsPerSample / 8).Select(i => (byte)(i * 7)).ToArray();
            using (var writer = new WaveFileWriter(Path.Combine(_folder, name), new NAudio.Wave.WaveFormat(sampleRate, bitsPerSample, 1)))
            {
                writer.Write(data, 0, data.Length);
            }
            return data;
        }

        /// <summary>
        /// The samples of a WAV file, or none while it is missing or its header is not fully written yet.
        /// </summary>
        private static byte[] ReadData(string path)
        {
            try
            {
                // FileShare.ReadWrite allows reading while the output still has the file open.
                using (var stream = File.Open(path, FileMode.Open, FileAccess.Read, FileShare.ReadWrite))
                using (var reader = new WaveFileReader(stream))
                {
                    var data = new byte[reader.Length];
                    // Only the bytes that Read returns are kept.
                    return data.Take(reader.Read(data, 0, data.Length)).ToArray();
                }
            }
            catch (Exception e) when (e is IOException || e is FormatException)
            {
                return new byte[0];
            }
        }
    }
}
