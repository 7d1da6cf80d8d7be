/*
 * Declares .NET views of a COM type library: enumerations whose integer values are exchanged with
 * the COM side, and two ComImport classes bound by GUID to COM classes. Constructing either class
 * with new makes the runtime create the registered COM object, and each extern member with no
 * managed body is forwarded to it. The registry class's value methods take no key argument, so a
 * caller opens or creates a key first, then reads or writes values, then calls CloseKey. The image
 * class also raises COM events, which handlers join through its add_ and remove_ pairs.
 */
namespace DORLETIA
{
    using System;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;
    
    
    /// <summary>
    /// 背景顏色
    /// </summary>
    [Guid("0BE1AFD2-68D9-49F4-A06F-F6A6678BF820")]
    public enum BackgroundEnum
    {
        
        /// <summary>
        /// The numbers are what crosses the COM boundary through BackGround, so changing them
        /// breaks the mapping to the COM object's own values.
        /// </summary>
        WHITE = 255,
        
        BLACK = 0,
    }
    
    /// <summary>
    /// ClassInterfaceType.None gives this class no interface of its own, so callers reach its
    /// members through the _CRegistry and CRegistry interfaces it implements.
    /// </summary>
    [ComImport()]
    [ClassInterface(ClassInterfaceType.None)]
    [Guid("A4316E5B-B71F-4ED3-BDF6-DDB1BA0FC68C")]
    public class CRegistryClass : _CRegistry, CRegistry
    {
        
        /// <summary>
        /// Key and e are marshalled in both directions, so the COM call may write back into the
        /// caller's variables; the bool reports success and e receives the registry error code.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [DispId(1610809345)]
        public virtual extern bool OpenKey([In, Out, MarshalAs(UnmanagedType.BStr)] ref string Key, [In, Out, Optional] ref Win32Lib.eRegErrorCode e);
        
        /// <summary>
        /// Unlike OpenKey, the path here is split into a root from eHKeyRoot plus a subkey string.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [DispId(1610809346)]
        public virtual extern bool OpenSubKey([In] Win32Lib.eHKeyRoot hKey, [In, Out, MarshalAs(UnmanagedType.BStr)] ref string SubKey, [In, Out, Optional] ref Win32Lib.eRegErrorCode e);
        
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [DispId(1610809347)]
        public virtual extern bool CreateKey([In, Out, MarshalAs(UnmanagedType.BStr)] ref string Key, [In, Out, Optional] ref Win32Lib.eRegErrorCode e);
        
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [DispId(1610809348)]
        public virtual extern bool CreateSubKey([In] Win32Lib.eHKeyRoot hKey, [In, Out, MarshalAs(UnmanagedType.BStr)] ref string SubKey, [In, Out, Optional] ref Win32Lib.eRegErrorCode e);
        
        /// <summary>
        /// Takes no arguments, so it acts on whatever key the object opened or created earlier.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [DispId(1610809349)]
        public virtual extern void CloseKey();
        
        /// <summary>
        /// DefaultValue is optional and passed as a BStr in both directions; the string result also
        /// comes back as a BStr.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [DispId(1610809350)]
        [return: MarshalAs(UnmanagedType.BStr)]
        public virtual extern string QueryValue([In, Out, MarshalAs(UnmanagedType.BStr)] ref string ValueName, [In, Out, Optional, MarshalAs(UnmanagedType.BStr)] ref string DefaultValue, [In, Out, Optional] ref Win32Lib.eRegErrorCode e);
        
        /// <summary>
        /// DefaultValue is in-only here, unlike the string version, so the callee cannot change the
        /// caller's copy.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [DispId(1610809351)]
        public virtual extern int QueryValueLong([In, Out, MarshalAs(UnmanagedType.BStr)] ref string ValueName, [In, Optional] int DefaultValue, [In, Out, Optional] ref Win32Lib.eRegErrorCode e);
        
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [DispId(1610809352)]
        public virtual extern bool SetValue([In, Out, MarshalAs(UnmanagedType.BStr)] ref string ValueName, [In, Out, MarshalAs(UnmanagedType.BStr)] ref string Value, [In, Out, Optional] ref Win32Lib.eRegErrorCode e);
        
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [DispId(1610809353)]
        public virtual extern bool SetValueLong([In, Out, MarshalAs(UnmanagedType.BStr)] ref string ValueName, [In] int Value, [In, Out, Optional] ref Win32Lib.eRegErrorCode e);
        
        /// <summary>
        /// The data is passed as an untyped System.Array by reference rather than as a byte[].
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [DispId(1610809354)]
        public virtual extern bool SetValueByteArray([In, Out, MarshalAs(UnmanagedType.BStr)] ref string ValueName, [In, Out] ref Array aValue, [In, Out, Optional] ref Win32Lib.eRegErrorCode e);
    }
    
    /// <summary>
    /// 指紋特徵品質等級
    /// </summary>
    [Guid("3C5DAA83-BAB0-4C7E-ABBD-1C3036902727")]
    public enum EnrollQuality
    {
        
        /// <summary>
        /// The ten levels run from 1 to 10 in rising order, so numeric comparison ranks quality. No
        /// member is 0, so default(EnrollQuality) has no name.
        /// </summary>
        WORST = 1,
        
        POOR = 2,
        
        LOW = 3,
        
        MEDIUM_LOW = 4,
        
        MEDIUM = 5,
        
        MEDIUM_HIGH = 6,
        
        HIGH = 7,
        
        GOOD = 8,
        
        BEST = 9,
        
        EXCELLENT = 10,
    }
    
