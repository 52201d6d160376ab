/*
 * Keeps the length track bar and text box in step, stores the length in the shared settings, and
 * debounces saving: the first change waits half a second, and later changes during that wait only
 * update settings before one save.
 */
using System;
using System.Threading.Tasks;
using System.Windows.Forms;

namespace PassWay
{
    public partial class Main : Form
    {
        #region Password Length
        async void passwordLengthTrackBar_ValueChanged(object sender, EventArgs e)
        {
            lengthTextBox.Text = lengthTrackBar.Value.ToString();
            settings.PasswordLength = lengthTrackBar.Value;

            if (!isSavePending)
            {
                isSavePending = true;

                // Changes arriving during this wait see isSavePending set and skip saving, so this
                // save writes whatever length settings hold after 500 ms.
                await Task.Delay(500);

                settingsManager.SaveSettings(settings);
                isSavePending = false;
            }
        }

        async void passwordLengthTextBox_TextChanged(object sender, EventArgs e)
        {
            if (int.TryParse(lengthTextBox.Text, out int length))
            {
                if (length > maxPasswordLength || length < minPasswordLength)
                {
                    // Out-of-range input restores the track bar's value, which raises TextChanged
                    // again with valid text.
                    lengthTextBox.Text = lengthTrackBar.Value.ToString();
                }
                else
                {
                    lengthTrackBar.Value = length;
                    settings.PasswordLength = length;
                }
            }
            else
            {
                // Non-numeric text, including an emptied box, also reverts to the track bar's
                // value.
                lengthTextBox.Text = lengthTrackBar.Value.ToString();
            }

            if (!isSavePending)
            {
                isSavePending = true;

                await Task.Delay(500);

                settingsManager.SaveSettings(settings);
                isSavePending = false;
            }
        }
        #endregion
    }
}
