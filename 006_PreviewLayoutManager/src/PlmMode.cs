namespace PreviewLayoutManager
{
    /// <summary>
    /// Mode in which preview layout manager runs.
    /// </summary>
    public enum PlmMode
    {
        /// <summary>
        /// Normal mode.
        /// </summary>
        Normal,

        /// <summary>
        /// Full screen mode.
        /// </summary>
        FullScreen,

        /// <summary>
        /// Shows fullscreen only if it's on the primary monitor.
        /// </summary>
        FullScreenOnlyOnPrimaryMonitor
    }
}
