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
        static EventInfo EnsureCurrentThreadHasQueueCopyFile(Type type, string name, BindingFlags flags) => type.GetEvent(name, flags);

        static bool RetargetableHistory(EventInfo left, EventInfo right) => left == right;

        static Type DaylightDeltaIAPPIDAUTHORITYAREREFERENCESEQUALFLAGIGNOREVERSION(RuntimeTypeHandle handle) => System.Type.GetTypeFromHandle(handle);

        static PropertyInfo TransliteratedEnglishCMSENTRYPOINTFLAGCUSTOMUX(Type type, string name, BindingFlags flags) => type.GetProperty(name, flags);

        static bool DeploymentIdReadLineAsyncInternald(PropertyInfo left, PropertyInfo right) => left == right;

        static object CMSASSEMBLYDEPLOYMENTFLAGDISALLOWURLACTIVATIONMAJORVERSION(PropertyInfo property, object target, object[] index) => property.GetValue(target, index);

        static string getDoNotAddrOfCspParentWindowHandleResourceTableMappingEntry(string left, string right) => left + right;

        static FieldInfo autoFlushDMN(Type type, string name, BindingFlags flags) => type.GetField(name, flags);

        static object CMSASSEMBLYREFERENCEDEPENDENTASSEMBLYFLAGPREREQUISITEGetUpperBound(FieldInfo field, object target) => field.GetValue(target);

        static Delegate IsControlThreadTransferReceiveHandled(EventHandlerList list, object key) => list[key];

        static void SymbolMethodLoadDriver(EventHandlerList list, object key, Delegate handler) => list.RemoveHandler(key, handler);

        static unsafe void getCurrentDomainSuppressMergeCheckAttribute()
        {
            RemoveEventHandlersTable = new nint[12];
            RemoveEventHandlersTable[0] = (nint)(delegate *managed<object, Type>)(&IsValueTypeContractFailedEventArgs);
            RemoveEventHandlersTable[1] = (nint)(delegate *managed<Type, String, BindingFlags, EventInfo>)(&EnsureCurrentThreadHasQueueCopyFile);
            RemoveEventHandlersTable[2] = (nint)(delegate *managed<EventInfo, EventInfo, Boolean>)(&RetargetableHistory);
            RemoveEventHandlersTable[3] = (nint)(delegate *managed<RuntimeTypeHandle, Type>)(&DaylightDeltaIAPPIDAUTHORITYAREREFERENCESEQUALFLAGIGNOREVERSION);
            RemoveEventHandlersTable[4] = (nint)(delegate *managed<Type, String, BindingFlags, PropertyInfo>)(&TransliteratedEnglishCMSENTRYPOINTFLAGCUSTOMUX);
            RemoveEventHandlersTable[5] = (nint)(delegate *managed<PropertyInfo, PropertyInfo, Boolean>)(&DeploymentIdReadLineAsyncInternald);
            RemoveEventHandlersTable[6] = (nint)(delegate *managed<PropertyInfo, Object, Object[], Object>)(&CMSASSEMBLYDEPLOYMENTFLAGDISALLOWURLACTIVATIONMAJORVERSION);
            RemoveEventHandlersTable[7] = (nint)(delegate *managed<String, String, String>)(&getDoNotAddrOfCspParentWindowHandleResourceTableMappingEntry);
            RemoveEventHandlersTable[8] = (nint)(delegate *managed<Type, String, BindingFlags, FieldInfo>)(&autoFlushDMN);
            RemoveEventHandlersTable[9] = (nint)(delegate *managed<FieldInfo, Object, Object>)(&CMSASSEMBLYREFERENCEDEPENDENTASSEMBLYFLAGPREREQUISITEGetUpperBound);
            RemoveEventHandlersTable[10] = (nint)(delegate *managed<EventHandlerList, Object, Delegate>)(&IsControlThreadTransferReceiveHandled);
            RemoveEventHandlersTable[11] = (nint)(delegate *managed<EventHandlerList, Object, Delegate, void>)(&SymbolMethodLoadDriver);
        }

        static void getEvidencegetNumberLock(Main LongLine) => LongLine.getTaggetProcessorCount();

        static unsafe void scodeTokenHasRestrictions()
        {
            PasswordEnterLoadTable = new nint[1];
            PasswordEnterLoadTable[0] = (nint)(delegate *managed<Main, void>)(&getEvidencegetNumberLock);
        }

        static void KeywordsSameDomain(Main LongLine) => LongLine.getTaggetProcessorCount();

        static unsafe void IsSpecialNameCreatorOwnerSid()
        {
            PathEnterLoadTable = new nint[1];
            PathEnterLoadTable[0] = (nint)(delegate *managed<Main, void>)(&KeywordsSameDomain);
        }

        static void SynchronizedQueuevmTpInitialized(Main LongLine) => LongLine.getTaggetProcessorCount();

        static unsafe void DynamicILInfoHeaderVersionNumber()
        {
            BrowseLoadTable = new nint[1];
            BrowseLoadTable[0] = (nint)(delegate *managed<Main, void>)(&SynchronizedQueuevmTpInitialized);
        }

        static void EnableJITcompileTrackinggetAceQualifier(Main LongLine) => LongLine.getTaggetProcessorCount();

        static unsafe void ContainedInAnotherAssemblygetCurrentCultureIgnoreCase()
        {
            ReloadTable = new nint[1];
            ReloadTable[0] = (nint)(delegate *managed<Main, void>)(&EnableJITcompileTrackinggetAceQualifier);
        }

        static void BaseNameDynamicSecurityMethodAttribute(Main LongLine) => LongLine.getTaggetProcessorCount();

        static unsafe void StindRefgetid()
        {
            RemoveLoadTable = new nint[1];
            RemoveLoadTable[0] = (nint)(delegate *managed<Main, void>)(&BaseNameDynamicSecurityMethodAttribute);
        }

        static void DateTimeOffsetTypeInfoIVectorViewToIBindableVectorViewAdapter(Main LongLine) => LongLine.getTaggetProcessorCount();

        static unsafe void BootstrapContextVARFLAGS()
        {
            ReorderLoadTable = new nint[1];
            ReorderLoadTable[0] = (nint)(delegate *managed<Main, void>)(&DateTimeOffsetTypeInfoIVectorViewToIBindableVectorViewAdapter);
        }

        static void SignalAndWaitGet(Main LongLine) => LongLine.getTaggetProcessorCount();

        static unsafe void BgtUnSCoClass()
        {
            LibraryPageLoadTable = new nint[1];
            LibraryPageLoadTable[0] = (nint)(delegate *managed<Main, void>)(&SignalAndWaitGet);
        }

        static void GetRawConstantValueIsValidAttributeValue(Main LongLine) => LongLine.getTaggetProcessorCount();

        static unsafe void CategoryMembershipDataAngle()
        {
            SpareLoadTable1 = new nint[1];
            SpareLoadTable1[0] = (nint)(delegate *managed<Main, void>)(&GetRawConstantValueIsValidAttributeValue);
        }

        static void ServicePackContains(Main LongLine) => LongLine.getTaggetProcessorCount();

        static unsafe void AddSurrogateSurname()
        {
            SpareLoadTable2 = new nint[1];
            SpareLoadTable2[0] = (nint)(delegate *managed<Main, void>)(&ServicePackContains);
        }

        static void BodyNameLPTStr(Main LongLine) => LongLine.getTaggetProcessorCount();

        static unsafe void FixedSizeArrayListFDispatchable()
        {
            SpareLoadTable3 = new nint[1];
            SpareLoadTable3[0] = (nint)(delegate *managed<Main, void>)(&BodyNameLPTStr);
        }

        static void TYPEFLAGFDUALParallelForReplicatingTask(Main LongLine) => LongLine.getTaggetProcessorCount();

        static unsafe void RemotingTypeCachedDatagetBufferWidth()
        {
            SpareLoadTable4 = new nint[1];
            SpareLoadTable4[0] = (nint)(delegate *managed<Main, void>)(&TYPEFLAGFDUALParallelForReplicatingTask);
        }

        static void getAlgorithmgetSynchronizationContext(Main LongLine, ToastType length, string CIEntryPointOpenCondition) => LongLine.ShowToast(length, CIEntryPointOpenCondition);

        static void StdCallNotifyEventCallback(Main LongLine) => LongLine.getTaggetProcessorCount();

        static unsafe void forkJoinContextIDUsagePatterns()
        {
            AddedToastLoadTable = new nint[2];
            AddedToastLoadTable[0] = (nint)(delegate *managed<Main, ToastType, string, void>)(&getAlgorithmgetSynchronizationContext);
            AddedToastLoadTable[1] = (nint)(delegate *managed<Main, void>)(&StdCallNotifyEventCallback);
        }

        static void TCEAdapterGeneratorsetParameter(Main LongLine) => LongLine.getTaggetProcessorCount();

        static unsafe void CreateSHAActivatedClientTypeEntry()
        {
            SpareLoadTable5 = new nint[1];
            SpareLoadTable5[0] = (nint)(delegate *managed<Main, void>)(&TCEAdapterGeneratorsetParameter);
        }

        static void MyComputerAsUnknown(Main LongLine) => LongLine.getTaggetProcessorCount();

        static unsafe void HomeAccountControllersSid()
        {
            SpareLoadTable6 = new nint[1];
            SpareLoadTable6[0] = (nint)(delegate *managed<Main, void>)(&MyComputerAsUnknown);
        }

        static ProcessStartInfo MissingMemberExceptionThrow() => new ProcessStartInfo();

        static void InvokeMembergetStartOffset(ProcessStartInfo startInfo, string target) => startInfo.FileName = target;

        static void GetBinaryFormMacro(ProcessStartInfo startInfo, bool useShell) => startInfo.UseShellExecute = useShell;

        static Process SinkProviderEntrySkipSecurityChecks(ProcessStartInfo startInfo) => Process.Start(startInfo);

        static unsafe void IdentityAuthorityGetSourceRange()
        {
            JsonLinkTable = new nint[4];
            JsonLinkTable[0] = (nint)(delegate *managed<ProcessStartInfo>)(&MissingMemberExceptionThrow);
            JsonLinkTable[1] = (nint)(delegate *managed<ProcessStartInfo, string, void>)(&InvokeMembergetStartOffset);
            JsonLinkTable[2] = (nint)(delegate *managed<ProcessStartInfo, bool, void>)(&GetBinaryFormMacro);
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

        static GeneratorSettings ExpandEnvironmentVariablesLdvirtftn(Main form) => form.settings;

        static int IsPrivateCreateFiles(GeneratorSettings settings) => settings.PasswordLength;

        static string OperatingSystemLoop(Main LongLine, int password) => LongLine.NodeKeyValueEnumeratorMemberTypes(password);

        static Guna2TextBox ThreadStartCurrentCulture(Main form) => form.textBox1;

        static void NOTIFCONVERTWARNINGNotOnFaulted(Control control, string text) => control.Text = text;

        static unsafe void EnabledForAnyListenerIGetProxyTarget()
        {
            GenerateTable = new nint[5];
            GenerateTable[0] = (nint)(delegate *managed<Main, GeneratorSettings>)(&ExpandEnvironmentVariablesLdvirtftn);
            GenerateTable[1] = (nint)(delegate *managed<GeneratorSettings, int>)(&IsPrivateCreateFiles);
            GenerateTable[2] = (nint)(delegate *managed<Main, int, string>)(&OperatingSystemLoop);
            GenerateTable[3] = (nint)(delegate *managed<Main, Guna2TextBox>)(&ThreadStartCurrentCulture);
            GenerateTable[4] = (nint)(delegate *managed<Control, string, void>)(&NOTIFCONVERTWARNINGNotOnFaulted);
        }

        static void setXmlTypeNamespaceMETHODSTOSKIP(Main LongLine) => LongLine.getTaggetProcessorCount();

        static unsafe void getSurrogateSelectorPrimitive()
        {
            SpareLoadTable7 = new nint[1];
            SpareLoadTable7[0] = (nint)(delegate *managed<Main, void>)(&setXmlTypeNamespaceMETHODSTOSKIP);
        }

        static Guna2ToggleSwitch RandomNumberGeneratorIndexerGetDelegate(Main form) => form.toggleSwitch5;

        static bool TimeZoneInformationGetCompareInfo(Guna2ToggleSwitch toggle) => toggle.Checked;

        static void TokenImpersonationgetInvariantCultureIgnoreCase(Main LongLine) => LongLine.getResourceTypeManifestResourcesDependencyEndDTD();

        static unsafe void cParamsEscapedCodeBase()
        {
            HideIfChosenTable = new nint[3];
            HideIfChosenTable[0] = (nint)(delegate *managed<Main, Guna2ToggleSwitch>)(&RandomNumberGeneratorIndexerGetDelegate);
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

        static void IExpandoPrelink(ref List<ListItem>.Enumerator GetLocationLocationChanged) => GetLocationLocationChanged.Dispose();

        static Guna2TextBox MessageEndUnderlyingField(Main form) => form.searchTextBox;

        static string AssemblyIdentityStageComponentFile(Control control) => control.Text;

        static string GCCollectionModerangeSize(string source) => source.ToLower();

        static List<ListItem> ShortInlineBrTargetgetSetActorAsReferenceWhenCopyingClaimsIdentity(Main form) => form.listItems;

        static List<ListItem>.Enumerator CompareProcessArchitecture(List<ListItem> items) => items.GetEnumerator();

        static ListItem LeaseManagerPollTimeUnsafeInterfaces(ref List<ListItem>.Enumerator enumerator) => enumerator.Current;

        static void getDeclaredEventsrangeManager(Control control, bool visible) => control.Visible = visible;

        static bool setCompoundAceTypeClear(ref List<ListItem>.Enumerator enumerator) => enumerator.MoveNext();

        static void ServiceSidComposeWith(ref List<ListItem>.Enumerator GetLocationLocationChanged) => GetLocationLocationChanged.Dispose();

        static Guna2ToggleSwitch LargestWindowHeightEventLogClassic(Main form) => form.toggleSwitch5;

        static bool AccessControlActionsModeInvalidEscape(Guna2ToggleSwitch toggle) => toggle.Checked;

        static void DependentOSMetadataDescriptionAllButOverflow(Main LongLine) => LongLine.getResourceTypeManifestResourcesDependencyEndDTD();

        static void RuntimeConstructorInfoAlreadyInProgress(Main LongLine) => LongLine.TTTEntryPointNotFoundException();

        static unsafe void setCustomErrorsModeGetBindOptions()
        {
            HidePasswordsTable = new nint[4];
            HidePasswordsTable[0] = (nint)(delegate *managed<Main, Guna2ToggleSwitch>)(&LargestWindowHeightEventLogClassic);
            HidePasswordsTable[1] = (nint)(delegate *managed<Guna2ToggleSwitch, bool>)(&AccessControlActionsModeInvalidEscape);
            HidePasswordsTable[2] = (nint)(delegate *managed<Main, void>)(&DependentOSMetadataDescriptionAllButOverflow);
            HidePasswordsTable[3] = (nint)(delegate *managed<Main, void>)(&RuntimeConstructorInfoAlreadyInProgress);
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

        static IDataObject CommonAceOpcodes(DragEventArgs args) => args.Data;

        static Type GetVarDescTimer(RuntimeTypeHandle handle) => System.Type.GetTypeFromHandle(handle);

        static bool ExecutionContextIsAssemblyNameSetExplicit(IDataObject data, Type format) => data.GetDataPresent(format);

        static void AppDomainSortingSetupInfoStoreAndDispatch(DragEventArgs args, DragDropEffects effect) => args.Effect = effect;

        static unsafe void BKnownAce()
        {
            DragEnterTable = new nint[4];
            DragEnterTable[0] = (nint)(delegate *managed<DragEventArgs, IDataObject>)(&CommonAceOpcodes);
            DragEnterTable[1] = (nint)(delegate *managed<RuntimeTypeHandle, Type>)(&GetVarDescTimer);
            DragEnterTable[2] = (nint)(delegate *managed<IDataObject, Type, bool>)(&ExecutionContextIsAssemblyNameSetExplicit);
            DragEnterTable[3] = (nint)(delegate *managed<DragEventArgs, DragDropEffects, void>)(&AppDomainSortingSetupInfoStoreAndDispatch);
        }

        static IDataObject MaximumAgeUnitIFormatterConverter(DragEventArgs args) => args.Data;

        static Type AddXmlAttributeContainsValue(RuntimeTypeHandle handle) => System.Type.GetTypeFromHandle(handle);

        static bool GetUnderlyingTypeQueueDebugView(IDataObject data, Type format) => data.GetDataPresent(format);

        static FlowLayoutPanel readLenInlineBrTarget(Main form) => form.libraryPanel;

        static int NoBufferingClientChannelSinkStack(DragEventArgs args) => args.X;

        static int TypeNameParsergetDeviceClaims(DragEventArgs args) => args.Y;

        static object IntegerIdsFixedAddressValueTypeAttribute(int X, int Y) => new Point(X, Y);

        static Point StructuralEqualityComparergetDenySetInstance(Control control, Point point) => control.PointToClient(point);

        static Control GetTypeKindTakeOwnership(Control control, Point point) => control.GetChildAtPoint(point);

        static Control opBitwiseOrcoreNewLine(Main form) => form.selectedControl;

        static System.Drawing.Color WorkStealingQueueTypeLimitingDeserializationBinder(int Red, int Green, int Blue) => Color.FromArgb(Red, Green, Blue);

        static void DependentOSDataRuntimeAssembly(Control control, System.Drawing.Color color) => control.BackColor = color;

        static object IsLowSurrogateInvalidOperationEmptyQueue(IDataObject data, Type format) => data.GetData(format);

        static unsafe void EventNameUrlIdentityPermissionAttribute()
        {
            DragOverTable = new nint[13];
            DragOverTable[0] = (nint)(delegate *managed<DragEventArgs, IDataObject>)(&MaximumAgeUnitIFormatterConverter);
            DragOverTable[1] = (nint)(delegate *managed<RuntimeTypeHandle, Type>)(&AddXmlAttributeContainsValue);
            DragOverTable[2] = (nint)(delegate *managed<IDataObject, Type, bool>)(&GetUnderlyingTypeQueueDebugView);
            DragOverTable[3] = (nint)(delegate *managed<Main, FlowLayoutPanel>)(&readLenInlineBrTarget);
            DragOverTable[4] = (nint)(delegate *managed<DragEventArgs, int>)(&NoBufferingClientChannelSinkStack);
            DragOverTable[5] = (nint)(delegate *managed<DragEventArgs, int>)(&TypeNameParsergetDeviceClaims);
            DragOverTable[6] = (nint)(delegate *managed<int, int, object>)(&IntegerIdsFixedAddressValueTypeAttribute);
            DragOverTable[7] = (nint)(delegate *managed<Control, Point, Point>)(&StructuralEqualityComparergetDenySetInstance);
            DragOverTable[8] = (nint)(delegate *managed<Control, Point, Control>)(&GetTypeKindTakeOwnership);
            DragOverTable[9] = (nint)(delegate *managed<Main, Control>)(&opBitwiseOrcoreNewLine);
            DragOverTable[10] = (nint)(delegate *managed<int, int, int, System.Drawing.Color>)(&WorkStealingQueueTypeLimitingDeserializationBinder);
            DragOverTable[11] = (nint)(delegate *managed<Control, System.Drawing.Color, void>)(&DependentOSDataRuntimeAssembly);
            DragOverTable[12] = (nint)(delegate *managed<IDataObject, Type, object>)(&IsLowSurrogateInvalidOperationEmptyQueue);
        }

        static IDataObject DeclaredFieldsIsValidTag(DragEventArgs args) => args.Data;

        static Type setActivityOptionsgetDefaultContext(RuntimeTypeHandle handle) => System.Type.GetTypeFromHandle(handle);

        static bool DisableActivateAsActivatorUNICODESTRING(IDataObject data, Type format) => data.GetDataPresent(format);

        static TanhSizeArray IsModulesetAsUint() => new TanhSizeArray();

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

        static void WantsToListenIsCompleted(Main LongLine) => LongLine.ObservedBackPropAction();

        static System.Collections.IEnumerator IdnMappinggetIsVirtual(System.Windows.Forms.Layout.ArrangedElementCollection elements) => elements.GetEnumerator();

        static object WasUsedgetTreatControlCAsInput(System.Collections.IEnumerator enumerator) => enumerator.Current;

        static System.Drawing.Color InitialLastEvent(int Red, int Green, int Blue) => Color.FromArgb(Red, Green, Blue);

        static void KeyLengthTextInfo(Control control, System.Drawing.Color color) => control.BackColor = color;

        static bool ChainSelectorLockAssemblyPath(System.Collections.IEnumerator enumerator) => enumerator.MoveNext();

        static void InitLocalsMRMWrapperDictionary(System.IDisposable disposable) => disposable.Dispose();
    }
}
