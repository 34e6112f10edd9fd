/*
 * Wraps balloon tool-tip display for a window handle, and reading clipboard text.
 */
namespace SMPCustomControls.IPAddressControl
{
    using System;
    using System.Windows.Forms;

    public interface IOctetTextBoxHelper
    {
        void ShowBalloonToolTip(IntPtr handle);
        string GetClipBoardText();
    }
}
