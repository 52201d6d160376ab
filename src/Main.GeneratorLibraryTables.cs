/*
 * Builds lookup tables of raw function pointers for the Main form: each Init…Table method assigns
 * a fresh nint array and stores in its slots the addresses of small static helpers that read a
 * field, set a property or forward one call. The tables cover saving and loading the generator
 * toggles, copying the generated password, loading the library, showing a toast, browsing for a
 * file, filling the library list and clearing it. The helpers are thin wrappers over members of
 * Main, the Guna controls and the library lists, so a holder of a slot reaches those members
 * through an indirect call. NextRandom is the one helper with real logic, drawing a bounded value
 * from a shared cryptographic generator.
 */
using Newtonsoft.Json;
using PassWay.Controls;
using PassWay.Scripts;
using System;
using System.Collections.Generic;
using System.Data;
using System.Security.Cryptography;
using System.Text;
using System.Windows.Forms;

namespace PassWay
{
    public partial class Main : Form
    {
        /// <summary>
        /// Fills thirteen slots for saving the toggles. Slots 2, 5, 7 and 9 return the four toggle
        /// switches, slot 3 reads a switch's state, slots 4, 6, 8 and 10 write one flag into a
        /// GeneratorSettings, and slots 11 and 12 fetch the SettingsManager and save through it. A
        /// slot must be cast back to exactly the signature it was stored with before being called,
        /// because a call through a mismatched function pointer type is undefined.
        /// </summary>
        private static unsafe void InitSaveSettingsTable()
        {
            SaveSettingsTable = new nint[13];
            SaveSettingsTable[0] = (nint)(delegate* <Main, bool>)&GetIsBusy;
            SaveSettingsTable[1] = (nint)(delegate* <Main, GeneratorSettings>)&GetSettings;
            SaveSettingsTable[2] = (nint)(delegate* <Main, Guna.UI2.WinForms.Guna2ToggleSwitch>)&GetUppercaseToggle;
            SaveSettingsTable[3] = (nint)(delegate* <Guna.UI2.WinForms.Guna2ToggleSwitch, bool>)&IsChecked;
            SaveSettingsTable[4] = (nint)(delegate* <GeneratorSettings, bool, void>)&SetUppercase;
            SaveSettingsTable[5] = (nint)(delegate* <Main, Guna.UI2.WinForms.Guna2ToggleSwitch>)&GetLowercaseToggle;
            SaveSettingsTable[6] = (nint)(delegate* <GeneratorSettings, bool, void>)&SetLowercase;
            SaveSettingsTable[7] = (nint)(delegate* <Main, Guna.UI2.WinForms.Guna2ToggleSwitch>)&GetNumbersToggle;
            SaveSettingsTable[8] = (nint)(delegate* <GeneratorSettings, bool, void>)&SetNumbers;
            SaveSettingsTable[9] = (nint)(delegate* <Main, Guna.UI2.WinForms.Guna2ToggleSwitch>)&GetSymbolsToggle;
            SaveSettingsTable[10] = (nint)(delegate* <GeneratorSettings, bool, void>)&SetSymbols;
            SaveSettingsTable[11] = (nint)(delegate* <Main, SettingsManager>)&GetSettingsManager;
            SaveSettingsTable[12] = (nint)(delegate* <SettingsManager, GeneratorSettings, void>)&SaveSettingsTo;
        }

        private static SettingsManager GetSettingsManager(Main a) => a.settingsManager;

        /// <summary>
        /// Forwards to SettingsManager.SaveSettings; slot 12 pairs it with slot 11, which supplies
        /// the manager from a Main.
        /// </summary>
        private static void SaveSettingsTo(SettingsManager a, GeneratorSettings b) => a.SaveSettings(b);

        /// <summary>
        /// Returns toggleSwitch1 as it stands; the lowercase, numbers and symbols getters below
        /// return toggleSwitch2, toggleSwitch3 and toggleSwitch4 in the same way.
        /// </summary>
        private static Guna.UI2.WinForms.Guna2ToggleSwitch GetUppercaseSwitch(Main a) => a.toggleSwitch1;

        private static GeneratorSettings GetGeneratorSettings(Main a) => a.settings;

        private static bool GetUppercaseUsing(GeneratorSettings a) => a.UppercaseLettersUsing;

