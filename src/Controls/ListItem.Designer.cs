using Guna.UI2.WinForms;
using System.Drawing;
using System.Windows.Forms;

namespace PassWay.Controls
{
    public partial class ListItem
    {
        private int lineNumber;
        private bool passwordHidden;

        public string PasswordName
        {
            get { return ItemName; }
            set { ItemName = value; nameLabel.Text = lineNumber > 0 ? lineNumber + ". " + value : value; }
        }

        public string Password
        {
            get { return ItemPassword; }
            set { ItemPassword = value; PasswordHidden = passwordHidden; }
        }

        /// <summary>
        /// Shows the password as dots while true; Password keeps the real text.
        /// </summary>
        public bool PasswordHidden
        {
            get { return passwordHidden; }
            set
            {
                passwordHidden = value;
                userNameLabel.Text = value ? new string('•', (ItemPassword ?? "").Length) : ItemPassword;
            }
        }

        public Guna2Button EditButton => firstButton;

        public Guna2Button RemoveButton => secondButton;

        public int PaddingTop
        {
            get { return Padding.Top; }
            set { Padding = new Padding(0, value, 0, 0); }
        }

        public int LineNumber
        {
            get { return lineNumber; }
            set { lineNumber = value; nameLabel.Text = value + ". " + ItemName; }
        }

        private void InitializeComponent()
        {
            components = new System.ComponentModel.Container();
            nameLabel = new Label { Name = "nameLabel", Dock = DockStyle.Top, Height = 24, ForeColor = Color.White, Font = new Font(FontFamily.GenericSansSerif, 10f, FontStyle.Bold), TextAlign = ContentAlignment.MiddleLeft };
            userNameLabel = new Label { Name = "userNameLabel", Dock = DockStyle.Top, Height = 22, ForeColor = Color.Gainsboro, TextAlign = ContentAlignment.MiddleLeft };
            firstButton = new Guna2Button { Name = "EditButton", Text = "Edit", Dock = DockStyle.Right, Width = 60, FlatStyle = FlatStyle.Flat, ForeColor = Color.White };
            secondButton = new Guna2Button { Name = "RemoveButton", Text = "Remove", Dock = DockStyle.Right, Width = 70, FlatStyle = FlatStyle.Flat, ForeColor = Color.White };
            pictureBox = new PictureBox { Name = "pictureBox", Dock = DockStyle.Left, Width = 6, BackColor = Color.FromArgb(49, 179, 252) };

            Controls.Add(userNameLabel);
            Controls.Add(nameLabel);
            Controls.Add(firstButton);
            Controls.Add(secondButton);
            Controls.Add(pictureBox);
            Name = "ListItem";
            Size = new Size(440, 60);

            foreach (Control control in new Control[] { this, nameLabel, userNameLabel, pictureBox })
                control.MouseMove += (sender, e) =>
                {
                    if (e.Button == MouseButtons.Left)
                        DoDragDrop(this, DragDropEffects.Move);
                };
        }
    }
}
