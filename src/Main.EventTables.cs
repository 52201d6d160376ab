using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Diagnostics;
using System.Windows.Forms;
using Newtonsoft.Json;
using System.Drawing;
using PassWay.Scripts;
using PassWay.Controls;
using Guna.UI2.WinForms;
using System.Reflection;

namespace PassWay
{
    public partial class Main : Form
    {
        static EventInfo GetEventInfo(Type type, string name, BindingFlags flags) => type.GetEvent(name, flags);

        static bool EventInfosEqual(EventInfo left, EventInfo right) => left == right;

        static Type GetTypeFromHandle(RuntimeTypeHandle handle) => System.Type.GetTypeFromHandle(handle);

        static PropertyInfo GetPropertyInfo(Type type, string name, BindingFlags flags) => type.GetProperty(name, flags);

        static bool PropertyInfosEqual(PropertyInfo left, PropertyInfo right) => left == right;

        static object GetPropertyValue(PropertyInfo property, object target, object[] index) => property.GetValue(target, index);

        static string ConcatNames(string left, string right) => left + right;

        static FieldInfo GetFieldInfo(Type type, string name, BindingFlags flags) => type.GetField(name, flags);

        static object GetFieldValue(FieldInfo field, object target) => field.GetValue(target);

        static Delegate GetHandlers(EventHandlerList list, object key) => list[key];

        static void RemoveHandlers(EventHandlerList list, object key, Delegate handler) => list.RemoveHandler(key, handler);

        static unsafe void getCurrentDomainSuppressMergeCheckAttribute()
        {
            RemoveEventHandlersTable = new nint[12];
            RemoveEventHandlersTable[0] = (nint)(delegate *managed<object, Type>)(&GetObjectType);
            RemoveEventHandlersTable[1] = (nint)(delegate *managed<Type, String, BindingFlags, EventInfo>)(&GetEventInfo);
            RemoveEventHandlersTable[2] = (nint)(delegate *managed<EventInfo, EventInfo, Boolean>)(&EventInfosEqual);
            RemoveEventHandlersTable[3] = (nint)(delegate *managed<RuntimeTypeHandle, Type>)(&GetTypeFromHandle);
            RemoveEventHandlersTable[4] = (nint)(delegate *managed<Type, String, BindingFlags, PropertyInfo>)(&GetPropertyInfo);
            RemoveEventHandlersTable[5] = (nint)(delegate *managed<PropertyInfo, PropertyInfo, Boolean>)(&PropertyInfosEqual);
            RemoveEventHandlersTable[6] = (nint)(delegate *managed<PropertyInfo, Object, Object[], Object>)(&GetPropertyValue);
            RemoveEventHandlersTable[7] = (nint)(delegate *managed<String, String, String>)(&ConcatNames);
            RemoveEventHandlersTable[8] = (nint)(delegate *managed<Type, String, BindingFlags, FieldInfo>)(&GetFieldInfo);
            RemoveEventHandlersTable[9] = (nint)(delegate *managed<FieldInfo, Object, Object>)(&GetFieldValue);
            RemoveEventHandlersTable[10] = (nint)(delegate *managed<EventHandlerList, Object, Delegate>)(&GetHandlers);
            RemoveEventHandlersTable[11] = (nint)(delegate *managed<EventHandlerList, Object, Delegate, void>)(&RemoveHandlers);
        }

        static void getEvidencegetNumberLock(Main main) => main.LoadLibrary();

        static unsafe void scodeTokenHasRestrictions()
        {
            PasswordEnterLoadTable = new nint[1];
            PasswordEnterLoadTable[0] = (nint)(delegate *managed<Main, void>)(&getEvidencegetNumberLock);
        }

        static void KeywordsSameDomain(Main main) => main.LoadLibrary();

        static unsafe void IsSpecialNameCreatorOwnerSid()
        {
            PathEnterLoadTable = new nint[1];
            PathEnterLoadTable[0] = (nint)(delegate *managed<Main, void>)(&KeywordsSameDomain);
        }

        static void SynchronizedQueuevmTpInitialized(Main main) => main.LoadLibrary();