        private static void SetSwitchChecked(Guna.UI2.WinForms.Guna2ToggleSwitch a, bool b) => a.Checked = b;

        private static Guna.UI2.WinForms.Guna2ToggleSwitch GetLowercaseSwitch(Main a) => a.toggleSwitch2;

        private static bool GetLowercaseUsing(GeneratorSettings a) => a.LowercaseLettersUsing;

        private static Guna.UI2.WinForms.Guna2ToggleSwitch GetNumbersSwitch(Main a) => a.toggleSwitch3;

        private static bool GetNumbersUsing(GeneratorSettings a) => a.NumbersUsing;

        private static Guna.UI2.WinForms.Guna2ToggleSwitch GetSymbolsSwitch(Main a) => a.toggleSwitch4;

        private static bool GetSymbolsUsing(GeneratorSettings a) => a.SymbolsUsing;

        /// <summary>
        /// Fills ten slots for pushing stored flags back into the switches. Slot 0 gets the
        /// uppercase switch, slot 1 the settings, slot 2 the uppercase flag, and slots 4 to 9 pair
        /// a switch getter with a flag getter for lowercase, numbers and symbols. Only slot 3 holds
        /// a setter, and it takes any switch and any value.
        /// </summary>
        private static unsafe void InitLoadSettingsTable()
        {
            LoadSettingsTable = new nint[10];
            LoadSettingsTable[0] = (nint)(delegate* <Main, Guna.UI2.WinForms.Guna2ToggleSwitch>)&GetUppercaseSwitch;
            LoadSettingsTable[1] = (nint)(delegate* <Main, GeneratorSettings>)&GetGeneratorSettings;
            LoadSettingsTable[2] = (nint)(delegate* <GeneratorSettings, bool>)&GetUppercaseUsing;
            LoadSettingsTable[3] = (nint)(delegate* <Guna.UI2.WinForms.Guna2ToggleSwitch, bool, void>)&SetSwitchChecked;
            LoadSettingsTable[4] = (nint)(delegate* <Main, Guna.UI2.WinForms.Guna2ToggleSwitch>)&GetLowercaseSwitch;
            LoadSettingsTable[5] = (nint)(delegate* <GeneratorSettings, bool>)&GetLowercaseUsing;
            LoadSettingsTable[6] = (nint)(delegate* <Main, Guna.UI2.WinForms.Guna2ToggleSwitch>)&GetNumbersSwitch;
            LoadSettingsTable[7] = (nint)(delegate* <GeneratorSettings, bool>)&GetNumbersUsing;
            LoadSettingsTable[8] = (nint)(delegate* <Main, Guna.UI2.WinForms.Guna2ToggleSwitch>)&GetSymbolsSwitch;
            LoadSettingsTable[9] = (nint)(delegate* <GeneratorSettings, bool>)&GetSymbolsUsing;
        }

        /// <summary>
        /// Shared by every NextRandom call. It is created once, when the class's static fields are
        /// initialised, and held for the life of the process.
        /// </summary>
        private static readonly RNGCryptoServiceProvider SecureRandom = new RNGCryptoServiceProvider();

        /// <summary>
        /// Returns a fresh time-seeded System.Random; NextRandom takes such an instance but reads
        /// it only when its bound is zero or negative.
        /// </summary>
        private static Random CreateRandom() => new Random();

        private static GeneratorSettings GetSettingsForGeneration(Main a) => a.settings;

        private static bool IsUppercaseUsed(GeneratorSettings a) => a.UppercaseLettersUsing;

        private static bool IsLowercaseUsed(GeneratorSettings a) => a.LowercaseLettersUsing;

        private static bool IsNumbersUsed(GeneratorSettings a) => a.NumbersUsing;

        private static bool IsSymbolsUsed(GeneratorSettings a) => a.SymbolsUsing;

        /// <summary>
        /// Passes the toast type and message straight to Main.ShowToast.
        /// </summary>
        private static void ShowGeneratorToast(Main a, ToastType b, string c) => a.ShowToast(b, c);

        /// <summary>
        /// Returns textValue1 as it stands; the three getters below return textValue2, textValue3
        /// and textValue4 in the same way.
        /// </summary>
        private static string GetUppercaseChars(Main a) => a.textValue1;

