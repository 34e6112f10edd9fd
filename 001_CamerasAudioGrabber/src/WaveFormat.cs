/*
 * Holds an audio format's bits per sample, sample rate and channel count as a mutable value type.
 */
namespace Cameras.AudioGrabber
{
    /// <summary>
    /// A default instance has all three values zero, and assignment copies the struct, so changing
    /// a copy leaves the original unchanged.
    /// </summary>
    public struct WaveFormat
    {
        private int bitsPerSample;
        private int sampleRate;
        private int channels;
        public int BitsPerSample { get { return bitsPerSample; } set { bitsPerSample = value; } }
        public int SampleRate { get { return sampleRate; } set { sampleRate = value; } }
        public int Channels { get { return channels; } set { channels = value; } }
    }
}
