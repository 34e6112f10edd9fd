/*
 * Carries one grabbed audio sample to event handlers as a byte array plus a separate length, both
 * fixed in the constructor and readable only through the getters.
 */
namespace Cameras.AudioGrabber
{
    using System;

    public sealed class AudioSampleGrabbedEventArgs : EventArgs
    {
        private byte[] buffer;
        private int bufferLength;

        public byte[] Buffer
        {
            get
            {
                return buffer;
            }
            private set
            {
                buffer = value;
            }
        }

        public int BufferLength
        {
            get
            {
                return bufferLength;
            }
            private set
            {
                bufferLength = value;
            }
        }

        /// <summary>
        /// Stores the caller's array reference and the length exactly as passed, so BufferLength is
        /// an independent value rather than one read from Buffer.
        /// </summary>
        public AudioSampleGrabbedEventArgs(byte[] buffer, int bufferLength)
        {
            this.Buffer = buffer;
            this.BufferLength = bufferLength;
        }
    }
}