        /// <summary>
        /// Plain string concatenation treats a null operand as empty, so Concat(null, "ab") gives
        /// "ab" rather than throwing.
        /// </summary>
        private static string Concat(string a, string b) => a + b;

        private static string GetLowercaseChars(Main a) => a.textValue2;

        private static string GetNumberChars(Main a) => a.textValue3;

        private static string GetSymbolChars(Main a) => a.textValue4;

        /// <summary>
        /// Throws NullReferenceException on a null string. An empty string gives 0, and a bound of
        /// 0 makes NextRandom return 0 through the Random.Next path.
        /// </summary>
        private static int GetLength(string a) => a.Length;

        /// <summary>
        /// Returns a uniform value in [0, b) from SecureRandom, using rejection sampling so that
        /// every remainder is equally likely.
        /// </summary>
        private static int NextRandom(Random a, int b)
        {
            // A bound of zero or less goes to Random.Next, which returns 0 for 0 and throws
            // ArgumentOutOfRangeException for a negative bound.
            if (b <= 0)
                return a.Next(b);
            // The same four bytes are refilled on each pass and read as one unsigned 32-bit value.
            byte[] buffer = new byte[4];
            // limit is the largest multiple of b not above uint.MaxValue. For b = 10,
            // uint.MaxValue % 10 is 5, so limit is 4294967290, and the values 0 to 4294967289
            // split into exactly 429496729 per remainder.
            uint limit = uint.MaxValue - uint.MaxValue % (uint)b;
            uint value;
            // A draw at or above limit would favour the low remainders, so it is discarded and
            // redrawn. At most b of the 2^32 possible values are rejected, so retries are rare for
            // any realistic bound.
            do
            {
                SecureRandom.GetBytes(buffer);
                value = BitConverter.ToUInt32(buffer, 0);
            } while (value >= limit);
            // The remainder is below b, which is itself a positive int, so the cast back to int
            // cannot overflow.
            return (int)(value % (uint)b);
        }

        /// <summary>
        /// Throws IndexOutOfRangeException when b falls outside 0 to Length - 1. An index from
        /// NextRandom bounded by GetLength(s) stays in range for any non-empty s.
        /// </summary>
        private static char GetCharAt(string a, int b) => a[b];

        /// <summary>
        /// Takes the char by reference, so a caller must pass a variable rather than a literal. The
        /// char itself is not changed.
        /// </summary>
        private static string CharToString(ref char a) => a.ToString();

        private static Guna.UI2.WinForms.Guna2TextBox GetPasswordTextBox(Main a) => a.textBox1;

        /// <summary>
        /// Five slots cover copying. Slot 0 returns textBox1, slot 1 reads a control's Text, slot 2
        /// compares two strings, slot 3 puts text on the clipboard and slot 4 shows a toast through
        /// Main.
        /// </summary>
        private static unsafe void InitCopyTable()
        {
            CopyTable = new nint[5];
            CopyTable[0] = (nint)(delegate* <Main, Guna.UI2.WinForms.Guna2TextBox>)&GetPasswordTextBox;
            CopyTable[1] = (nint)(delegate* <Control, string>)&GetControlText;
            CopyTable[2] = (nint)(delegate* <string, string, bool>)&StringsDiffer;
            CopyTable[3] = (nint)(delegate* <string, void>)&CopyToClipboard;
            CopyTable[4] = (nint)(delegate* <Main, ToastType, string, void>)&ShowCopyToast;
        }

        private static string GetControlText(Control a) => a.Text;

        /// <summary>
        /// Compares strings by value, so two distinct instances holding the same characters do not
        /// differ, and two nulls are equal.
        /// </summary>
        private static bool StringsDiffer(string a, string b) => a != b;

        /// <summary>
        /// Clipboard.SetText needs the calling thread to be in single-threaded apartment mode, and
        /// it throws for a null or empty string.
        /// </summary>
        private static void CopyToClipboard(string a) => Clipboard.SetText(a);

        private static void ShowCopyToast(Main a, ToastType b, string c) => a.ShowToast(b, c);

        /// <summary>
        /// Holds a single slot, which forwards to Main.LoadLibrary.
        /// </summary>
        private static unsafe void InitLoadLibraryTable()
        {
            LoadLibraryTable = new nint[1];
            LoadLibraryTable[0] = (nint)(delegate* <Main, void>)&CallLoadLibrary;
        }

