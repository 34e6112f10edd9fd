using System;
using System.Reflection;
using System.Windows.Forms;

namespace Tests
{
    /// <summary>
    /// Hands a control the event that the window system would raise on it.
    /// </summary>
    internal static class Simulate
    {
        public static void Event(Control control, string onEvent, EventArgs e)
        {
            typeof(Control).GetMethod(onEvent, BindingFlags.Instance | BindingFlags.NonPublic, null, new[] { e.GetType() }, null)
                .Invoke(control, new object[] { e });
        }
    }
}
