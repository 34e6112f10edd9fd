// Stand-in for a sound output device, which these machines lack: it writes what it plays to the WAV
// file that the environment variable AUDIO_OUTPUT_WAV names; unset, there is no output device.
using System;
using NAudio.Wave;

namespace SoundDevices
{
    public sealed class SoundOutputDevice : IDisposable
    {
        public const string OutputFileVariable = "AUDIO_OUTPUT_WAV";

        private readonly WaveFileWriter _writer;

        /// <summary>
        /// Takes 16-bit PCM only; any other format throws NotSupportedException.
        /// </summary>
        public SoundOutputDevice(int sampleRate, int bitsPerSample, int channels)
        {
            if (bitsPerSample != 16)
            {
                throw new NotSupportedException("The output takes 16-bit PCM only.");
            }
            _writer = new WaveFileWriter(Environment.GetEnvironmentVariable(OutputFileVariable), new WaveFormat(sampleRate, 16, channels));
        }

        public static bool Exists => !string.IsNullOrEmpty(Environment.GetEnvironmentVariable(OutputFileVariable));

        /// <summary>
        /// 0 to 100; each sample is scaled by it.
        /// </summary>
        public int Volume { get; set; } = 100;

        /// <summary>
        /// Plays the first length bytes; the file is a complete WAV after each call.
        /// </summary>
        public void Write(byte[] buffer, int length)
        {
            var scaled = new byte[length];
            for (int i = 0; i + 1 < length; i += 2)
            {
                int sample = BitConverter.ToInt16(buffer, i) * Volume / 100;
                scaled[i] = (byte)sample;
                scaled[i + 1] = (byte)(sample >> 8);
            }
            _writer.Write(scaled, 0, length);
            _writer.Flush();
        }

        public void Dispose()
        {
            _writer.Dispose();
        }
    }
}
