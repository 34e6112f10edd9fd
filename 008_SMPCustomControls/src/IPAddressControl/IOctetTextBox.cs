/*
 * Describes one octet entry box of an IP address control: its text, window handle, caret position,
 * allowed value range and an address-update event.
 */
namespace SMPCustomControls.IPAddressControl
{
    using System;
    using System.Windows.Forms;

    public interface IOctetTextBox
    {
        event EventHandler<IpAddressUpdatedEventArgs> IPAddressUpdated;
        string Text { get; set; }
        IntPtr Handle { get; }

        int MinValue { get; set; }

        int MaxValue { get; set; }

        int SelectionStart { get; set; }

        /// <summary>
        /// Lets callers raise IPAddressUpdated from outside the implementing box.
        /// </summary>
        void RaiseIPAddressUpdatedEvent(IpAddressUpdatedEventArgs eventArgs);
    }
}
