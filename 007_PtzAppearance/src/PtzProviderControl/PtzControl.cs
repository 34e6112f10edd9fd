/*
 * Draws up to seven PTZ buttons in a 3x3 grid, each in its fixed cell from Areas, and turns mouse
 * input into button events. Two PtzControlAppearance objects hold the size, colours and supported
 * buttons for the compact and normal modes; DisplayMode picks one, resizes the control to it and
 * repaints. HitTest and Draw both skip buttons the current appearance doesn't support, so such
 * buttons are neither painted nor clickable. Mouse movement tracks the hovered button to paint it
 * in the hover colour.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using PtzAppearance;
using PtzSurface;

namespace PtzProviderControl
{
    /// <summary>
    /// The PTZ buttons in a 3x3 grid, drawn as the appearance of the current display mode says; a click
    /// on a button is reported through ButtonClicked.
    /// </summary>
    public class PtzControl : Control, IPtzButtonSurface
    {
        /// <summary>
        /// Column and row of each button area in the grid.
        /// </summary>
        private static readonly Dictionary<ButtonRegion, Point> Areas = new Dictionary<ButtonRegion, Point>
        {
            { ButtonRegion.TiltUp, new Point(1, 0) },
            { ButtonRegion.ZoomIn, new Point(2, 0) },
            { ButtonRegion.PanLeft, new Point(0, 1) },
            { ButtonRegion.Reset, new Point(1, 1) },
            { ButtonRegion.PanRight, new Point(2, 1) },
            { ButtonRegion.TiltDown, new Point(1, 2) },
            { ButtonRegion.ZoomOut, new Point(2, 2) },
        };

        /// <summary>
        /// Chooses between CompactAppearance and NormalAppearance; only the setter also resizes the
        /// control.
        /// </summary>
        private PtzDisplayMode _displayMode;
        /// <summary>
        /// The button under the mouse, painted in HoverColor; it is reset to None when the mouse
        /// leaves.
        /// </summary>
        private ButtonRegion _hoveredRegion;

        public PtzControl()
        {
            // Both appearances are created before DisplayMode is set, because its setter reads
            // Appearance.Size.
            CompactAppearance = NewAppearance(new Size(60, 60));
            NormalAppearance = NewAppearance(new Size(120, 120));
            // Double buffering keeps the full repaint on each hover change from flickering.
            DoubleBuffered = true;
            DisplayMode = PtzDisplayMode.Normal;
        }

        public event EventHandler<ButtonRegion> ButtonClicked;

        public PtzControlAppearance CompactAppearance { get; private set; }

        public PtzControlAppearance NormalAppearance { get; private set; }

        public PtzDisplayMode DisplayMode
        {
            get { return _displayMode; }
            set
            {
                _displayMode = value;
                // The control takes the appearance's size only here, so a later change to an
                // appearance's Size has no effect until DisplayMode is set again.
                Size = Appearance.Size;
                Invalidate();
            }
        }

        private PtzControlAppearance Appearance
        {
            get { return _displayMode == PtzDisplayMode.Compact ? CompactAppearance : NormalAppearance; }
        }

        public ButtonRegion HitTest(Point p)
        {
            // Grid cells don't overlap, since Rectangle.Contains leaves out the right and bottom
            // edges, so at most one region matches. The empty corner cells and unsupported buttons
            // give None.
            foreach (ButtonRegion region in Areas.Keys)
            {
                if (IsSupported(region) && AreaBounds(region).Contains(p))
                {
                    return region;
                }
            }
            return ButtonRegion.None;
        }

        public void Draw(Graphics g, ButtonRegion r)
        {
            if (r == ButtonRegion.None || !IsSupported(r))
            {
                return;
            }
            Rectangle bounds = AreaBounds(r);
            var centre = new Point(bounds.X + bounds.Width / 2, bounds.Y + bounds.Height / 2);
            // The symbol reaches a quarter of the cell's shorter side from the centre: a 120x120
            // control has 40x40 cells and symbols 10 pixels out.
            int size = Math.Min(bounds.Width, bounds.Height) / 4;
            // The hovered button is filled in HoverColor and the others in DefaultColor; both
            // brushes are disposed after drawing.
            using (var fill = new SolidBrush(r == _hoveredRegion ? Appearance.HoverColor : Appearance.DefaultColor))
            using (var symbol = new SolidBrush(Appearance.SymbolColor))
            {
                g.FillRectangle(fill, bounds);
                switch (r)
                {
                    case ButtonRegion.TiltUp:
                        FillArrow(g, symbol, centre, size, 0, -1);
                        break;
                    case ButtonRegion.TiltDown:
                        FillArrow(g, symbol, centre, size, 0, 1);
                        break;
                    case ButtonRegion.PanLeft:
                        FillArrow(g, symbol, centre, size, -1, 0);
                        break;
                    case ButtonRegion.PanRight:
                        FillArrow(g, symbol, centre, size, 1, 0);
                        break;
                    case ButtonRegion.ZoomIn:
                        // ZoomIn draws a 3-pixel vertical bar and then jumps to the ZoomOut case
                        // for the horizontal one, giving a plus; ZoomOut alone is a minus.
                        g.FillRectangle(symbol, centre.X - 1, centre.Y - size, 3, 2 * size);
                        goto case ButtonRegion.ZoomOut;
                    case ButtonRegion.ZoomOut:
                        g.FillRectangle(symbol, centre.X - size, centre.Y - 1, 2 * size, 3);
                        break;
                    default:
                        // Reset is the only region that reaches this case, and it gets a dot of
                        // diameter size.
                        g.FillEllipse(symbol, centre.X - size / 2, centre.Y - size / 2, size, size);
                        break;
                }
            }
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            // Draw drops the unsupported regions itself, and the empty corners keep the control's
            // background.
            foreach (ButtonRegion region in Areas.Keys)
            {
                Draw(e.Graphics, region);
            }
        }

        protected override void OnMouseMove(MouseEventArgs e)
        {
            base.OnMouseMove(e);
            ButtonRegion region = HitTest(e.Location);
            // Repaints only when the hovered button changes, not on every move within one button.
            if (region != _hoveredRegion)
            {
                _hoveredRegion = region;
                Invalidate();
            }
        }

        protected override void OnMouseLeave(EventArgs e)
        {
            base.OnMouseLeave(e);
            _hoveredRegion = ButtonRegion.None;
            Invalidate();
        }

        protected override void OnMouseClick(MouseEventArgs e)
        {
            base.OnMouseClick(e);
            ButtonRegion region = HitTest(e.Location);
            // Clicks on empty cells or unsupported buttons raise nothing.
            if (region != ButtonRegion.None)
            {
                ButtonClicked?.Invoke(this, region);
            }
        }

        private static PtzControlAppearance NewAppearance(Size size)
        {
            return new PtzControlAppearance
            {
                SupportsPan = true,
                SupportsTilt = true,
                SupportsZoomIn = true,
                SupportsZoomOut = true,
                DefaultColor = Color.Gray,
                HoverColor = Color.LightGray,
                SymbolColor = Color.Black,
                Size = size,
            };
        }

        /// <summary>
        /// A triangle around the centre pointing along (dx, dy).
        /// </summary>
        private static void FillArrow(Graphics g, Brush brush, Point centre, int size, int dx, int dy)
        {
            // The tip lies size away along (dx, dy), and the two base corners lie size back and
            // size to either side. For TiltUp, (0, -1) with size 10, the points are (cx, cy-10),
            // (cx-10, cy+10) and (cx+10, cy+10).
            g.FillPolygon(brush, new[]
            {
                new Point(centre.X + dx * size, centre.Y + dy * size),
                new Point(centre.X - dx * size + dy * size, centre.Y - dy * size + dx * size),
                new Point(centre.X - dx * size - dy * size, centre.Y - dy * size - dx * size),
            });
        }

        private bool IsSupported(ButtonRegion region)
        {
            switch (region)
            {
                case ButtonRegion.PanLeft:
                case ButtonRegion.PanRight:
                    return Appearance.SupportsPan;
                case ButtonRegion.TiltUp:
                case ButtonRegion.TiltDown:
                    return Appearance.SupportsTilt;
                case ButtonRegion.ZoomIn:
                    return Appearance.SupportsZoomIn;
                case ButtonRegion.ZoomOut:
                    return Appearance.SupportsZoomOut;
                default:
                    // Of the remaining regions only Reset counts as supported, so None never is.
                    return region == ButtonRegion.Reset;
            }
        }

        private Rectangle AreaBounds(ButtonRegion region)
        {
            Point cell = Areas[region];
            Size area = ClientSize;
            // Multiplying before dividing tiles the client area with no gaps: a width of 100 gives
            // columns 0-33, 33-66 and 66-100.
            return Rectangle.FromLTRB(area.Width * cell.X / 3, area.Height * cell.Y / 3, area.Width * (cell.X + 1) / 3, area.Height * (cell.Y + 1) / 3);
        }
    }
}
