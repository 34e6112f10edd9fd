/*
 * The settings PtzControl reads for one display mode: which buttons are shown and clickable, the
 * three colours, and the size the control takes when that mode is chosen.
 */
using System.Drawing;

namespace PtzAppearance
{
    public class PtzControlAppearance : IPtzControlAppearance
    {
        public bool SupportsPan { get; set; }

        public bool SupportsTilt { get; set; }

        public Color DefaultColor { get; set; }

        public Color HoverColor { get; set; }

        public Color SymbolColor { get; set; }

        public bool SupportsZoomIn { get; set; }

        public bool SupportsZoomOut { get; set; }

        public Size Size { get; set; }
    }
}
