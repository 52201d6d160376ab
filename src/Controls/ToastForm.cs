using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;

namespace PassWay.Controls
{
    public enum ToastType
    {
        Done,
        Error
    }

    /// <summary>
    /// A small window with a message that closes itself; open toasts stack above the main window's bottom right corner.
    /// </summary>
    public class ToastForm : Form
    {
        public static readonly List<ToastForm> Stack = new List<ToastForm>();

        private readonly Timer closeTimer = new Timer { Interval = 3000 };

        public ToastForm(ToastType type, string message)
        {
            Name = "ToastForm";
            FormBorderStyle = FormBorderStyle.None;
            StartPosition = FormStartPosition.Manual;
            ShowInTaskbar = false;
            TopMost = true;
            Size = new Size(320, 56);
            BackColor = type == ToastType.Error ? Color.FromArgb(214, 69, 65) : Color.FromArgb(38, 166, 91);
            Controls.Add(new Label { Name = "MessageLabel", Text = message, Dock = DockStyle.Fill, ForeColor = Color.White, TextAlign = ContentAlignment.MiddleCenter });
            closeTimer.Tick += (sender, e) =>
            {
                closeTimer.Stop();
                Close();
            };
            closeTimer.Start();
        }

        public static void RemoveFromGenerator(Main main, int index)
        {
            Stack.RemoveAt(index);
            Arrange(main);
        }

        /// <summary>
        /// Numbers the open toasts (Tag) and places them one above the other.
        /// </summary>
        public static void Arrange(Main main)
        {
            for (int i = 0; i < Stack.Count; i++)
            {
                ToastForm toast = Stack[i];
                toast.Tag = i;
                toast.Location = new Point(main.Right - toast.Width - 20, main.Bottom - (i + 1) * (toast.Height + 8) - 12);
            }
        }
    }
}