    /// <summary>
    /// 註冊指紋建模次數
    /// </summary>
    [Guid("2FAD4090-DE2E-4216-9ABA-8C49AA22E91C")]
    public enum EnrollTemplates
    {
        
        /// <summary>
        /// Each value equals the count it names, from 3 through 7, so a cast such as
        /// (EnrollTemplates)5 gives FIVE. An int outside that range casts to an unnamed value.
        /// </summary>
        THREE = 3,
        
        FOUR = 4,
        
        FIVE = 5,
        
        SIX = 6,
        
        SEVEN = 7,
    }
    
    /// <summary>
    /// FControl marks the COM class as a control. ComSourceInterfaces names __FingerprintImage as
    /// the event source, in that attribute's null-separated list format.
    /// </summary>
    [ComImport()]
    [ClassInterface(ClassInterfaceType.None)]
    [TypeLibType(TypeLibTypeFlags.FControl)]
    [Guid("BBCA315D-BB7A-46EF-9026-E7CED2ACEF21")]
    [ComSourceInterfaces("DORLETIA.__FingerprintImage\0\0")]
    public class FingerprintImageClass : _FingerprintImage, FingerprintImage, __FingerprintImage_Event
    {
        
        /// <summary>
        /// UnmanagedType.Struct on an object return marshals it as a VARIANT, so the result arrives
        /// boxed as whatever type the COM side puts in it.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [DispId(1610809360)]
        [return: MarshalAs(UnmanagedType.Struct)]
        public virtual extern object InitializeScreen();
        
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [DispId(1610809361)]
        [return: MarshalAs(UnmanagedType.Struct)]
        public virtual extern object Clear();
        
        /// <summary>
        /// Preview and BackGround are dispatched by these DispIds and are read and written on the
        /// COM object itself, not stored in the managed instance.
        /// </summary>
        [DispId(1745027073)]
        public virtual extern bool Preview { get; set; }
        
        [DispId(1745027072)]
        public virtual extern BackgroundEnum BackGround { get; set; }
        
        /// <summary>
        /// Each of the six events has an add_ and remove_ pair, and each handler is joined to the
        /// COM event source through the connection set up from ComSourceInterfaces.
        /// </summary>
        public virtual extern void add_DblClick(__FingerprintImage_DblClickEventHandler handler);
        
        public virtual extern void remove_DblClick(__FingerprintImage_DblClickEventHandler handler);
        
        public virtual extern void add_Click(__FingerprintImage_ClickEventHandler handler);
        
        public virtual extern void remove_Click(__FingerprintImage_ClickEventHandler handler);
        
        public virtual extern void add_MouseMove(__FingerprintImage_MouseMoveEventHandler handler);
        
        public virtual extern void remove_MouseMove(__FingerprintImage_MouseMoveEventHandler handler);
        
        public virtual extern void add_MouseDown(__FingerprintImage_MouseDownEventHandler handler);
        
        public virtual extern void remove_MouseDown(__FingerprintImage_MouseDownEventHandler handler);
        
        public virtual extern void add_MouseUp(__FingerprintImage_MouseUpEventHandler handler);
        
        public virtual extern void remove_MouseUp(__FingerprintImage_MouseUpEventHandler handler);
        
        public virtual extern void add_OnError(__FingerprintImage_OnErrorEventHandler handler);
        
        public virtual extern void remove_OnError(__FingerprintImage_OnErrorEventHandler handler);
    }
    
    /// <summary>
    /// 掃描作業
    /// </summary>
    [Guid("0D031833-F6F6-45D1-BB0F-EC30617FCDD2")]
    public enum ScanOperateEnum
    {
        
        /// <summary>
        /// Numbering starts at 1, so 0 is not a named operation.
        /// </summary>
        ENROLL_ = 1,
        
        CAPTURE_ = 2,
        
        IDENTIFY_ = 3,
        
        VERIFY_ = 4,
        
        UNDIFINE_ = 5,
    }
    
    /// <summary>
    /// 指紋狀態
    /// </summary>
    [Guid("65A3BBF0-E0FF-413E-B74A-0D6E2FEF0B13")]
    public enum ScanST
    {
        
        /// <summary>
        /// 0 is UNDEFINE, so an unset ScanST reads as UNDEFINE.
        /// </summary>
        UNDEFINE = 0,
        
        TOUCH_SENSOR = 1,
        
        TAKE_OFF = 2,
        
        FAKE_SOURCE = 3,
    }
    
    /// <summary>
    /// 安全等級
    /// </summary>
    [Guid("40FCA9CF-60F2-405B-82F2-0E52983EB1C7")]
    public enum ScanSecurityLv
    {
        
        /// <summary>
        /// The five levels run from 0 to 4, and LV_Default sits in the middle at 2.
        /// </summary>
        LV_Lowest = 0,
        
        LV_Low = 1,
        
        LV_Default = 2,
        
        LV_High = 3,
        
        LV_Highest = 4,
    }
    
    /// <summary>
    /// 掃描狀態
    /// </summary>
    [Guid("099B0F6D-37D2-4AEE-8026-E567BC4C8CBA")]
    public enum ScanState
    {
        
        /// <summary>
        /// The five states take values 0 to 4, with Prompt at 0 as the default.
        /// </summary>
        Prompt = 0,
        
        Takeoff = 1,
        
        Search = 2,
        
        Finish = 3,
        
        NotActive = 4,
    }
    
    /// <summary>
    /// 掃描方式
    /// </summary>
    [Guid("767D24FF-EDF6-4C3A-877F-B69367B59BA0")]
    public enum ScanType
    {
        
        /// <summary>
        /// MANUAL is 0 and so is the default value.
        /// </summary>
        MANUAL = 0,
        
        AUTO = 1,
    }
}
