#pragma warning disable 1591

namespace AxDORLETIA
{
    using System;
    using System.ComponentModel;
    using System.Diagnostics;
    using System.Windows.Forms;
    using System.Runtime.InteropServices;
    using System.Runtime.CompilerServices;
    using System.Reflection;
    using DORLETIA;
    using System.Security;
    using System.Runtime.Versioning;

    
    /// <summary>
    /// Wraps the image display control. Its members need the control to be created first, because
    /// ocx is only set in AttachInterfaces.
    /// </summary>
    [DefaultEvent("DblClick")]
    [AxHost.ClsidAttribute("{bbca315d-bb7a-46ef-9026-e7ced2acef21}")]
    [DesignTimeVisible(true)]
    public class AxFingerprintImage : AxHost
    {
        /// <summary>
        /// Null until AttachInterfaces succeeds. Every member checks it first and throws
        /// InvalidActiveXStateException rather than calling into a missing control.
        /// </summary>
        private DORLETIA._FingerprintImage ocx;
    
        private AxFingerprintImageEventMulticaster eventMulticaster;
    
        private AxHost.ConnectionPointCookie cookie;
    
        
        public AxFingerprintImage() : 
                base("bbca315d-bb7a-46ef-9026-e7ced2acef21")
        {
        }
    