        static unsafe void DynamicILInfoHeaderVersionNumber()
        {
            BrowseLoadTable = new nint[1];
            BrowseLoadTable[0] = (nint)(delegate *managed<Main, void>)(&SynchronizedQueuevmTpInitialized);
        }

        static void EnableJITcompileTrackinggetAceQualifier(Main main) => main.LoadLibrary();

        static unsafe void ContainedInAnotherAssemblygetCurrentCultureIgnoreCase()
        {
            ReloadTable = new nint[1];
            ReloadTable[0] = (nint)(delegate *managed<Main, void>)(&EnableJITcompileTrackinggetAceQualifier);
        }

        static void BaseNameDynamicSecurityMethodAttribute(Main main) => main.LoadLibrary();

        static unsafe void StindRefgetid()
        {
            RemoveLoadTable = new nint[1];
            RemoveLoadTable[0] = (nint)(delegate *managed<Main, void>)(&BaseNameDynamicSecurityMethodAttribute);
        }

        static void DateTimeOffsetTypeInfoIVectorViewToIBindableVectorViewAdapter(Main main) => main.LoadLibrary();

        static unsafe void BootstrapContextVARFLAGS()
        {
            ReorderLoadTable = new nint[1];
            ReorderLoadTable[0] = (nint)(delegate *managed<Main, void>)(&DateTimeOffsetTypeInfoIVectorViewToIBindableVectorViewAdapter);
        }

        static void SignalAndWaitGet(Main main) => main.LoadLibrary();

        static unsafe void BgtUnSCoClass()
        {
            LibraryPageLoadTable = new nint[1];
            LibraryPageLoadTable[0] = (nint)(delegate *managed<Main, void>)(&SignalAndWaitGet);
        }

        static void GetRawConstantValueIsValidAttributeValue(Main main) => main.LoadLibrary();

        static unsafe void CategoryMembershipDataAngle()
        {
            SpareLoadTable1 = new nint[1];
            SpareLoadTable1[0] = (nint)(delegate *managed<Main, void>)(&GetRawConstantValueIsValidAttributeValue);
        }

        static void ServicePackContains(Main main) => main.LoadLibrary();

        static unsafe void AddSurrogateSurname()
        {
            SpareLoadTable2 = new nint[1];
            SpareLoadTable2[0] = (nint)(delegate *managed<Main, void>)(&ServicePackContains);
        }

        static void BodyNameLPTStr(Main main) => main.LoadLibrary();

        static unsafe void FixedSizeArrayListFDispatchable()
        {
            SpareLoadTable3 = new nint[1];
            SpareLoadTable3[0] = (nint)(delegate *managed<Main, void>)(&BodyNameLPTStr);
        }

        static void TYPEFLAGFDUALParallelForReplicatingTask(Main main) => main.LoadLibrary();

        static unsafe void RemotingTypeCachedDatagetBufferWidth()
        {
            SpareLoadTable4 = new nint[1];
            SpareLoadTable4[0] = (nint)(delegate *managed<Main, void>)(&TYPEFLAGFDUALParallelForReplicatingTask);
        }

        static void ShowAddedToast(Main main, ToastType type, string message) => main.ShowToast(type, message);

        static void LoadAfterAdd(Main main) => main.LoadLibrary();

        static unsafe void forkJoinContextIDUsagePatterns()
        {
            AddedToastLoadTable = new nint[2];
            AddedToastLoadTable[0] = (nint)(delegate *managed<Main, ToastType, string, void>)(&ShowAddedToast);
            AddedToastLoadTable[1] = (nint)(delegate *managed<Main, void>)(&LoadAfterAdd);
        }

        static void TCEAdapterGeneratorsetParameter(Main main) => main.LoadLibrary();

        static unsafe void CreateSHAActivatedClientTypeEntry()
        {
            SpareLoadTable5 = new nint[1];
            SpareLoadTable5[0] = (nint)(delegate *managed<Main, void>)(&TCEAdapterGeneratorsetParameter);
        }

        static void MyComputerAsUnknown(Main main) => main.LoadLibrary();

        static unsafe void HomeAccountControllersSid()
        {
            SpareLoadTable6 = new nint[1];
            SpareLoadTable6[0] = (nint)(delegate *managed<Main, void>)(&MyComputerAsUnknown);
        }

