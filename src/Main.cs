/*
 * Builds a WinForms window of Guna controls for generating passwords, keeping a searchable library
 * list and adjusting settings, and routes most of its work through small static helpers. Each
 * helper does a single step, such as reading a field, setting a property or creating an object,
 * and takes the form as an explicit argument so a static function pointer can address it. The
 * static constructor stores those addresses in static nint tables, and the class calls them by
 * index after casting back to the matching signature. InitMenuSetupTable shows the pattern: its
 * slots read the menu button list, fetch buttons, append them and attach mouse handlers.
 */
using Guna.UI2.WinForms;
using PassWay.Controls;
using PassWay.Scripts;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Runtime.InteropServices;
using System.Windows.Forms;

namespace PassWay
{
    public partial class Main : Form
    {
        private int borderRadius;
        /// <summary>
        /// borderSize and borderColor reach the function tables only through GetBorderSize and
        /// GetBorderColor, since table entries are static and cannot read instance fields directly.
        /// </summary>
        private int borderSize;
        private Color borderColor;
        private Color accentColor;
        private Color secondaryColor;
        /// <summary>
        /// Menu buttons kept in one list so they can be counted and indexed; List&lt;T&gt; accepts
        /// duplicates, so adding the same button twice makes it appear twice when counted or
        /// iterated.
        /// </summary>
        private List<Guna2Button> menuButtons;
        /// <summary>
        /// Index of the active tab; GetCurrentTab reads it and InvokeTabSelection hands an index to
        /// SelectMenuItem.
        /// </summary>
        private int currentTab;
        /// <summary>
        /// Length bounds for generated passwords, exposed through GetMinPasswordLength and
        /// GetMaxPasswordLength, next to the trackbar limit setters and ClampInt.
        /// </summary>
        private int minPasswordLength;
        private int maxPasswordLength;
        /// <summary>
        /// Generator settings whose PasswordLength the length helpers read and write; LoadSettings
        /// replaces nothing itself, it only returns what SettingsManager.LoadSettings gives back.
        /// </summary>
        private GeneratorSettings settings;
        private SettingsManager settingsManager;
        private LibraryManager libraryManager;
        private bool isLoadingSettings;
        private bool isSavePending;
        /// <summary>
        /// textValue5 and textValue6 are read through GetTextValue5 and GetTextValue6; Concat3
        /// joins three strings in order, so "a", "b", "c" gives "abc", and a null piece counts as
        /// empty.
        /// </summary>
        private string textValue1;
        private string textValue2;
        private string textValue3;
        private string textValue4;
        private string textValue5;
        private string textValue6;
        private int counter;
        private List<ListItem> listItems;
        /// <summary>
        /// Public so that objects holding a reference to the form, such as the LibraryManager built
        /// by CreateLibraryManager with this form as its argument, can reach the list.
        /// </summary>
        public List<LibraryElement> libraryElements;
        private Control selectedControl;
        private bool isDragging;
        private Timer timer;
        private IContainer components;
        private Panel panel1;
        private Guna2Button button1;
        private Panel panel2;
        private Guna2Button button2;
        private Label label1;
        private Guna2Button button3;
        private Guna2Button button4;
        private Panel panel3;
        private TabControl2 tabControl;
        private TabPage tabPage1;
        private TabPage tabPage2;
        private TabPage tabPage3;
        private Guna2Button button5;
        private Guna2TextBox textBox1;
        private Guna2Button button6;
        private Label label2;
        private Label label3;
        private Label label4;
        private Guna2ToggleSwitch toggleSwitch1;
        private Label label5;
        private Label label6;
        private Guna2ToggleSwitch toggleSwitch2;
        private Label label7;
        private Guna2ToggleSwitch toggleSwitch3;
        private Label label8;
        private Guna2ToggleSwitch toggleSwitch4;
        private Guna2TrackBar lengthTrackBar;
        private Label label9;
        private Guna2TextBox lengthTextBox;
        private TabPage tabPage4;
        private Label label10;
        private Label label11;
        private Guna2Button button7;
        private Guna2TextBox textBox2;
        private OpenFileDialog openFileDialog;
        private Label label12;
        private Guna2TextBox textBox3;
        private Guna2Button button8;
        private Guna2Button button9;
        private Label label13;
        private FlowLayoutPanel libraryPanel;
        private Label label14;
        private Guna2TextBox searchTextBox;
        private Label label15;
        private Guna2Button button10;
        private Guna2Button button11;
        private Guna2Button button12;
        private TabPage tabPage5;
        private Label label16;
        private Guna2Button button13;
        private Guna2Button button14;
        private Label label17;
        private Guna2TextBox textBox5;
        private Label label18;
        private Guna2TextBox textBox6;
        private Guna2Button button15;
        private TabPage tabPage6;
        private Label label19;
        private Guna2Button button16;
        private Label label20;
        private Guna2Button button17;
        private Label label21;
        private Label label22;
        private Label label23;
        private Guna2ToggleSwitch toggleSwitch5;
        /// <summary>
        /// These static arrays hold function pointer addresses stored as nint, so one set serves
        /// every Main instance. A slot must be cast back to exactly the delegate* signature it was
        /// stored with before it is called; calling through a mismatched signature is undefined
        /// behavior.
        /// </summary>
        private static nint[] ConstructorTable;
        private static nint[] MenuSetupTable;
        private static nint[] GeneratorTable;
        private static Rectangle cachedRectangle1;
        private static nint[] AddEntryTable;
        private static nint[] FilterTable;
        private static nint[] SearchBoxTable;
        private static Rectangle cachedRectangle2;
        private static Main.CachedState cachedState1;
        private static nint[] ScrollTimerTable;
        private static Main.CachedState cachedState2;
        private static Rectangle cachedRectangle3;
        private static nint[] DragDropTable;
        private static nint[] ThemePaintTable;
        private static nint[] RoundedPathTable;
        private static nint[] RegionTable;
        private static nint[] FormFrameTable;
        private static nint[] SelectMenuItemTable;
        private static nint[] RemoveEventHandlersTable;
        private static nint[] PasswordEnterLoadTable;
        private static nint[] PathEnterLoadTable;
        private static nint[] BrowseLoadTable;
        private static nint[] ReloadTable;
        private static nint[] RemoveLoadTable;
        private static nint[] ReorderLoadTable;
        /// <summary>
        /// Static enumerators and cached values are shared by all instances of the form rather than
        /// kept per window. List&lt;T&gt;.Enumerator is a struct, so copying it copies its
        /// position, and MoveNext throws if the list changed after the enumerator was obtained.
        /// </summary>
        private static List<Guna2Button>.Enumerator buttonEnumerator;
        private static Point cachedPoint1;
        private static nint[] LibraryPageLoadTable;
        private static nint[] SpareLoadTable1;
        private static nint[] SpareLoadTable2;
        private static Main.CSafeHeapHandleCache cachedHandle;
        private static nint[] SpareLoadTable3;
        private static Main.AreAccessRulesCanonicalIsEnumDefined cachedEntry;
        private static nint[] SpareLoadTable4;
        private static nint[] AddedToastLoadTable;
        private static nint[] SpareLoadTable5;
        private static nint[] SpareLoadTable6;
        private static nint[] JsonLinkTable;
        private static nint[] GunaLinkTable;
        private static nint[] GenerateTable;
        private static nint[] SpareLoadTable7;
        private static nint[] HideIfChosenTable;
        private static nint[] HidePasswordsTable;
        private static nint[] DragEnterTable;
        private static nint[] DragOverTable;
        private static nint[] SaveSettingsTable;
        private static nint[] LoadSettingsTable;
        private static nint[] CopyTable;
        private static nint[] LoadLibraryTable;
        private static nint[] ToastTable;
        private static nint[] BrowseTable;
        private static nint[] LibraryListTable;
        private static nint[] ClearTable;
        private static nint[] BorderTable;
        private static nint[] ControlBorderTable;
        private static nint[] FormBorderTable;
        private static nint[] InvalidateTable;
        private static nint[] staticTable48;
        private static nint[] staticTable49;
        private static nint[] staticTable50;
        private static nint[] staticTable51;
        private static nint[] staticTable52;
        private static nint[] staticTable53;
        private static nint[] staticTable54;
        private static nint[] staticTable55;
        private static nint[] staticTable56;
        private static nint[] staticTable57;
        private static nint[] staticTable58;
        private static nint[] staticTable59;
        private static nint[] staticTable60;
        private static nint[] staticTable61;
        private static nint[] staticTable62;
        private static nint[] staticTable63;
        private static nint[] staticTable64;
        private static List<ListItem>.Enumerator listItemEnumerator1;
        private static nint[] staticTable65;
        private static List<ListItem>.Enumerator listItemEnumerator2;
        private static nint[] staticTable66;
        private static nint[] staticTable67;
        private static Point cachedPoint2;
        private static Size cachedSize;
        private static nint[] staticTable68;
        private static nint[] staticTable69;
        private static Point cachedPoint3;
        private static nint[] staticTable70;
        private static nint[] staticTable71;
        private static List<ListItem>.Enumerator listItemEnumerator3;
        private static nint[] staticTable72;
        private static nint[] staticTable73;
        private static nint[] staticTable74;
        private static nint[] staticTable75;
        private static nint[] staticTable76;
        private static nint[] staticTable77;
        private static nint[] staticTable78;

