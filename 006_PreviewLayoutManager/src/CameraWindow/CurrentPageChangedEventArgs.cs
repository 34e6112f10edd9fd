using System;

namespace CameraWindow
{
    public sealed class CurrentPageChangedEventArgs : EventArgs
    {
        public CurrentPageChangedEventArgs(int pageNumber)
        {
            PageNumber = pageNumber;
        }

        /// <summary>
        /// The zero-based page that the panel moved to.
        /// </summary>
        public int PageNumber { get; private set; }
    }
}