        static ProcessStartInfo CreateJsonLinkStartInfo() => new ProcessStartInfo();

        static void SetJsonLinkFileName(ProcessStartInfo startInfo, string target) => startInfo.FileName = target;

        static void SetJsonLinkUseShellExecute(ProcessStartInfo startInfo, bool useShell) => startInfo.UseShellExecute = useShell;

        static Process SinkProviderEntrySkipSecurityChecks(ProcessStartInfo startInfo) => Process.Start(startInfo);

        static unsafe void IdentityAuthorityGetSourceRange()
        {
            JsonLinkTable = new nint[4];
            JsonLinkTable[0] = (nint)(delegate *managed<ProcessStartInfo>)(&CreateJsonLinkStartInfo);
            JsonLinkTable[1] = (nint)(delegate *managed<ProcessStartInfo, string, void>)(&SetJsonLinkFileName);
            JsonLinkTable[2] = (nint)(delegate *managed<ProcessStartInfo, bool, void>)(&SetJsonLinkUseShellExecute);
            JsonLinkTable[3] = (nint)(delegate *managed<ProcessStartInfo, Process>)(&SinkProviderEntrySkipSecurityChecks);
        }

        static ProcessStartInfo GetCultureInfosetPermissionSet() => new ProcessStartInfo();

        static void getModuleVersionIdDefineTypeInitializer(ProcessStartInfo startInfo, string target) => startInfo.FileName = target;

        static void setOpenIsGenericType(ProcessStartInfo startInfo, bool useShell) => startInfo.UseShellExecute = useShell;

        static Process ReturnValueInlinegetAddressKind(ProcessStartInfo startInfo) => Process.Start(startInfo);

        static unsafe void DllNotFoundExceptionbodyWithStateAndLocal()
        {
            GunaLinkTable = new nint[4];
            GunaLinkTable[0] = (nint)(delegate *managed<ProcessStartInfo>)(&GetCultureInfosetPermissionSet);
            GunaLinkTable[1] = (nint)(delegate *managed<ProcessStartInfo, string, void>)(&getModuleVersionIdDefineTypeInitializer);
            GunaLinkTable[2] = (nint)(delegate *managed<ProcessStartInfo, bool, void>)(&setOpenIsGenericType);
            GunaLinkTable[3] = (nint)(delegate *managed<ProcessStartInfo, Process>)(&ReturnValueInlinegetAddressKind);
        }

        static GeneratorSettings GetSettingsForLength(Main form) => form.settings;

        static int GetLengthSetting(GeneratorSettings settings) => settings.PasswordLength;

        static string CallGeneratePassword(Main main, int length) => main.GeneratePassword(length);

        static Guna2TextBox ThreadStartCurrentCulture(Main form) => form.textBox1;

        static void SetGeneratedPassword(Control control, string text) => control.Text = text;

        static unsafe void EnabledForAnyListenerIGetProxyTarget()
        {
            GenerateTable = new nint[5];
            GenerateTable[0] = (nint)(delegate *managed<Main, GeneratorSettings>)(&GetSettingsForLength);
            GenerateTable[1] = (nint)(delegate *managed<GeneratorSettings, int>)(&GetLengthSetting);
            GenerateTable[2] = (nint)(delegate *managed<Main, int, string>)(&CallGeneratePassword);
            GenerateTable[3] = (nint)(delegate *managed<Main, Guna2TextBox>)(&ThreadStartCurrentCulture);
            GenerateTable[4] = (nint)(delegate *managed<Control, string, void>)(&SetGeneratedPassword);
        }

        static void setXmlTypeNamespaceMETHODSTOSKIP(Main main) => main.LoadLibrary();

        static unsafe void getSurrogateSelectorPrimitive()
        {
            SpareLoadTable7 = new nint[1];
            SpareLoadTable7[0] = (nint)(delegate *managed<Main, void>)(&setXmlTypeNamespaceMETHODSTOSKIP);
        }

        static Guna2ToggleSwitch GetHidePasswordsToggle(Main form) => form.toggleSwitch5;

        static bool TimeZoneInformationGetCompareInfo(Guna2ToggleSwitch toggle) => toggle.Checked;

