using System;
using System.Collections.Generic;
using System.Windows.Forms;
using CameraWindow;

namespace PreviewLayoutManager
{
    /// <summary>
    /// Arranges controls in layouts within a given panel (this).
    /// With higher number of controls than layout, user can move thru layouts.
    /// </summary>
    public interface IControlLayoutPanel
    {
        #region 'Methods'

        /// <summary>
        /// List all the controls for arranging.
        /// </summary>
        List<Control> ControlList { get; }

        /// <summary>
        /// Add a range of controls for future control arrangement.
        /// </summary>
        /// <param name="controls">Controls to add.</param>
        void AddRange(IEnumerable<Control> controls);

        /// <summary>
        /// Sets the preview layout and target control to display.
        /// </summary>
        /// <param name="previewLayout">Preview layout to use.</param>
        /// <param name="controlInView">A control from the control list to display, showing the corresponding page no.</param>
        void SetPreviewLayout(PreviewLayout previewLayout, Control controlInView);

        /// <summary>
        /// Move the specified control to the last index of ControlList, so it will be visible during next page view.
        /// </summary>
        /// <param name="control">Control to move.</param>
        void MoveControlToLastIndex(Control control);

        /// <summary>
        /// Goes to the next page view, if exist; else goes to the last page.
        /// </summary>
        void NavigateToNextPage();

        /// <summary>
        /// Goes to the previous page view, if exist; else goes to the first page.
        /// </summary>
        void NavigateToPreviousPage();

        /// <summary>
        /// Navigates to the page containing the control.
        /// </summary>
        /// <param name="setAsStartIndex">Set the control as the StartIndex.</param>
        void ShowPageContainingControl(Control control, bool setAsStartIndex);

        #endregion


        #region 'Properties'

        /// <summary>
        /// Mode of preview layout manager.
        /// </summary>
        PlmMode PlmMode { get; set; }

        /// <summary>
        /// The current preview layout.
        /// </summary>
        PreviewLayout PreviewLayout { get; set; }
    
        /// <summary>
        /// Get the layout capacity of the current preview layout.
        /// </summary>
        int CurrentLayoutCapacity { get; }

        /// <summary>
        /// No. of controls currently in ControlList.
        /// </summary>
        int CameraCount { get; }

        /// <summary>
        /// Set the maximum no. of controls to display.
        /// </summary>
        int PreviewLayoutCapacity { get; set; }

        /// <summary>
        /// Goes to the specified page view. Zero-based
        /// </summary>
        int CurrentPageNumber { get; set; }

        /// <summary>
        /// Gets the first control in current view.
        /// </summary>
        Control FirstControlInView { get; }

        #endregion


        #region 'Events'

        /// <summary>
        /// Occurs when the current page has changed.
        /// </summary>
        event EventHandler<CurrentPageChangedEventArgs> CurrentPageChanged;

        #endregion
    }
}
