/*
 * Subclasses TabControl so that, on the tab-rectangle adjustment message, the rectangle passed in
 * the message is grown by 7 pixels on each side before default handling.
 */
using System.Runtime.InteropServices;
using System.Windows.Forms;

namespace PassWay.Scripts
{
    public class TabControl2 : TabControl
    {
        private const int TCM_ADJUSTRECT = 0x1328;

        protected override void WndProc(ref Message m)
        {
            if (m.Msg == TCM_ADJUSTRECT)
            {
                RECT rect = (RECT)Marshal.PtrToStructure(m.LParam, typeof(RECT));
                rect.Left -= 7;
                rect.Right += 7;
                rect.Top -= 7;
                rect.Bottom += 7;
                // Writes the enlarged rectangle back into the message's buffer so base.WndProc
                // works with it.
                Marshal.StructureToPtr(rect, m.LParam, true);
                base.WndProc(ref m);
            }
            else
            {
                base.WndProc(ref m);
            }
        }
    }
}