        static void TokenImpersonationgetInvariantCultureIgnoreCase(Main main) => main.HidePasswords();

        static unsafe void cParamsEscapedCodeBase()
        {
            HideIfChosenTable = new nint[3];
            HideIfChosenTable[0] = (nint)(delegate *managed<Main, Guna2ToggleSwitch>)(&GetHidePasswordsToggle);
            HideIfChosenTable[1] = (nint)(delegate *managed<Guna2ToggleSwitch, bool>)(&TimeZoneInformationGetCompareInfo);
            HideIfChosenTable[2] = (nint)(delegate *managed<Main, void>)(&TokenImpersonationgetInvariantCultureIgnoreCase);
        }

        static Guna2TextBox AsErrorComEventInterfaceAttribute(Main form) => form.searchTextBox;

        static string CrossProcessFirstPermissionThatFailed(Control control) => control.Text;

        static string getCounterSectionReceiveHandled(string source) => source.ToLower();

        static List<ListItem> IsSecuritySafeCriticalValidKeySize(Main form) => form.listItems;

        static List<ListItem>.Enumerator HaveHourEntryPointCommandLineFile(List<ListItem> items) => items.GetEnumerator();

        static ListItem NewSlotAddOn(ref List<ListItem>.Enumerator enumerator) => enumerator.Current;

        static string getKeepAliveTargetTypeName(ListItem item) => item.PasswordName;

        static bool getLegalKeySizesgetScheduledConcurrent(string text, string value) => text.Contains(value);

        static string getIdentityObjectSyncStack(ListItem item) => item.Password;

        static void PopipoprFormC(Control control, bool visible) => control.Visible = visible;

        static bool FireAssemblyReferenceDependentAssemblyCodebase(ref List<ListItem>.Enumerator enumerator) => enumerator.MoveNext();

        static void IExpandoPrelink(ref List<ListItem>.Enumerator enumerator) => enumerator.Dispose();

        static Guna2TextBox MessageEndUnderlyingField(Main form) => form.searchTextBox;

        static string AssemblyIdentityStageComponentFile(Control control) => control.Text;

        static string GCCollectionModerangeSize(string source) => source.ToLower();

        static List<ListItem> ShortInlineBrTargetgetSetActorAsReferenceWhenCopyingClaimsIdentity(Main form) => form.listItems;

        static List<ListItem>.Enumerator CompareProcessArchitecture(List<ListItem> items) => items.GetEnumerator();

        static ListItem LeaseManagerPollTimeUnsafeInterfaces(ref List<ListItem>.Enumerator enumerator) => enumerator.Current;

        static void getDeclaredEventsrangeManager(Control control, bool visible) => control.Visible = visible;

        static bool setCompoundAceTypeClear(ref List<ListItem>.Enumerator enumerator) => enumerator.MoveNext();

        static void ServiceSidComposeWith(ref List<ListItem>.Enumerator enumerator) => enumerator.Dispose();

        static Guna2ToggleSwitch LargestWindowHeightEventLogClassic(Main form) => form.toggleSwitch5;

        static bool IsHideChecked(Guna2ToggleSwitch toggle) => toggle.Checked;

        static void DependentOSMetadataDescriptionAllButOverflow(Main main) => main.HidePasswords();

        static void CallShowPasswords(Main main) => main.ShowPasswords();

        static unsafe void setCustomErrorsModeGetBindOptions()
        {
            HidePasswordsTable = new nint[4];
            HidePasswordsTable[0] = (nint)(delegate *managed<Main, Guna2ToggleSwitch>)(&LargestWindowHeightEventLogClassic);
            HidePasswordsTable[1] = (nint)(delegate *managed<Guna2ToggleSwitch, bool>)(&IsHideChecked);
            HidePasswordsTable[2] = (nint)(delegate *managed<Main, void>)(&DependentOSMetadataDescriptionAllButOverflow);
            HidePasswordsTable[3] = (nint)(delegate *managed<Main, void>)(&CallShowPasswords);
        }

        static bool InvalidTimeZoneExceptionConstrainedCopy(Main form) => form.isDragging;

        static FlowLayoutPanel getIsSealedGetEnvironmentVariable(Main form) => form.libraryPanel;

