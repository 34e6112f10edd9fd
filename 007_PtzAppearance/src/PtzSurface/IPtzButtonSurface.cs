using System.Linq;
using PtzProviderControl;
using System.Drawing;

namespace PtzSurface
{
    /// <summary>
    /// Represents an entity that wants to control the PTZ via a control seen in PTZControlLib.
    /// 
    /// Window/UserControls should inherit from both this and Control.
    /// </summary>
    internal interface IPtzButtonSurface
    {

        /// <summary>
        /// Returns the button area under the given point, or None when no button is there.
        /// </summary>
        ButtonRegion HitTest(Point p);

        /// <summary>
        /// Paints the single button area passed in onto the given graphics surface.
        /// </summary>
        void Draw(Graphics g, ButtonRegion r);
    }
}