        /// <summary>
        /// P/Invoke into user32: ReleaseCapture ends the mouse capture held by the calling thread,
        /// and SendMessage delivers a message to the given window and waits until it is processed.
        /// Both are declared void, so their results are dropped.
        /// </summary>
        [DllImport("user32.DLL", EntryPoint = "ReleaseCapture")]
        private extern static void ReleaseCapture();
        [DllImport("user32.DLL", EntryPoint = "SendMessage")]
        private extern static void SendMessage(System.IntPtr hWnd, int wMsg, int wParam, int lParam);

        /// <summary>
        /// ColorTranslator.FromHtml accepts "#RRGGBB" hex and known color names, for example
        /// "#FF0000" yields red, and throws on text it cannot parse.
        /// </summary>
        private static Color ColorFromHtml(string a) => ColorTranslator.FromHtml(a);

        /// <summary>
        /// Color.FromArgb with three components sets alpha to 255, so (30, 30, 30) gives an opaque
        /// dark gray; any component outside 0 to 255 throws ArgumentException.
        /// </summary>
        private static Color ColorFromRgb(int a, int b, int c) => Color.FromArgb(a, b, c);

        /// <summary>
        /// Factory helpers wrap constructors so that a parameterless static function pointer can
        /// create each object.
        /// </summary>
        private static List<Guna2Button> CreateButtonList() => new List<Guna2Button>();