        /// <summary>
        /// If this property is set, the control will automatically display a preview image if the current result returned by the 
        /// AcquisitionStatus event is ID_Preview, ID_TakeCaptureSuccess or ID_TakeCaptureSuccessButWithNoFingerprint.
        /// </summary>
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        [DispId(1745027073)]
        public virtual bool Preview {
            get {
                if ((this.ocx == null)) {
                    throw new AxHost.InvalidActiveXStateException("Preview", AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return this.ocx.Preview;
            }
            set {
                if ((this.ocx == null)) {
                    throw new AxHost.InvalidActiveXStateException("Preview", AxHost.ActiveXInvokeKind.PropertySet);
                }
                this.ocx.Preview = value;
            }
        }
        
        /// <summary>
        /// This property specifies the color of the control's background.
        /// </summary>
        [DispId(1745027072)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual DORLETIA.BackgroundEnum BackGround {
            get {
                if ((this.ocx == null)) {
                    throw new AxHost.InvalidActiveXStateException("BackGround", AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return this.ocx.BackGround;
            }
            set {
                if ((this.ocx == null)) {
                    throw new AxHost.InvalidActiveXStateException("BackGround", AxHost.ActiveXInvokeKind.PropertySet);
                }
                this.ocx.BackGround = value;
            }
        }

        #region 事件代理

        private System.EventHandler __FingerprintImage_DblClickEvent;
    
        private System.EventHandler __FingerprintImage_ClickEventEvent;
    
        private __FingerprintImage_MouseMoveEventHandler __FingerprintImage_MouseMoveEvent;
    
        private __FingerprintImage_MouseDownEventHandler __FingerprintImage_MouseDownEvent;
    
        private __FingerprintImage_MouseUpEventHandler __FingerprintImage_MouseUpEvent;
    
        private __FingerprintImage_OnErrorEventHandler __FingerprintImage_OnErrorEvent;
    
            public event System.EventHandler DblClick
            {
                // Synchronized add and remove lock on this instance, so subscribing from several
                // threads cannot lose a handler from the combined delegate.
                [MethodImpl(MethodImplOptions.Synchronized)]
                add
                {
                    __FingerprintImage_DblClickEvent += value;
                }
                [MethodImpl(MethodImplOptions.Synchronized)]
                remove
                {
                    __FingerprintImage_DblClickEvent -= value;
                }
            }
    
            /// <summary>
            /// 单击图像显示控件，将触发 ClickEvent 事件。
            /// </summary>
            public event System.EventHandler ClickEvent
            {
                [MethodImpl(MethodImplOptions.Synchronized)]
                add
                {
                    __FingerprintImage_ClickEventEvent += value;
                }
                [MethodImpl(MethodImplOptions.Synchronized)]
                remove
                {
                    __FingerprintImage_ClickEventEvent -= value;
                }
            }
    
            /// <summary>
            /// 当光标移动，或者手指在图像显示控件上移动，将触发 MouseMoveEvent 事件。
            /// </summary>
            public event __FingerprintImage_MouseMoveEventHandler MouseMoveEvent
            {
                [MethodImpl(MethodImplOptions.Synchronized)]
                add
                {
                    __FingerprintImage_MouseMoveEvent += value;
                }
                [MethodImpl(MethodImplOptions.Synchronized)]
                remove
                {
                    __FingerprintImage_MouseMoveEvent -= value;
                }
            }
    
            /// <summary>
            /// 鼠标按键或者手指在图像显示控件上按下，将触发 MouseDownEvent 事件。
            /// </summary>
            public event __FingerprintImage_MouseDownEventHandler MouseDownEvent
            {
                [MethodImpl(MethodImplOptions.Synchronized)]
                add
                {
                    __FingerprintImage_MouseDownEvent += value;
                }
                [MethodImpl(MethodImplOptions.Synchronized)]
                remove
                {
                    __FingerprintImage_MouseDownEvent -= value;
                }
            }
    
            /// <summary>
            /// 鼠标按键在图像显示控件上松开，将触发 MouseUpEvent 事件。
            /// </summary>
            public event __FingerprintImage_MouseUpEventHandler MouseUpEvent
            {
                [MethodImpl(MethodImplOptions.Synchronized)]
                add
                {
                    __FingerprintImage_MouseUpEvent += value;
                }
                [MethodImpl(MethodImplOptions.Synchronized)]
                remove
                {
                    __FingerprintImage_MouseUpEvent -= value;
                }
            }
    
            /// <summary>
            /// 当图像显示控件初始化错误时，将触发 OnError 事件。
            /// </summary>
            public event __FingerprintImage_OnErrorEventHandler OnError
            {
                [MethodImpl(MethodImplOptions.Synchronized)]
                add
                {
                    __FingerprintImage_OnErrorEvent += value;
                }
                [MethodImpl(MethodImplOptions.Synchronized)]
                remove
                {
                    __FingerprintImage_OnErrorEvent -= value;
                }
            }

        #endregion
        /// <summary>
        /// The InitializeScreen method initializes the image display control.
        /// </summary>
        public virtual object InitializeScreen() {
            if ((this.ocx == null)) {
                throw new AxHost.InvalidActiveXStateException("InitializeScreen", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            // The control's return value is passed through untouched as object.
            return this.ocx.InitializeScreen();
        }
        
        /// <summary>
        /// The Clear method clears the display area of the image display control.
        /// </summary>
        public virtual object Clear() {
            if ((this.ocx == null)) {
                throw new AxHost.InvalidActiveXStateException("Clear", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.Clear();
        }
        
        /// <summary>
        /// Create the AxHost event multicaster and connect to the event source.
        /// </summary>
        protected override void CreateSink() {
            try {
                this.eventMulticaster = new AxFingerprintImageEventMulticaster(this);
                // The cookie ties the control's event source to the multicaster, which forwards
                // each device event to the matching RaiseOn method here. If this fails, the
                // exception only reaches Debug.Fail. In a release build no event handler on this
                // control will ever run, and no error is reported.
                this.cookie = new AxHost.ConnectionPointCookie(this.ocx, this.eventMulticaster, typeof(DORLETIA.__FingerprintImage));
            }
            catch (System.Exception ex) {
                Debug.Fail(("CreateSink threw this exception: " + ex.ToString()));
            }
        }
        
        /// <summary>
        /// Disconnect from the event source.
        /// </summary>
        protected override void DetachSink() {
            try {
                // cookie is null when CreateSink failed or never ran. The resulting exception is
                // caught here, so a failed connect never stops teardown.
                this.cookie.Disconnect();
            }
            catch (System.Exception ex) {
                Debug.Fail(("DetachSink threw this exception: " + ex.ToString()));
            }
        }

        /// <summary>
        /// Binds the interface of the hosted ActiveX control.
        /// </summary>
        protected override void AttachInterfaces() {
            try {
                // If this cast throws, the exception only reaches Debug.Fail and ocx stays null.
                // Every property and method of this wrapper then throws
                // InvalidActiveXStateException instead of reaching the control.
                this.ocx = ((DORLETIA._FingerprintImage)(this.GetOcx()));
            }
            catch (System.Exception ex) {
                Debug.Fail(("AttachInterfaces threw this exception: " + ex.ToString()));
            }
        }

        #region 事件代理

        internal void RaiseOnDblClick(object sender, System.EventArgs e) {
            // Raising with no subscribers does nothing. The check and the call read the field
            // separately.
            if ((this.__FingerprintImage_DblClickEvent != null)) {
                this.__FingerprintImage_DblClickEvent(sender, e);
            }
        }
    
        internal void RaiseOnClickEvent(object sender, System.EventArgs e) {
            if ((this.__FingerprintImage_ClickEventEvent != null)) {
                this.__FingerprintImage_ClickEventEvent(sender, e);
            }
        }
    
        /// <summary>
        /// Called by the event multicaster with the arguments it builds from the control's event.
        /// </summary>
        internal void RaiseOnMouseMoveEvent(object sender, __FingerprintImage_MouseMoveEvent e) {
            if ((this.__FingerprintImage_MouseMoveEvent != null)) {
                this.__FingerprintImage_MouseMoveEvent(sender, e);
            }
        }
    
        internal void RaiseOnMouseDownEvent(object sender, __FingerprintImage_MouseDownEvent e) {
            if ((this.__FingerprintImage_MouseDownEvent != null)) {
                this.__FingerprintImage_MouseDownEvent(sender, e);
            }
        }
    
        internal void RaiseOnMouseUpEvent(object sender, __FingerprintImage_MouseUpEvent e) {
            if ((this.__FingerprintImage_MouseUpEvent != null)) {
                this.__FingerprintImage_MouseUpEvent(sender, e);
            }
        }
    
        internal void RaiseOnOnError(object sender, __FingerprintImage_OnErrorEvent e) {
            if ((this.__FingerprintImage_OnErrorEvent != null)) {
                this.__FingerprintImage_OnErrorEvent(sender, e);
            }
        }

        #endregion
    }
    

    #region __FingerprintImage 事件参数
    
    /// <summary>
    /// 光标移动，或者手指在图像显示控件上移动，将触发 MouseMoveEvent 事件。
    /// </summary>
    public class __FingerprintImage_MouseMoveEvent
    {
        /// <summary>
        /// button and shift come straight from the control's event, and x and y are the pointer
        /// position it reports within the display.
        /// </summary>
        public System.Int16 button;        
        public System.Int16 shift;        
        public float x;        
        public float y;
        public __FingerprintImage_MouseMoveEvent(System.Int16 button, System.Int16 shift, float x, float y) {
            this.button = button;
            this.shift = shift;
            this.x = x;
            this.y = y;
        }
    }
    
    /// <summary>
    /// 鼠标按键或者手指在图像显示控件上按下，将触发 MouseDownEvent 事件。
    /// </summary>
    public class __FingerprintImage_MouseDownEvent
    {
        public System.Int16 button;        
        public System.Int16 shift;        
        public float x;        
        public float y;
        
        public __FingerprintImage_MouseDownEvent(System.Int16 button, System.Int16 shift, float x, float y) {
            this.button = button;
            this.shift = shift;
            this.x = x;
            this.y = y;
        }
    }
    
    /// <summary>
    /// 鼠标按键在图像显示控件上松开，将触发 MouseUpEvent 事件。
    /// </summary>
    public class __FingerprintImage_MouseUpEvent
    {
        public System.Int16 button;        
        public System.Int16 shift;        
        public float x;        
        public float y;
        
        public __FingerprintImage_MouseUpEvent(System.Int16 button, System.Int16 shift, float x, float y) {
            this.button = button;
            this.shift = shift;
            this.x = x;
            this.y = y;
        }
    }
    
    /// <summary>
    /// 当图像显示控件初始化错误时，将触发 OnError 事件。
    /// </summary>
    public class __FingerprintImage_OnErrorEvent
    {
        /// <summary>
        /// errCode and errDesction are passed through as the control reports them.
        /// </summary>
        public int errCode;        
        public string errDesction;
        
        public __FingerprintImage_OnErrorEvent(int errCode, string errDesction) {
            this.errCode = errCode;
            this.errDesction = errDesction;
        }
    }

    #endregion


    /// <summary>
    /// Wraps the scanner control. It starts and stops scans, handles enrollment and capture, and
    /// manages the in-memory identify database. Device events are forwarded as .NET events through
    /// the multicaster.
    /// </summary>
    [DesignTimeVisible(true)]
    [DefaultEvent("OnScanSuccess")]
    [AxHost.ClsidAttribute("{03ec89fe-09aa-43ca-af0d-cdfa252c41bb}")]
    public class AxScanerCtrl : AxHost
    {
        private DORLETIA._ScanerCtrl ocx;
    
        private AxScanerCtrlEventMulticaster eventMulticaster;
    
        private AxHost.ConnectionPointCookie cookie;
    
       
        public AxScanerCtrl() : 
                base("03ec89fe-09aa-43ca-af0d-cdfa252c41bb")
        {
        }
    
        /// <summary>
        /// Allows you to set the hardware state polling frequencyStateInterval. 
        /// The value of StateInterval is generally set in units of milliseconds between 1 and 1000 ms. 
        /// The default is 200. When the set value is less than or equal to 0, 
        /// the hardware state polling detection is turned off, which can reduce the processing time of the main thread.
        /// </summary>
        [DispId(1745027080)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual short StateInterval {
            // The value is a short, so it can hold up to 32767. The summary gives 1 to 1000 ms as
            // the usual range, and any value of 0 or less turns polling off.
            get {
                if ((this.ocx == null)) {
                    throw new AxHost.InvalidActiveXStateException("StateInterval", AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return this.ocx.StateInterval;
            }
            set {
                if ((this.ocx == null)) {
                    throw new AxHost.InvalidActiveXStateException("StateInterval", AxHost.ActiveXInvokeKind.PropertySet);
                }
                this.ocx.StateInterval = value;
            }
        }
        
        /// <summary>
        /// This property shows the availablescan modesof the hardware. If the interface is only OM mode, Interfaces = 1; 
        /// if the interface is CM mode, Interfaces = 2; the OM mode and CM modes are both supported for interface Interfaces = 3.
        /// </summary>
        [DispId(1745027079)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual int Interfaces {
            // The value is read-only and is a combination of modes. 1 is OM only, 2 is CM only,
            // and 3 is both, which is 1 and 2 together.
            get {
                if ((this.ocx == null)) {
                    throw new AxHost.InvalidActiveXStateException("Interfaces", AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return this.ocx.Interfaces;
            }
        }
        
        /// <summary>
        /// This property shows the operate type of the hardware during the scanning process.
        /// </summary>
        [DispId(1745027078)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual DORLETIA.ScanOperateEnum ScanOperation {
            get {
                if ((this.ocx == null)) {
                    throw new AxHost.InvalidActiveXStateException("ScanOperation", AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return this.ocx.ScanOperation;
            }
        }
        
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        [DispId(1745027077)]
        public virtual bool MIOTDetect {
            get {
                if ((this.ocx == null)) {
                    throw new AxHost.InvalidActiveXStateException("MIOTDetect", AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return this.ocx.MIOTDetect;
            }
            set {
                if ((this.ocx == null)) {
                    throw new AxHost.InvalidActiveXStateException("MIOTDetect", AxHost.ActiveXInvokeKind.PropertySet);
                }
                this.ocx.MIOTDetect = value;
            }
        }
        
        /// <summary>
        /// You can use this property to set the fingerprint scanningtypes, takeoff detection when scan finger is done or touch scan.
        /// </summary>
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        [DispId(1745027076)]
        public virtual DORLETIA.ScanType ScanMode {
            get {
                if ((this.ocx == null)) {
                    throw new AxHost.InvalidActiveXStateException("ScanMode", AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return this.ocx.ScanMode;
            }
            set {
                if ((this.ocx == null)) {
                    throw new AxHost.InvalidActiveXStateException("ScanMode", AxHost.ActiveXInvokeKind.PropertySet);
                }
                this.ocx.ScanMode = value;
            }
        }
        
        /// <summary>
        /// This property is used to set the security level when the fingerprint is enrolled or compared. The higher the security level, the worse the fingerprint imaging condition for the user. Therefore, a higher safety level is not necessarily better.
        /// </summary>
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        [DispId(1745027075)]
        public virtual DORLETIA.ScanSecurityLv SecurityLevel {
            get {
                if ((this.ocx == null)) {
                    throw new AxHost.InvalidActiveXStateException("SecurityLevel", AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return this.ocx.SecurityLevel;
            }
            set {
                if ((this.ocx == null)) {
                    throw new AxHost.InvalidActiveXStateException("SecurityLevel", AxHost.ActiveXInvokeKind.PropertySet);
                }
                this.ocx.SecurityLevel = value;
            }
        }
        
        /// <summary>
        /// This property is used to determine how many fingerprint images are captured for composite registration during the registration scan mode.
        /// </summary>
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        [DispId(1745027074)]
        public virtual DORLETIA.EnrollTemplates MaxPlate {
            get {
                if ((this.ocx == null)) {
                    throw new AxHost.InvalidActiveXStateException("MaxPlate", AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return this.ocx.MaxPlate;
            }
            set {
                if ((this.ocx == null)) {
                    throw new AxHost.InvalidActiveXStateException("MaxPlate", AxHost.ActiveXInvokeKind.PropertySet);
                }
                this.ocx.MaxPlate = value;
            }
        }
        
        /// <summary>
        /// Support multiple devices. When you need to use OCX directly and there are multiple devices, you can set the MultiDevices property to true.
        /// </summary>
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        [DispId(1745027073)]
        public virtual bool MultiDevices {
            get {
                if ((this.ocx == null)) {
                    throw new AxHost.InvalidActiveXStateException("MultiDevices", AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return this.ocx.MultiDevices;
            }
            set {
                if ((this.ocx == null)) {
                    throw new AxHost.InvalidActiveXStateException("MultiDevices", AxHost.ActiveXInvokeKind.PropertySet);
                }
                this.ocx.MultiDevices = value;
            }
        }
        
        /// <summary>
        /// Is it to enable live finger detection, After opening, there will be a performance loss stratagem not recommend to use.
        /// </summary>
        [DispId(1745027072)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual bool LiveDetection {
            get {
                if ((this.ocx == null)) {
                    throw new AxHost.InvalidActiveXStateException("LiveDetection", AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return this.ocx.LiveDetection;
            }
            set {
                if ((this.ocx == null)) {
                    throw new AxHost.InvalidActiveXStateException("LiveDetection", AxHost.ActiveXInvokeKind.PropertySet);
                }
                this.ocx.LiveDetection = value;
            }
        }


        #region 事件代理

        private __ScanerCtrl_OnScanSuccessEventHandler __ScanerCtrl_OnScanSuccessEvent;
    
        private __ScanerCtrl_OnEnrollSuccessEventHandler __ScanerCtrl_OnEnrollSuccessEvent;
    
        private __ScanerCtrl_OnCaptureSuccessEventHandler __ScanerCtrl_OnCaptureSuccessEvent;
    
        private __ScanerCtrl_ErrorEventHandler __ScanerCtrl_ErrorEvent;
    
        private System.EventHandler __ScanerCtrl_OnCloseEvent;
    
        private System.EventHandler __ScanerCtrl_OnProgressEvent;
    
        private __ScanerCtrl_OnTakeoffEventHandler __ScanerCtrl_OnTakeoffEvent;
    
        private __ScanerCtrl_OnTouchscanEventHandler __ScanerCtrl_OnTouchscanEvent;
        /// <summary>
        /// Successfully obtained a fingerprint, and trigger the OnScanSuccess event
        /// </summary>
            public event __ScanerCtrl_OnScanSuccessEventHandler OnScanSuccess
            {
                // Locks this instance so concurrent subscribes and unsubscribes do not lose
                // handlers.
                [MethodImpl(MethodImplOptions.Synchronized)]
                add
                {
                    __ScanerCtrl_OnScanSuccessEvent += value;
                }
                [MethodImpl(MethodImplOptions.Synchronized)]
                remove
                {
                    __ScanerCtrl_OnScanSuccessEvent -= value;
                }
            }
    
            /// <summary>
            /// A fingerprint is successfully collected using the Enroll, and trigger OnEnrollSuccessevent to return the fingerprint template.
            /// </summary>
            public event __ScanerCtrl_OnEnrollSuccessEventHandler OnEnrollSuccess
            {
                [MethodImpl(MethodImplOptions.Synchronized)]
                add
                {
                    __ScanerCtrl_OnEnrollSuccessEvent += value;
                }
                [MethodImpl(MethodImplOptions.Synchronized)]
                remove
                {
                    __ScanerCtrl_OnEnrollSuccessEvent -= value;
                }
            }
    
            /// <summary>
            /// The fingerprint is successfully collected using the Capture and trigger the OnCaptureSuccess event to return the fingerprint image.
            /// </summary>
            public event __ScanerCtrl_OnCaptureSuccessEventHandler OnCaptureSuccess
            {
                [MethodImpl(MethodImplOptions.Synchronized)]
                add
                {
                    __ScanerCtrl_OnCaptureSuccessEvent += value;
                }
                [MethodImpl(MethodImplOptions.Synchronized)]
                remove
                {
                    __ScanerCtrl_OnCaptureSuccessEvent -= value;
                }
            }
    
            /// <summary>
            /// Triger failure events and return error codes and error descriptions.
            /// </summary>
            public event __ScanerCtrl_ErrorEventHandler Error
            {
                [MethodImpl(MethodImplOptions.Synchronized)]
                add
                {
                    __ScanerCtrl_ErrorEvent += value;
                }
                [MethodImpl(MethodImplOptions.Synchronized)]
                remove
                {
                    __ScanerCtrl_ErrorEvent -= value;
                }
            }
    
            public event System.EventHandler OnClose
            {
                [MethodImpl(MethodImplOptions.Synchronized)]
                add
                {
                    __ScanerCtrl_OnCloseEvent += value;
                }
                [MethodImpl(MethodImplOptions.Synchronized)]
                remove
                {
                    __ScanerCtrl_OnCloseEvent -= value;
                }
            }
    
            /// <summary>
            /// In the Touchscan detection mode When fingerprint detected and collection resources is idle, trigger this event, then you can call the Capture and Enroll method.
            /// </summary>
            public event System.EventHandler OnProgress
            {
                [MethodImpl(MethodImplOptions.Synchronized)]
                add
                {
                    __ScanerCtrl_OnProgressEvent += value;
                }
                [MethodImpl(MethodImplOptions.Synchronized)]
                remove
                {
                    __ScanerCtrl_OnProgressEvent -= value;
                }
            }
    
            /// <summary>
            /// Trigger this event when detecting fingerprint removal when the OMmodefingerprint enrollment is completed.
            /// </summary>
            public event __ScanerCtrl_OnTakeoffEventHandler OnTakeoff
            {
                [MethodImpl(MethodImplOptions.Synchronized)]
                add
                {
                    __ScanerCtrl_OnTakeoffEvent += value;
                }
                [MethodImpl(MethodImplOptions.Synchronized)]
                remove
                {
                    __ScanerCtrl_OnTakeoffEvent -= value;
                }
            }
    
            /// <summary>
            /// Trigger this event only when scan mode is TouchScan.
            /// </summary>
            public event __ScanerCtrl_OnTouchscanEventHandler OnTouchscan
            {
                [MethodImpl(MethodImplOptions.Synchronized)]
                add
                {
                    __ScanerCtrl_OnTouchscanEvent += value;
                }
                [MethodImpl(MethodImplOptions.Synchronized)]
                remove
                {
                    __ScanerCtrl_OnTouchscanEvent -= value;
                }
            }
        #endregion

        #region 方法代理
        /// <summary>
        /// Theopenthe scanning device.You can return directly to the execution ofsubsequentprocessing before the equipment operation is completed or not.
        /// </summary>
        public virtual bool StartScan() {
            if ((this.ocx == null)) {
                throw new AxHost.InvalidActiveXStateException("StartScan", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            // The call can return before the device operation completes, so results arrive later
            // through OnScanSuccess or Error.
            return this.ocx.StartScan();
        }
        
        /// <summary>
        /// setled color
        /// </summary>
        public virtual object SetLED() {
            if ((this.ocx == null)) {
                throw new AxHost.InvalidActiveXStateException("SetLED", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            // This overload passes two byte zeros by reference through reflection. The
            // two-argument overload documents 0 as the LED being off for each colour. The control
            // may write back into the array, but those values are not returned to the caller.
            object[] paramsArray = new object[2];
            paramsArray[0] = ((byte)(0));
            paramsArray[1] = ((byte)(0));
            Type targetType = typeof(DORLETIA._ScanerCtrl);
            // GetMethod looks up SetLED on the interface by name, so this call depends on that
            // name resolving to a single method.
            MethodInfo invokeMethod = targetType.GetMethod("SetLED");
            // The boxed result of the control's SetLED is returned unchanged.
            return invokeMethod.Invoke(this.ocx, paramsArray);
        }
        
        /// <summary>
        /// setledcolor
        /// </summary>
        /// <param name="green">0-ledisoff,1-ledison</param>
        /// <param name="red">0-ledisoff,1-ledison</param>
        public virtual object SetLED(ref byte green, ref byte red) {
            if ((this.ocx == null)) {
                throw new AxHost.InvalidActiveXStateException("SetLED", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            // green and red are passed by reference, so the control can change the caller's
            // variables.
            return this.ocx.SetLED(ref green, ref red);
        }
        
        /// <summary>
        /// Taka fingerprint image and save the fingerprint image to a file.
        /// </summary>
        /// <param name="filename">standard fingerprint image file path</param>
        public virtual bool CaptureToFile(string filename) {
            if ((this.ocx == null)) {
                throw new AxHost.InvalidActiveXStateException("CaptureToFile", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            // This overload always passes an empty string as the second file name to the two-name
            // CaptureToFile, called through reflection. Only the standard image path comes from
            // the caller.
            object[] paramsArray = new object[2];
            paramsArray[0] = filename;
            paramsArray[1] = "";
            Type targetType = typeof(DORLETIA._ScanerCtrl);
            MethodInfo invokeMethod = targetType.GetMethod("CaptureToFile");
            // Reflection wraps any exception the control throws in TargetInvocationException. The
            // unboxing cast assumes the control returns a bool.
            return ((bool)(invokeMethod.Invoke(this.ocx, paramsArray)));
        }
        
        /// <summary>
        /// Save the mirror symmetrical fingerprint imageand the standardfingerprintimageto the file.
        /// </summary>
        /// <param name="filename">standard fingerprint image file path</param>
        /// <param name="mirrorFilename">mirror symmetrical fingerprint image file path</param>
        public virtual bool CaptureToFile(string filename, string mirrorFilename) {
            if ((this.ocx == null)) {
                throw new AxHost.InvalidActiveXStateException("CaptureToFile", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            // Both the standard image and its mirror copy are written, to the two paths given.
            return this.ocx.CaptureToFile(filename, mirrorFilename);
        }
        
        /// <summary>
        /// Lock the matching database to ensure that the entire matching process is not contaminated.The mutual exclusion mechanism of the database
        /// arbitration when the matching operation can effectively improve the concurrency performance of the multi-CPU machine.
        /// </summary>
        public virtual bool LockIdentifyDB() {
            if ((this.ocx == null)) {
                throw new AxHost.InvalidActiveXStateException("LockIdentifyDB", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            // The result reports whether the control took the lock.
            return this.ocx.LockIdentifyDB();
        }
        
        /// <summary>
        /// Identify users based on the collected fingerprint template and the fingerprint template in FV database. 
        /// </summary>
        /// <param name="idenRec">fingerprint template byte array to be identified</param>
        /// <param name="farAttained"> Under the identification of the fingerprint,the matching score, that came
        /// from 0 to 199, the higher the score, the higher the similarity.Generally, it is more than 115, 
        /// then the fingerprint authentication is accurate. However, this score varies depending 
        /// on the quality of the fingerprint reader.</param>
        /// <returns>The success identify,it returns the string key; 
        /// The fail identify,it returnsnullstring.</returns>
        public virtual string MatchRecord(ref System.Array idenRec, ref int farAttained) {
            if ((this.ocx == null)) {
                throw new AxHost.InvalidActiveXStateException("MatchRecord", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            // idenRec and farAttained are passed by reference, so the control can replace the
            // template array and writes the score into farAttained. For example, a result of 130
            // is above the 115 the summary gives as generally accurate, within the range 0 to 199.
            return this.ocx.MatchRecord(ref idenRec, ref farAttained);
        }
        
        /// <summary>
        /// Identify users based on the fingerprint template collected and the source fingerprint template, 
        /// whoes source is an an external fingerprint database or other sources.
        /// </summary>
        /// <param name="sourceRec">the source fingerprint template</param>
        /// <param name="outFAR"> the matching score</param>
        public virtual bool VerifyInMemory(ref System.Array sourceRec, ref int outFAR) {
            if ((this.ocx == null)) {
                throw new AxHost.InvalidActiveXStateException("VerifyInMemory", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            // sourceRec is passed by reference together with outFAR, so after the call the
            // caller's array may differ from the one passed in.
            return this.ocx.VerifyInMemory(ref sourceRec, ref outFAR);
        }
        
        /// <summary>
        /// In addition to indicating the matching score, additional property outTemplate 
        /// is required to return the collected fingerprint template to an array
        /// </summary>
        public virtual bool VerifyInMemoryEx(ref System.Array sourceRec, ref int outFAR, ref System.Array outTemplate) {
            if ((this.ocx == null)) {
                throw new AxHost.InvalidActiveXStateException("VerifyInMemoryEx", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            // outTemplate receives the collected template in addition to the score, so the caller
            // does not need a separate GetEnrollData call.
            return this.ocx.VerifyInMemoryEx(ref sourceRec, ref outFAR, ref outTemplate);
        }
        
        /// <summary>
        /// In theenrollmentscan mode OMmode, the number of fingerprint scans is returned and the next step can be performed.
        /// </summary>
        /// <returns>Returns the number of fingerprint images that have been scanned. 
        /// Returns 10 x (N-1) + number of images acquired for that N-th finger</returns>
        public virtual int GetEnrollCount() {
            if ((this.ocx == null)) {
                throw new AxHost.InvalidActiveXStateException("GetEnrollCount", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            // The count runs across fingers. For example, with the second finger (N = 2) and 3
            // images taken for it, the result is 10 × 1 + 3 = 13.
            return this.ocx.GetEnrollCount();
        }
        
        /// <summary>
        /// Get fingerprint data. From the hardware buffer (built-in memory or host memory), read and modify the content according to the pointer and data length, 
        /// and then return an array that store the fingerprint data (different from the memory buffer pointer)
        /// </summary>
        /// <param name="bufferData">returned modified data array</param>
        /// <param name="sourcePtr">memory buffer pointer</param>
        /// <param name="sourceLenght">source data length</param>
        public virtual int GetFingerData(ref System.Array bufferData, int sourcePtr, ref int sourceLenght) {
            if ((this.ocx == null)) {
                throw new AxHost.InvalidActiveXStateException("GetFingerData", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            // sourcePtr and sourceLenght match the objPtr and objSize delivered by OnScanSuccess
            // and OnEnrollSuccess. sourceLenght is passed by reference, so the control can change
            // it.
            return this.ocx.GetFingerData(ref bufferData, sourcePtr, ref sourceLenght);
        }
        
        /// <summary>
        /// Get the modified fingerprint template data acquired by OnScanSuccess event. 
        /// From the hardware buffer (built-in memory, host memory), according to the pointer and data length,,reads the modified content and returns an array.
        /// </summary>
        /// <param name="bufferData">returned modified data array</param>
        public virtual int GetEnrollData(ref System.Array bufferData) {
            if ((this.ocx == null)) {
                throw new AxHost.InvalidActiveXStateException("GetEnrollData", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            // Reads the template behind the most recent scan event into bufferData, which is
            // passed by reference and may be replaced.
            return this.ocx.GetEnrollData(ref bufferData);
        }
        
        /// <summary>
        /// Clear the fingerprint database for identification. 
        /// You can clear the existing fingerprint data set by AddIdentifyDB method or FV database when using MatchRecord method.After clearing, 
        /// a new fingerprint data identity is also cleared.
        /// </summary>
        public virtual bool ClearIdentifyDB() {
            if ((this.ocx == null)) {
                throw new AxHost.InvalidActiveXStateException("ClearIdentifyDB", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            // This empties every entry added through AddIdentifyDB, so MatchRecord has nothing to
            // match until entries are added again.
            return this.ocx.ClearIdentifyDB();
        }
        
        /// <summary>
        /// In the MatchRecord method, add a new fingerprint data to the fingerprint database.
        /// </summary>
        /// <param name="byteRec">the fingerprint data byte array need to add</param>
        /// <param name="strKey">the key of fingerprint data</param>
        public virtual bool AddIdentifyDB(ref System.Array byteRec, string strKey) {
            if ((this.ocx == null)) {
                throw new AxHost.InvalidActiveXStateException("AddIdentifyDB", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            // strKey is the string that MatchRecord returns when this template is identified.
            return this.ocx.AddIdentifyDB(ref byteRec, strKey);
        }
        
        /// <summary>
        /// In MatchRecord method, delete the fingerprint data with the given key from the fingerprint database.
        /// </summary>
        public virtual bool RemoveIdentifyDB(string strKey) {
            if ((this.ocx == null)) {
                throw new AxHost.InvalidActiveXStateException("RemoveIdentifyDB", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            // Removes the entry added under strKey by AddIdentifyDB.
            return this.ocx.RemoveIdentifyDB(strKey);
        }
        
        /// <summary>
        /// In Enroll mode, open the scanning device and collect fingerprint templates. At this point, the device is scanned repeatedly until it is stopped.
        /// You can return directly to the execution ofsubsequentprocessingbefore the equipment operation is completed or not.
        /// </summary>
        public virtual bool StartEnroll() {
            if ((this.ocx == null)) {
                throw new AxHost.InvalidActiveXStateException("StartEnroll", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            // Scanning repeats until TerminateScan is called, and each collected template is
            // reported through OnEnrollSuccess.
            return this.ocx.StartEnroll();
        }
        
        /// <summary>
        /// If the hardware state polling detection being used (namely StateInterval> 0), you can use the Break method to exit the hardware polling detection.
        /// </summary>
        public virtual bool Break() {
            if ((this.ocx == null)) {
                throw new AxHost.InvalidActiveXStateException("Break", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            // Per the summary, this applies while StateInterval is greater than 0, that is, while
            // the control polls the hardware.
            return this.ocx.Break();
        }
        
        /// <summary>
        /// Stop the scan and exit the scanning process.
        /// </summary>
        public virtual bool TerminateScan() {
            if ((this.ocx == null)) {
                throw new AxHost.InvalidActiveXStateException("TerminateScan", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            // Stops whichever of StartScan or StartEnroll is running.
            return this.ocx.TerminateScan();
        }
        #endregion
        
        /// <summary>
        /// Create the AxHost event multicaster and connect to the event source.
        /// </summary>
        protected override void CreateSink() {
            try {
                // Same pattern as the image control. If the connection fails, it is only reported
                // through Debug.Fail, and none of the events below will fire.
                this.eventMulticaster = new AxScanerCtrlEventMulticaster(this);
                this.cookie = new AxHost.ConnectionPointCookie(this.ocx, this.eventMulticaster, typeof(DORLETIA.__ScanerCtrl));
            }
            catch (System.Exception ex) {
                Debug.Fail(("CreateSink threw this exception: " + ex.ToString()));
            }
        }
        
        /// <summary>
        /// Disconnect from the event source.
        /// </summary>
        protected override void DetachSink() {
            try {
                // cookie is null when CreateSink did not succeed. The exception is caught so
                // teardown can continue.
                this.cookie.Disconnect();
            }
            catch (System.Exception ex) {
                Debug.Fail(("DetachSink threw this exception: " + ex.ToString()));
            }
        }

        /// <summary>
        /// Binds the interface of the hosted ActiveX control.
        /// </summary>
        protected override void AttachInterfaces() {
            try {
                // If the cast fails, ocx stays null and every member of this class throws
                // InvalidActiveXStateException.
                this.ocx = ((DORLETIA._ScanerCtrl)(this.GetOcx()));
            }
            catch (System.Exception ex) {
                Debug.Fail(("AttachInterfaces threw this exception: " + ex.ToString()));
            }
        }

        #region 事件代理

        /// <summary>
        /// Forwards to subscribers and does nothing when there are none.
        /// </summary>
        internal void RaiseOnOnScanSuccess(object sender, __ScanerCtrl_OnScanSuccessEvent e) {
            if ((this.__ScanerCtrl_OnScanSuccessEvent != null)) {
                this.__ScanerCtrl_OnScanSuccessEvent(sender, e);
            }
        }
    
        internal void RaiseOnOnEnrollSuccess(object sender, __ScanerCtrl_OnEnrollSuccessEvent e) {
            if ((this.__ScanerCtrl_OnEnrollSuccessEvent != null)) {
                this.__ScanerCtrl_OnEnrollSuccessEvent(sender, e);
            }
        }
    
        internal void RaiseOnOnCaptureSuccess(object sender, __ScanerCtrl_OnCaptureSuccessEvent e) {
            if ((this.__ScanerCtrl_OnCaptureSuccessEvent != null)) {
                this.__ScanerCtrl_OnCaptureSuccessEvent(sender, e);
            }
        }
    
        internal void RaiseOnError(object sender, __ScanerCtrl_ErrorEvent e) {
            if ((this.__ScanerCtrl_ErrorEvent != null)) {
                this.__ScanerCtrl_ErrorEvent(sender, e);
            }
        }
    
        /// <summary>
        /// OnClose and OnProgress carry no data, so they use the plain EventHandler and EventArgs.
        /// </summary>
        internal void RaiseOnOnClose(object sender, System.EventArgs e) {
            if ((this.__ScanerCtrl_OnCloseEvent != null)) {
                this.__ScanerCtrl_OnCloseEvent(sender, e);
            }
        }
    
        internal void RaiseOnOnProgress(object sender, System.EventArgs e) {
            if ((this.__ScanerCtrl_OnProgressEvent != null)) {
                this.__ScanerCtrl_OnProgressEvent(sender, e);
            }
        }
    
        internal void RaiseOnOnTakeoff(object sender, __ScanerCtrl_OnTakeoffEvent e) {
            if ((this.__ScanerCtrl_OnTakeoffEvent != null)) {
                this.__ScanerCtrl_OnTakeoffEvent(sender, e);
            }
        }
    
        internal void RaiseOnOnTouchscan(object sender, __ScanerCtrl_OnTouchscanEvent e) {
            if ((this.__ScanerCtrl_OnTouchscanEvent != null)) {
                this.__ScanerCtrl_OnTouchscanEvent(sender, e);
            }
        }

        #endregion
    }

    #region __ScanerCtrl 事件参数

    /// <summary>
    /// 成功采集到指纹，触发 OnScanSuccess 事件
    /// </summary>
    public class __ScanerCtrl_OnScanSuccessEvent
    {
        /// <summary>
        /// objPtr and objSize are plain int values, not managed arrays. Pass them to GetFingerData
        /// to copy out the template.
        /// </summary>
        public int objPtr;
        public int objSize;
        public __ScanerCtrl_OnScanSuccessEvent(int objPtr, int objSize) {
            this.objPtr = objPtr;
            this.objSize = objSize;
        }
    }

    /// <summary>
    /// 收入模式使用Enroll成功采集到一个指纹，触发 OnEnrollSuccess 事件返回指纹模板
    /// </summary>
    public class __ScanerCtrl_OnEnrollSuccessEvent
    {
        public int objPtr;
        public int objSize;
        /// <summary>
        /// quality is passed through as the control reports it for this enrolled image.
        /// </summary>
        public DORLETIA.EnrollQuality quality;
        
        public __ScanerCtrl_OnEnrollSuccessEvent(int objPtr, int objSize, DORLETIA.EnrollQuality quality) {
            this.objPtr = objPtr;
            this.objSize = objSize;
            this.quality = quality;
        }
    }

    /// <summary>
    /// 使用Capture成功采集到指纹，触发 OnCaptureSuccess 事件返回指纹图像
    /// </summary>
    public class __ScanerCtrl_OnCaptureSuccessEvent
    {
        /// <summary>
        /// bmpPtr and bmpMirPtr point to the standard and mirror images. bmpSize is a single size
        /// shared by both.
        /// </summary>
        public int bmpPtr;
        public int bmpMirPtr;
        public int bmpSize;

        public __ScanerCtrl_OnCaptureSuccessEvent(int bmpPtr, int bmpMirPtr, int bmpSize) {
            this.bmpPtr = bmpPtr;
            this.bmpMirPtr = bmpMirPtr;
            this.bmpSize = bmpSize;
        }
    }

    /// <summary>
    /// 各种出错事件，触发 Error 事件，返回错误码和错误描述
    /// </summary>
    public class __ScanerCtrl_ErrorEvent
    {
        /// <summary>
        /// errorCode and description are passed through unchanged from the control's Error event.
        /// </summary>
        public int errorCode;
        public string description;
        public __ScanerCtrl_ErrorEvent(int errorCode, string description) {
            this.errorCode = errorCode;
            this.description = description;
        }
    }


    /// <summary>
    /// OM模式下，成功采集到指纹，触发 OnTakeoff 事件
    /// </summary>
    public class __ScanerCtrl_OnTakeoffEvent
    {
        /// <summary>
        /// optEnrollCount is reported for enrollment in OM mode, the mode in which GetEnrollCount
        /// applies.
        /// </summary>
        public int optEnrollCount;
        
        public __ScanerCtrl_OnTakeoffEvent(int optEnrollCount) {
            this.optEnrollCount = optEnrollCount;
        }
    }

    #endregion

}
