/*
 * Supplies what an octet box needs from outside itself: a balloon naming the range the box
 * accepts, and the clipboard text for pasting.
 */
namespace SMPCustomControls.IPAddressControl
{
    using System;
    using System.Windows.Forms;

    public class OctetTextBoxHelper : IOctetTextBoxHelper
    {
        private readonly ToolTip _toolTip = new ToolTip { IsBalloon = true };

        /// <summary>
        /// Shows under the box of that handle the range that it takes.
        /// </summary>
        public void ShowBalloonToolTip(IntPtr handle)
        {
            // A handle that belongs to no control, or to a control that is not an IOctetTextBox,
            // shows nothing.
            var box = Control.FromHandle(handle) as IOctetTextBox;
            if (box != null)
            {
                var control = (Control)box;
                _toolTip.Show(string.Format("Enter a number from {0} to {1}.", box.MinValue, box.MaxValue), control, 0, control.Height, 3000);
            }
        }

        public string GetClipBoardText()
        {
            return Clipboard.GetText();
        }
    }
}
