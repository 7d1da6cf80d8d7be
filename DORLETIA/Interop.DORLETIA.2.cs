/*
 * Declares the managed COM interop surface for three COM classes: a scanner control, a fingerprint
 * image control and a registry helper. Each class comes as a dual default interface (_ScanerCtrl,
 * _FingerprintImage, _CRegistry), a same-Guid coclass interface that callers instantiate, and, for
 * the two controls, an IDispatch source interface with matching delegates and an event interface.
 * Calls from managed code go through the runtime's COM marshaler, by vtable slot on the dual
 * interfaces and by DispId for late binding. Events flow the other way: the component calls the
 * source interface, and the event provider named on each event interface forwards those calls to
 * subscribed delegates. Nothing here has a managed body, so every signature, attribute and member
 * order must match the registered type library exactly.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace DORLETIA
{
  /// <summary>
  /// Hidden dual interface that ScanerCtrlClass implements. With no InterfaceType attribute it is
  /// treated as dual, so declaration order sets the vtable slots used by early-bound calls. Members
  /// must not be reordered, inserted or removed, even though each one also carries a DispId. The
  /// methods lack PreserveSig, so a failing HRESULT is thrown as an exception, and the declared
  /// return value is the callee's retval.
  /// </summary>
  [ComImport]
  [Guid("47684BA1-29D4-45C7-B1E0-0D01C1235A5F")]
  [TypeLibType(TypeLibTypeFlags.FHidden | TypeLibTypeFlags.FDual | TypeLibTypeFlags.FNonExtensible | TypeLibTypeFlags.FDispatchable)]
  public interface _ScanerCtrl
  {
    /// <summary>
    /// The property DispIds descend by one per property down this list. ScanerCtrlClass repeats
    /// each number, so late-bound and early-bound calls reach the same member.
    /// </summary>
    [DispId(1745027080)]
    short StateInterval { get; set; }

    /// <summary>
    /// Get-only properties have no setter slot in the vtable. Adding a setter here would shift
    /// every following slot.
    /// </summary>
    [DispId(1745027079)]
    int Interfaces { get; }

    [DispId(1745027078)]
    ScanOperateEnum ScanOperation { get; }

    [DispId(1745027077)]
    bool MIOTDetect { get; set; }

    [DispId(1745027076)]
    ScanType ScanMode { get; set; }

    [DispId(1745027075)]
    ScanSecurityLv SecurityLevel { get; set; }

    [DispId(1745027074)]
    EnrollTemplates MaxPlate { get; set; }

    [DispId(1745027073)]
    bool MultiDevices { get; set; }

    [DispId(1745027072)]
    bool LiveDetection { get; set; }

    /// <summary>
    /// In COM interop a bool return defaults to VARIANT_BOOL marshaling, which is what a dual
    /// interface expects.
    /// </summary>
    [MethodImpl(MethodImplOptions.InternalCall)]
    [DispId(1610809361)]
    bool StartScan();

    /// <summary>
    /// Both bytes are optional ref parameters with a default of 0. For COM interface calls C# lets
    /// a caller omit them or drop the ref keyword. The object result is marshaled as a VARIANT.
    /// </summary>
    [MethodImpl(MethodImplOptions.InternalCall)]
    [DispId(1610809369)]
    [return: MarshalAs(UnmanagedType.Struct)]
    object SetLED([In, Out, Optional, DefaultParameterValue((byte) 0)] ref byte Green, [In, Out, Optional, DefaultParameterValue((byte) 0)] ref byte Red);

    /// <summary>
    /// Both names are in-only BSTRs, so nothing is copied back into the caller's strings.
    /// </summary>
    [MethodImpl(MethodImplOptions.InternalCall)]
    [DispId(1610809370)]
    bool CaptureToFile([In, MarshalAs(UnmanagedType.BStr)] string filename, [In, MarshalAs(UnmanagedType.BStr)] string mirrorFilename = "");

    [MethodImpl(MethodImplOptions.InternalCall)]
    [DispId(1610809372)]
    bool LockIdentifyDB();

    /// <summary>
    /// A ref Array goes to COM as a SAFEARRAY passed by reference and marked in/out. The callee may
    /// therefore replace the caller's array, and FarAttained is written back too. The match result
    /// returns as a BSTR.
    /// </summary>
    [MethodImpl(MethodImplOptions.InternalCall)]
    [DispId(1610809373)]
    [return: MarshalAs(UnmanagedType.BStr)]
    string MatchRecord([In, Out] ref Array IdenRec, [In, Out] ref int FarAttained);

    [MethodImpl(MethodImplOptions.InternalCall)]
    [DispId(1610809374)]
    bool VerifyInMemory([In, Out] ref Array sourceRec, [In, Out] ref int outFAR);

    /// <summary>
    /// Same call shape as VerifyInMemory plus outTemplate, a third in/out SAFEARRAY whose contents
    /// come back to the caller.
    /// </summary>
    [MethodImpl(MethodImplOptions.InternalCall)]
    [DispId(1610809375)]
    bool VerifyInMemoryEx([In, Out] ref Array sourceRec, [In, Out] ref int outFAR, [In, Out] ref Array outTemplate);

    [MethodImpl(MethodImplOptions.InternalCall)]
    [DispId(1610809379)]
    int GetEnrollCount();

    /// <summary>
    /// BufferData and SourceLenght are in/out, while SourcePtr goes in by value as a 32-bit int.
    /// Those types match the int pairs delivered by OnScanSuccess and OnEnrollSuccess.
    /// </summary>
    [MethodImpl(MethodImplOptions.InternalCall)]
    [DispId(1610809380)]
    int GetFingerData([In, Out] ref Array BufferData, [In] int SourcePtr, [In, Out] ref int SourceLenght);

    [MethodImpl(MethodImplOptions.InternalCall)]
    [DispId(1610809381)]
    int GetEnrollData([In, Out] ref Array BufferData);

    [MethodImpl(MethodImplOptions.InternalCall)]
    [DispId(1610809382)]
    bool ClearIdentifyDB();

    /// <summary>
    /// The record goes as an in/out SAFEARRAY and the key as an in-only BSTR. RemoveIdentifyDB
    /// below takes only that key string.
    /// </summary>
    [MethodImpl(MethodImplOptions.InternalCall)]
    [DispId(1610809383)]
    bool AddIdentifyDB([In, Out] ref Array byteRec, [In, MarshalAs(UnmanagedType.BStr)] string strKey);

    [MethodImpl(MethodImplOptions.InternalCall)]
    [DispId(1610809384)]
    bool RemoveIdentifyDB([In, MarshalAs(UnmanagedType.BStr)] string strKey);

    [MethodImpl(MethodImplOptions.InternalCall)]
    [DispId(1610809389)]
    bool StartEnroll();

    [MethodImpl(MethodImplOptions.InternalCall)]
    [DispId(1610809390)]
    bool Break();

    [MethodImpl(MethodImplOptions.InternalCall)]
    [DispId(1610809391)]
    bool TerminateScan();
  }

  /// <summary>
  /// ComImport class whose Guid is the CLSID. Constructing it, directly or through new
  /// ScanerCtrl(), creates the COM object, and that fails with a COMException when the class is not
  /// registered. ClassInterfaceType.None suppresses a generated class interface, so _ScanerCtrl is
  /// the default. The ComSourceInterfaces string is a null-terminated list naming __ScanerCtrl as
  /// the only event source.
  /// </summary>
  [ComImport]
  [ComSourceInterfaces("DORLETIA.__ScanerCtrl\0\0")]
  [TypeLibType(TypeLibTypeFlags.FControl)]
  [ClassInterface(ClassInterfaceType.None)]
  [Guid("03EC89FE-09AA-43CA-AF0D-CDFA252C41BB")]
  public class ScanerCtrlClass : _ScanerCtrl, ScanerCtrl, __ScanerCtrl_Event
  {
    /// <summary>
    /// Each extern member is dispatched by the runtime to the underlying COM object. The DispIds
    /// and order repeat _ScanerCtrl, and any change to one must be made in both places.
    /// </summary>
    [DispId(1745027080)]
    public virtual extern short StateInterval { get; set; }

    [DispId(1745027079)]
    public virtual extern int Interfaces { get; }

    [DispId(1745027078)]
    public virtual extern ScanOperateEnum ScanOperation { get; }

    [DispId(1745027077)]
    public virtual extern bool MIOTDetect { get; set; }

    [DispId(1745027076)]
    public virtual extern ScanType ScanMode { get; set; }

    [DispId(1745027075)]
    public virtual extern ScanSecurityLv SecurityLevel { get; set; }

    [DispId(1745027074)]
    public virtual extern EnrollTemplates MaxPlate { get; set; }

    [DispId(1745027073)]
    public virtual extern bool MultiDevices { get; set; }

    [DispId(1745027072)]
    public virtual extern bool LiveDetection { get; set; }

    [MethodImpl(MethodImplOptions.InternalCall)]
    [DispId(1610809361)]
    public virtual extern bool StartScan();

    [MethodImpl(MethodImplOptions.InternalCall)]
    [DispId(1610809369)]
    [return: MarshalAs(UnmanagedType.Struct)]
    public virtual extern object SetLED([In, Out, Optional, DefaultParameterValue((byte) 0)] ref byte Green, [In, Out, Optional, DefaultParameterValue((byte) 0)] ref byte Red);

    [MethodImpl(MethodImplOptions.InternalCall)]
    [DispId(1610809370)]
    public virtual extern bool CaptureToFile([In, MarshalAs(UnmanagedType.BStr)] string filename, [In, MarshalAs(UnmanagedType.BStr)] string mirrorFilename = "");

    [MethodImpl(MethodImplOptions.InternalCall)]
    [DispId(1610809372)]
    public virtual extern bool LockIdentifyDB();

    [MethodImpl(MethodImplOptions.InternalCall)]
    [DispId(1610809373)]
    [return: MarshalAs(UnmanagedType.BStr)]
    public virtual extern string MatchRecord([In, Out] ref Array IdenRec, [In, Out] ref int FarAttained);

    [MethodImpl(MethodImplOptions.InternalCall)]
    [DispId(1610809374)]
    public virtual extern bool VerifyInMemory([In, Out] ref Array sourceRec, [In, Out] ref int outFAR);

    [MethodImpl(MethodImplOptions.InternalCall)]
    [DispId(1610809375)]
    public virtual extern bool VerifyInMemoryEx([In, Out] ref Array sourceRec, [In, Out] ref int outFAR, [In, Out] ref Array outTemplate);

    [MethodImpl(MethodImplOptions.InternalCall)]
    [DispId(1610809379)]
    public virtual extern int GetEnrollCount();

    [MethodImpl(MethodImplOptions.InternalCall)]
    [DispId(1610809380)]
    public virtual extern int GetFingerData([In, Out] ref Array BufferData, [In] int SourcePtr, [In, Out] ref int SourceLenght);

    [MethodImpl(MethodImplOptions.InternalCall)]
    [DispId(1610809381)]
    public virtual extern int GetEnrollData([In, Out] ref Array BufferData);

    [MethodImpl(MethodImplOptions.InternalCall)]
    [DispId(1610809382)]
    public virtual extern bool ClearIdentifyDB();

    [MethodImpl(MethodImplOptions.InternalCall)]
    [DispId(1610809383)]
    public virtual extern bool AddIdentifyDB([In, Out] ref Array byteRec, [In, MarshalAs(UnmanagedType.BStr)] string strKey);

    [MethodImpl(MethodImplOptions.InternalCall)]
    [DispId(1610809384)]
    public virtual extern bool RemoveIdentifyDB([In, MarshalAs(UnmanagedType.BStr)] string strKey);

    [MethodImpl(MethodImplOptions.InternalCall)]
    [DispId(1610809389)]
    public virtual extern bool StartEnroll();

    [MethodImpl(MethodImplOptions.InternalCall)]
    [DispId(1610809390)]
    public virtual extern bool Break();

    [MethodImpl(MethodImplOptions.InternalCall)]
    [DispId(1610809391)]
    public virtual extern bool TerminateScan();

    /// <summary>
    /// The events carry no DispIds. Subscribing goes through __ScanerCtrl_Event, whose provider
    /// connects to the __ScanerCtrl source interface.
    /// </summary>
    public virtual extern event __ScanerCtrl_OnScanSuccessEventHandler OnScanSuccess;

    public virtual extern event __ScanerCtrl_OnEnrollSuccessEventHandler OnEnrollSuccess;

    public virtual extern event __ScanerCtrl_OnCaptureSuccessEventHandler OnCaptureSuccess;

    public virtual extern event __ScanerCtrl_ErrorEventHandler Error;

    public virtual extern event __ScanerCtrl_OnCloseEventHandler OnClose;

    public virtual extern event __ScanerCtrl_OnProgressEventHandler OnProgress;

    public virtual extern event __ScanerCtrl_OnTakeoffEventHandler OnTakeoff;

    public virtual extern event __ScanerCtrl_OnTouchscanEventHandler OnTouchscan;
  }

  /// <summary>
  /// Pure IDispatch source interface, so the component reaches a sink only by DispIds 1 to 6, and
  /// member order has no effect. PreserveSig means no HRESULT translation takes place around these
  /// void calls.
  /// </summary>
  [ComImport]
  [InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
  [TypeLibType(TypeLibTypeFlags.FHidden | TypeLibTypeFlags.FNonExtensible | TypeLibTypeFlags.FDispatchable)]
  [Guid("603EA10B-D9C5-412C-90F9-FF13882839FC")]
  public interface __FingerprintImage
  {
    [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
    [DispId(1)]
    void DblClick();

    [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
    [DispId(2)]
    void Click();

    /// <summary>
    /// Button, Shift, X and Y are declared in/out by reference, and the matching delegates below
    /// take them by ref as well.
    /// </summary>
    [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
    [DispId(3)]
    void MouseMove([In, Out] ref short Button, [In, Out] ref short Shift, [In, Out] ref float X, [In, Out] ref float Y);

    [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
    [DispId(4)]
    void MouseDown([In, Out] ref short Button, [In, Out] ref short Shift, [In, Out] ref float X, [In, Out] ref float Y);

    [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
    [DispId(5)]
    void MouseUp([In, Out] ref short Button, [In, Out] ref short Shift, [In, Out] ref float X, [In, Out] ref float Y);

    /// <summary>
    /// The parameter name ErrDesction is carried unchanged into
    /// __FingerprintImage_OnErrorEventHandler.
    /// </summary>
    [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
    [DispId(6)]
    void OnError([In] int ErrCode, [In, MarshalAs(UnmanagedType.BStr)] string ErrDesction);
  }

  /// <summary>
  /// Event source for the scanner control. Each DispId from 1 to 8 tells the sink which event
  /// fired, and the event provider forwards it to the delegates subscribed to the same-named event.
  /// </summary>
  [ComImport]
  [InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
  [Guid("EF899158-66A9-409B-B042-1586DCB5843F")]
  [TypeLibType(TypeLibTypeFlags.FHidden | TypeLibTypeFlags.FNonExtensible | TypeLibTypeFlags.FDispatchable)]
  public interface __ScanerCtrl
  {
    /// <summary>
    /// Both values arrive as 32-bit ints by value, with nothing written back to the component.
    /// </summary>
    [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
    [DispId(1)]
    void OnScanSuccess([In] int objPtr, [In] int objSize);

    /// <summary>
    /// Same int pair as OnScanSuccess, with an EnrollQuality value added.
    /// </summary>
    [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
    [DispId(2)]
    void OnEnrollSuccess([In] int objPtr, [In] int objSize, [In] EnrollQuality Quality);

    /// <summary>
    /// Two int values share the single bmpSize argument.
    /// </summary>
    [DispId(3)]
    [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
    void OnCaptureSuccess([In] int bmpPtr, [In] int bmpMirPtr, [In] int bmpSize);

    [DispId(4)]
    [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
    void Error([In] int ErrorCode, [In, MarshalAs(UnmanagedType.BStr)] string Description);

    [DispId(5)]
    [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
    void OnClose();

    [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
    [DispId(6)]
    void OnProgress();

    /// <summary>
    /// OnTakeoff and OnTouchscan carry the same single int, optEnrollCount.
    /// </summary>
    [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
    [DispId(7)]
    void OnTakeoff([In] int optEnrollCount);

    [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
    [DispId(8)]
    void OnTouchscan([In] int optEnrollCount);
  }

  /// <summary>
  /// ComVisible(false) keeps these delegates out of COM. Each parameter list repeats the source
  /// method of the same name, so a signature change must be made in both places.
  /// </summary>
  [ComVisible(false)]
  public delegate void __FingerprintImage_ClickEventHandler();

  [ComVisible(false)]
  public delegate void __FingerprintImage_DblClickEventHandler();

  [ComVisible(false)]
  public delegate void __FingerprintImage_MouseDownEventHandler([In, Out] ref short Button, [In, Out] ref short Shift, [In, Out] ref float X, [In, Out] ref float Y);

  [ComVisible(false)]
  public delegate void __FingerprintImage_MouseMoveEventHandler([In, Out] ref short Button, [In, Out] ref short Shift, [In, Out] ref float X, [In, Out] ref float Y);

  [ComVisible(false)]
  public delegate void __FingerprintImage_MouseUpEventHandler([In, Out] ref short Button, [In, Out] ref short Shift, [In, Out] ref float X, [In, Out] ref float Y);

  [ComVisible(false)]
  public delegate void __FingerprintImage_OnErrorEventHandler([In] int ErrCode, [In, MarshalAs(UnmanagedType.BStr)] string ErrDesction);

  [ComVisible(false)]
  public delegate void __ScanerCtrl_ErrorEventHandler([In] int ErrorCode, [In, MarshalAs(UnmanagedType.BStr)] string Description);

  [ComVisible(false)]
  public delegate void __ScanerCtrl_OnCaptureSuccessEventHandler([In] int bmpPtr, [In] int bmpMirPtr, [In] int bmpSize);

  [ComVisible(false)]
  public delegate void __ScanerCtrl_OnCloseEventHandler();

  [ComVisible(false)]
  public delegate void __ScanerCtrl_OnEnrollSuccessEventHandler([In] int objPtr, [In] int objSize, [In] EnrollQuality Quality);

  [ComVisible(false)]
  public delegate void __ScanerCtrl_OnProgressEventHandler();

  [ComVisible(false)]
  public delegate void __ScanerCtrl_OnScanSuccessEventHandler([In] int objPtr, [In] int objSize);

  [ComVisible(false)]
  public delegate void __ScanerCtrl_OnTakeoffEventHandler([In] int optEnrollCount);

  [ComVisible(false)]
  public delegate void __ScanerCtrl_OnTouchscanEventHandler([In] int optEnrollCount);

  /// <summary>
  /// Dual interface of the image control. As with _ScanerCtrl, declaration order fixes the vtable
  /// slots, and the property DispIds descend.
  /// </summary>
  [ComImport]
  [TypeLibType(TypeLibTypeFlags.FHidden | TypeLibTypeFlags.FDual | TypeLibTypeFlags.FNonExtensible | TypeLibTypeFlags.FDispatchable)]
  [Guid("FCBAF734-9981-406E-B2C6-BA51A90742A7")]
  public interface _FingerprintImage
  {
    [DispId(1745027073)]
    bool Preview { get; set; }

    [DispId(1745027072)]
    BackgroundEnum BackGround { get; set; }

    /// <summary>
    /// InitializeScreen and Clear both return a VARIANT that is marshaled to object.
    /// </summary>
    [MethodImpl(MethodImplOptions.InternalCall)]
    [DispId(1610809360)]
    [return: MarshalAs(UnmanagedType.Struct)]
    object InitializeScreen();

    [MethodImpl(MethodImplOptions.InternalCall)]
    [DispId(1610809361)]
    [return: MarshalAs(UnmanagedType.Struct)]
    object Clear();
  }

  /// <summary>
  /// Every string parameter is an in/out BSTR by reference, names included, so callers must pass
  /// string variables rather than literals. Each method except CloseKey also takes an optional
  /// in/out Win32Lib.eRegErrorCode e, through which the callee can report a code alongside its bool
  /// or value result.
  /// </summary>
  [ComImport]
  [TypeLibType(TypeLibTypeFlags.FHidden | TypeLibTypeFlags.FDual | TypeLibTypeFlags.FNonExtensible | TypeLibTypeFlags.FDispatchable)]
  [Guid("FDB7D767-3701-45A7-A5BB-A6865423FF7D")]
  public interface _CRegistry
  {
    [MethodImpl(MethodImplOptions.InternalCall)]
    [DispId(1610809345)]
    bool OpenKey([In, Out, MarshalAs(UnmanagedType.BStr)] ref string Key, [In, Out, Optional] ref Win32Lib.eRegErrorCode e);

    [MethodImpl(MethodImplOptions.InternalCall)]
    [DispId(1610809346)]
    bool OpenSubKey([In] Win32Lib.eHKeyRoot hKey, [In, Out, MarshalAs(UnmanagedType.BStr)] ref string SubKey, [In, Out, Optional] ref Win32Lib.eRegErrorCode e);

    [MethodImpl(MethodImplOptions.InternalCall)]
    [DispId(1610809347)]
    bool CreateKey([In, Out, MarshalAs(UnmanagedType.BStr)] ref string Key, [In, Out, Optional] ref Win32Lib.eRegErrorCode e);

    [MethodImpl(MethodImplOptions.InternalCall)]
    [DispId(1610809348)]
    bool CreateSubKey([In] Win32Lib.eHKeyRoot hKey, [In, Out, MarshalAs(UnmanagedType.BStr)] ref string SubKey, [In, Out, Optional] ref Win32Lib.eRegErrorCode e);

    /// <summary>
    /// CloseKey is the only member of this interface with no parameters and no result.
    /// </summary>
    [DispId(1610809349)]
    [MethodImpl(MethodImplOptions.InternalCall)]
    void CloseKey();

    /// <summary>
    /// DefaultValue is an optional in/out BSTR, and the result comes back as a BSTR.
    /// </summary>
    [MethodImpl(MethodImplOptions.InternalCall)]
    [DispId(1610809350)]
    [return: MarshalAs(UnmanagedType.BStr)]
    string QueryValue([In, Out, MarshalAs(UnmanagedType.BStr)] ref string ValueName, [In, Out, Optional, MarshalAs(UnmanagedType.BStr)] ref string DefaultValue, [In, Out, Optional] ref Win32Lib.eRegErrorCode e);

    /// <summary>
    /// Unlike the string form, DefaultValue here is an optional int passed in by value.
    /// </summary>
    [DispId(1610809351)]
    [MethodImpl(MethodImplOptions.InternalCall)]
    int QueryValueLong([In, Out, MarshalAs(UnmanagedType.BStr)] ref string ValueName, [In, Optional] int DefaultValue, [In, Out, Optional] ref Win32Lib.eRegErrorCode e);

    [DispId(1610809352)]
    [MethodImpl(MethodImplOptions.InternalCall)]
    bool SetValue([In, Out, MarshalAs(UnmanagedType.BStr)] ref string ValueName, [In, Out, MarshalAs(UnmanagedType.BStr)] ref string Value, [In, Out, Optional] ref Win32Lib.eRegErrorCode e);

    [DispId(1610809353)]
    [MethodImpl(MethodImplOptions.InternalCall)]
    bool SetValueLong([In, Out, MarshalAs(UnmanagedType.BStr)] ref string ValueName, [In] int Value, [In, Out, Optional] ref Win32Lib.eRegErrorCode e);

    /// <summary>
    /// The byte data travels as an in/out SAFEARRAY by reference, like the record arrays on
    /// _ScanerCtrl.
    /// </summary>
    [DispId(1610809354)]
    [MethodImpl(MethodImplOptions.InternalCall)]
    bool SetValueByteArray([In, Out, MarshalAs(UnmanagedType.BStr)] ref string ValueName, [In, Out] ref Array aValue, [In, Out, Optional] ref Win32Lib.eRegErrorCode e);
  }

  /// <summary>
  /// Coclass interfaces: each carries the Guid of its default interface, so that a caller can
  /// write new ScanerCtrl() and get the coclass through CoClass.
  /// </summary>
  [ComImport]
  [Guid("47684BA1-29D4-45C7-B1E0-0D01C1235A5F")]
  [CoClass(typeof(ScanerCtrlClass))]
  public interface ScanerCtrl : _ScanerCtrl, __ScanerCtrl_Event
  {
  }

  /// <summary>
  /// Coclass interface for FingerprintImageClass. It combines the dual interface with the
  /// add_/remove_ event interface under the Guid of _FingerprintImage.
  /// </summary>
  [ComImport]
  [Guid("FCBAF734-9981-406E-B2C6-BA51A90742A7")]
  [CoClass(typeof(FingerprintImageClass))]
  public interface FingerprintImage : _FingerprintImage, __FingerprintImage_Event
  {
  }

  /// <summary>
  /// CRegistry inherits only _CRegistry, because _CRegistry has no source interface and so no
  /// events.
  /// </summary>
  [ComImport]
  [Guid("FDB7D767-3701-45A7-A5BB-A6865423FF7D")]
  [CoClass(typeof(CRegistryClass))]
  public interface CRegistry : _CRegistry
  {
  }

  /// <summary>
  /// Managed event interfaces: the CLR creates the provider named here, with the control as its
  /// container, when a caller first subscribes to an event of the coclass.
  /// </summary>
  [ComEventInterface(typeof(__ScanerCtrl), typeof(__ScanerCtrl_EventProvider))]
  [TypeLibType(TypeLibTypeFlags.FHidden)]
  [ComVisible(false)]
  public interface __ScanerCtrl_Event
  {
    /// <summary>
    /// Each event name and delegate signature matches a method of __ScanerCtrl. ScanerCtrlClass
    /// implements these events as extern members.
    /// </summary>
    event __ScanerCtrl_OnScanSuccessEventHandler OnScanSuccess;

    event __ScanerCtrl_OnEnrollSuccessEventHandler OnEnrollSuccess;

    event __ScanerCtrl_OnCaptureSuccessEventHandler OnCaptureSuccess;

    event __ScanerCtrl_ErrorEventHandler Error;

    event __ScanerCtrl_OnCloseEventHandler OnClose;

    event __ScanerCtrl_OnProgressEventHandler OnProgress;

    event __ScanerCtrl_OnTakeoffEventHandler OnTakeoff;

    event __ScanerCtrl_OnTouchscanEventHandler OnTouchscan;
  }

  /// <summary>
  /// Declared with add_ and remove_ methods, the form in which __FingerprintImage_EventProvider
  /// implements it.
  /// </summary>
  [ComEventInterface(typeof(__FingerprintImage), typeof(__FingerprintImage_EventProvider))]
  [TypeLibType(TypeLibTypeFlags.FHidden)]
  [ComVisible(false)]
  public interface __FingerprintImage_Event
  {
    /// <summary>
    /// Callers subscribe by calling these methods directly, for example add_Click(handler), because
    /// the interface declares no C# event members. Each add_ method has a matching remove_ method
    /// that takes the same delegate type.
    /// </summary>
    void add_DblClick(__FingerprintImage_DblClickEventHandler handler);

    void remove_DblClick(__FingerprintImage_DblClickEventHandler handler);

    void add_Click(__FingerprintImage_ClickEventHandler handler);

    void remove_Click(__FingerprintImage_ClickEventHandler handler);

    void add_MouseMove(__FingerprintImage_MouseMoveEventHandler handler);

    void remove_MouseMove(__FingerprintImage_MouseMoveEventHandler handler);

    void add_MouseDown(__FingerprintImage_MouseDownEventHandler handler);

    void remove_MouseDown(__FingerprintImage_MouseDownEventHandler handler);

    void add_MouseUp(__FingerprintImage_MouseUpEventHandler handler);

    void remove_MouseUp(__FingerprintImage_MouseUpEventHandler handler);

    /// <summary>
    /// add_OnError and remove_OnError take the delegate whose parameters repeat
    /// __FingerprintImage.OnError.
    /// </summary>
    void add_OnError(__FingerprintImage_OnErrorEventHandler handler);

    void remove_OnError(__FingerprintImage_OnErrorEventHandler handler);
  }
}
