using Guna.UI2.WinForms;
using PassWay.Controls;
using System;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace PassWay.Tests
{
    public class GeneratorTests : FormTest
    {
        [Fact]
        public void Start_ShowsFirstPageWithSavedSettings()
        {
            File.WriteAllText(SettingsFile, "{\"PasswordLength\":20,\"UppercaseLettersUsing\":true,\"LowercaseLettersUsing\":false,\"NumbersUsing\":true,\"SymbolsUsing\":false}");
            Start();

            Assert.Equal(FormBorderStyle.None, form.FormBorderStyle);
            Assert.Equal("tabPage1", Get<TabControl>("tabControl").SelectedTab.Name);
            Assert.Equal(20, Get<TrackBar>("lengthTrackBar").Value);
            Assert.Equal("20", Get<TextBox>("lengthTextBox").Text);
            Assert.Equal(new[] { true, false, true, false }, new[] { 1, 2, 3, 4 }.Select(i => Get<CheckBox>("toggleSwitch" + i).Checked));
            Assert.Equal("PassWay version 1.0", Get<Label>("label20").Text);
        }

        [Fact]
        public void Start_UsesDefaultsWithoutFile_AndClampsASavedLength()
        {
            Start();
            Assert.Equal(10, Get<TrackBar>("lengthTrackBar").Value);
            Assert.All(new[] { 1, 2, 3, 4 }, i => Assert.True(Get<CheckBox>("toggleSwitch" + i).Checked));

            File.WriteAllText(SettingsFile, "{\"PasswordLength\":500}");
            Start();
            Assert.Equal(64, Get<TrackBar>("lengthTrackBar").Value);
            Assert.Equal("64", Get<TextBox>("lengthTextBox").Text);
        }

        [Fact]
        public void Menu_ShowsPageHighlightsButtonAndMovesIndicator()
        {
            Start();
            Menu("button4");

            Button library = Get<Button>("button4");
            Assert.Equal("tabPage4", Get<TabControl>("tabControl").SelectedTab.Name);
            Assert.Equal(ColorTranslator.FromHtml("#31B3FC").ToArgb(), library.BackColor.ToArgb());
            Assert.Equal(Color.FromArgb(30, 30, 46).ToArgb(), Get<Button>("button2").BackColor.ToArgb());
            Assert.Equal(library.Top, Get<Panel>("panel3").Top);

            Raise(Get<Button>("button2"), "OnMouseEnter", EventArgs.Empty);
            Assert.Equal(Color.FromArgb(58, 58, 88).ToArgb(), Get<Button>("button2").BackColor.ToArgb());
            Raise(Get<Button>("button2"), "OnMouseLeave", EventArgs.Empty);
            Assert.Equal(Color.FromArgb(30, 30, 46).ToArgb(), Get<Button>("button2").BackColor.ToArgb());
            Raise(library, "OnMouseEnter", EventArgs.Empty);
            Assert.Equal(ColorTranslator.FromHtml("#31B3FC").ToArgb(), library.BackColor.ToArgb());

            Menu("button15");
            Assert.Equal("tabPage6", Get<TabControl>("tabControl").SelectedTab.Name);
        }

        [Fact]
        public void TitleBarDrag_ThenClose()
        {
            Start();
            Raise(Get<Label>("label1"), "OnMouseDown", new MouseEventArgs(MouseButtons.Left, 1, 5, 5, 0));
            Click("button1");
            Pump(50);
            Assert.True(form.IsDisposed || !form.Visible);
        }

        [Fact]
        public void Length_BoxAndTrackBarStayInStep_AndTheChangeIsSavedForTheNextStart()
        {
            Start();
            Type("lengthTextBox", "30");
            Assert.Equal(30, Get<TrackBar>("lengthTrackBar").Value);

            Get<TrackBar>("lengthTrackBar").Value = 12;
            Assert.Equal("12", Get<TextBox>("lengthTextBox").Text);
            Pump(1000);
            Assert.Equal(12, (int)SavedSettings()["PasswordLength"]);

            Start();
            Assert.Equal(12, Get<TrackBar>("lengthTrackBar").Value);
        }

        [Fact]
        public void Length_OutOfRangeOrNotANumberRevertsToTheTrackBar()
        {
            Start();
            foreach (string typed in new[] { "65", "0", "abc", "" })
            {
                Type("lengthTextBox", typed);
                Assert.Equal("10", Get<TextBox>("lengthTextBox").Text);
                Assert.Equal(10, Get<TrackBar>("lengthTrackBar").Value);
            }
        }

        [Fact]
        public void CharacterSets_AreSavedOnChangeAndRestoredAtStart()
        {
            Start();
            Get<CheckBox>("toggleSwitch4").Checked = false;
            Get<CheckBox>("toggleSwitch1").Checked = false;
            Assert.False((bool)SavedSettings()["SymbolsUsing"]);
            Assert.False((bool)SavedSettings()["UppercaseLettersUsing"]);

            Start();
            Assert.Equal(new[] { false, true, true, false }, new[] { 1, 2, 3, 4 }.Select(i => Get<CheckBox>("toggleSwitch" + i).Checked));
        }

        [Fact]
        public void Generate_UsesTheLengthAndOnlyTheChosenSets()
        {
            Start();
            Type("lengthTextBox", "40");
            foreach (int set in new[] { 1, 2, 4 })
                Get<CheckBox>("toggleSwitch" + set).Checked = false;
            Click("button5");
            string password = Get<TextBox>("textBox1").Text;
            Assert.Matches("^[0-9]{40}$", password);
            Assert.NotEqual(new string(password[0], 40), password);
        }

        [Fact]
        public void Generate_WithNoSetChosen_ShowsAnErrorAndNoPassword()
        {
            Start();
            for (int i = 1; i <= 4; i++)
                Get<CheckBox>("toggleSwitch" + i).Checked = false;
            Click("button5");
            Assert.Equal("", Get<TextBox>("textBox1").Text);
            Assert.Equal(new[] { "Choose at least one character set." }, ToastMessages());
        }

        [Fact]
        public void Copy_PutsThePasswordOnTheClipboard_AnEmptyBoxCopiesNothing()
        {
            Start();
            Clipboard.SetText("before");
            Click("button6");
            Assert.Equal("before", Clipboard.GetText());
            Assert.Empty(ToastForm.Stack);

            Click("button5");
            Click("button6");
            Assert.Equal(Get<TextBox>("textBox1").Text, Clipboard.GetText());
            Assert.Equal(new[] { "Password copied to the clipboard." }, ToastMessages());
        }

        [Fact]
        public void Toasts_StackAndLeaveTheStackWhenTheyClose()
        {
            Start();
            for (int i = 1; i <= 4; i++)
                Get<CheckBox>("toggleSwitch" + i).Checked = false;
            Click("button5");
            Click("button5");
            ToastForm first = ToastForm.Stack[0], second = ToastForm.Stack[1];
            Assert.Equal(new object[] { 0, 1 }, new[] { first.Tag, second.Tag });
            Assert.True(second.Top < first.Top);

            first.Close();
            Assert.Equal(new[] { second }, ToastForm.Stack);
            Assert.Equal(0, second.Tag);
            Assert.Equal(first.Top, second.Top);

            Pump(3800);
            Assert.Empty(ToastForm.Stack);
        }

        [Fact]
        public void Settings_ResetPutsBackTheDefaults_SaveWritesThem()
        {
            Start();
            Get<CheckBox>("toggleSwitch2").Checked = false;
            Type("lengthTextBox", "33");
            Click("button14");
            Assert.Equal(33, (int)SavedSettings()["PasswordLength"]);
            Assert.False((bool)SavedSettings()["LowercaseLettersUsing"]);

            Click("ResetSettingsButton");
            Assert.True(Get<CheckBox>("toggleSwitch2").Checked);
            Assert.Equal(10, Get<TrackBar>("lengthTrackBar").Value);
            Assert.Equal("10", Get<TextBox>("lengthTextBox").Text);
            Assert.Equal(10, (int)SavedSettings()["PasswordLength"]);
            Assert.True((bool)SavedSettings()["LowercaseLettersUsing"]);
        }

        [Fact]
        public void AboutLinks_HandTheirTargetsToTheShell()
        {
            Start();
            foreach (string link in new[] { "button16", "button17" })
            {
                // Mono 6.8 on Linux hands no URL to a browser: the call reaches ShellExecute and is refused there.
                Exception error = Record.Exception(() => Click(link));
                Assert.IsType<System.ComponentModel.Win32Exception>(error.InnerException);
                Assert.Contains("StartWithShellExecuteEx", error.InnerException.StackTrace);
                Assert.StartsWith("https://", (string)Get<Button>(link).Tag);
            }
        }
    }
}