        private static void CallLoadLibrary(Main a) => a.LoadLibrary();

        /// <summary>
        /// Slot 0 builds a ToastForm from a type and a message. Slot 1 shows any control, and for a
        /// form that display is modeless.
        /// </summary>
        private static unsafe void InitToastTable()
        {
            ToastTable = new nint[2];
            ToastTable[0] = (nint)(delegate* <ToastType, string, ToastForm>)&CreateToastForm;
            ToastTable[1] = (nint)(delegate* <Control, void>)&ShowControl;
        }

        private static ToastForm CreateToastForm(ToastType a, string b) => new ToastForm(a, b);

        private static void ShowControl(Control a) => a.Show();

        private static OpenFileDialog GetOpenFileDialog(Main a) => a.openFileDialog;

        /// <summary>
        /// Seven slots cover picking a file: get openFileDialog, show it modally, read its
        /// FileName, test a string for null or empty, get textBox2, read FileName again and set a
        /// control's Text. Slots 2 and 5 point at two separate helpers with the same body.
        /// </summary>
        private static unsafe void InitBrowseTable()
        {
            BrowseTable = new nint[7];
            BrowseTable[0] = (nint)(delegate* <Main, OpenFileDialog>)&GetOpenFileDialog;
            BrowseTable[1] = (nint)(delegate* <CommonDialog, DialogResult>)&ShowCommonDialog;
            BrowseTable[2] = (nint)(delegate* <FileDialog, string>)&GetFileName;
            BrowseTable[3] = (nint)(delegate* <string, bool>)&IsNullOrEmpty;
            BrowseTable[4] = (nint)(delegate* <Main, Guna.UI2.WinForms.Guna2TextBox>)&GetFilePathTextBox;
            BrowseTable[5] = (nint)(delegate* <FileDialog, string>)&GetSelectedFileName;
            BrowseTable[6] = (nint)(delegate* <Control, string, void>)&SetControlText;
        }

        /// <summary>
        /// Blocks until the dialog closes and returns how it closed, for example DialogResult.OK or
        /// DialogResult.Cancel.
        /// </summary>
        private static DialogResult ShowCommonDialog(CommonDialog a) => a.ShowDialog();

        /// <summary>
        /// FileDialog.FileName is an empty string when nothing has been chosen, and the
        /// IsNullOrEmpty helper in slot 3 detects exactly that case.
        /// </summary>
        private static string GetFileName(FileDialog a) => a.FileName;

        private static bool IsNullOrEmpty(string a) => String.IsNullOrEmpty(a);

        private static Guna.UI2.WinForms.Guna2TextBox GetFilePathTextBox(Main a) => a.textBox2;

        private static string GetSelectedFileName(FileDialog a) => a.FileName;

        private static void SetControlText(Control a, string b) => a.Text = b;

