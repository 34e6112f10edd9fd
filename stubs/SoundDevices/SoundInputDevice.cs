// Stand-in for a sound input device, which these machines lack: the device id is the path of a
// PCM WAV file, whose data is handed on in blocks on the device's own thread at the file's rate.
using System;
using System.Diagnostics;
using System.Threading;
using NAudio.Wave;

namespace SoundDevices
{
    public sealed class SoundInputDevice
    {
        private readonly WaveFileReader _reader;
        private volatile bool _stopRequested;

        /// <summary>
        /// Opens the file; a missing or unreadable one throws.
        /// </summary>
        public SoundInputDevice(string deviceId)
        {
            _reader = new WaveFileReader(deviceId);
        }

        /// <summary>
        /// A block and its length in bytes; the array is used again for the next block.
        /// </summary>
        public event Action<byte[], int> DataAvailable;

        /// <summary>
        /// Raised once when the input has stopped: the error is null when the data ended or Stop was called.
        /// </summary>
        public event Action<Exception> Stopped;

        public int SampleRate => _reader.WaveFormat.SampleRate;

        public int BitsPerSample => _reader.WaveFormat.BitsPerSample;

        public int Channels => _reader.WaveFormat.Channels;

        public void Start()
        {
            new Thread(Run) { IsBackground = true }.Start();
        }

        public void Stop()
        {
            _stopRequested = true;
        }

        private void Run()
        {
            Exception error = null;
            try
            {
                int bytesPerSecond = _reader.WaveFormat.AverageBytesPerSecond;
                int blockAlign = _reader.WaveFormat.BlockAlign;
                var buffer = new byte[Math.Max(blockAlign, bytesPerSecond / 10 / blockAlign * blockAlign)];
                var clock = Stopwatch.StartNew();
                long handedOn = 0;
                int read;
                while (!_stopRequested && (read = _reader.Read(buffer, 0, buffer.Length)) > 0)
                {
                    DataAvailable?.Invoke(buffer, read);
                    handedOn += read;
                    long wait = handedOn * 1000 / bytesPerSecond - clock.ElapsedMilliseconds;
                    if (wait > 0)
                    {
                        Thread.Sleep((int)wait);
                    }
                }
            }
            catch (Exception e)
            {
                error = e;
            }
            finally
            {
                _reader.Dispose();
            }
            Stopped?.Invoke(error);
        }
    }
}
