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
        private static unsafe void InitSaveSettingsTable()
        {
            IntegrityStreamMatchAllVersions = new nint[13];
            IntegrityStreamMatchAllVersions[0] = (nint)(delegate* <Main, bool>)&GetIsBusy;
            IntegrityStreamMatchAllVersions[1] = (nint)(delegate* <Main, GeneratorSettings>)&GetSettings;
            IntegrityStreamMatchAllVersions[2] = (nint)(delegate* <Main, Guna.UI2.WinForms.Guna2ToggleSwitch>)&GetUppercaseToggle;
            IntegrityStreamMatchAllVersions[3] = (nint)(delegate* <Guna.UI2.WinForms.Guna2ToggleSwitch, bool>)&IsChecked;
            IntegrityStreamMatchAllVersions[4] = (nint)(delegate* <GeneratorSettings, bool, void>)&SetUppercase;
            IntegrityStreamMatchAllVersions[5] = (nint)(delegate* <Main, Guna.UI2.WinForms.Guna2ToggleSwitch>)&GetLowercaseToggle;
            IntegrityStreamMatchAllVersions[6] = (nint)(delegate* <GeneratorSettings, bool, void>)&SetLowercase;
            IntegrityStreamMatchAllVersions[7] = (nint)(delegate* <Main, Guna.UI2.WinForms.Guna2ToggleSwitch>)&GetNumbersToggle;
            IntegrityStreamMatchAllVersions[8] = (nint)(delegate* <GeneratorSettings, bool, void>)&SetNumbers;
            IntegrityStreamMatchAllVersions[9] = (nint)(delegate* <Main, Guna.UI2.WinForms.Guna2ToggleSwitch>)&GetSymbolsToggle;
            IntegrityStreamMatchAllVersions[10] = (nint)(delegate* <GeneratorSettings, bool, void>)&SetSymbols;
            IntegrityStreamMatchAllVersions[11] = (nint)(delegate* <Main, SettingsManager>)&GetSettingsManager;
            IntegrityStreamMatchAllVersions[12] = (nint)(delegate* <SettingsManager, GeneratorSettings, void>)&SaveSettingsTo;
        }

        private static SettingsManager GetSettingsManager(Main a) => a.settingsManager;

        private static void SaveSettingsTo(SettingsManager a, GeneratorSettings b) => a.SaveSettings(b);

        private static Guna.UI2.WinForms.Guna2ToggleSwitch GetUppercaseSwitch(Main a) => a.toggleSwitch1;

        private static GeneratorSettings GetGeneratorSettings(Main a) => a.generatorSettings;

        private static bool GetUppercaseUsing(GeneratorSettings a) => a.UppercaseLettersUsing;

        private static void SetSwitchChecked(Guna.UI2.WinForms.Guna2ToggleSwitch a, bool b) => a.Checked = b;

        private static Guna.UI2.WinForms.Guna2ToggleSwitch GetLowercaseSwitch(Main a) => a.toggleSwitch2;

        private static bool GetLowercaseUsing(GeneratorSettings a) => a.LowercaseLettersUsing;

        private static Guna.UI2.WinForms.Guna2ToggleSwitch GetNumbersSwitch(Main a) => a.toggleSwitch3;

        private static bool GetNumbersUsing(GeneratorSettings a) => a.NumbersUsing;

        private static Guna.UI2.WinForms.Guna2ToggleSwitch GetSymbolsSwitch(Main a) => a.toggleSwitch4;

        private static bool GetSymbolsUsing(GeneratorSettings a) => a.SymbolsUsing;

        private static unsafe void InitLoadSettingsTable()
        {
            DangerousGetRawExecutionContextgetApplicationActivator = new nint[10];
            DangerousGetRawExecutionContextgetApplicationActivator[0] = (nint)(delegate* <Main, Guna.UI2.WinForms.Guna2ToggleSwitch>)&GetUppercaseSwitch;
            DangerousGetRawExecutionContextgetApplicationActivator[1] = (nint)(delegate* <Main, GeneratorSettings>)&GetGeneratorSettings;
            DangerousGetRawExecutionContextgetApplicationActivator[2] = (nint)(delegate* <GeneratorSettings, bool>)&GetUppercaseUsing;
            DangerousGetRawExecutionContextgetApplicationActivator[3] = (nint)(delegate* <Guna.UI2.WinForms.Guna2ToggleSwitch, bool, void>)&SetSwitchChecked;
            DangerousGetRawExecutionContextgetApplicationActivator[4] = (nint)(delegate* <Main, Guna.UI2.WinForms.Guna2ToggleSwitch>)&GetLowercaseSwitch;
            DangerousGetRawExecutionContextgetApplicationActivator[5] = (nint)(delegate* <GeneratorSettings, bool>)&GetLowercaseUsing;
            DangerousGetRawExecutionContextgetApplicationActivator[6] = (nint)(delegate* <Main, Guna.UI2.WinForms.Guna2ToggleSwitch>)&GetNumbersSwitch;
            DangerousGetRawExecutionContextgetApplicationActivator[7] = (nint)(delegate* <GeneratorSettings, bool>)&GetNumbersUsing;
            DangerousGetRawExecutionContextgetApplicationActivator[8] = (nint)(delegate* <Main, Guna.UI2.WinForms.Guna2ToggleSwitch>)&GetSymbolsSwitch;
            DangerousGetRawExecutionContextgetApplicationActivator[9] = (nint)(delegate* <GeneratorSettings, bool>)&GetSymbolsUsing;
        }

        private static readonly RNGCryptoServiceProvider SecureRandom = new RNGCryptoServiceProvider();

        private static Random CreateRandom() => new Random();

        private static GeneratorSettings GetSettingsForGeneration(Main a) => a.generatorSettings;

        private static bool IsUppercaseUsed(GeneratorSettings a) => a.UppercaseLettersUsing;

        private static bool IsLowercaseUsed(GeneratorSettings a) => a.LowercaseLettersUsing;

        private static bool IsNumbersUsed(GeneratorSettings a) => a.NumbersUsing;

        private static bool IsSymbolsUsed(GeneratorSettings a) => a.SymbolsUsing;

        private static void ShowGeneratorToast(Main a, ToastType b, string c) => a.ShowToast(b, c);

        private static string GetUppercaseChars(Main a) => a.uppercaseChars;

        private static string Concat(string a, string b) => a + b;

        private static string GetLowercaseChars(Main a) => a.lowercaseChars;

        private static string GetNumberChars(Main a) => a.numberChars;

        private static string GetSymbolChars(Main a) => a.symbolChars;

        private static int GetLength(string a) => a.Length;

        private static int NextRandom(Random a, int b)
        {
            if (b <= 0)
                return a.Next(b);
            byte[] buffer = new byte[4];
            uint limit = uint.MaxValue - uint.MaxValue % (uint)b;
            uint value;
            do
            {
                SecureRandom.GetBytes(buffer);
                value = BitConverter.ToUInt32(buffer, 0);
            } while (value >= limit);
            return (int)(value % (uint)b);
        }

        private static char GetCharAt(string a, int b) => a[b];

        private static string CharToString(ref char a) => a.ToString();

        private static Guna.UI2.WinForms.Guna2TextBox GetPasswordTextBox(Main a) => a.textBox1;

        private static unsafe void InitCopyTable()
        {
            SessionInfoImpersonationQueryResult = new nint[5];
            SessionInfoImpersonationQueryResult[0] = (nint)(delegate* <Main, Guna.UI2.WinForms.Guna2TextBox>)&GetPasswordTextBox;
            SessionInfoImpersonationQueryResult[1] = (nint)(delegate* <Control, string>)&GetControlText;
            SessionInfoImpersonationQueryResult[2] = (nint)(delegate* <string, string, bool>)&StringsDiffer;
            SessionInfoImpersonationQueryResult[3] = (nint)(delegate* <string, void>)&CopyToClipboard;
            SessionInfoImpersonationQueryResult[4] = (nint)(delegate* <Main, ToastType, string, void>)&ShowCopyToast;
        }

        private static string GetControlText(Control a) => a.Text;

        private static bool StringsDiffer(string a, string b) => a != b;

        private static void CopyToClipboard(string a) => Clipboard.SetText(a);

        private static void ShowCopyToast(Main a, ToastType b, string c) => a.ShowToast(b, c);

        private static unsafe void InitLoadLibraryTable()
        {
            getSoapOptionsBleUnS = new nint[1];
            getSoapOptionsBleUnS[0] = (nint)(delegate* <Main, void>)&CallLoadLibrary;
        }

        private static void CallLoadLibrary(Main a) => a.getTaggetProcessorCount();

        private static unsafe void InitToastTable()
        {
            CompatibleFrameworksSectionAssemblyCompanyAttribute = new nint[2];
            CompatibleFrameworksSectionAssemblyCompanyAttribute[0] = (nint)(delegate* <ToastType, string, ToastForm>)&CreateToastForm;
            CompatibleFrameworksSectionAssemblyCompanyAttribute[1] = (nint)(delegate* <Control, void>)&ShowControl;
        }

        private static ToastForm CreateToastForm(ToastType a, string b) => new ToastForm(a, b);

        private static void ShowControl(Control a) => a.Show();

        private static OpenFileDialog GetOpenFileDialog(Main a) => a.openFileDialog;

        private static unsafe void InitBrowseTable()
        {
            getStackTracewrittenSoFar = new nint[7];
            getStackTracewrittenSoFar[0] = (nint)(delegate* <Main, OpenFileDialog>)&GetOpenFileDialog;
            getStackTracewrittenSoFar[1] = (nint)(delegate* <CommonDialog, DialogResult>)&ShowCommonDialog;
            getStackTracewrittenSoFar[2] = (nint)(delegate* <FileDialog, string>)&GetFileName;
            getStackTracewrittenSoFar[3] = (nint)(delegate* <string, bool>)&IsNullOrEmpty;
            getStackTracewrittenSoFar[4] = (nint)(delegate* <Main, Guna.UI2.WinForms.Guna2TextBox>)&GetFilePathTextBox;
            getStackTracewrittenSoFar[5] = (nint)(delegate* <FileDialog, string>)&GetSelectedFileName;
            getStackTracewrittenSoFar[6] = (nint)(delegate* <Control, string, void>)&SetControlText;
        }

        private static DialogResult ShowCommonDialog(CommonDialog a) => a.ShowDialog();

        private static string GetFileName(FileDialog a) => a.FileName;

        private static bool IsNullOrEmpty(string a) => String.IsNullOrEmpty(a);

        private static Guna.UI2.WinForms.Guna2TextBox GetFilePathTextBox(Main a) => a.textBox2;

        private static string GetSelectedFileName(FileDialog a) => a.FileName;

        private static void SetControlText(Control a, string b) => a.Text = b;

        private static unsafe void InitLibraryListTable()
        {
            ValidateSlotPOLICYCREATEACCOUNT = new nint[22];
            ValidateSlotPOLICYCREATEACCOUNT[0] = (nint)(delegate* <Main, List<LibraryElement>>)&GetLibraryElements;
            ValidateSlotPOLICYCREATEACCOUNT[1] = (nint)(delegate* <List<LibraryElement>, int>)&GetLibraryCount;
            ValidateSlotPOLICYCREATEACCOUNT[2] = (nint)(delegate* <getArrayValueDynamicPartitionerForIList>)&CreateClosure;
            ValidateSlotPOLICYCREATEACCOUNT[3] = (nint)(delegate* <Main, List<ListItem>>)&GetListItems;
            ValidateSlotPOLICYCREATEACCOUNT[4] = (nint)(delegate* <ListItem>)&CreateListItem;
            ValidateSlotPOLICYCREATEACCOUNT[5] = (nint)(delegate* <List<ListItem>, ListItem, void>)&AddListItem;
            ValidateSlotPOLICYCREATEACCOUNT[6] = (nint)(delegate* <List<ListItem>, int, ListItem>)&GetListItemAt;
            ValidateSlotPOLICYCREATEACCOUNT[7] = (nint)(delegate* <List<LibraryElement>, int, LibraryElement>)&GetLibraryElementAt;
            ValidateSlotPOLICYCREATEACCOUNT[8] = (nint)(delegate* <LibraryElement, string>)&GetElementName;
            ValidateSlotPOLICYCREATEACCOUNT[9] = (nint)(delegate* <ListItem, string, void>)&SetPasswordName;
            ValidateSlotPOLICYCREATEACCOUNT[10] = (nint)(delegate* <LibraryElement, string>)&GetElementPassword;
            ValidateSlotPOLICYCREATEACCOUNT[11] = (nint)(delegate* <ListItem, string, void>)&SetItemPassword;
            ValidateSlotPOLICYCREATEACCOUNT[12] = (nint)(delegate* <Main, FlowLayoutPanel>)&GetListPanel;
            ValidateSlotPOLICYCREATEACCOUNT[13] = (nint)(delegate* <Control, Control.ControlCollection>)&GetControls;
            ValidateSlotPOLICYCREATEACCOUNT[14] = (nint)(delegate* <List<ListItem>, int, ListItem>)&GetListItemAtIndex;
            ValidateSlotPOLICYCREATEACCOUNT[15] = (nint)(delegate* <Control.ControlCollection, Control, void>)&AddControl;
            ValidateSlotPOLICYCREATEACCOUNT[16] = (nint)(delegate* <ListItem, Guna.UI2.WinForms.Guna2Button>)&GetRemoveButton;
            ValidateSlotPOLICYCREATEACCOUNT[18] = (nint)(delegate* <Control, EventHandler, void>)&AddClickHandler;
            ValidateSlotPOLICYCREATEACCOUNT[19] = (nint)(delegate* <ListItem, Guna.UI2.WinForms.Guna2Button>)&GetEditButton;
            ValidateSlotPOLICYCREATEACCOUNT[20] = (nint)(delegate* <List<LibraryElement>, int>)&GetLibraryElementCount;
            ValidateSlotPOLICYCREATEACCOUNT[21] = (nint)(delegate* <Main, void>)&CallRefreshButtonIds;
        }

        private static List<LibraryElement> GetLibraryElements(Main a) => a.libraryElements;

        private static int GetLibraryCount(List<LibraryElement> a) => a.Count;

        private static getArrayValueDynamicPartitionerForIList CreateClosure() => new getArrayValueDynamicPartitionerForIList();

        private static List<ListItem> GetListItems(Main a) => a.ListItems;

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

        private static void AddControl(Control.ControlCollection a, Control b) => a.Add(b);

        private static Guna.UI2.WinForms.Guna2Button GetRemoveButton(ListItem a) => a.RemoveButton;

        private static void AddClickHandler(Control a, EventHandler b) => a.Click += b;

        private static Guna.UI2.WinForms.Guna2Button GetEditButton(ListItem a) => a.EditButton;

        private static int GetLibraryElementCount(List<LibraryElement> a) => a.Count;

        private static void CallRefreshButtonIds(Main a) => a.RefreshButtonIds();

        private static unsafe void InitClearTable()
        {
            IsSystemGetDirectoryNames = new nint[10];
            IsSystemGetDirectoryNames[0] = (nint)(delegate* <Main, Guna.UI2.WinForms.Guna2TextBox>)&GetFirstInputTextBox;
            IsSystemGetDirectoryNames[1] = (nint)(delegate* <Control, string, void>)&SetText;
            IsSystemGetDirectoryNames[2] = (nint)(delegate* <Main, Guna.UI2.WinForms.Guna2TextBox>)&GetSecondInputTextBox;
            IsSystemGetDirectoryNames[3] = (nint)(delegate* <Main, FlowLayoutPanel>)&GetPanel;
            IsSystemGetDirectoryNames[4] = (nint)(delegate* <Control, Control.ControlCollection>)&GetPanelControls;
            IsSystemGetDirectoryNames[5] = (nint)(delegate* <Control.ControlCollection, void>)&ClearControls;
            IsSystemGetDirectoryNames[6] = (nint)(delegate* <Main, List<LibraryElement>>)&GetElementsToClear;
            IsSystemGetDirectoryNames[7] = (nint)(delegate* <List<LibraryElement>, void>)&ClearLibraryElements;
            IsSystemGetDirectoryNames[8] = (nint)(delegate* <Main, List<ListItem>>)&GetItemsToClear;
            IsSystemGetDirectoryNames[9] = (nint)(delegate* <List<ListItem>, void>)&ClearListItems;
        }

        private static Guna.UI2.WinForms.Guna2TextBox GetFirstInputTextBox(Main a) => a.searchTextBox;

        private static void SetText(Control a, string b) => a.Text = b;

        private static Guna.UI2.WinForms.Guna2TextBox GetSecondInputTextBox(Main a) => a.textBox3;

        private static FlowLayoutPanel GetPanel(Main a) => a.libraryPanel;

        private static Control.ControlCollection GetPanelControls(Control a) => a.Controls;

        private static void ClearControls(Control.ControlCollection a) => a.Clear();

        private static List<LibraryElement> GetElementsToClear(Main a) => a.libraryElements;

        private static void ClearLibraryElements(List<LibraryElement> a) => a.Clear();

        private static List<ListItem> GetItemsToClear(Main a) => a.ListItems;

        private static void ClearListItems(List<ListItem> a) => a.Clear();

        private static GetByteGetRuntimeBaseDefinition CreateIndexHolder() => new GetByteGetRuntimeBaseDefinition();

        private static LibraryElement CreateLibraryElement() => new LibraryElement();

        private static void SetElementName(LibraryElement a, string b) => a.Name = b;

        private static void SetElementPassword(LibraryElement a, string b) => a.Password = b;

        private static ListItem CreateNewListItem() => new ListItem();

        private static string GetNewElementName(LibraryElement a) => a.Name;

        private static void SetNewItemPasswordName(ListItem a, string b) => a.PasswordName = b;

        private static string GetNewElementPassword(LibraryElement a) => a.Password;

        private static void SetNewItemPassword(ListItem a, string b) => a.Password = b;

        private static List<ListItem> GetItemsForAdd(Main a) => a.ListItems;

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

        private static int GetIndexOf(GetByteGetRuntimeBaseDefinition a) => a.GetNextAssemblyCRMkeysNoFault;

        private static void CallRemoveAt(Main a, int b) => a.arrayIndexTokenInformationClass(b);

        private static void CallRefreshAfterRemove(Main a) => a.RefreshButtonIds();
    }
}
