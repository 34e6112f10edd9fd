namespace Cameras.AudioGrabber
{
    /// <summary>
    /// A value type, so assigning it or passing it copies all three fields; setting a property on a
    /// copy leaves the original unchanged. A default instance holds zero for every field, and no
    /// setter checks its value.
    /// </summary>
    public struct WaveFormat
    {
        private int bitsPerSample;
        private int sampleRate;
        private int channels;
        /// <summary>
        /// NoInlining keeps each accessor a real call.
        /// </summary>
        public int BitsPerSample { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)] get { return bitsPerSample; } [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)] set { bitsPerSample = value; } }
        public int SampleRate { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)] get { return sampleRate; } [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)] set { sampleRate = value; } }
        public int Channels { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)] get { return channels; } [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)] set { channels = value; } }
    }
}
