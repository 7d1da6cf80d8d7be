/*
 * Receives events from the DORLETIA fingerprint image COM control through the __FingerprintImage
 * interface and forwards each one to the AxFingerprintImage wrapper, calling one of its Raise
 * methods with the wrapper as sender. Mouse events wrap their arguments in an event object and,
 * after handlers run, write that object's values back through the ref parameters so the control
 * sees any change.
 */
namespace AxDORLETIA {
    using System;
    using System.Runtime.InteropServices;
    
    
    /// <summary>
    ///Wrapper class for DORLETIA event multicaster.
    ///</summary>
    [System.Runtime.InteropServices.ClassInterfaceAttribute(System.Runtime.InteropServices.ClassInterfaceType.None)]
    public class AxFingerprintImageEventMulticaster : DORLETIA.__FingerprintImage
    {
        /// <summary>
        /// Wrapper on which every event here is raised, also passed as the sender; it is assigned
        /// only by the constructor.
        /// </summary>
        private AxFingerprintImage parent;

        public AxFingerprintImageEventMulticaster(AxFingerprintImage parent)
        {
            this.parent = parent;
        }

        //wrapping DblClick
        public virtual void DblClick()
        {
            // DblClick and Click carry no data, so a new empty EventArgs is made per call.
            System.EventArgs e = new System.EventArgs();
            parent.RaiseOnDblClick(parent, e);
        }

        //wrapping Click
        public virtual void Click()
        {
            System.EventArgs e = new System.EventArgs();
            parent.RaiseOnClickEvent(parent, e);
        }

        //wrapping MouseMove
        public virtual void MouseMove(ref short button, ref short shift, ref float x, ref float y)
        {
            __FingerprintImage_MouseMoveEvent e = new __FingerprintImage_MouseMoveEvent(button, shift, x, y);
            parent.RaiseOnMouseMoveEvent(parent, e);
            // Copies back the values held in e after handlers ran, returning them to the COM
            // caller through the ref parameters; the same holds for MouseDown and MouseUp.
            button = e.button;
            shift = e.shift;
            x = e.x;
            y = e.y;
        }

        //wrapping MouseDown
        public virtual void MouseDown(ref short button, ref short shift, ref float x, ref float y)
        {
            __FingerprintImage_MouseDownEvent e = new __FingerprintImage_MouseDownEvent(button, shift, x, y);
            parent.RaiseOnMouseDownEvent(parent, e);
            button = e.button;
            shift = e.shift;
            x = e.x;
            y = e.y;
        }

        //wrapping MouseUp
        public virtual void MouseUp(ref short button, ref short shift, ref float x, ref float y)
        {
            __FingerprintImage_MouseUpEvent e = new __FingerprintImage_MouseUpEvent(button, shift, x, y);
            parent.RaiseOnMouseUpEvent(parent, e);
            button = e.button;
            shift = e.shift;
            x = e.x;
            y = e.y;
        }

        //wrapping OnError
        public virtual void OnError(int errCode, string errDesction)
        {
            __FingerprintImage_OnErrorEvent e = new __FingerprintImage_OnErrorEvent(errCode, errDesction);
            // Parameters here are not ref, so nothing is written back.
            parent.RaiseOnOnError(parent, e);
        }
    }
}
