/*
 * Layout side values; only Left, numbered zero, is defined.
 */
namespace SMPCustomControls.Layout
{
    using System.Windows.Forms;

    internal enum Side
    {
        Left = 0,
    }
}