        private static GeneratorSettings CreateGeneratorSettings() => new GeneratorSettings();

        private static SettingsManager CreateSettingsManager() => new SettingsManager();

        private static List<ListItem> CreateListItemList() => new List<ListItem>();

        private static List<LibraryElement> CreateLibraryElementList() => new List<LibraryElement>();

        /// <summary>
        /// Accessors take the form as a parameter because a static function pointer cannot bind an
        /// instance; passing null throws NullReferenceException.
        /// </summary>
        private static string GetTextValue6(Main a) => a.textValue6;

        private static string GetTextValue5(Main a) => a.textValue5;

        private static string Concat3(string a, string b, string c) => a + b + c;

        /// <summary>
        /// The manager receives this form at construction, so it needs an existing Main instance to
        /// be built.
        /// </summary>
        private static LibraryManager CreateLibraryManager(Main a) => new LibraryManager(a);

        private static void InvokeFormSetup(Main a) => a.InitializeComponent();

        private static void SetFormBorderStyle(Form a, FormBorderStyle b) => a.FormBorderStyle = b;

        private static int GetBorderSize(Main a) => a.borderSize;

        /// <summary>
        /// Padding(int) applies the value to all four sides, so 2 gives Left, Top, Right and Bottom
        /// of 2. The result comes back boxed as object, so a caller must unbox it to Padding before
        /// passing it to SetPadding.
        /// </summary>
        private static object CreatePadding(int a) => new Padding(a);

        private static void SetPadding(Control a, Padding b) => a.Padding = b;

        private static Color GetBorderColor(Main a) => a.borderColor;

        private static Panel GetPanel1(Main a) => a.panel1;

        private static void ApplyBackColor(Control a, Color b) => a.BackColor = b;

        /// <summary>
        /// SetStyle is protected on Control, so only code inside the form can call it; UpdateStyles
        /// must follow for the changed style bits to take effect on a window that already has a
        /// handle.
        /// </summary>
        private static void SetControlStyle(Main a, ControlStyles b, bool c) => a.SetStyle(b, c);

        private static void UpdateControlStyles(Main a) => a.UpdateStyles();

        private static void InvokeStyleSetup(Main a) => a.SetUpMenu();

        private static int GetCurrentTab(Main a) => a.currentTab;

        private static void InvokeTabSelection(Main a, int b) => a.SelectMenuItem(b);

        private static GeneratorSettings LoadSettings(SettingsManager a) => a.LoadSettings();

        private static GeneratorSettings GetSettings(Main a) => a.settings;

        private static int GetPasswordLength(GeneratorSettings a) => a.PasswordLength;

        private static int GetMinPasswordLength(Main a) => a.minPasswordLength;

        private static int GetMaxPasswordLength(Main a) => a.maxPasswordLength;

        /// <summary>
        /// Forwards all three arguments unchanged and in the same order to CustomClamp.ClampInt.
        /// </summary>
        private static int ClampInt(int a, int b, int c) => CustomClamp.ClampInt(a, b, c);

