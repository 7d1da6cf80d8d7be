/*
 * Receives the DORLETIA scanner control's event callbacks through the __ScanerCtrl interface and
 * passes each one on to the owning AxScanerCtrl. Each callback wraps its arguments in a matching
 * event object, or in a plain EventArgs when it has none, and calls the parent's Raise method with
 * the parent as sender.
 */
namespace AxDORLETIA {
    
    
    /// <summary>
    ///AxScanerCtrlEventMulticaster
    ///</summary>
    [System.Runtime.InteropServices.ClassInterfaceAttribute(System.Runtime.InteropServices.ClassInterfaceType.None)]
    public class AxScanerCtrlEventMulticaster : DORLETIA.__ScanerCtrl {
        
        /// <summary>
        /// Set only by the constructor and dereferenced in every callback, so a null parent makes
        /// each callback throw NullReferenceException.
        /// </summary>
        private AxScanerCtrl parent;
        
        public AxScanerCtrlEventMulticaster(AxScanerCtrl parent) {
            this.parent = parent;
        }
        
        /// <summary>
        /// The pointer and size arrive as ints and are forwarded unchanged; nothing here reads or
        /// frees that memory.
        /// </summary>
        public virtual void OnScanSuccess(int objPtr, int objSize) {
            __ScanerCtrl_OnScanSuccessEvent e = new __ScanerCtrl_OnScanSuccessEvent(objPtr, objSize);
            parent.RaiseOnOnScanSuccess(parent, e);
        }
        
        public virtual void OnEnrollSuccess(int objPtr, int objSize, DORLETIA.EnrollQuality quality) {
            __ScanerCtrl_OnEnrollSuccessEvent e = new __ScanerCtrl_OnEnrollSuccessEvent(objPtr, objSize, quality);
            parent.RaiseOnOnEnrollSuccess(parent, e);
        }
        
        /// <summary>
        /// Both bitmap pointers are forwarded with a single shared size, bmpSize.
        /// </summary>
        public virtual void OnCaptureSuccess(int bmpPtr, int bmpMirPtr, int bmpSize) {
            __ScanerCtrl_OnCaptureSuccessEvent e = new __ScanerCtrl_OnCaptureSuccessEvent(bmpPtr, bmpMirPtr, bmpSize);
            parent.RaiseOnOnCaptureSuccess(parent, e);
        }
        
        public virtual void Error(int errorCode, string description) {
            __ScanerCtrl_ErrorEvent e = new __ScanerCtrl_ErrorEvent(errorCode, description);
            parent.RaiseOnError(parent, e);
        }
        
        public virtual void OnClose() {
            // This event carries no data, so a new empty EventArgs is created on each call.
            System.EventArgs e = new System.EventArgs();
            parent.RaiseOnOnClose(parent, e);
        }
        
        public virtual void OnProgress() {
            System.EventArgs e = new System.EventArgs();
            parent.RaiseOnOnProgress(parent, e);
        }
        
        public virtual void OnTakeoff(int optEnrollCount) {
            __ScanerCtrl_OnTakeoffEvent e = new __ScanerCtrl_OnTakeoffEvent(optEnrollCount);
            parent.RaiseOnOnTakeoff(parent, e);
        }
        
        public virtual void OnTouchscan(int optEnrollCount) {
            __ScanerCtrl_OnTouchscanEvent e = new __ScanerCtrl_OnTouchscanEvent(optEnrollCount);
            parent.RaiseOnOnTouchscan(parent, e);
        }
    }
}
