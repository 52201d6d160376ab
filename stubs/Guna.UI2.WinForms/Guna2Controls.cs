// Stand-in for the Guna.UI2.WinForms control package, which the registry here does not serve.
// Each control is the plain WinForms control it draws over, with only the members PassWay calls.
using System.Drawing;
using System.Windows.Forms;

namespace Guna.UI2.WinForms
{
    public class Guna2Button : Button
    {
    }

    public class Guna2CircleButton : Button
    {
        public Color FillColor
        {
            get { return BackColor; }
            set { BackColor = value; }
        }
    }

    public class Guna2TextBox : TextBox
    {
    }

    public class Guna2ToggleSwitch : CheckBox
    {
    }

    public class Guna2TrackBar : TrackBar
    {
    }
}
