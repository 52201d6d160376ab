using PassWay.Controls;
using System;
using System.IO;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using Xunit;

namespace PassWay.Tests
{
    public class LibraryTests : FormTest
    {
        [Fact]
        public void Open_NewPathBecomesAnEncryptedLibrary_WrongPasswordShowsNothing()
        {
            Start();
            Open("secret");
            Assert.Equal("0 passwords", Get<Label>("PasswordsText").Text);
            Assert.False(File.Exists(LibraryFile));

            Add("mail", "bank", "shop", "work");
            string stored = Encoding.UTF8.GetString(File.ReadAllBytes(LibraryFile));
            Assert.DoesNotContain("mail", stored);
            Assert.DoesNotContain("pw-mail", stored);

            Start();
            Open("secret");
            Assert.Equal(new[] { "mail", "bank", "shop" }, Shown().Select(item => item.PasswordName));
            Assert.Equal("pw-mail", Shown()[0].Password);

            Open("wrong");
            Assert.Contains("This password does not open the library.", ToastMessages());
            Assert.Empty(form.libraryElements);
            Assert.Empty(Shown());
            Assert.Empty(Get<FlowLayoutPanel>("PageRangeFlowLayoutPanel").Controls);

            new PassWay.Scripts.LibraryManager(form).SaveToFile(null, "secret");
            Open("secret");
            Assert.Equal("0 passwords", Get<Label>("PasswordsText").Text);
            Assert.Empty(form.libraryElements);
        }

        [Fact]
        public void Entries_ShowThreeToAPageWithNumberedPageButtons()
        {
            Start();
            Open("secret");
            Add("a", "b", "c", "d", "e", "f", "g");

            Assert.Equal("7 passwords", Get<Label>("PasswordsText").Text);
            Assert.Equal(3, Get<FlowLayoutPanel>("PageRangeFlowLayoutPanel").Controls.Count);
            Assert.Equal(new[] { "a", "b", "c" }, Shown().Select(item => item.PasswordName));
            Assert.Equal(new[] { 1, 2, 3 }, Shown().Select(item => item.LineNumber));

            Click("BackPageButton");
            Assert.Equal("a", Shown()[0].PasswordName);
            Raise(Get<EntryNumber>("EntryNumber3").NumberButton, "OnClick", EventArgs.Empty);
            Assert.Equal(new[] { "g" }, Shown().Select(item => item.PasswordName));
            Click("ForwardPageButton");
            Assert.Equal(new[] { "g" }, Shown().Select(item => item.PasswordName));
            Click("BackPageButton");
            Assert.Equal(new[] { "d", "e", "f" }, Shown().Select(item => item.PasswordName));
        }

        [Fact]
        public void Pages_AMultipleOfThreeFillsItsPages_AFewEntriesShowWithoutPageButtons()
        {
            Start();
            Open("secret");
            Add("a", "b");
            Assert.Equal(new[] { "a", "b" }, Shown().Select(item => item.PasswordName));
            Assert.False(Get<Panel>("PageNumberPanel").Visible);

            Add("c", "d", "e", "f");
            Assert.Equal(2, Get<FlowLayoutPanel>("PageRangeFlowLayoutPanel").Controls.Count);
            Click("ForwardPageButton");
            Assert.Equal(new[] { "d", "e", "f" }, Shown().Select(item => item.PasswordName));
        }

        [Fact]
        public void Add_AnEmptyFieldIsRefused_TheEditPanelWithNoEntryAddsToo()
        {
            Start();
            Open("secret");
            Type("textBox5", "bank");
            Click("button13");
            Assert.Equal(new[] { "Please complete both fields to add a password entry to the library." }, ToastMessages());
            Assert.Empty(form.libraryElements);

            Click("button11");
            Type("EditEntryEntryNameTextBox", "bank");
            Type("EditEntryPasswordTextBox", "1234");
            Click("EditEntrySaveButton");
            Start();
            Open("secret");
            Assert.Equal(new[] { "bank" }, Names());
        }

        [Fact]
        public void Edit_OpensTheEntry_SaveWritesItBack_CancelClosesThePanel()
        {
            Start();
            Open("secret");
            Add("a", "b");
            Click("button11");
            Click("CancelEntryButton");
            Raise(Shown()[1].EditButton, "OnClick", EventArgs.Empty);

            Assert.True(Get<Panel>("EditEntryPanel").Visible);
            Assert.Equal("b", Get<TextBox>("EditEntryEntryNameTextBox").Text);
            Assert.Equal("pw-b", Get<TextBox>("EditEntryPasswordTextBox").Text);
            Click("GenerateNewPasswordButton");
            string generated = Get<TextBox>("EditEntryPasswordTextBox").Text;
            Assert.Equal(18, generated.Length);

            Type("EditEntryEntryNameTextBox", "bee");
            Get<CheckBox>("PasswordHidden").Checked = true;
            Click("EditEntrySaveButton");
            Assert.Equal(new[] { "a", "bee" }, Shown().Select(item => item.PasswordName));

            Click("CancelEntryButton");
            Assert.False(Get<Panel>("EditEntryPanel").Visible);
            Assert.False(Get<Panel>("WatchEntry").Visible);
            Start();
            Open("secret");
            Assert.Equal(new[] { "a", "bee" }, Names());
            Assert.Equal(generated, form.libraryElements[1].Password);
            Assert.True(form.libraryElements[1].PasswordHidden);
        }