        static Point ShaForNonSecretPurposesHashHelpers() => Cursor.Position;

        static Point getModulesTypeLoadExceptionHolder(Control control, Point point) => control.PointToClient(point);

        static VScrollProperties MLangEncodersetCreate(ScrollableControl scrollable) => scrollable.VerticalScroll;

        static int GetRemoveMethodSoapPositiveInteger(ScrollProperties scroll) => scroll.Value;

        static int InArgCountgetSynchronization(ref Point point) => point.Y;

        static int RuntimePropertyInfoIsVisible(ref Point point) => point.Y;

        static int HMACCreatePermissionSet(Control control) => control.Height;

        static VScrollProperties UIntTypeInfoPercentGroupSeparator(ScrollableControl scrollable) => scrollable.VerticalScroll;

        static int EnumInstallationReferencesCalendarData(ScrollProperties scroll) => scroll.Maximum;

        static Size AtNotationGetFilterAsTupled(Control control) => control.ClientSize;

        static int ResourceTypeIdStringSize(ref Size size) => size.Height;

        static int ReadLineAsyncgetBootstrapContext(int first, int second) => System.Math.Min(first, second);

        static int getEventSourceResourceManagerNeutralResourceAttributeMissing(int first, int second) => System.Math.Max(first, second);

        static void CMSASSEMBLYREFERENCEFLAGsetPrivateBinPathProbe(ScrollProperties scroll, int value) => scroll.Value = value;

        static void UrlIdentityPermissionAttributeNegate(Control control) => control.Invalidate();

        static IDataObject GetDragEnterData(DragEventArgs args) => args.Data;

        static Type GetVarDescTimer(RuntimeTypeHandle handle) => System.Type.GetTypeFromHandle(handle);

        static bool DragEnterDataPresent(IDataObject data, Type format) => data.GetDataPresent(format);

        static void SetDragEffect(DragEventArgs args, DragDropEffects effect) => args.Effect = effect;

        static unsafe void BKnownAce()
        {
            DragEnterTable = new nint[4];
            DragEnterTable[0] = (nint)(delegate *managed<DragEventArgs, IDataObject>)(&GetDragEnterData);
            DragEnterTable[1] = (nint)(delegate *managed<RuntimeTypeHandle, Type>)(&GetVarDescTimer);
            DragEnterTable[2] = (nint)(delegate *managed<IDataObject, Type, bool>)(&DragEnterDataPresent);
            DragEnterTable[3] = (nint)(delegate *managed<DragEventArgs, DragDropEffects, void>)(&SetDragEffect);
        }

        static IDataObject MaximumAgeUnitIFormatterConverter(DragEventArgs args) => args.Data;

        static Type GetDragOverType(RuntimeTypeHandle handle) => System.Type.GetTypeFromHandle(handle);

        static bool GetUnderlyingTypeQueueDebugView(IDataObject data, Type format) => data.GetDataPresent(format);

        static FlowLayoutPanel GetDragOverPanel(Main form) => form.libraryPanel;

        static int GetDragOverX(DragEventArgs args) => args.X;

        static int GetDragOverY(DragEventArgs args) => args.Y;

        static object CreateDragOverPoint(int X, int Y) => new Point(X, Y);

        static Point DragOverPointToClient(Control control, Point point) => control.PointToClient(point);

        static Control GetChildAtPoint(Control control, Point point) => control.GetChildAtPoint(point);

        static Control GetSelectedControl(Main form) => form.selectedControl;

        static System.Drawing.Color CreateHighlightColor(int Red, int Green, int Blue) => Color.FromArgb(Red, Green, Blue);

        static void SetHighlightBackColor(Control control, System.Drawing.Color color) => control.BackColor = color;

        static object GetDraggedItem(IDataObject data, Type format) => data.GetData(format);