        private static void SetPasswordLength(GeneratorSettings a, int b) => a.PasswordLength = b;

        private static Guna2TrackBar GetLengthTrackBar(Main a) => a.lengthTrackBar;

        private static void SetTrackBarMinimum(Guna2TrackBar a, int b) => a.Minimum = b;

        private static void SetTrackBarMaximum(Guna2TrackBar a, int b) => a.Maximum = b;

        private static Guna2TextBox GetLengthTextBox(Main a) => a.lengthTextBox;

        private static int GetPasswordLength2(GeneratorSettings a) => a.PasswordLength;

        /// <summary>
        /// Takes the int by reference only to fit its pointer signature; ToString formats with the
        /// current culture, so 16 gives "16".
        /// </summary>
        private static string IntToString(ref int a) => a.ToString();

        private static void SetControlText2(Control a, string b) => a.Text = b;

        private static int GetPasswordLength3(GeneratorSettings a) => a.PasswordLength;

        private static void SetTrackBarValue(Guna2TrackBar a, int b) => a.Value = b;

        /// <summary>
        /// InvokeRefresh1 runs LoadCharacterSets and InvokeRefresh2 runs RunUpdateState, each
        /// through a static wrapper that a function pointer can hold.
        /// </summary>
        private static void InvokeRefresh1(Main a) => a.LoadCharacterSets();

        private static void InvokeRefresh2(Main a) => a.RunUpdateState();

        private static Label GetLabel20(Main a) => a.label20;

        private static void SetControlText3(Control a, string b) => a.Text = b;

        /// <summary>
        /// With System.Windows.Forms imported, Timer is the WinForms timer: Tick is raised on the
        /// UI thread through the message loop, and Interval is in milliseconds and must be
        /// positive.
        /// </summary>
        private static Timer CreateTimer() => new Timer();

        private static void SetTimerInterval(Timer a, int b) => a.Interval = b;

        private static Timer GetTimer(Main a) => a.timer;

        /// <summary>
        /// Subscribing with += adds a handler each time, so adding the same handler twice makes it
        /// run twice per tick.
        /// </summary>
        private static void AddTimerTick(Timer a, EventHandler b) => a.Tick += b;

        private static FlowLayoutPanel GetLibraryPanel(Main a) => a.libraryPanel;

        /// <summary>
        /// AutoScroll makes the panel show scroll bars when its content grows beyond its visible
        /// area.
        /// </summary>
        private static void SetAutoScroll(ScrollableControl a, bool b) => a.AutoScroll = b;

        private static void InvokeLibrarySetup(Main a) => a.SetUpLibrary();

        /// <summary>
        /// Runs once, before the first Main is created or any static member is used, so the tables
        /// are filled before instance code reads them. InitMenuSetupTable runs last, after all the
        /// other table setup calls.
        /// </summary>
        static Main()
        {
            InitConstructorTable();
            InitGeneratorTable();
            InitAddEntryTable();
            InitFilterTable();
            InitSearchBoxTable();
            InitScrollTimerTable();
            InitDragDropTable();
            InitThemePaintTable();
            EventNameUrlIdentityPermissionAttribute();
            BKnownAce();
            InitRoundedPathTable();
            setCustomErrorsModeGetBindOptions();
            InitRegionTable();
            InitFormFrameTable();
            cParamsEscapedCodeBase();
            getSurrogateSelectorPrimitive();
            EnabledForAnyListenerIGetProxyTarget();
            DllNotFoundExceptionbodyWithStateAndLocal();
            IdentityAuthorityGetSourceRange();
            HomeAccountControllersSid();
            CreateSHAActivatedClientTypeEntry();
            forkJoinContextIDUsagePatterns();
            RemotingTypeCachedDatagetBufferWidth();
            FixedSizeArrayListFDispatchable();
            AddSurrogateSurname();
            CategoryMembershipDataAngle();
            BgtUnSCoClass();
            BootstrapContextVARFLAGS();
            StindRefgetid();
            ContainedInAnotherAssemblygetCurrentCultureIgnoreCase();
            DynamicILInfoHeaderVersionNumber();
            IsSpecialNameCreatorOwnerSid();
            scodeTokenHasRestrictions();
            getCurrentDomainSuppressMergeCheckAttribute();
            InitSelectMenuItemTable();
            InitSaveSettingsTable();
            InitLoadSettingsTable();
            InitCopyTable();
            InitLoadLibraryTable();
            InitToastTable();
            InitBrowseTable();
            InitLibraryListTable();
            InitClearTable();
            InitBorderTable();
            InitControlBorderTable();
            InitFormBorderTable();
            InitInvalidateTable();
            InitRefreshTable();
            InitRedrawTable();
            InitPanelBorderTable();
            InitUpdateTable();
            InitDragTable();
            InitStateTable();
            InitCloseTable();
            InitSelectTable();
            InitActiveButtonTable();
            InitInactiveButtonTable();
            InitRunTable();
            InitRefreshStateTable();
            InitMenuSetupTable();
        }

