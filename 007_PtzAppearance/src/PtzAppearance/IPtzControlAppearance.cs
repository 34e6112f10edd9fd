using System.ComponentModel;
using System.Drawing;

namespace PtzAppearance
{
    /// <summary>
    /// Represents the settings that describe how the PTZ controls look and which actions they support.
    /// </summary>
    internal interface IPtzControlAppearance
    {
        /// <summary>
        /// Pan and tilt are each switched as a pair, so both directions turn on or off together.
        /// </summary>
        [Description("Gets or sets a value indicating whether or not the control supports the pan actions")]
        bool SupportsPan
        {
            get;
            set;
        }

        [Description("Gets or sets a value indicating whether or not the control supports the tilt actions")]
        bool SupportsTilt
        {
            get;
            set;
        }

        /// <summary>
        /// Fill colour used while a button is not hovered; HoverColor replaces it under the
        /// pointer.
        /// </summary>
        [Description("Gets or sets the default color of the control.")]
        Color DefaultColor
        {
            get;
            set;
        }

        [Description("Gets or sets the color of the hovered state of the control.")]
        Color HoverColor
        {
            get;
            set;
        }

        [Description("Gets or sets the color of the symbol of the control.")]
        Color SymbolColor
        {
            get;
            set;
        }

        /// <summary>
        /// Zoom in and zoom out are switched separately, unlike pan and tilt.
        /// </summary>
        bool SupportsZoomIn
        {
            get;
            set;
        }

        bool SupportsZoomOut
        {
            get;
            set;
        }

        /// <summary>
        /// Gets or sets the Size representing the size of the control in the particular mode
        /// </summary>
        [Description("Gets or sets the Size representing the size of the control in the particular mode.")]
        Size Size
        {
            get;
            set;
        }
    }
}
