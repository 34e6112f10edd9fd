namespace PtzProviderControl
{
    /// <summary>
    /// Button areas a point can fall on; None means the point is over no button.
    /// </summary>
    public enum ButtonRegion
    {
        None,
        Reset,
        TiltUp,
        PanRight,
        TiltDown,
        PanLeft,
        ZoomIn,
        ZoomOut
    }

    /// <summary>
    /// Represents the size in which the control is displayed.
    /// </summary>
    public enum PtzDisplayMode
    {
        Compact,
        Normal
    }
}
