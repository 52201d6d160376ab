using System;
using System.Windows.Forms;

namespace PassWay
{
    internal static class Program
    {
        [STAThread]
        private static void Main()
        {
            Application.EnableVisualStyles();
            Application.SetCompatibleTextRenderingDefault(false);
            Application.Run(new PassWay.Main());
        }
    }
}
