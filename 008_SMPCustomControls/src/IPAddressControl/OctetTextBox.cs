namespace SMPCustomControls.IPAddressControl
{
    using System;
    using System.Linq;
    using System.Windows.Forms;
    using ObraNor;

    /// <summary>
    /// One number box: digits only, three at most, kept within MinValue and MaxValue.
    /// </summary>
    public class OctetTextBox : TextBox, IOctetTextBox
    {
        private readonly IOctetTextBoxHelper _helper;

        public OctetTextBox()
            : this(new OctetTextBoxHelper())
        {
        }

        public OctetTextBox(IOctetTextBoxHelper helper)
        {
            _helper = helper;
            MaxLength = 3;
            MaxValue = 255;
        }

        public event EventHandler<IpAddressUpdatedEventArgs> IPAddressUpdated;

        public int MinValue { get; set; }

        public int MaxValue { get; set; }

        public void RaiseIPAddressUpdatedEvent(IpAddressUpdatedEventArgs eventArgs)
        {
            IPAddressUpdated?.Invoke(this, eventArgs);
        }

        protected override void OnKeyPress(KeyPressEventArgs e)
        {
            e.Handled = !char.IsDigit(e.KeyChar) && !char.IsControl(e.KeyChar);
            base.OnKeyPress(e);
        }

        /// <summary>
        /// A value out of bounds is set to the bound, which raises TextChanged once more, and the balloon says why.
        /// </summary>
        protected override void OnTextChanged(EventArgs e)
        {
            int value;
            if (int.TryParse(Text, out value) && (value > MaxValue || value < MinValue))
            {
                Text = Math.Max(MinValue, Math.Min(value, MaxValue)).ToString();
                SelectionStart = TextLength;
                _helper.ShowBalloonToolTip(Handle);
                return;
            }
            base.OnTextChanged(e);
        }

        protected override bool ProcessCmdKey(ref Message msg, Keys keyData)
        {
            if (keyData == (Keys.Control | Keys.V) || keyData == (Keys.Shift | Keys.Insert))
            {
                PasteClipboardText();
                return true;
            }
            return base.ProcessCmdKey(ref msg, keyData);
        }

        /// <summary>
        /// A whole address goes to IPAddressUpdated, digits go in as if typed, anything else is ignored.
        /// </summary>
        private void PasteClipboardText()
        {
            string text = _helper.GetClipBoardText();
            if (RegularExpressionValidator.IsIPAddressValid(text))
            {
                RaiseIPAddressUpdatedEvent(new IpAddressUpdatedEventArgs(text));
            }
            else if (!string.IsNullOrEmpty(text) && text.All(char.IsDigit))
            {
                SelectedText = text;
            }
        }
    }
}