        /// <summary>
        /// Fills the slots for building the library list. They read libraryElements and its count,
        /// create an EntryHandlers object and ListItem objects, copy each element's Name and
        /// Password onto a ListItem, add items to libraryPanel, hook the Remove and Edit buttons'
        /// Click events and call RefreshButtonIds.
        /// </summary>
        private static unsafe void InitLibraryListTable()
        {
            LibraryListTable = new nint[22];
            LibraryListTable[0] = (nint)(delegate* <Main, List<LibraryElement>>)&GetLibraryElements;
            LibraryListTable[1] = (nint)(delegate* <List<LibraryElement>, int>)&GetLibraryCount;
            LibraryListTable[2] = (nint)(delegate* <EntryHandlers>)&CreateClosure;
            LibraryListTable[3] = (nint)(delegate* <Main, List<ListItem>>)&GetListItems;
            LibraryListTable[4] = (nint)(delegate* <ListItem>)&CreateListItem;
            LibraryListTable[5] = (nint)(delegate* <List<ListItem>, ListItem, void>)&AddListItem;
            // GetListItemAt and GetListItemAtIndex in slot 14 have the same body; both throw
            // ArgumentOutOfRangeException for an index outside the list.
            LibraryListTable[6] = (nint)(delegate* <List<ListItem>, int, ListItem>)&GetListItemAt;
            LibraryListTable[7] = (nint)(delegate* <List<LibraryElement>, int, LibraryElement>)&GetLibraryElementAt;
            LibraryListTable[8] = (nint)(delegate* <LibraryElement, string>)&GetElementName;
            LibraryListTable[9] = (nint)(delegate* <ListItem, string, void>)&SetPasswordName;
            LibraryListTable[10] = (nint)(delegate* <LibraryElement, string>)&GetElementPassword;
            LibraryListTable[11] = (nint)(delegate* <ListItem, string, void>)&SetItemPassword;
            LibraryListTable[12] = (nint)(delegate* <Main, FlowLayoutPanel>)&GetListPanel;
            LibraryListTable[13] = (nint)(delegate* <Control, Control.ControlCollection>)&GetControls;
            LibraryListTable[14] = (nint)(delegate* <List<ListItem>, int, ListItem>)&GetListItemAtIndex;
            LibraryListTable[15] = (nint)(delegate* <Control.ControlCollection, Control, void>)&AddControl;
            LibraryListTable[16] = (nint)(delegate* <ListItem, Guna.UI2.WinForms.Guna2Button>)&GetRemoveButton;
            LibraryListTable[18] = (nint)(delegate* <Control, EventHandler, void>)&AddClickHandler;
            LibraryListTable[19] = (nint)(delegate* <ListItem, Guna.UI2.WinForms.Guna2Button>)&GetEditButton;
            // Slots 1 and 20 both yield the count of a LibraryElement list, through two helpers
            // with the same body.
            LibraryListTable[20] = (nint)(delegate* <List<LibraryElement>, int>)&GetLibraryElementCount;
            LibraryListTable[21] = (nint)(delegate* <Main, void>)&CallRefreshButtonIds;
        }

        private static List<LibraryElement> GetLibraryElements(Main a) => a.libraryElements;

        private static int GetLibraryCount(List<LibraryElement> a) => a.Count;

        private static EntryHandlers CreateClosure() => new EntryHandlers();

        private static List<ListItem> GetListItems(Main a) => a.listItems;

        private static ListItem CreateListItem() => new ListItem();

        private static void AddListItem(List<ListItem> a, ListItem b) => a.Add(b);

        private static ListItem GetListItemAt(List<ListItem> a, int b) => a[b];

        private static LibraryElement GetLibraryElementAt(List<LibraryElement> a, int b) => a[b];

        private static string GetElementName(LibraryElement a) => a.Name;

        private static void SetPasswordName(ListItem a, string b) => a.PasswordName = b;

        private static string GetElementPassword(LibraryElement a) => a.Password;

        private static void SetItemPassword(ListItem a, string b) => a.Password = b;

        private static FlowLayoutPanel GetListPanel(Main a) => a.libraryPanel;

        private static Control.ControlCollection GetControls(Control a) => a.Controls;

        private static ListItem GetListItemAtIndex(List<ListItem> a, int b) => a[b];

        /// <summary>
        /// A control that already belongs to another parent is moved into this collection, not
        /// duplicated.
        /// </summary>
        private static void AddControl(Control.ControlCollection a, Control b) => a.Add(b);

        private static Guna.UI2.WinForms.Guna2Button GetRemoveButton(ListItem a) => a.RemoveButton;

        /// <summary>
        /// Each call adds one more subscriber, so hooking the same button twice makes a single
        /// click run the handler twice.
        /// </summary>
        private static void AddClickHandler(Control a, EventHandler b) => a.Click += b;

        private static Guna.UI2.WinForms.Guna2Button GetEditButton(ListItem a) => a.EditButton;

        private static int GetLibraryElementCount(List<LibraryElement> a) => a.Count;

        private static void CallRefreshButtonIds(Main a) => a.RefreshButtonIds();

