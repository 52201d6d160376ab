using Guna.UI2.WinForms;
using PassWay.Scripts;
using System.Drawing;
using System.Windows.Forms;

namespace PassWay
{
    public partial class Main
    {
        private Label PasswordsText;
        private Label NoEntrySelected;
        private Panel EditEntryPanel;
        private Guna2TextBox EditEntryEntryNameTextBox;
        private Guna2TextBox EditEntryPasswordTextBox;
        private Guna2Button EditEntryPasswordToggle;
        private Guna2ToggleSwitch PasswordHidden;
        private Guna2Button GenerateNewPasswordButton;
        private Guna2Button EditEntrySaveButton;
        private Guna2Button CancelEntryButton;
        private Panel WatchEntry;
        private Label WatchEntryTitle;
        private Guna2TextBox WatchPasswordText;
        private Guna2ToggleSwitch WatchShowHideToggle;
        private Panel PageNumberPanel;
        private Guna2Button BackPageButton;
        private FlowLayoutPanel PageRangeFlowLayoutPanel;
        private Guna2Button ForwardPageButton;
        private Panel ShowSearch;
        private FlowLayoutPanel ResultPanel;
        private Label NoResult;
        private Guna2Button ResetSettingsButton;

        private static readonly Color PageColor = Color.FromArgb(24, 24, 37);

        private static T Place<T>(T control, string name, string text, int x, int y, int width, int height) where T : Control
        {
            control.Name = name;
            control.Text = text;
            control.Bounds = new Rectangle(x, y, width, height);
            control.ForeColor = Color.White;
            if (control is ButtonBase button)
            {
                button.FlatStyle = FlatStyle.Flat;
                button.BackColor = Color.FromArgb(49, 179, 252);
            }
            if (control is TextBoxBase || control is FlowLayoutPanel)
                control.BackColor = Color.FromArgb(37, 37, 56);
            return control;
        }

        private static Label Title(string name, string text) =>
            Place(new Label { Font = new Font(FontFamily.GenericSansSerif, 16f, FontStyle.Bold) }, name, text, 20, 10, 500, 36);

