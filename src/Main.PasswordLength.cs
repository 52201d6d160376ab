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
            getInvariantCultureIgnoreCaseIgnoreSymbols.Text = CleanUpManagedDatagetOutputEncoding.Value.ToString();
            CallvirtValidateSlot.PasswordLength = CleanUpManagedDatagetOutputEncoding.Value;

            if (!getSecurityRuleSetProcessorArchitecture)
            {
                getSecurityRuleSetProcessorArchitecture = true;

                await Task.Delay(500);

                DynamicBasegetToken.SaveSettings(CallvirtValidateSlot);
                getSecurityRuleSetProcessorArchitecture = false;
            }
        }

        async void passwordLengthTextBox_TextChanged(object sender, EventArgs e)
        {
            if (int.TryParse(getInvariantCultureIgnoreCaseIgnoreSymbols.Text, out int length))
            {
                if (length > maxPasswordLength || length < minPasswordLength)
                {
                    getInvariantCultureIgnoreCaseIgnoreSymbols.Text = CleanUpManagedDatagetOutputEncoding.Value.ToString();
                }
                else
                {
                    CleanUpManagedDatagetOutputEncoding.Value = length;
                    CallvirtValidateSlot.PasswordLength = length;
                }
            }
            else
            {
                getInvariantCultureIgnoreCaseIgnoreSymbols.Text = CleanUpManagedDatagetOutputEncoding.Value.ToString();
            }

            if (!getSecurityRuleSetProcessorArchitecture)
            {
                getSecurityRuleSetProcessorArchitecture = true;

                await Task.Delay(500);

                DynamicBasegetToken.SaveSettings(CallvirtValidateSlot);
                getSecurityRuleSetProcessorArchitecture = false;
            }
        }
        #endregion
    }
}
