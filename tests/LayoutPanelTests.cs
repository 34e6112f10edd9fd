/*
 * Checks ControlLayoutPanel paging and layouts on an 800 by 600 panel of plain controls. Each view
 * is judged by which controls are visible and whether their bounds tile the client area.
 */
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using PreviewLayoutManager;
using Xunit;

namespace Tests
{
    public class LayoutPanelTests
    {
        [Fact]
        public void PagesThroughTenControlsInFourCameras()
        {
            // Ten controls in four-cell pages make pages 0, 1 and 2, holding 4, 4 and 2 controls.
            var panel = NewPanel(10, PreviewLayout.FourCameras);
            var pages = new List<int>();
            panel.CurrentPageChanged += (sender, e) => pages.Add(e.PageNumber);

            AssertCells(panel, panel.ControlList.Take(4));
            panel.NavigateToNextPage();
            panel.NavigateToNextPage();
            // The third call goes past the last page, so the page stays at 2 and no third event is
            // raised.
            panel.NavigateToNextPage();

            Assert.Equal(2, panel.CurrentPageNumber);
            Assert.Equal(new[] { 1, 2 }, pages);
            // The last page shows only controls 8 and 9, so AssertCells skips the full-coverage
            // check.
            AssertCells(panel, panel.ControlList.Skip(8));
        }

        [Fact]
        public void EveryLayoutGivesItsCountOfCells()
        {
            var panel = NewPanel(40, PreviewLayout.None);
            Assert.Empty(Shown(panel));
            // Capacity of each layout. The centred variants hold the same count as the plain forms
            // but must still tile the panel.
            var counts = new Dictionary<PreviewLayout, int>
            {
                { PreviewLayout.OneCamera, 1 }, { PreviewLayout.TwoCameras, 2 }, { PreviewLayout.ThreeCameras, 3 },
                { PreviewLayout.FourCameras, 4 }, { PreviewLayout.SixCameras, 6 }, { PreviewLayout.SixCamerasWithCenter, 6 },
                { PreviewLayout.SixCamerasWithTwoCenters, 6 }, { PreviewLayout.EightCameras, 8 },
                { PreviewLayout.EightCamerasWithCenter, 8 }, { PreviewLayout.EightCamerasWithFourCenters, 8 },
                { PreviewLayout.NineCameras, 9 }, { PreviewLayout.TenCameras, 10 }, { PreviewLayout.TwelveCameras, 12 },
                { PreviewLayout.ThirteenCameras, 13 }, { PreviewLayout.FourteenCameras, 14 },
                { PreviewLayout.SixteenCameras, 16 }, { PreviewLayout.TwentyWithCenter, 20 },
                { PreviewLayout.TwentyFour, 24 }, { PreviewLayout.ThirtyTwo, 32 },
            };

            foreach (var layoutCount in counts)
            {
                panel.PreviewLayout = layoutCount.Key;
                Assert.Equal(layoutCount.Value, panel.CurrentLayoutCapacity);
                // Forty controls fill every layout up to 32 cells, so each check includes full
                // coverage.
                AssertCells(panel, panel.ControlList.Take(layoutCount.Value));
            }
        }

        [Fact]
        public void ShowPageContainingControlCanStartTheViewAtIt()
        {
            var panel = NewPanel(10, PreviewLayout.FourCameras);

            // Passing true makes the view start at control 5 rather than at the start of its page,
            // so controls 5 to 8 are shown.
            panel.ShowPageContainingControl(panel.ControlList[5], true);

            Assert.Same(panel.ControlList[5], panel.FirstControlInView);
            AssertCells(panel, panel.ControlList.Skip(5).Take(4));
        }

        private static ControlLayoutPanel NewPanel(int controlCount, PreviewLayout layout)
        {
            var panel = new ControlLayoutPanel { Size = new Size(800, 600), PreviewLayout = layout };
            panel.AddRange(Enumerable.Range(0, controlCount).Select(i => new Control()));
            return panel;
        }

        private static List<Control> Shown(ControlLayoutPanel panel)
        {
            return panel.ControlList.Where(control => control.Visible).ToList();
        }

        /// <summary>
        /// Only these controls are shown, in cells that lie inside the client area and cover it without overlapping.
        /// </summary>
        private static void AssertCells(ControlLayoutPanel panel, IEnumerable<Control> expected)
        {
            List<Control> shown = Shown(panel);
            Assert.Equal(expected, shown);
            // Rectangle.Contains requires each cell to lie wholly inside the client area.
            Assert.All(shown, control => Assert.True(panel.ClientRectangle.Contains(control.Bounds)));
            // IntersectsWith is false for rectangles that only share an edge, so adjacent cells
            // pass.
            Assert.All(shown, control => Assert.DoesNotContain(shown, other => other != control && other.Bounds.IntersectsWith(control.Bounds)));
            if (shown.Count == panel.CurrentLayoutCapacity)
            {
                // With no overlap and every cell inside, areas that sum to 480000 mean the cells
                // cover the whole 800 by 600 panel.
                Assert.Equal(800 * 600, shown.Sum(control => control.Width * control.Height));
            }
        }
    }
}