        [Fact]
        public void Remove_OnPageTwoAfterPaging_RemovesExactlyThatEntry()
        {
            Start();
            Open("secret");
            Add("a", "b", "c", "d", "e");
            Click("ForwardPageButton");
            Click("BackPageButton");
            Click("ForwardPageButton");
            Raise(Shown()[0].RemoveButton, "OnClick", EventArgs.Empty);

            Assert.Equal(new[] { "a", "b", "c", "e" }, Names());
            Start();
            Open("secret");
            Assert.Equal(new[] { "a", "b", "c", "e" }, Names());
        }

        [Fact]
        public void WatchPanel_ShowsTheEntryHiddenOrShownByItsToggle()
        {
            Start();
            Open("secret");
            Add("a");
            Raise(Shown()[0].EditButton, "OnClick", EventArgs.Empty);
            Click("EditEntrySaveButton");

            TextBox password = Get<TextBox>("WatchPasswordText");
            Assert.True(Get<Panel>("WatchEntry").Visible);
            Assert.Equal("pw-a", password.Text);
            Assert.False(password.UseSystemPasswordChar);
            Get<CheckBox>("WatchShowHideToggle").Checked = true;
            Assert.True(password.UseSystemPasswordChar);
        }

        [Fact]
        public void HidePasswords_HidesAndShowsTheListPasswords_AlsoAfterALoad()
        {
            Start();
            Open("secret");
            Add("a", "b");
            Label PasswordLabel(ListItem item) => (Label)item.Controls.Find("userNameLabel", false).Single();

            Get<CheckBox>("toggleSwitch5").Checked = true;
            Assert.All(Shown(), item => Assert.Equal("••••", PasswordLabel(item).Text));
            Click("button9");
            Assert.All(Shown(), item => Assert.Equal("••••", PasswordLabel(item).Text));

            Get<CheckBox>("toggleSwitch5").Checked = false;
            Assert.Equal(new[] { "pw-a", "pw-b" }, Shown().Select(PasswordLabel).Select(label => label.Text));
        }

        [Fact]
        public void DragDrop_MovesTheItemAndSavesTheOrder()
        {
            Start();
            Open("secret");
            Add("a", "b", "c");
            FlowLayoutPanel panel = Get<FlowLayoutPanel>("libraryPanel");
            ListItem first = Shown()[0];
            System.Drawing.Point below = panel.PointToScreen(new System.Drawing.Point(10, Shown()[2].Bottom - 2));
            DragEventArgs drop = new DragEventArgs(new DataObject(first), 1, below.X, below.Y, DragDropEffects.Move, DragDropEffects.Move);

            Raise(panel, "OnDragEnter", drop);
            Assert.Equal(DragDropEffects.Move, drop.Effect);
            Raise(panel, "OnDragOver", drop);
            Raise(panel, "OnDragDrop", drop);

            Assert.Equal(new[] { "b", "c", "a" }, Names());
            Start();
            Open("secret");
            Assert.Equal(new[] { "b", "c", "a" }, Shown().Select(item => item.PasswordName));
        }

        [Fact]
        public void SearchBox_ShowsOnlyTheMatchingItems()
        {
            Start();
            Open("secret");
            Add("mail", "bank", "Mailbox");
            Type("searchTextBox", "MAIL");
            Assert.Equal(new[] { true, false, true }, Shown().Select(item => item.Visible));
            Type("searchTextBox", "pw-bank");
            Assert.Equal(new[] { false, true, false }, Shown().Select(item => item.Visible));
            Type("searchTextBox", "");
            Assert.All(Shown(), item => Assert.True(item.Visible));
        }

        [Fact]
        public void Search_ShowsResultsAfterItsDelay_DisplayOpensTheEntry_NoMatchAndEmptyText()
        {
            Start();
            Open("secret");
            Add("mail", "bank", "mailbox");
            Type("searchTextBox", "mail");
            PressEnter("searchTextBox");
            Assert.Empty(Get<FlowLayoutPanel>("ResultPanel").Controls);
            Pump(5900);

            SearchItem[] results = Get<FlowLayoutPanel>("ResultPanel").Controls.OfType<SearchItem>().ToArray();
            Assert.True(Get<Panel>("ShowSearch").Visible);
            Assert.Equal(new[] { "mail", "mailbox" }, results.Select(item => item.PasswordName).OrderBy(name => name));
            Raise(results.Single(item => item.PasswordName == "mailbox").DisplayButton, "OnClick", EventArgs.Empty);
            Assert.True(Get<Panel>("WatchEntry").Visible);
            Assert.Equal("mailbox", Get<Label>("WatchEntryTitle").Text);
            Assert.Equal("pw-mailbox", Get<TextBox>("WatchPasswordText").Text);

            Type("searchTextBox", "zzz");
            Assert.True(Get<Label>("NoResult").Visible);
            Assert.False(Get<Panel>("ShowSearch").Visible);
            Type("searchTextBox", "");
            Assert.False(Get<Label>("NoResult").Visible);
            Assert.Empty(Get<FlowLayoutPanel>("ResultPanel").Controls);
        }
    }
}
