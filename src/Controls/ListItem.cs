/*
 * A user control for one list entry, which keeps two colors and two texts handed in through
 * QueueRepaint beside its labels, buttons and picture box.
 */
using Guna.UI2.WinForms;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace PassWay.Controls
{
    public partial class ListItem : UserControl
    {
        private Color baseColor;
        private Color selectedColor;

        private string ItemName;
        private string ItemPassword;

        private IContainer components;
        private Label nameLabel;
        private Label userNameLabel;
        private Guna2Button firstButton;
        private Guna2Button secondButton;
        private PictureBox pictureBox;

        public ListItem()
        {
            InitializeComponent();

            BackColor = baseColor;
        }

        /// <summary>
        /// Only stores the four arguments in fields; BackColor and the labels are not changed here.
        /// </summary>
        public void QueueRepaint(Color newBaseColor, Color selectedColor, string newName, string userName)
        {
            baseColor = newBaseColor;
            this.selectedColor = selectedColor;

            ItemName = newName;
            // The userName argument is kept in ItemPassword.
            ItemPassword = userName;
        }
    }
}
