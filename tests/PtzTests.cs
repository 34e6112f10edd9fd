/*
 * Checks PtzControl hit testing, clicks, drawing and sizing against fixed pixel positions for a
 * control at its default size.
 */
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using PtzProviderControl;
using Xunit;

namespace Tests
{
    public class PtzTests
    {
        /// <summary>
        /// One point inside each button area, on a 40-pixel grid of three rows.
        /// </summary>
        private static readonly Dictionary<ButtonRegion, Point> Centres = new Dictionary<ButtonRegion, Point>
        {
            { ButtonRegion.TiltUp, new Point(60, 20) }, { ButtonRegion.ZoomIn, new Point(100, 20) },
            { ButtonRegion.PanLeft, new Point(20, 60) }, { ButtonRegion.Reset, new Point(60, 60) },
            { ButtonRegion.PanRight, new Point(100, 60) }, { ButtonRegion.TiltDown, new Point(60, 100) },
            { ButtonRegion.ZoomOut, new Point(100, 100) },
        };

        [Fact]
        public void HitTestFindsEachAreaAndAClickReportsIt()
        {
            var control = new PtzControl();
            var clicked = ButtonRegion.None;
            control.ButtonClicked += (sender, region) => clicked = region;

            foreach (var centre in Centres)
            {
                Assert.Equal(centre.Key, control.HitTest(centre.Value));
            }
            // The top-left corner has no button, so it must hit nothing.
            Assert.Equal(ButtonRegion.None, control.HitTest(new Point(20, 20)));

            Simulate.Event(control, "OnMouseClick", new MouseEventArgs(MouseButtons.Left, 1, 100, 20, 0));
            Assert.Equal(ButtonRegion.ZoomIn, clicked);
        }

        [Fact]
        public void UnsupportedPanHitsAndDrawsNothing()
        {
            var control = new PtzControl();
            // With pan off, the pan centres hit nothing, and drawing the pan areas leaves the
            // sampled pixels at the white background.
            control.NormalAppearance.SupportsPan = false;

            Assert.Equal(ButtonRegion.None, control.HitTest(Centres[ButtonRegion.PanLeft]));
            Assert.Equal(ButtonRegion.None, control.HitTest(Centres[ButtonRegion.PanRight]));
            Bitmap drawn = Draw(control, ButtonRegion.PanLeft, ButtonRegion.PanRight);
            Assert.Equal(Color.White.ToArgb(), drawn.GetPixel(5, 45).ToArgb());
            Assert.Equal(Color.White.ToArgb(), drawn.GetPixel(85, 45).ToArgb());
        }

        [Fact]
        public void DrawPaintsTheHoveredAreaInHoverColor()
        {
            var control = new PtzControl();

            // Moving to (60, 20), the TiltUp centre, makes TiltUp the hovered area.
            Simulate.Event(control, "OnMouseMove", new MouseEventArgs(MouseButtons.None, 0, 60, 20, 0));
            Bitmap drawn = Draw(control, ButtonRegion.TiltUp, ButtonRegion.TiltDown);

            // (45, 5) is read as part of TiltUp, and (45, 85) as part of TiltDown, which is not
            // hovered and keeps DefaultColor.
            Assert.Equal(control.NormalAppearance.HoverColor.ToArgb(), drawn.GetPixel(45, 5).ToArgb());
            Assert.Equal(control.NormalAppearance.DefaultColor.ToArgb(), drawn.GetPixel(45, 85).ToArgb());
        }

        [Fact]
        public void CompactModeTakesTheCompactSize()
        {
            var control = new PtzControl { DisplayMode = PtzDisplayMode.Compact };

            // Compact mode is expected to resize the control to 60 by 60.
            Assert.Equal(new Size(60, 60), control.Size);
        }

        private static Bitmap Draw(PtzControl control, params ButtonRegion[] regions)
        {
            var bitmap = new Bitmap(120, 120);
            using (Graphics g = Graphics.FromImage(bitmap))
            {
                // A white background lets an undrawn area be told apart from a drawn one.
                g.Clear(Color.White);
                foreach (ButtonRegion region in regions)
                {
                    // Only the named areas are drawn, each by its own Draw call on the same
                    // surface.
                    control.Draw(g, region);
                }
            }
            return bitmap;
        }
    }
}
