/*
 * Places a list of controls into the cells of a chosen grid layout, and pages through the list
 * when it holds more controls than one page shows. LayoutCells turns the layout's entry in
 * LayoutGrids into cell rectangles scaled to the client area. Arrange gives those cells to the
 * controls from _startIndex onward and hides the rest. The page size is the smaller of the
 * layout's cell count and PreviewLayoutCapacity. Every move between pages ends in ShowView, which
 * sets the start index, rearranges, and raises CurrentPageChanged when the page number changes.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using CameraWindow;

namespace PreviewLayoutManager
{
    /// <summary>
    /// Arranges ControlList in the cells of the current preview layout, one page of controls at a time.
    /// </summary>
    public class ControlLayoutPanel : Panel, IControlLayoutPanel
    {
        /// <summary>
        /// Per layout: the columns and rows of its grid, then the column, row, width and height of each
        /// cell larger than one square; 1x1 cells fill the rest. Where a layout's comment can't be met
        /// exactly, the nearest grid with its count of cells stands in.
        /// </summary>
        private static readonly Dictionary<PreviewLayout, int[]> LayoutGrids = new Dictionary<PreviewLayout, int[]>
        {
            { PreviewLayout.None, new[] { 0, 0 } },
            { PreviewLayout.OneCamera, new[] { 1, 1 } },
            { PreviewLayout.TwoCameras, new[] { 2, 1 } },
            { PreviewLayout.ThreeCameras, new[] { 2, 2, 0, 0, 1, 2 } },
            { PreviewLayout.FourCameras, new[] { 2, 2 } },
            { PreviewLayout.SixCameras, new[] { 3, 2 } },
            { PreviewLayout.SixCamerasWithCenter, new[] { 3, 3, 0, 0, 2, 2 } },
            { PreviewLayout.SixCamerasWithTwoCenters, new[] { 4, 2, 1, 0, 2, 1, 1, 1, 2, 1 } },
            { PreviewLayout.EightCameras, new[] { 3, 3, 1, 2, 2, 1 } },
            { PreviewLayout.EightCamerasWithCenter, new[] { 3, 3, 1, 1, 1, 2 } },
            { PreviewLayout.EightCamerasWithFourCenters, new[] { 4, 3, 1, 0, 2, 2, 1, 2, 2, 1 } },
            { PreviewLayout.NineCameras, new[] { 3, 3 } },
            { PreviewLayout.TenCameras, new[] { 4, 3, 0, 0, 1, 2, 1, 0, 1, 2 } },
            { PreviewLayout.TwelveCameras, new[] { 4, 3 } },
            { PreviewLayout.ThirteenCameras, new[] { 4, 4, 0, 0, 2, 2 } },
            { PreviewLayout.FourteenCameras, new[] { 4, 4, 0, 0, 1, 2, 1, 0, 1, 2 } },
            { PreviewLayout.SixteenCameras, new[] { 4, 4 } },
            { PreviewLayout.TwentyWithCenter, new[] { 5, 5, 1, 1, 3, 2 } },
            { PreviewLayout.TwentyFour, new[] { 6, 4 } },
            { PreviewLayout.ThirtyTwo, new[] { 8, 4 } },
        };

        /// <summary>
        /// The controls in display order. AddRange also adds each one to Controls, and the position
        /// here decides which page and cell a control gets.
        /// </summary>
        private readonly List<Control> _controlList = new List<Control>();
        private PreviewLayout _previewLayout;
        /// <summary>
        /// int.MaxValue leaves the page size to the layout's cell count alone.
        /// </summary>
        private int _previewLayoutCapacity = int.MaxValue;
        private int _currentPageNumber;
        /// <summary>
        /// Index in _controlList of the control in the first cell. It is a page multiple unless
        /// ShowPageContainingControl set it to a control's own index.
        /// </summary>
        private int _startIndex;

        public event EventHandler<CurrentPageChangedEventArgs> CurrentPageChanged;

        public List<Control> ControlList
        {
            get { return _controlList; }
        }

        public PlmMode PlmMode { get; set; }

        public PreviewLayout PreviewLayout
        {
            get { return _previewLayout; }
            set
            {
                _previewLayout = value;
                // Recomputes the page from the current start index with the new page size, so the
                // view snaps to a page boundary: start 5 with a new page size of 4 gives page 1,
                // which starts at 4.
                CurrentPageNumber = _startIndex / PageDivisor;
            }
        }

        public int CurrentLayoutCapacity
        {
            // The cell list is rebuilt on each read, only to be counted.
            get { return LayoutCells().Count; }
        }

        public int CameraCount
        {
            get { return _controlList.Count; }
        }

        public int PreviewLayoutCapacity
        {
            get { return _previewLayoutCapacity; }
            set
            {
                _previewLayoutCapacity = value;
                // As in the layout setter, the page is recomputed with the new page size.
                CurrentPageNumber = _startIndex / PageDivisor;
            }
        }

        public int CurrentPageNumber
        {
            get { return _currentPageNumber; }
            set
            {
                int pageSize = PageDivisor;
                // Clamps to the pages that hold controls: 10 controls at 4 per page give lastPage
                // 9 / 4 = 2, so asking for page 5 shows start index 8, with controls 8 and 9. An
                // empty list gives page 0.
                int lastPage = Math.Max(0, (_controlList.Count - 1) / pageSize);
                ShowView(Math.Max(0, Math.Min(value, lastPage)) * pageSize);
            }
        }

        public Control FirstControlInView
        {
            // Null when the layout has no cells or the start index lies past the end of the list.
            get { return PageSize > 0 && _startIndex < _controlList.Count ? _controlList[_startIndex] : null; }
        }

        /// <summary>
        /// How many controls a page shows.
        /// </summary>
        private int PageSize
        {
            get { return Math.Min(CurrentLayoutCapacity, _previewLayoutCapacity); }
        }

        /// <summary>
        /// The page size, kept above zero so that a layout without cells stays on page 0.
        /// </summary>
        private int PageDivisor
        {
            // Every division by page size goes through this, including when PreviewLayoutCapacity
            // is 0 or negative.
            get { return Math.Max(1, PageSize); }
        }

        public void AddRange(IEnumerable<Control> controls)
        {
            // The source is enumerated once, so the list and Controls receive the same controls.
            Control[] added = controls.ToArray();
            _controlList.AddRange(added);
            Controls.AddRange(added);
            Arrange();
        }

        public void SetPreviewLayout(PreviewLayout previewLayout, Control controlInView)
        {
            PreviewLayout = previewLayout;
            // The layout is set first so the control's page is found with the new page size. A
            // control not in the list leaves the page the setter chose.
            ShowPageContainingControl(controlInView, false);
        }

        public void MoveControlToLastIndex(Control control)
        {
            // A control not in the list is ignored. The start index stays put, so the controls
            // after the moved one shift one place earlier.
            if (_controlList.Remove(control))
            {
                _controlList.Add(control);
                Arrange();
            }
        }

        public void NavigateToNextPage()
        {
            // Goes through the clamping setter, so on the last page it stays there; a start index
            // that is not a page multiple snaps to a page start.
            CurrentPageNumber = _currentPageNumber + 1;
        }

        public void NavigateToPreviousPage()
        {
            CurrentPageNumber = _currentPageNumber - 1;
        }

        public void ShowPageContainingControl(Control control, bool setAsStartIndex)
        {
            int index = _controlList.IndexOf(control);
            if (index < 0)
            {
                return;
            }
            // With setAsStartIndex the page begins at the control itself, off any page boundary:
            // index 5 at 4 per page shows controls 5 to 8 and reports page 1. Otherwise the whole
            // page holding the control is shown.
            if (setAsStartIndex)
            {
                ShowView(index);
            }
            else
            {
                CurrentPageNumber = index / PageDivisor;
            }
        }

        protected override void OnResize(EventArgs eventargs)
        {
            base.OnResize(eventargs);
            // Cell bounds scale with ClientSize, so each resize places the controls again.
            Arrange();
        }

        /// <summary>
        /// Shows the page that starts at the given control, raising CurrentPageChanged when its number changes.
        /// </summary>
        private void ShowView(int startIndex)
        {
            // No bounds check happens here; callers pass a clamped page start or an index found in
            // the list. Arrange runs before the event, so handlers see the controls already
            // placed.
            _startIndex = startIndex;
            Arrange();
            int pageNumber = startIndex / PageDivisor;
            // A new start index on the same page, such as 4 and then 5 at 4 per page, raises no
            // event.
            if (pageNumber != _currentPageNumber)
            {
                _currentPageNumber = pageNumber;
                CurrentPageChanged?.Invoke(this, new CurrentPageChangedEventArgs(pageNumber));
            }
        }

        private void Arrange()
        {
            List<Rectangle> cells = LayoutCells();
            // The capacity can leave cells unused: 9 cells with a capacity of 6 fill only the
            // first 6.
            int shown = Math.Min(cells.Count, _previewLayoutCapacity);
            // Layout is suspended so that the bounds and visibility changes of all the controls
            // are applied in one pass.
            SuspendLayout();
            for (int i = 0; i < _controlList.Count; i++)
            {
                // Controls before the start index get a negative cell and, like those past the
                // page, are hidden.
                int cell = i - _startIndex;
                bool visible = cell >= 0 && cell < shown;
                if (visible)
                {
                    _controlList[i].Bounds = cells[cell];
                }
                _controlList[i].Visible = visible;
            }
            ResumeLayout();
        }

        /// <summary>
        /// The current layout's cells scaled to the client area, row by row.
        /// </summary>
        private List<Rectangle> LayoutCells()
        {
            // A layout missing from LayoutGrids throws KeyNotFoundException here.
            int[] grid = LayoutGrids[_previewLayout];
            int columns = grid[0], rows = grid[1];
            var squares = new List<Rectangle>();
            // Each group of four after the grid size is one larger cell, given as column, row,
            // width and height in grid squares.
            for (int i = 2; i < grid.Length; i += 4)
            {
                squares.Add(new Rectangle(grid[i], grid[i + 1], grid[i + 2], grid[i + 3]));
            }
            for (int y = 0; y < rows; y++)
            {
                for (int x = 0; x < columns; x++)
                {
                    // Squares inside a larger cell are skipped. Contains treats the right and
                    // bottom edges as outside, so EightCameras' 2x1 cell at column 1, row 2 covers
                    // columns 1 and 2 of the last row, leaving 9 - 2 + 1 = 8 cells.
                    if (!squares.Any(square => square.Contains(x, y)))
                    {
                        squares.Add(new Rectangle(x, y, 1, 1));
                    }
                }
            }
            Size area = ClientSize;
            // Sorting by row and then column sets the order in which controls fill the cells; in
            // ThreeCameras that is the 1x2 cell at (0,0), then (1,0), then (1,1). Grid units
            // become pixels by multiplying before dividing, so with a width of 800 and 3 columns
            // the edges fall at 0, 266, 533 and 800, and neighbours share edges.
            return squares.OrderBy(square => square.Y).ThenBy(square => square.X)
                .Select(square => Rectangle.FromLTRB(
                    area.Width * square.Left / columns, area.Height * square.Top / rows,
                    area.Width * square.Right / columns, area.Height * square.Bottom / rows))
                .ToList();
        }
    }
}
