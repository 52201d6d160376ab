using Guna.UI2.WinForms;
using System.Drawing;
using System.Windows.Forms;

namespace PassWay.Controls
{
    /// <summary>
    /// A numbered page button of the library list.
    /// </summary>
    public class EntryNumber : UserControl
    {
        public bool isInitiate;

        public EntryNumber(int number)
        {
            isInitiate = true;
            Number = number;
            NumberButton = new Guna2CircleButton { Name = "NumberButton", Text = number.ToString(), Dock = DockStyle.Fill, FlatStyle = FlatStyle.Flat, ForeColor = Color.White, FillColor = Color.Gray };
            Controls.Add(NumberButton);
            Name = "EntryNumber" + number;
            isInitiate = false;
        }

        public int Number { get; }

        public Guna2CircleButton NumberButton { get; }

        public int PaddingLeft
        {
            get { return Margin.Left; }
            set { Margin = new Padding(value, Margin.Top, Margin.Right, Margin.Bottom); }
        }
    }
}
