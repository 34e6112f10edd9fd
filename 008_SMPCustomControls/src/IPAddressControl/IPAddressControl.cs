namespace SMPCustomControls.IPAddressControl
{
    using System;
    using System.Drawing;
    using System.Linq;
    using System.Windows.Forms;

    /// <summary>
    /// An IP address entry: four octet boxes in Octet order with dots between them.
    /// </summary>
    public class IPAddressControl : UserControl
    {
        private readonly OctetTextBox[] _boxes = new OctetTextBox[4];

        public IPAddressControl()
            : this(new OctetTextBoxHelper())
        {
        }

        public IPAddressControl(IOctetTextBoxHelper helper)
        {
            int x = 0;
            foreach (Octet octet in Enum.GetValues(typeof(Octet)))
            {
                var box = new OctetTextBox(helper) { Location = new Point(x, 0), Width = 32, TextAlign = HorizontalAlignment.Center };
                box.IPAddressUpdated += (sender, e) => Text = e.IPAddress;
                box.KeyPress += OnBoxKeyPress;
                box.KeyDown += OnBoxKeyDown;
                box.TextChanged += OnBoxTextChanged;
                _boxes[(int)octet] = box;
                Controls.Add(box);
                x += box.Width;
                if (octet != Octet.Fourth)
                {
                    Controls.Add(new Label { Text = ".", Location = new Point(x, 0), Size = new Size(8, box.Height), TextAlign = ContentAlignment.BottomCenter });
                    x += 8;
                }
            }
            Size = new Size(x, _boxes[0].Height);
        }

        /// <summary>
        /// The address as "a.b.c.d"; setting it fills the boxes in order.
        /// </summary>
        public override string Text
        {
            get
            {
                return string.Join(".", _boxes.Select(box => box.Text));
            }
            set
            {
                string[] octets = (value ?? string.Empty).Split('.');
                for (int i = 0; i < _boxes.Length; i++)
                {
                    _boxes[i].Text = i < octets.Length ? octets[i] : string.Empty;
                }
            }
        }

        private void OnBoxKeyPress(object sender, KeyPressEventArgs e)
        {
            // A dot in an empty box, as typed right after a third digit moved the focus on, does not move again.
            if (e.KeyChar == '.' && ((OctetTextBox)sender).TextLength > 0)
            {
                FocusBox(sender, 1);
            }
        }

        private void OnBoxKeyDown(object sender, KeyEventArgs e)
        {
            var box = (OctetTextBox)sender;
            if (e.KeyCode == Keys.Back && box.SelectionStart == 0 && box.SelectionLength == 0)
            {
                FocusBox(box, -1);
            }
        }

        private void OnBoxTextChanged(object sender, EventArgs e)
        {
            var box = (OctetTextBox)sender;
            if (box.TextLength == box.MaxLength && box.SelectionStart == box.MaxLength)
            {
                FocusBox(box, 1);
            }
        }

        /// <summary>
        /// Focuses the box step places from the given one, if there is one: its text selected going on, the cursor at its end going back.
        /// </summary>
        private void FocusBox(object box, int step)
        {
            int index = Array.IndexOf(_boxes, box) + step;
            if (index >= 0 && index < _boxes.Length)
            {
                OctetTextBox target = _boxes[index];
                target.Focus();
                target.Select(step > 0 ? 0 : target.TextLength, step > 0 ? target.TextLength : 0);
            }
        }
    }
}