        private void InitializeComponent()
        {
            components = new System.ComponentModel.Container();

            panel1 = Place(new Panel { Dock = DockStyle.Fill, BackColor = PageColor }, "panel1", "", 0, 0, 1000, 700);
            panel2 = Place(new Panel { Dock = DockStyle.Left, BackColor = secondaryColor }, "panel2", "", 0, 0, 190, 700);
            label1 = Place(new Label { Font = new Font(FontFamily.GenericSansSerif, 18f, FontStyle.Bold) }, "label1", "PassWay", 20, 20, 160, 40);
            button2 = Place(new Guna2Button(), "button2", "Generator", 10, 90, 170, 42);
            button4 = Place(new Guna2Button(), "button4", "Library", 10, 140, 170, 42);
            button12 = Place(new Guna2Button(), "button12", "Add entry", 10, 190, 170, 42);
            button3 = Place(new Guna2Button(), "button3", "Settings", 10, 240, 170, 42);
            button15 = Place(new Guna2Button(), "button15", "About", 10, 290, 170, 42);
            panel3 = Place(new Panel { BackColor = Color.White }, "panel3", "", 0, 90, 5, 42);
            panel2.Controls.AddRange(new Control[] { label1, button2, button4, button12, button3, button15, panel3 });
            button1 = Place(new Guna2Button { Anchor = AnchorStyles.Top | AnchorStyles.Right }, "button1", "X", 958, 6, 34, 28);

            tabControl = Place(new TabControl2 { Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right, Appearance = TabAppearance.FlatButtons, ItemSize = new Size(0, 1), SizeMode = TabSizeMode.Fixed }, "tabControl", "", 200, 40, 790, 650);
            tabPage1 = Place(new TabPage { BackColor = PageColor }, "tabPage1", "Generator", 0, 0, 780, 620);
            tabPage2 = Place(new TabPage { BackColor = PageColor }, "tabPage2", "Settings", 0, 0, 780, 620);
            tabPage3 = Place(new TabPage { BackColor = PageColor }, "tabPage3", "", 0, 0, 780, 620);
            tabPage4 = Place(new TabPage { BackColor = PageColor }, "tabPage4", "Library", 0, 0, 780, 620);
            tabPage5 = Place(new TabPage { BackColor = PageColor }, "tabPage5", "Add entry", 0, 0, 780, 620);
            tabPage6 = Place(new TabPage { BackColor = PageColor }, "tabPage6", "About", 0, 0, 780, 620);
            tabControl.Controls.AddRange(new Control[] { tabPage1, tabPage4, tabPage5, tabPage2, tabPage6 });

            // Generator page
            label2 = Title("label2", "Password generator");
            textBox1 = Place(new Guna2TextBox { Font = new Font(FontFamily.GenericMonospace, 12f) }, "textBox1", "", 20, 60, 540, 30);
            button5 = Place(new Guna2Button(), "button5", "Generate", 570, 58, 90, 34);
            button6 = Place(new Guna2Button(), "button6", "Copy", 670, 58, 80, 34);
            label9 = Place(new Label(), "label9", "Length", 20, 112, 200, 22);
            lengthTrackBar = Place(new Guna2TrackBar { Minimum = 1, Maximum = 64, TickStyle = TickStyle.None }, "lengthTrackBar", "", 20, 138, 540, 45);
            lengthTextBox = Place(new Guna2TextBox(), "lengthTextBox", "", 570, 140, 60, 26);
            label3 = Place(new Label { Font = new Font(FontFamily.GenericSansSerif, 10f, FontStyle.Bold) }, "label3", "Character sets", 20, 200, 300, 24);
            label4 = Place(new Label(), "label4", "Uppercase letters (A-Z)", 20, 240, 260, 24);
            toggleSwitch1 = Place(new Guna2ToggleSwitch(), "toggleSwitch1", "", 300, 240, 40, 24);
            label6 = Place(new Label(), "label6", "Lowercase letters (a-z)", 20, 280, 260, 24);
            toggleSwitch2 = Place(new Guna2ToggleSwitch(), "toggleSwitch2", "", 300, 280, 40, 24);
            label7 = Place(new Label(), "label7", "Numbers (0-9)", 20, 320, 260, 24);
            toggleSwitch3 = Place(new Guna2ToggleSwitch(), "toggleSwitch3", "", 300, 320, 40, 24);
            label8 = Place(new Label(), "label8", "Symbols (!@#$...)", 20, 360, 260, 24);
            toggleSwitch4 = Place(new Guna2ToggleSwitch(), "toggleSwitch4", "", 300, 360, 40, 24);
            label5 = Place(new Label(), "label5", "The length and the character sets are saved as you change them.", 20, 410, 600, 24);
            label5.ForeColor = Color.Gray;
            tabPage1.Controls.AddRange(new Control[] { label2, textBox1, button5, button6, label9, lengthTrackBar, lengthTextBox, label3, label4, toggleSwitch1, label6, toggleSwitch2, label7, toggleSwitch3, label8, toggleSwitch4, label5 });

            // Library page
            label10 = Title("label10", "Password library");
            label11 = Place(new Label(), "label11", "File", 20, 55, 80, 24);
            textBox2 = Place(new Guna2TextBox(), "textBox2", "", 110, 52, 480, 26);
            button7 = Place(new Guna2Button(), "button7", "Browse", 600, 50, 90, 30);
            openFileDialog = new OpenFileDialog { Filter = "All files|*.*" };
            label12 = Place(new Label(), "label12", "Password", 20, 90, 80, 24);
            textBox3 = Place(new Guna2TextBox { UseSystemPasswordChar = true }, "textBox3", "", 110, 87, 300, 26);
            button8 = Place(new Guna2Button(), "button8", "Open", 420, 85, 80, 30);
            button9 = Place(new Guna2Button(), "button9", "Reload", 510, 85, 80, 30);
            label14 = Place(new Label(), "label14", "Search", 20, 128, 80, 24);
            searchTextBox = Place(new Guna2TextBox(), "searchTextBox", "", 110, 125, 300, 26);
            button10 = Place(new Guna2Button(), "button10", "Search", 420, 123, 80, 30);
            label15 = Place(new Label(), "label15", "Hide passwords", 510, 128, 120, 24);
            toggleSwitch5 = Place(new Guna2ToggleSwitch(), "toggleSwitch5", "", 640, 128, 40, 24);
            label13 = Place(new Label { Font = new Font(FontFamily.GenericSansSerif, 10f, FontStyle.Bold) }, "label13", "Entries", 20, 168, 80, 24);
            PasswordsText = Place(new Label(), "PasswordsText", "0 passwords", 110, 168, 150, 24);
            button11 = Place(new Guna2Button(), "button11", "New entry", 330, 163, 130, 30);
            libraryPanel = Place(new FlowLayoutPanel { FlowDirection = FlowDirection.TopDown, WrapContents = false }, "libraryPanel", "", 20, 198, 460, 250);
            PageNumberPanel = Place(new Panel(), "PageNumberPanel", "", 20, 452, 460, 40);
            BackPageButton = Place(new Guna2Button(), "BackPageButton", "<", 0, 5, 30, 30);
            PageRangeFlowLayoutPanel = Place(new FlowLayoutPanel(), "PageRangeFlowLayoutPanel", "", 40, 0, 380, 40);
            ForwardPageButton = Place(new Guna2Button(), "ForwardPageButton", ">", 428, 5, 30, 30);
            PageNumberPanel.Controls.AddRange(new Control[] { BackPageButton, PageRangeFlowLayoutPanel, ForwardPageButton });
            ShowSearch = Place(new Panel { Visible = false }, "ShowSearch", "", 20, 500, 460, 110);
            ResultPanel = Place(new FlowLayoutPanel { Dock = DockStyle.Fill, FlowDirection = FlowDirection.TopDown, WrapContents = false, AutoScroll = true }, "ResultPanel", "", 0, 0, 460, 110);
            ShowSearch.Controls.Add(ResultPanel);
            NoResult = Place(new Label { Visible = false }, "NoResult", "No result", 20, 500, 460, 24);

            NoEntrySelected = Place(new Label(), "NoEntrySelected", "No entry selected", 500, 198, 260, 24);
            WatchEntry = Place(new Panel { Visible = false }, "WatchEntry", "", 500, 198, 270, 120);
            WatchEntryTitle = Place(new Label { Font = new Font(FontFamily.GenericSansSerif, 11f, FontStyle.Bold) }, "WatchEntryTitle", "", 0, 0, 270, 26);
            WatchPasswordText = Place(new Guna2TextBox { ReadOnly = true }, "WatchPasswordText", "", 0, 34, 270, 26);
            WatchShowHideToggle = Place(new Guna2ToggleSwitch(), "WatchShowHideToggle", "Show or hide", 0, 70, 200, 24);
            WatchEntry.Controls.AddRange(new Control[] { WatchEntryTitle, WatchPasswordText, WatchShowHideToggle });
            EditEntryPanel = Place(new Panel { Visible = false }, "EditEntryPanel", "", 500, 198, 270, 250);
            EditEntryEntryNameTextBox = Place(new Guna2TextBox(), "EditEntryEntryNameTextBox", "", 0, 0, 270, 26);
            EditEntryPasswordTextBox = Place(new Guna2TextBox(), "EditEntryPasswordTextBox", "", 0, 36, 200, 26);
            EditEntryPasswordToggle = Place(new Guna2Button(), "EditEntryPasswordToggle", "Show", 206, 34, 64, 30);
            PasswordHidden = Place(new Guna2ToggleSwitch(), "PasswordHidden", "Hidden", 0, 72, 200, 24);
            GenerateNewPasswordButton = Place(new Guna2Button(), "GenerateNewPasswordButton", "Generate new password", 0, 106, 270, 32);
            EditEntrySaveButton = Place(new Guna2Button { Tag = -1 }, "EditEntrySaveButton", "Save", 0, 148, 130, 32);
            EditEntryPanel.Controls.AddRange(new Control[] { EditEntryEntryNameTextBox, EditEntryPasswordTextBox, EditEntryPasswordToggle, PasswordHidden, GenerateNewPasswordButton, EditEntrySaveButton });
            CancelEntryButton = Place(new Guna2Button(), "CancelEntryButton", "Cancel", 640, 452, 130, 32);
            tabPage4.Controls.AddRange(new Control[] { label10, label11, textBox2, button7, label12, textBox3, button8, button9, label14, searchTextBox, button10, label15, toggleSwitch5, label13, PasswordsText, button11, libraryPanel, PageNumberPanel, ShowSearch, NoResult, NoEntrySelected, WatchEntry, EditEntryPanel, CancelEntryButton });

            // Add page
            label16 = Title("label16", "Add an entry");
            label17 = Place(new Label(), "label17", "Name", 20, 60, 90, 24);
            textBox5 = Place(new Guna2TextBox(), "textBox5", "", 120, 57, 400, 26);
            label18 = Place(new Label(), "label18", "Password", 20, 100, 90, 24);
            textBox6 = Place(new Guna2TextBox(), "textBox6", "", 120, 97, 400, 26);
            button13 = Place(new Guna2Button(), "button13", "Add", 120, 140, 100, 32);
            tabPage5.Controls.AddRange(new Control[] { label16, label17, textBox5, label18, textBox6, button13 });

            // Settings page
            label21 = Title("label21", "Settings");
            label22 = Place(new Label(), "label22", "Save the generator settings, or put back the defaults.", 20, 60, 600, 24);
            button14 = Place(new Guna2Button(), "button14", "Save", 20, 100, 100, 32);
            ResetSettingsButton = Place(new Guna2Button(), "ResetSettingsButton", "Reset", 130, 100, 100, 32);
            tabPage2.Controls.AddRange(new Control[] { label21, label22, button14, ResetSettingsButton });

            // About page
            label19 = Title("label19", "About");
            label20 = Place(new Label(), "label20", "", 20, 60, 400, 24);
            label23 = Place(new Label(), "label23", "A password generator with an encrypted password library.", 20, 90, 600, 24);
            button16 = Place(new Guna2Button { Tag = "https://www.newtonsoft.com/json" }, "button16", "Json.NET", 20, 130, 110, 32);
            button17 = Place(new Guna2Button { Tag = "https://gunaui.com/" }, "button17", "Guna UI", 140, 130, 110, 32);
            tabPage6.Controls.AddRange(new Control[] { label19, label20, label23, button16, button17 });

            panel1.Controls.AddRange(new Control[] { tabControl, button1, panel2 });
            Load += PassWay_Load;
            Paint += Main_Paint;
            Resize += (sender, e) =>
            {
                CallTable(UpdateTable, this);
                InvalidateThrough(InvalidateTable, this);
            };
            Shown += (sender, e) => CallTable(StateTable, this);
            Activated += (sender, e) => CallTable(RefreshStateTable, this);
            panel1.Paint += Panel1_Paint;
            panel1.Resize += (sender, e) => InvalidateThrough(RefreshTable, panel1);
            panel1.MouseDown += TitleBar_MouseDown;
            panel2.MouseDown += TitleBar_MouseDown;
            label1.MouseDown += TitleBar_MouseDown;
            button1.Click += CloseButton_Click;
            tabControl.SelectedIndexChanged += (sender, e) =>
            {
                InvalidateThrough(RedrawTable, panel1);
                if (tabControl.SelectedTab == tabPage4)
                    CallTable(LibraryPageLoadTable, this);
            };

            button5.Click += GenerateButton_Click;
            button6.Click += CopyButton_Click;
            toggleSwitch1.CheckedChanged += CharacterSetToggle_CheckedChanged;
            toggleSwitch2.CheckedChanged += CharacterSetToggle_CheckedChanged;
            toggleSwitch3.CheckedChanged += CharacterSetToggle_CheckedChanged;
            toggleSwitch4.CheckedChanged += CharacterSetToggle_CheckedChanged;
            lengthTrackBar.ValueChanged += passwordLengthTrackBar_ValueChanged;
            lengthTextBox.TextChanged += passwordLengthTextBox_TextChanged;

            button7.Click += BrowseButton_Click;
            button8.Click += (sender, e) => OpenLibrary(LoadLibraryTable);
            button9.Click += (sender, e) => CallTable(ReloadTable, this);
            textBox2.KeyDown += (sender, e) =>
            {
                if (e.KeyCode == Keys.Enter)
                    OpenLibrary(PathEnterLoadTable);
            };
            textBox3.KeyDown += (sender, e) =>
            {
                if (e.KeyCode == Keys.Enter)
                    OpenLibrary(PasswordEnterLoadTable);
            };
            searchTextBox.TextChanged += SearchTextBox_TextChanged;
            searchTextBox.KeyDown += (sender, e) =>
            {
                if (e.KeyCode == Keys.Enter)
                    PerformSearch();
            };
            button10.Click += (sender, e) => PerformSearch();
            toggleSwitch5.CheckedChanged += HidePasswordsToggle_CheckedChanged;
            button11.Click += (sender, e) => EditEntry(-1);
            libraryPanel.DragEnter += LibraryPanel_DragEnter;
            libraryPanel.DragOver += LibraryPanel_DragOver;
            libraryPanel.DragDrop += LibraryPanel_DragDrop;
            libraryPanel.DragLeave += (sender, e) => isDragging = false;
            BackPageButton.Click += BackPageButton_Click;
            ForwardPageButton.Click += ForwardPageButton_Click;
            EditEntryPasswordToggle.Click += EditEntryPasswordToggle_Click;
            GenerateNewPasswordButton.Click += GenerateNewPasswordButton_Click;
            EditEntrySaveButton.Click += EditEntrySaveButton_Click;
            CancelEntryButton.Click += CancelEntryButton_Click;
            WatchShowHideToggle.CheckedChanged += WatchEntryWordCheckBox_Checked;

            button13.Click += AddButton_Click;
            button14.Click += Save;
            ResetSettingsButton.Click += ResetSettings;
            button16.Click += (sender, e) => OpenLink(JsonLinkTable, (string)button16.Tag);
            button17.Click += (sender, e) => OpenLink(GunaLinkTable, (string)button17.Tag);

            Controls.Add(panel1);
            Name = "Main";
            ClientSize = new Size(1000, 700);
            StartPosition = FormStartPosition.CenterScreen;
        }
    }
}
