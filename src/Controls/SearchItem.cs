using Guna.UI2.WinForms;
using System.Drawing;
using System.Windows.Forms;

namespace PassWay.Controls
{
    /// <summary>
    /// One result of the library search: the entry's name and a button that displays it.
    /// </summary>
    public class SearchItem : UserControl
    {
        private readonly Label nameLabel = new Label { Name = "nameLabel", Dock = DockStyle.Fill, ForeColor = Color.White, TextAlign = ContentAlignment.MiddleLeft };
        private readonly Label queryLabel = new Label { Name = "queryLabel", Dock = DockStyle.Bottom, Height = 18, ForeColor = Color.Gray };

        public SearchItem(string searchText)
        {
            DisplayButton = new Guna2Button { Name = "DisplayButton", Text = "Display", Dock = DockStyle.Right, Width = 80, FlatStyle = FlatStyle.Flat, ForeColor = Color.White };
            queryLabel.Text = "matches \"" + searchText + "\"";
            Controls.Add(nameLabel);
            Controls.Add(queryLabel);
            Controls.Add(DisplayButton);
            Size = new Size(320, 55);
        }

        public Guna2Button DisplayButton { get; }

        public string PasswordName
        {
            get { return nameLabel.Text; }
            set { nameLabel.Text = value; }
        }

        public string Password { get; set; }

        public int PaddingTop
        {
            get { return Padding.Top; }
            set { Padding = new Padding(0, value, 0, 0); }
        }
    }
}
