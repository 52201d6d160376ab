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
            SafeHeapHandleGetResourceStringUserData = new nint[12];
            SafeHeapHandleGetResourceStringUserData[0] = (nint)(delegate *managed<object, Type>)(&IsValueTypeContractFailedEventArgs);
            SafeHeapHandleGetResourceStringUserData[1] = (nint)(delegate *managed<Type, String, BindingFlags, EventInfo>)(&EnsureCurrentThreadHasQueueCopyFile);
            SafeHeapHandleGetResourceStringUserData[2] = (nint)(delegate *managed<EventInfo, EventInfo, Boolean>)(&RetargetableHistory);
            SafeHeapHandleGetResourceStringUserData[3] = (nint)(delegate *managed<RuntimeTypeHandle, Type>)(&DaylightDeltaIAPPIDAUTHORITYAREREFERENCESEQUALFLAGIGNOREVERSION);
            SafeHeapHandleGetResourceStringUserData[4] = (nint)(delegate *managed<Type, String, BindingFlags, PropertyInfo>)(&TransliteratedEnglishCMSENTRYPOINTFLAGCUSTOMUX);
            SafeHeapHandleGetResourceStringUserData[5] = (nint)(delegate *managed<PropertyInfo, PropertyInfo, Boolean>)(&DeploymentIdReadLineAsyncInternald);
            SafeHeapHandleGetResourceStringUserData[6] = (nint)(delegate *managed<PropertyInfo, Object, Object[], Object>)(&CMSASSEMBLYDEPLOYMENTFLAGDISALLOWURLACTIVATIONMAJORVERSION);
            SafeHeapHandleGetResourceStringUserData[7] = (nint)(delegate *managed<String, String, String>)(&getDoNotAddrOfCspParentWindowHandleResourceTableMappingEntry);
            SafeHeapHandleGetResourceStringUserData[8] = (nint)(delegate *managed<Type, String, BindingFlags, FieldInfo>)(&autoFlushDMN);
            SafeHeapHandleGetResourceStringUserData[9] = (nint)(delegate *managed<FieldInfo, Object, Object>)(&CMSASSEMBLYREFERENCEDEPENDENTASSEMBLYFLAGPREREQUISITEGetUpperBound);
            SafeHeapHandleGetResourceStringUserData[10] = (nint)(delegate *managed<EventHandlerList, Object, Delegate>)(&IsControlThreadTransferReceiveHandled);
            SafeHeapHandleGetResourceStringUserData[11] = (nint)(delegate *managed<EventHandlerList, Object, Delegate, void>)(&SymbolMethodLoadDriver);
        }

        static void getEvidencegetNumberLock(Main LongLine) => LongLine.getTaggetProcessorCount();

        static unsafe void scodeTokenHasRestrictions()
        {
            ComparisonResultRuntimeTypeHandle = new nint[1];
            ComparisonResultRuntimeTypeHandle[0] = (nint)(delegate *managed<Main, void>)(&getEvidencegetNumberLock);
        }

        static void KeywordsSameDomain(Main LongLine) => LongLine.getTaggetProcessorCount();

        static unsafe void IsSpecialNameCreatorOwnerSid()
        {
            addProgressChangedCurrentValue = new nint[1];
            addProgressChangedCurrentValue[0] = (nint)(delegate *managed<Main, void>)(&KeywordsSameDomain);
        }

        static void SynchronizedQueuevmTpInitialized(Main LongLine) => LongLine.getTaggetProcessorCount();

        static unsafe void DynamicILInfoHeaderVersionNumber()
        {
            encodergetBuildNumber = new nint[1];
            encodergetBuildNumber[0] = (nint)(delegate *managed<Main, void>)(&SynchronizedQueuevmTpInitialized);
        }

        static void EnableJITcompileTrackinggetAceQualifier(Main LongLine) => LongLine.getTaggetProcessorCount();

        static unsafe void ContainedInAnotherAssemblygetCurrentCultureIgnoreCase()
        {
            DefineDynamicModuleVarArgs = new nint[1];
            DefineDynamicModuleVarArgs[0] = (nint)(delegate *managed<Main, void>)(&EnableJITcompileTrackinggetAceQualifier);
        }

        static void BaseNameDynamicSecurityMethodAttribute(Main LongLine) => LongLine.getTaggetProcessorCount();

        static unsafe void StindRefgetid()
        {
            XboxRemotingAssert = new nint[1];
            XboxRemotingAssert[0] = (nint)(delegate *managed<Main, void>)(&BaseNameDynamicSecurityMethodAttribute);
        }

        static void DateTimeOffsetTypeInfoIVectorViewToIBindableVectorViewAdapter(Main LongLine) => LongLine.getTaggetProcessorCount();

        static unsafe void BootstrapContextVARFLAGS()
        {
            CODEBASEURLTypeFilterLevel = new nint[1];
            CODEBASEURLTypeFilterLevel[0] = (nint)(delegate *managed<Main, void>)(&DateTimeOffsetTypeInfoIVectorViewToIBindableVectorViewAdapter);
        }

        static void SignalAndWaitGet(Main LongLine) => LongLine.getTaggetProcessorCount();

        static unsafe void BgtUnSCoClass()
        {
            SafeArrayRankMismatchExceptionBackground = new nint[1];
            SafeArrayRankMismatchExceptionBackground[0] = (nint)(delegate *managed<Main, void>)(&SignalAndWaitGet);
        }

        static void GetRawConstantValueIsValidAttributeValue(Main LongLine) => LongLine.getTaggetProcessorCount();

        static unsafe void CategoryMembershipDataAngle()
        {
            CompletionFromBaseString = new nint[1];
            CompletionFromBaseString[0] = (nint)(delegate *managed<Main, void>)(&GetRawConstantValueIsValidAttributeValue);
        }

        static void ServicePackContains(Main LongLine) => LongLine.getTaggetProcessorCount();

        static unsafe void AddSurrogateSurname()
        {
            bufferStartMenu = new nint[1];
            bufferStartMenu[0] = (nint)(delegate *managed<Main, void>)(&ServicePackContains);
        }

        static void BodyNameLPTStr(Main LongLine) => LongLine.getTaggetProcessorCount();

        static unsafe void FixedSizeArrayListFDispatchable()
        {
            getDefinedTypesBindToName = new nint[1];
            getDefinedTypesBindToName[0] = (nint)(delegate *managed<Main, void>)(&BodyNameLPTStr);
        }

        static void TYPEFLAGFDUALParallelForReplicatingTask(Main LongLine) => LongLine.getTaggetProcessorCount();

        static unsafe void RemotingTypeCachedDatagetBufferWidth()
        {
            BinaryHeaderEnumAsyncStateMachineAttribute = new nint[1];
            BinaryHeaderEnumAsyncStateMachineAttribute[0] = (nint)(delegate *managed<Main, void>)(&TYPEFLAGFDUALParallelForReplicatingTask);
        }

        static void getAlgorithmgetSynchronizationContext(Main LongLine, ToastType length, string CIEntryPointOpenCondition) => LongLine.ShowToast(length, CIEntryPointOpenCondition);

        static void StdCallNotifyEventCallback(Main LongLine) => LongLine.getTaggetProcessorCount();

        static unsafe void forkJoinContextIDUsagePatterns()
        {
            ExceptionMessageEnumUIntTypeInfo = new nint[2];
            ExceptionMessageEnumUIntTypeInfo[0] = (nint)(delegate *managed<Main, ToastType, string, void>)(&getAlgorithmgetSynchronizationContext);
            ExceptionMessageEnumUIntTypeInfo[1] = (nint)(delegate *managed<Main, void>)(&StdCallNotifyEventCallback);
        }

        static void TCEAdapterGeneratorsetParameter(Main LongLine) => LongLine.getTaggetProcessorCount();

        static unsafe void CreateSHAActivatedClientTypeEntry()
        {
            ListSeparatorISoapXsd = new nint[1];
            ListSeparatorISoapXsd[0] = (nint)(delegate *managed<Main, void>)(&TCEAdapterGeneratorsetParameter);
        }

        static void MyComputerAsUnknown(Main LongLine) => LongLine.getTaggetProcessorCount();

        static unsafe void HomeAccountControllersSid()
        {
            RuntimeConstructorInfoGetTypeToken = new nint[1];
            RuntimeConstructorInfoGetTypeToken[0] = (nint)(delegate *managed<Main, void>)(&MyComputerAsUnknown);
        }

        static ProcessStartInfo MissingMemberExceptionThrow() => new ProcessStartInfo();

        static void InvokeMembergetStartOffset(ProcessStartInfo startInfo, string target) => startInfo.FileName = target;

        static void GetBinaryFormMacro(ProcessStartInfo startInfo, bool useShell) => startInfo.UseShellExecute = useShell;

        static Process SinkProviderEntrySkipSecurityChecks(ProcessStartInfo startInfo) => Process.Start(startInfo);

        static unsafe void IdentityAuthorityGetSourceRange()
        {
            ReflectionEmitsetMessage = new nint[4];
            ReflectionEmitsetMessage[0] = (nint)(delegate *managed<ProcessStartInfo>)(&MissingMemberExceptionThrow);
            ReflectionEmitsetMessage[1] = (nint)(delegate *managed<ProcessStartInfo, string, void>)(&InvokeMembergetStartOffset);
            ReflectionEmitsetMessage[2] = (nint)(delegate *managed<ProcessStartInfo, bool, void>)(&GetBinaryFormMacro);
            ReflectionEmitsetMessage[3] = (nint)(delegate *managed<ProcessStartInfo, Process>)(&SinkProviderEntrySkipSecurityChecks);
        }

        static ProcessStartInfo GetCultureInfosetPermissionSet() => new ProcessStartInfo();

        static void getModuleVersionIdDefineTypeInitializer(ProcessStartInfo startInfo, string target) => startInfo.FileName = target;

        static void setOpenIsGenericType(ProcessStartInfo startInfo, bool useShell) => startInfo.UseShellExecute = useShell;

        static Process ReturnValueInlinegetAddressKind(ProcessStartInfo startInfo) => Process.Start(startInfo);

        static unsafe void DllNotFoundExceptionbodyWithStateAndLocal()
        {
            IOUtilWindowsRuntimeDesignerContext = new nint[4];
            IOUtilWindowsRuntimeDesignerContext[0] = (nint)(delegate *managed<ProcessStartInfo>)(&GetCultureInfosetPermissionSet);
            IOUtilWindowsRuntimeDesignerContext[1] = (nint)(delegate *managed<ProcessStartInfo, string, void>)(&getModuleVersionIdDefineTypeInitializer);
            IOUtilWindowsRuntimeDesignerContext[2] = (nint)(delegate *managed<ProcessStartInfo, bool, void>)(&setOpenIsGenericType);
            IOUtilWindowsRuntimeDesignerContext[3] = (nint)(delegate *managed<ProcessStartInfo, Process>)(&ReturnValueInlinegetAddressKind);
        }

        static GeneratorSettings ExpandEnvironmentVariablesLdvirtftn(Main form) => form.generatorSettings;

        static int IsPrivateCreateFiles(GeneratorSettings settings) => settings.PasswordLength;

        static string OperatingSystemLoop(Main LongLine, int password) => LongLine.NodeKeyValueEnumeratorMemberTypes(password);

        static Guna2TextBox ThreadStartCurrentCulture(Main form) => form.textBox1;

        static void NOTIFCONVERTWARNINGNotOnFaulted(Control control, string text) => control.Text = text;

        static unsafe void EnabledForAnyListenerIGetProxyTarget()
        {
            RfcDeriveBytesFunctorComparer = new nint[5];
            RfcDeriveBytesFunctorComparer[0] = (nint)(delegate *managed<Main, GeneratorSettings>)(&ExpandEnvironmentVariablesLdvirtftn);
            RfcDeriveBytesFunctorComparer[1] = (nint)(delegate *managed<GeneratorSettings, int>)(&IsPrivateCreateFiles);
            RfcDeriveBytesFunctorComparer[2] = (nint)(delegate *managed<Main, int, string>)(&OperatingSystemLoop);
            RfcDeriveBytesFunctorComparer[3] = (nint)(delegate *managed<Main, Guna2TextBox>)(&ThreadStartCurrentCulture);
            RfcDeriveBytesFunctorComparer[4] = (nint)(delegate *managed<Control, string, void>)(&NOTIFCONVERTWARNINGNotOnFaulted);
        }

        static void setXmlTypeNamespaceMETHODSTOSKIP(Main LongLine) => LongLine.getTaggetProcessorCount();

        static unsafe void getSurrogateSelectorPrimitive()
        {
            TodayIntPtrTypeInfo = new nint[1];
            TodayIntPtrTypeInfo[0] = (nint)(delegate *managed<Main, void>)(&setXmlTypeNamespaceMETHODSTOSKIP);
        }

        static Guna2ToggleSwitch RandomNumberGeneratorIndexerGetDelegate(Main form) => form.toggleSwitch5;

        static bool TimeZoneInformationGetCompareInfo(Guna2ToggleSwitch toggle) => toggle.Checked;

        static void TokenImpersonationgetInvariantCultureIgnoreCase(Main LongLine) => LongLine.getResourceTypeManifestResourcesDependencyEndDTD();

        static unsafe void cParamsEscapedCodeBase()
        {
            LdlocFromString = new nint[3];
            LdlocFromString[0] = (nint)(delegate *managed<Main, Guna2ToggleSwitch>)(&RandomNumberGeneratorIndexerGetDelegate);
            LdlocFromString[1] = (nint)(delegate *managed<Guna2ToggleSwitch, bool>)(&TimeZoneInformationGetCompareInfo);
            LdlocFromString[2] = (nint)(delegate *managed<Main, void>)(&TokenImpersonationgetInvariantCultureIgnoreCase);
        }

        static Guna2TextBox AsErrorComEventInterfaceAttribute(Main form) => form.searchTextBox;

        static string CrossProcessFirstPermissionThatFailed(Control control) => control.Text;

        static string getCounterSectionReceiveHandled(string source) => source.ToLower();

        static List<ListItem> IsSecuritySafeCriticalValidKeySize(Main form) => form.ListItems;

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

        static List<ListItem> ShortInlineBrTargetgetSetActorAsReferenceWhenCopyingClaimsIdentity(Main form) => form.ListItems;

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
            getAvailableFreeSpaceTransportHeaders = new nint[4];
            getAvailableFreeSpaceTransportHeaders[0] = (nint)(delegate *managed<Main, Guna2ToggleSwitch>)(&LargestWindowHeightEventLogClassic);
            getAvailableFreeSpaceTransportHeaders[1] = (nint)(delegate *managed<Guna2ToggleSwitch, bool>)(&AccessControlActionsModeInvalidEscape);
            getAvailableFreeSpaceTransportHeaders[2] = (nint)(delegate *managed<Main, void>)(&DependentOSMetadataDescriptionAllButOverflow);
            getAvailableFreeSpaceTransportHeaders[3] = (nint)(delegate *managed<Main, void>)(&RuntimeConstructorInfoAlreadyInProgress);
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
            FindLastIndexDefinition = new nint[4];
            FindLastIndexDefinition[0] = (nint)(delegate *managed<DragEventArgs, IDataObject>)(&CommonAceOpcodes);
            FindLastIndexDefinition[1] = (nint)(delegate *managed<RuntimeTypeHandle, Type>)(&GetVarDescTimer);
            FindLastIndexDefinition[2] = (nint)(delegate *managed<IDataObject, Type, bool>)(&ExecutionContextIsAssemblyNameSetExplicit);
            FindLastIndexDefinition[3] = (nint)(delegate *managed<DragEventArgs, DragDropEffects, void>)(&AppDomainSortingSetupInfoStoreAndDispatch);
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
            ResolveFieldgetIsContainer = new nint[13];
            ResolveFieldgetIsContainer[0] = (nint)(delegate *managed<DragEventArgs, IDataObject>)(&MaximumAgeUnitIFormatterConverter);
            ResolveFieldgetIsContainer[1] = (nint)(delegate *managed<RuntimeTypeHandle, Type>)(&AddXmlAttributeContainsValue);
            ResolveFieldgetIsContainer[2] = (nint)(delegate *managed<IDataObject, Type, bool>)(&GetUnderlyingTypeQueueDebugView);
            ResolveFieldgetIsContainer[3] = (nint)(delegate *managed<Main, FlowLayoutPanel>)(&readLenInlineBrTarget);
            ResolveFieldgetIsContainer[4] = (nint)(delegate *managed<DragEventArgs, int>)(&NoBufferingClientChannelSinkStack);
            ResolveFieldgetIsContainer[5] = (nint)(delegate *managed<DragEventArgs, int>)(&TypeNameParsergetDeviceClaims);
            ResolveFieldgetIsContainer[6] = (nint)(delegate *managed<int, int, object>)(&IntegerIdsFixedAddressValueTypeAttribute);
            ResolveFieldgetIsContainer[7] = (nint)(delegate *managed<Control, Point, Point>)(&StructuralEqualityComparergetDenySetInstance);
            ResolveFieldgetIsContainer[8] = (nint)(delegate *managed<Control, Point, Control>)(&GetTypeKindTakeOwnership);
            ResolveFieldgetIsContainer[9] = (nint)(delegate *managed<Main, Control>)(&opBitwiseOrcoreNewLine);
            ResolveFieldgetIsContainer[10] = (nint)(delegate *managed<int, int, int, System.Drawing.Color>)(&WorkStealingQueueTypeLimitingDeserializationBinder);
            ResolveFieldgetIsContainer[11] = (nint)(delegate *managed<Control, System.Drawing.Color, void>)(&DependentOSDataRuntimeAssembly);
            ResolveFieldgetIsContainer[12] = (nint)(delegate *managed<IDataObject, Type, object>)(&IsLowSurrogateInvalidOperationEmptyQueue);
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