        static unsafe void EventNameUrlIdentityPermissionAttribute()
        {
            DragOverTable = new nint[13];
            DragOverTable[0] = (nint)(delegate *managed<DragEventArgs, IDataObject>)(&MaximumAgeUnitIFormatterConverter);
            DragOverTable[1] = (nint)(delegate *managed<RuntimeTypeHandle, Type>)(&GetDragOverType);
            DragOverTable[2] = (nint)(delegate *managed<IDataObject, Type, bool>)(&GetUnderlyingTypeQueueDebugView);
            DragOverTable[3] = (nint)(delegate *managed<Main, FlowLayoutPanel>)(&GetDragOverPanel);
            DragOverTable[4] = (nint)(delegate *managed<DragEventArgs, int>)(&GetDragOverX);
            DragOverTable[5] = (nint)(delegate *managed<DragEventArgs, int>)(&GetDragOverY);
            DragOverTable[6] = (nint)(delegate *managed<int, int, object>)(&CreateDragOverPoint);
            DragOverTable[7] = (nint)(delegate *managed<Control, Point, Point>)(&DragOverPointToClient);
            DragOverTable[8] = (nint)(delegate *managed<Control, Point, Control>)(&GetChildAtPoint);
            DragOverTable[9] = (nint)(delegate *managed<Main, Control>)(&GetSelectedControl);
            DragOverTable[10] = (nint)(delegate *managed<int, int, int, System.Drawing.Color>)(&CreateHighlightColor);
            DragOverTable[11] = (nint)(delegate *managed<Control, System.Drawing.Color, void>)(&SetHighlightBackColor);
            DragOverTable[12] = (nint)(delegate *managed<IDataObject, Type, object>)(&GetDraggedItem);
        }

        static IDataObject DeclaredFieldsIsValidTag(DragEventArgs args) => args.Data;

        static Type setActivityOptionsgetDefaultContext(RuntimeTypeHandle handle) => System.Type.GetTypeFromHandle(handle);

        static bool DisableActivateAsActivatorUNICODESTRING(IDataObject data, Type format) => data.GetDataPresent(format);

        static DropPosition IsModulesetAsUint() => new DropPosition();

        static object ProvideAppDomainEvidenceAddOtherMethod(IDataObject data, Type format) => data.GetData(format);

        static FlowLayoutPanel LayoutMaskMetadataSectionResourceTypeManifestResourcesDependency(Main form) => form.libraryPanel;

        static int DaytimeDurationbytesAlreadySatisfied(DragEventArgs args) => args.X;

        static int TransactHString(DragEventArgs args) => args.Y;

        static object rootTaskINVOKEPROPERTYPUTREF(int X, int Y) => new Point(X, Y);

        static Point getActivationTypegetScheme(Control control, Point point) => control.PointToClient(point);

        static Control.ControlCollection MAXPARAMSGetRegisteredWellKnownServiceTypes(Control control) => control.Controls;

        static IEnumerable<Control> WriteGetSignature(System.Collections.IEnumerable enumerable) => enumerable.Cast<Control>();

        static IEnumerable<Control> LocalSiteStringServicePackMajor(IEnumerable<Control> source, Func<Control, bool> predicate) => source.TakeWhile(predicate);

        static int ZeroFreeBSTRsetCurrencyPositivePattern(IEnumerable<Control> source) => source.Count();

        static void ISOEncoderEncrypted(Control.ControlCollection controls, Control control) => controls.Remove(control);

        static void RemoveAllEventHandlersDefaultGrantSet(Control.ControlCollection controls, Control control) => controls.Add(control);

        static void ManifestPathToBaseTransform(Control.ControlCollection controls, Control control, int index) => controls.SetChildIndex(control, index);

        static void WantsToListenIsCompleted(Main main) => main.SaveLibraryOrder();

        static System.Collections.IEnumerator IdnMappinggetIsVirtual(System.Windows.Forms.Layout.ArrangedElementCollection elements) => elements.GetEnumerator();

        static object WasUsedgetTreatControlCAsInput(System.Collections.IEnumerator enumerator) => enumerator.Current;

        static System.Drawing.Color InitialLastEvent(int Red, int Green, int Blue) => Color.FromArgb(Red, Green, Blue);

        static void KeyLengthTextInfo(Control control, System.Drawing.Color color) => control.BackColor = color;

        static bool ChainSelectorLockAssemblyPath(System.Collections.IEnumerator enumerator) => enumerator.MoveNext();

        static void InitLocalsMRMWrapperDictionary(System.IDisposable disposable) => disposable.Dispose();
    }
}
