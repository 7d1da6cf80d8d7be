namespace DORLETIA {
    using System;
    using System.Runtime.InteropServices;
    internal sealed partial class __ScanerCtrl_EventProvider {
        /// <summary>
        /// Called by Dispose: unadvises every sink helper still listed and releases the connection
        /// point. Cleanup must not throw, so a failure here is swallowed.
        /// </summary>
        public void Finalize() {
            try {
                if (m_ConnectionPoint != null) {
                    int helperCount = m_aEventSinkHelpers.Count;
                    for (int i = 0; i < helperCount; i++) {
                        __ScanerCtrl_SinkHelper eventSinkHelper = (__ScanerCtrl_SinkHelper)m_aEventSinkHelpers[i];
                        m_ConnectionPoint.Unadvise(eventSinkHelper.m_dwCookie);
                    }
                    Marshal.ReleaseComObject(m_ConnectionPoint);
                }
            }
            catch (Exception) {
            }
        }
    }
}
