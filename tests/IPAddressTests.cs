/*
 * Drives IPAddressControl through its four OctetTextBox children by sending them keyboard messages
 * directly. The test class itself serves as the helper, so it records balloons and supplies
 * clipboard text from a field.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using SMPCustomControls.IPAddressControl;
using Xunit;

namespace Tests
{
    public class IPAddressTests : IOctetTextBoxHelper, IDisposable
    {
        private readonly List<IntPtr> _balloons = new List<IntPtr>();
        private readonly Form _form = new Form();
        private readonly IPAddressControl _control;
        private string _clipboard;

        public IPAddressTests()
        {
            _control = new IPAddressControl(this);
            _form.Controls.Add(_control);
            _form.Show();
        }

        public void Dispose()
        {
            _form.Dispose();
        }

        [Fact]
        public void TextIsSetReadBackAndChangedByTyping()
        {
            _control.Text = "192.168.1.20";
            Assert.Equal("192.168.1.20", _control.Text);

            Box(Octet.Fourth).Focus();
            Box(Octet.Fourth).SelectAll();
            // SelectAll makes the typed digits replace 20 rather than add to it.
            Type(Box(Octet.Fourth), "35");

            Assert.Equal("192.168.1.35", _control.Text);
        }

        [Fact]
        public void ValueAboveMaxBecomesMaxWithABalloon()
        {
            Box(Octet.Second).Focus();
            // Typing gives 3, then 30, then 300. OnTextChanged clamps 300 to MaxValue 255 and
            // shows one balloon for this box.
            Type(Box(Octet.Second), "300");

            Assert.Equal("255", Box(Octet.Second).Text);
            Assert.Equal(new[] { Box(Octet.Second).Handle }, _balloons);
        }

        [Fact]
        public void PastedAddressFillsAllFourBoxes()
        {
            _clipboard = "10.0.0.5";
            Box(Octet.Third).Focus();
            // ProcessCmdKey is protected, so reflection calls it with Control+V, which
            // OctetTextBox handles as a paste.
            Message message = Message.Create(Box(Octet.Third).Handle, 0x0100, (IntPtr)Keys.V, IntPtr.Zero);
            typeof(TextBoxBase).GetMethod("ProcessCmdKey", BindingFlags.Instance | BindingFlags.NonPublic)
                .Invoke(Box(Octet.Third), new object[] { message, Keys.Control | Keys.V });

            Assert.Equal("10.0.0.5", _control.Text);
        }

        [Fact]
        public void DotMovesTheFocusOnFromABoxWithDigits()
        {
            Box(Octet.First).Focus();
            // The dot after 10 is expected to move the focus on without being written, while a dot
            // in an empty box leaves the focus where it is.
            Type(Box(Octet.First), "10.");

            Assert.Equal("10", Box(Octet.First).Text);
            Assert.True(Box(Octet.Second).Focused);
            Type(Box(Octet.Second), ".");
            Assert.True(Box(Octet.Second).Focused);
        }

        public void ShowBalloonToolTip(IntPtr handle)
        {
            _balloons.Add(handle);
        }

        public string GetClipBoardText()
        {
            return _clipboard;
        }

        private OctetTextBox Box(Octet octet)
        {
            return _control.Controls.OfType<OctetTextBox>().ElementAt((int)octet);
        }

        /// <summary>
        /// Sends the box each character as the window system does when a key is typed.
        /// </summary>
        private static void Type(TextBox box, string text)
        {
            MethodInfo wndProc = typeof(TextBox).GetMethod("WndProc", BindingFlags.Instance | BindingFlags.NonPublic);
            foreach (char c in text)
            {
                // Each character goes through WndProc, so OnKeyPress and its digit filter see it
                // as they would for real typing.
                wndProc.Invoke(box, new object[] { Message.Create(box.Handle, 0x0102, (IntPtr)c, IntPtr.Zero) });
            }
        }
    }
}
