/*
 * Two COM event sink classes relay events from a fingerprint image control and a scanner control
 * to .NET delegates. Each sink implements its event interface, and every event method checks its
 * matching public delegate field and invokes it with the same arguments, so an event whose field
 * is null is dropped silently. Delegates are assigned to the fields from outside the class after
 * construction, and nothing here requires any other order of calls. The cookie field in each sink
 * starts at zero and is never read or changed by the sink itself.
 */
namespace DORLETIA
{
   using System.Runtime.InteropServices;

   /// <summary>
   /// ClassInterfaceType.None keeps COM from generating a class interface, so COM callers see the
   /// sink only through the event interface it implements; FHidden hides the type from type library
   /// browsers.
   /// </summary>
   [ClassInterface(ClassInterfaceType.None), TypeLibType(TypeLibTypeFlags.FHidden)]
   public sealed class __FingerprintImage_SinkHelper : __FingerprintImage
   {
      public __FingerprintImage_DblClickEventHandler m_DblClickDelegate;
      public __FingerprintImage_ClickEventHandler m_ClickDelegate;
      public __FingerprintImage_MouseMoveEventHandler m_MouseMoveDelegate;
      public __FingerprintImage_MouseDownEventHandler m_MouseDownDelegate;
      public __FingerprintImage_MouseUpEventHandler m_MouseUpDelegate;
      public __FingerprintImage_OnErrorEventHandler m_OnErrorDelegate;
      public int m_dwCookie;

      /// <summary>
      /// Internal, so only code in this assembly can create sinks; all handlers start null, meaning
      /// no event reaches managed code until a field is assigned.
      /// </summary>
      internal __FingerprintImage_SinkHelper()
      {
         m_dwCookie = 0;
         m_DblClickDelegate = null;
         m_ClickDelegate = null;
         m_MouseMoveDelegate = null;
         m_MouseDownDelegate = null;
         m_MouseUpDelegate = null;
         m_OnErrorDelegate = null;
      }

      public void DblClick()
      {
         if (m_DblClickDelegate != null) m_DblClickDelegate();
      }

      public void Click()
      {
         if (m_ClickDelegate != null) m_ClickDelegate();
      }

      /// <summary>
      /// The arguments are passed by reference, so any change a handler makes to button, shift or
      /// the coordinates is visible to the caller after the call returns.
      /// </summary>
      public void MouseMove(ref short button, ref short shift, ref float x, ref float y)
      {
         if (m_MouseMoveDelegate != null) m_MouseMoveDelegate(ref button, ref shift, ref x, ref y);
      }

      public void MouseDown(ref short button, ref short shift, ref float x, ref float y)
      {
         if (m_MouseDownDelegate != null) m_MouseDownDelegate(ref button, ref shift, ref x, ref y);
      }

      public void MouseUp(ref short button, ref short shift, ref float x, ref float y)
      {
         if (m_MouseUpDelegate != null) m_MouseUpDelegate(ref button, ref shift, ref x, ref y);
      }

      public void OnError(int errorCode, string error)
      {
         if (m_OnErrorDelegate != null) m_OnErrorDelegate(errorCode, error);
      }
   }

   [ClassInterface(ClassInterfaceType.None), TypeLibType(TypeLibTypeFlags.FHidden)]
   public sealed class __ScanerCtrl_SinkHelper : __ScanerCtrl
   {
      public __ScanerCtrl_OnScanSuccessEventHandler m_OnScanSuccessDelegate;
      public __ScanerCtrl_OnEnrollSuccessEventHandler m_OnEnrollSuccessDelegate;
      public __ScanerCtrl_OnCaptureSuccessEventHandler m_OnCaptureSuccessDelegate;
      public __ScanerCtrl_ErrorEventHandler m_ErrorDelegate;
      public __ScanerCtrl_OnCloseEventHandler m_OnCloseDelegate;
      public __ScanerCtrl_OnProgressEventHandler m_OnProgressDelegate;
      public __ScanerCtrl_OnTakeoffEventHandler m_OnTakeoffDelegate;
      public __ScanerCtrl_OnTouchscanEventHandler m_OnTouchscanDelegate;
      public int m_dwCookie;

      internal __ScanerCtrl_SinkHelper()
      {
         m_dwCookie = 0;
         m_OnScanSuccessDelegate = null;
         m_OnEnrollSuccessDelegate = null;
         m_OnCaptureSuccessDelegate = null;
         m_ErrorDelegate = null;
         m_OnCloseDelegate = null;
         m_OnProgressDelegate = null;
         m_OnTakeoffDelegate = null;
         m_OnTouchscanDelegate = null;
      }

      public void OnScanSuccess(int objPtr, int objSize)
      {
         if (m_OnScanSuccessDelegate != null) m_OnScanSuccessDelegate(objPtr, objSize);
      }

      /// <summary>
      /// The int values and the quality are passed on unchanged; the sink does no conversion or
      /// checking of them.
      /// </summary>
      public void OnEnrollSuccess(int objPtr, int objSize, EnrollQuality quality)
      {
         if (m_OnEnrollSuccessDelegate != null) m_OnEnrollSuccessDelegate(objPtr, objSize, quality);
      }

      public void OnCaptureSuccess(int bmpPtr, int bmpMirPtr, int bmpSize)
      {
         if (m_OnCaptureSuccessDelegate != null) m_OnCaptureSuccessDelegate(bmpPtr, bmpMirPtr, bmpSize);
      }

      /// <summary>
      /// Errors are forwarded like any other event; with no handler assigned, the code and
      /// description are discarded without an exception.
      /// </summary>
      public void Error(int errorCode, string description)
      {
         if (m_ErrorDelegate != null) m_ErrorDelegate(errorCode, description);
      }

      public void OnClose()
      {
         if (m_OnCloseDelegate != null) m_OnCloseDelegate();
      }

      public void OnProgress()
      {
         if (m_OnProgressDelegate != null) m_OnProgressDelegate();
      }

      public void OnTakeoff(int optEnrollCount)
      {
         // Takeoff and touch events carry only the enroll count, so a handler gets no other state
         // from them.
         if (m_OnTakeoffDelegate != null) m_OnTakeoffDelegate(optEnrollCount);
      }

      public void OnTouchscan(int optEnrollCount)
      {
         if (m_OnTouchscanDelegate != null) m_OnTouchscanDelegate(optEnrollCount);
      }
   }
}