        /// <summary>
        /// Ten slots reset the view. The shared SetText slot serves both searchTextBox and
        /// textBox3, and the remaining slots empty libraryPanel's controls and then the
        /// libraryElements and listItems lists.
        /// </summary>
        private static unsafe void InitClearTable()
        {
            ClearTable = new nint[10];
            ClearTable[0] = (nint)(delegate* <Main, Guna.UI2.WinForms.Guna2TextBox>)&GetFirstInputTextBox;
            ClearTable[1] = (nint)(delegate* <Control, string, void>)&SetText;
            ClearTable[2] = (nint)(delegate* <Main, Guna.UI2.WinForms.Guna2TextBox>)&GetSecondInputTextBox;
            ClearTable[3] = (nint)(delegate* <Main, FlowLayoutPanel>)&GetPanel;
            ClearTable[4] = (nint)(delegate* <Control, Control.ControlCollection>)&GetPanelControls;
            ClearTable[5] = (nint)(delegate* <Control.ControlCollection, void>)&ClearControls;
            ClearTable[6] = (nint)(delegate* <Main, List<LibraryElement>>)&GetElementsToClear;
            ClearTable[7] = (nint)(delegate* <List<LibraryElement>, void>)&ClearLibraryElements;
            ClearTable[8] = (nint)(delegate* <Main, List<ListItem>>)&GetItemsToClear;
            ClearTable[9] = (nint)(delegate* <List<ListItem>, void>)&ClearListItems;
        }

        private static Guna.UI2.WinForms.Guna2TextBox GetFirstInputTextBox(Main a) => a.searchTextBox;

        private static void SetText(Control a, string b) => a.Text = b;

        private static Guna.UI2.WinForms.Guna2TextBox GetSecondInputTextBox(Main a) => a.textBox3;

        private static FlowLayoutPanel GetPanel(Main a) => a.libraryPanel;

        private static Control.ControlCollection GetPanelControls(Control a) => a.Controls;

        /// <summary>
        /// ControlCollection.Clear removes the controls from the panel without disposing them.
        /// </summary>
        private static void ClearControls(Control.ControlCollection a) => a.Clear();

        private static List<LibraryElement> GetElementsToClear(Main a) => a.libraryElements;

        private static void ClearLibraryElements(List<LibraryElement> a) => a.Clear();

        private static List<ListItem> GetItemsToClear(Main a) => a.listItems;

        private static void ClearListItems(List<ListItem> a) => a.Clear();

        /// <summary>
        /// The helpers from here on build a new entry. A LibraryElement and a ListItem are created
        /// and given the same name and password, and the item's buttons get Click handlers. The
        /// item is then added to libraryPanel and to both lists, while NewEntryHandlers carries an
        /// index for removal.
        /// </summary>
        private static NewEntryHandlers CreateIndexHolder() => new NewEntryHandlers();

        private static LibraryElement CreateLibraryElement() => new LibraryElement();

        private static void SetElementName(LibraryElement a, string b) => a.Name = b;

        private static void SetElementPassword(LibraryElement a, string b) => a.Password = b;

        private static ListItem CreateNewListItem() => new ListItem();

        private static string GetNewElementName(LibraryElement a) => a.Name;

        private static void SetNewItemPasswordName(ListItem a, string b) => a.PasswordName = b;

        private static string GetNewElementPassword(LibraryElement a) => a.Password;

        private static void SetNewItemPassword(ListItem a, string b) => a.Password = b;

        private static List<ListItem> GetItemsForAdd(Main a) => a.listItems;

        private static int GetListItemCount(List<ListItem> a) => a.Count;

        private static Guna.UI2.WinForms.Guna2Button GetNewRemoveButton(ListItem a) => a.RemoveButton;

        private static void AddNewClickHandler(Control a, EventHandler b) => a.Click += b;

        private static Guna.UI2.WinForms.Guna2Button GetNewEditButton(ListItem a) => a.EditButton;

        private static FlowLayoutPanel GetPanelForAdd(Main a) => a.libraryPanel;

        private static Control.ControlCollection GetPanelControlsForAdd(Control a) => a.Controls;

        private static void AddToPanel(Control.ControlCollection a, Control b) => a.Add(b);

        private static List<LibraryElement> GetElementsForAdd(Main a) => a.libraryElements;

        private static void AddLibraryElement(List<LibraryElement> a, LibraryElement b) => a.Add(b);

        private static void AddNewListItem(List<ListItem> a, ListItem b) => a.Add(b);

        /// <summary>
        /// Reads the holder's index field; passing it to CallRemoveAt asks Main.RemoveEntry to drop
        /// the entry at that position.
        /// </summary>
        private static int GetIndexOf(NewEntryHandlers a) => a.index;

        private static void CallRemoveAt(Main a, int b) => a.RemoveEntry(b);

        /// <summary>
        /// Makes the same call as CallRefreshButtonIds.
        /// </summary>
        private static void CallRefreshAfterRemove(Main a) => a.RefreshButtonIds();
    }
}