        /// <summary>
        /// Menu setup accessors: GetMenuButtons returns the shared list and each GetButton helper
        /// returns one specific button field of the form.
        /// </summary>
        private static List<Guna2Button> GetMenuButtons(Main a) => a.menuButtons;

        private static Guna2Button GetButton2(Main a) => a.button2;

        private static void AddButton(List<Guna2Button> a, Guna2Button b) => a.Add(b);

        private static Guna2Button GetButton4(Main a) => a.button4;

        private static Guna2Button GetButton12(Main a) => a.button12;

        private static Guna2Button GetButton3(Main a) => a.button3;

        private static Guna2Button GetButton15(Main a) => a.button15;

        /// <summary>
        /// Creates the nested handler holder through a parameterless pointer, so menu setup can
        /// obtain it without calling its constructor directly.
        /// </summary>
        private static Main.MenuButtonHandlers CreateNestedState() => new Main.MenuButtonHandlers();

        /// <summary>
        /// Each subscription uses +=, so running menu setup again on the same buttons would stack
        /// duplicate mouse handlers.
        /// </summary>
        private static void AddMouseClick(Control a, MouseEventHandler b) => a.MouseClick += b;

        private static void AddMouseEnter(Control a, EventHandler b) => a.MouseEnter += b;

        private static void AddMouseLeave(Control a, EventHandler b) => a.MouseLeave += b;

        private static int GetButtonCount(List<Guna2Button> a) => a.Count;

        /// <summary>
        /// Fills the menu table; the signature in each cast must match the one the caller casts
        /// back to. Slot 0 reads the list, slots 1 and 3 to 6 fetch buttons, slot 2 appends one,
        /// slot 7 creates the handler holder, slot 8 indexes the list, slots 10, 12 and 13 attach
        /// click, enter and leave handlers, and slot 14 counts the list.
        /// </summary>
        private static unsafe void InitMenuSetupTable()
        {
            MenuSetupTable = new nint[15];
            MenuSetupTable[0] = (nint)(delegate*<Main, List<Guna2Button>>)(&GetMenuButtons);
            MenuSetupTable[1] = (nint)(delegate*<Main, Guna2Button>)(&GetButton2);
            MenuSetupTable[2] = (nint)(delegate*<List<Guna2Button>, Guna2Button, void>)(&AddButton);
            MenuSetupTable[3] = (nint)(delegate*<Main, Guna2Button>)(&GetButton4);
            MenuSetupTable[4] = (nint)(delegate*<Main, Guna2Button>)(&GetButton12);
            MenuSetupTable[5] = (nint)(delegate*<Main, Guna2Button>)(&GetButton3);
            MenuSetupTable[6] = (nint)(delegate*<Main, Guna2Button>)(&GetButton15);
            MenuSetupTable[7] = (nint)(delegate*<Main.MenuButtonHandlers>)(&CreateNestedState);
            MenuSetupTable[8] = (nint)(delegate*<List<Guna2Button>, int, Guna2Button>)(&GetButtonAt);
            MenuSetupTable[10] = (nint)(delegate*<Control, MouseEventHandler, void>)(&AddMouseClick);
            MenuSetupTable[12] = (nint)(delegate*<Control, EventHandler, void>)(&AddMouseEnter);
            MenuSetupTable[13] = (nint)(delegate*<Control, EventHandler, void>)(&AddMouseLeave);
            MenuSetupTable[14] = (nint)(delegate*<List<Guna2Button>, int>)(&GetButtonCount);
        }

        /// <summary>
        /// A new GraphicsPath starts empty; StartFigure opens a new figure without closing the
        /// current one, so segments added afterwards are not joined to earlier ones.
        /// </summary>
        private static GraphicsPath CreateGraphicsPath() => new GraphicsPath();

        private static void StartFigure(GraphicsPath a) => a.StartFigure();

        /// <summary>
        /// The Rectangle is passed by reference to match its pointer signature; GetRectangleX and
        /// GetRectangleY return its X and Y unchanged.
        /// </summary>
        private static int GetRectangleX(ref Rectangle a) => a.X;

        private static int GetRectangleY(ref Rectangle a) => a.Y;
    }
}
