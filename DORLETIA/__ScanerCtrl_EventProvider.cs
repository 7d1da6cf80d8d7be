/*
 * Bridges a COM object's connection-point events to eight .NET events. The constructor keeps the
 * object as an IConnectionPointContainer, and the first handler added to any event calls Init,
 * which looks up one connection point by a fixed interface ID and starts an empty helper list.
 * Each add creates its own sink helper, registers it with Advise, stores the returned cookie and
 * the handler in that event's field, and appends the helper to the shared list. Each remove finds
 * the first helper whose field for that event equals the handler, unregisters it by cookie and
 * drops it from the list. When that helper was the last one across all eight events, the
 * connection point is released and both fields are cleared, so a later add starts over through
 * Init.
 */
namespace DORLETIA {
    using System;
    using System.Collections;
    using System.Runtime.InteropServices;
    using System.Runtime.InteropServices.ComTypes;
    internal sealed partial class __ScanerCtrl_EventProvider : __ScanerCtrl_Event, IDisposable {
        /// <summary>
        /// The COM object passed to the constructor, kept for the object's whole life so Init can
        /// look the connection point up again after a full release.
        /// </summary>
        private IConnectionPointContainer m_ConnectionPointContainer;
        /// <summary>
        /// Holds one sink helper per subscription and is shared by all eight events. It is null
        /// before the first add and after the last remove, and Init creates it only together with
        /// m_ConnectionPoint.
        /// </summary>
        private ArrayList m_aEventSinkHelpers;
        /// <summary>
        /// Null means not connected; the add accessors check this field, not the list, to decide
        /// whether Init must run.
        /// </summary>
        private IConnectionPoint m_ConnectionPoint;
        /// <summary>
        /// Runs only from an add accessor, under the instance lock. If FindConnectionPoint throws,
        /// neither field is assigned, so the next add tries Init again.
        /// </summary>
        private void Init() {
            IConnectionPoint connectionPoint = null;
            // The sixteen bytes form the interface ID handed to FindConnectionPoint; the
            // Guid(byte[]) constructor needs exactly sixteen of them.
            Guid uuid = new Guid(new byte[] {88,145,137,239,169,102,155,64,176,66,21,134,220,181,132,63});
            m_ConnectionPointContainer.FindConnectionPoint(ref uuid, out connectionPoint);
            m_ConnectionPoint = connectionPoint;
            // A fresh list replaces any earlier one. Init runs only when m_ConnectionPoint is
            // null, and after a release the list was nulled at the same time, so no live helper is
            // lost here.
            m_aEventSinkHelpers = new ArrayList();
        }
        /// <summary>
        /// Every handler added gets its own helper and Advise cookie, even when the same delegate
        /// is added twice; removing it twice then unregisters both, earliest-added first.
        /// </summary>
        public event __ScanerCtrl_OnScanSuccessEventHandler OnScanSuccess {
            add {
                lock(this) {
                    if (m_ConnectionPoint == null) {
                        Init();
                    }
                    // A new helper per add keeps one cookie per handler, so Unadvise can later
                    // detach exactly this subscription and no other.
                    __ScanerCtrl_SinkHelper eventSinkHelper = new __ScanerCtrl_SinkHelper();
                    int cookie = 0;
                    // Advise runs before the helper is stored. If it throws, nothing is added to
                    // the list and the connection point stays open for later adds.
                    m_ConnectionPoint.Advise(eventSinkHelper, out cookie);
                    eventSinkHelper.m_dwCookie = cookie;
                    // Only this event's field is set on the helper; the remove accessors rely on
                    // that to tell which event a helper belongs to.
                    eventSinkHelper.m_OnScanSuccessDelegate = value;
                    m_aEventSinkHelpers.Add(eventSinkHelper);
                }
            }
            remove {
                lock(this) {
                    // A null list means nothing is subscribed, so removing is a no-op; removing a
                    // handler that was never added also finds no match and changes nothing.
                    if (m_aEventSinkHelpers != null) {
                        // helperCount counts the helpers of every event, not just this one.
                        int helperCount = m_aEventSinkHelpers.Count;
                        for (int i = 0; i < helperCount; i++) {
                            __ScanerCtrl_SinkHelper eventSinkHelper = (__ScanerCtrl_SinkHelper)m_aEventSinkHelpers[i];
                            // Delegate equality compares target, method and invocation list, so a
                            // new delegate for the same method on the same object still matches.
                            if ( eventSinkHelper.m_OnScanSuccessDelegate != null &&
                                 eventSinkHelper.m_OnScanSuccessDelegate.Equals(value) ) {
                                m_aEventSinkHelpers.RemoveAt(i);
                                // The helper is taken out of the list before Unadvise, so if
                                // Unadvise throws, the list no longer holds it.
                                m_ConnectionPoint.Unadvise(eventSinkHelper.m_dwCookie);
                                // helperCount was read before RemoveAt, so 1 means the list is now
                                // empty. For example, OnScanSuccess handlers A and B plus Error
                                // handler C give three helpers: removing A sees 3, removing B sees
                                // 2, and removing C sees 1 and releases the connection.
                                if (helperCount == 1) {
                                    // Releasing and nulling both fields returns the object to its
                                    // constructed state. m_ConnectionPointContainer is kept, so a
                                    // later add reconnects through Init.
                                    Marshal.ReleaseComObject(m_ConnectionPoint);
                                    m_ConnectionPoint = null;
                                    m_aEventSinkHelpers = null;
                                }
                                // break ends the loop right after RemoveAt, so the shifted indices
                                // and stale helperCount are never used again, and one call removes
                                // at most one helper.
                                break;
                            }
                        }
                    }
                }
            }
        }
        /// <summary>
        /// Uses the same add and remove steps as OnScanSuccess, with the handler kept in
        /// m_OnEnrollSuccessDelegate. Helpers created for other events leave this field null and
        /// are skipped by the null check on remove.
        /// </summary>
        public event __ScanerCtrl_OnEnrollSuccessEventHandler OnEnrollSuccess {
            add {
                lock(this) {
                    if (m_ConnectionPoint == null) {
                        Init();
                    }
                    __ScanerCtrl_SinkHelper eventSinkHelper = new __ScanerCtrl_SinkHelper();
                    int cookie = 0;
                    m_ConnectionPoint.Advise(eventSinkHelper, out cookie);
                    eventSinkHelper.m_dwCookie = cookie;
                    eventSinkHelper.m_OnEnrollSuccessDelegate = value;
                    m_aEventSinkHelpers.Add(eventSinkHelper);
                }
            }
            remove {
                lock(this) {
                    if (m_aEventSinkHelpers != null) {
                        int helperCount = m_aEventSinkHelpers.Count;
                        for (int i = 0; i < helperCount; i++) {
                            __ScanerCtrl_SinkHelper eventSinkHelper = (__ScanerCtrl_SinkHelper)m_aEventSinkHelpers[i];
                            if ( eventSinkHelper.m_OnEnrollSuccessDelegate != null &&
                                 eventSinkHelper.m_OnEnrollSuccessDelegate.Equals(value) ) {
                                m_aEventSinkHelpers.RemoveAt(i);
                                m_ConnectionPoint.Unadvise(eventSinkHelper.m_dwCookie);
                                if (helperCount == 1) {
                                    Marshal.ReleaseComObject(m_ConnectionPoint);
                                    m_ConnectionPoint = null;
                                    m_aEventSinkHelpers = null;
                                }
                                break;
                            }
                        }
                    }
                }
            }
        }
        /// <summary>
        /// OnCaptureSuccess subscriptions share the single connection point and helper list with
        /// every other event, so one capture handler alone is enough to keep the connection open.
        /// </summary>
        public event __ScanerCtrl_OnCaptureSuccessEventHandler OnCaptureSuccess {
            add {
                lock(this) {
                    if (m_ConnectionPoint == null) {
                        Init();
                    }
                    __ScanerCtrl_SinkHelper eventSinkHelper = new __ScanerCtrl_SinkHelper();
                    int cookie = 0;
                    m_ConnectionPoint.Advise(eventSinkHelper, out cookie);
                    eventSinkHelper.m_dwCookie = cookie;
                    eventSinkHelper.m_OnCaptureSuccessDelegate = value;
                    m_aEventSinkHelpers.Add(eventSinkHelper);
                }
            }
            remove {
                lock(this) {
                    if (m_aEventSinkHelpers != null) {
                        int helperCount = m_aEventSinkHelpers.Count;
                        for (int i = 0; i < helperCount; i++) {
                            __ScanerCtrl_SinkHelper eventSinkHelper = (__ScanerCtrl_SinkHelper)m_aEventSinkHelpers[i];
                            // A helper matches only when its capture field is set, so a helper
                            // added for another event is never removed here.
                            if ( eventSinkHelper.m_OnCaptureSuccessDelegate != null &&
                                 eventSinkHelper.m_OnCaptureSuccessDelegate.Equals(value) ) {
                                m_aEventSinkHelpers.RemoveAt(i);
                                m_ConnectionPoint.Unadvise(eventSinkHelper.m_dwCookie);
                                if (helperCount == 1) {
                                    Marshal.ReleaseComObject(m_ConnectionPoint);
                                    m_ConnectionPoint = null;
                                    m_aEventSinkHelpers = null;
                                }
                                break;
                            }
                        }
                    }
                }
            }
        }
        /// <summary>
        /// Error follows the same pattern, with the handler stored in m_ErrorDelegate.
        /// </summary>
        public event __ScanerCtrl_ErrorEventHandler Error {
            add {
                lock(this) {
                    if (m_ConnectionPoint == null) {
                        Init();
                    }
                    __ScanerCtrl_SinkHelper eventSinkHelper = new __ScanerCtrl_SinkHelper();
                    int cookie = 0;
                    m_ConnectionPoint.Advise(eventSinkHelper, out cookie);
                    eventSinkHelper.m_dwCookie = cookie;
                    eventSinkHelper.m_ErrorDelegate = value;
                    m_aEventSinkHelpers.Add(eventSinkHelper);
                }
            }
            remove {
                lock(this) {
                    if (m_aEventSinkHelpers != null) {
                        int helperCount = m_aEventSinkHelpers.Count;
                        for (int i = 0; i < helperCount; i++) {
                            __ScanerCtrl_SinkHelper eventSinkHelper = (__ScanerCtrl_SinkHelper)m_aEventSinkHelpers[i];
                            if ( eventSinkHelper.m_ErrorDelegate != null &&
                                 eventSinkHelper.m_ErrorDelegate.Equals(value) ) {
                                m_aEventSinkHelpers.RemoveAt(i);
                                m_ConnectionPoint.Unadvise(eventSinkHelper.m_dwCookie);
                                // As in the other events, the last removal here releases the
                                // connection point even when it was opened by an add to a
                                // different event.
                                if (helperCount == 1) {
                                    Marshal.ReleaseComObject(m_ConnectionPoint);
                                    m_ConnectionPoint = null;
                                    m_aEventSinkHelpers = null;
                                }
                                break;
                            }
                        }
                    }
                }
            }
        }
        /// <summary>
        /// Adding an OnClose handler after every handler was removed calls Init again, which looks
        /// up a new connection point from the container kept by the constructor.
        /// </summary>
        public event __ScanerCtrl_OnCloseEventHandler OnClose {
            add {
                lock(this) {
                    if (m_ConnectionPoint == null) {
                        Init();
                    }
                    __ScanerCtrl_SinkHelper eventSinkHelper = new __ScanerCtrl_SinkHelper();
                    int cookie = 0;
                    m_ConnectionPoint.Advise(eventSinkHelper, out cookie);
                    eventSinkHelper.m_dwCookie = cookie;
                    eventSinkHelper.m_OnCloseDelegate = value;
                    m_aEventSinkHelpers.Add(eventSinkHelper);
                }
            }
            remove {
                lock(this) {
                    if (m_aEventSinkHelpers != null) {
                        int helperCount = m_aEventSinkHelpers.Count;
                        for (int i = 0; i < helperCount; i++) {
                            __ScanerCtrl_SinkHelper eventSinkHelper = (__ScanerCtrl_SinkHelper)m_aEventSinkHelpers[i];
                            if ( eventSinkHelper.m_OnCloseDelegate != null &&
                                 eventSinkHelper.m_OnCloseDelegate.Equals(value) ) {
                                m_aEventSinkHelpers.RemoveAt(i);
                                m_ConnectionPoint.Unadvise(eventSinkHelper.m_dwCookie);
                                if (helperCount == 1) {
                                    Marshal.ReleaseComObject(m_ConnectionPoint);
                                    m_ConnectionPoint = null;
                                    m_aEventSinkHelpers = null;
                                }
                                break;
                            }
                        }
                    }
                }
            }
        }
        /// <summary>
        /// Each OnProgress add appends one helper, so the list length always equals the number of
        /// live subscriptions across the eight events.
        /// </summary>
        public event __ScanerCtrl_OnProgressEventHandler OnProgress {
            add {
                lock(this) {
                    if (m_ConnectionPoint == null) {
                        Init();
                    }
                    __ScanerCtrl_SinkHelper eventSinkHelper = new __ScanerCtrl_SinkHelper();
                    int cookie = 0;
                    m_ConnectionPoint.Advise(eventSinkHelper, out cookie);
                    eventSinkHelper.m_dwCookie = cookie;
                    eventSinkHelper.m_OnProgressDelegate = value;
                    m_aEventSinkHelpers.Add(eventSinkHelper);
                }
            }
            remove {
                lock(this) {
                    if (m_aEventSinkHelpers != null) {
                        int helperCount = m_aEventSinkHelpers.Count;
                        for (int i = 0; i < helperCount; i++) {
                            __ScanerCtrl_SinkHelper eventSinkHelper = (__ScanerCtrl_SinkHelper)m_aEventSinkHelpers[i];
                            if ( eventSinkHelper.m_OnProgressDelegate != null &&
                                 eventSinkHelper.m_OnProgressDelegate.Equals(value) ) {
                                m_aEventSinkHelpers.RemoveAt(i);
                                m_ConnectionPoint.Unadvise(eventSinkHelper.m_dwCookie);
                                if (helperCount == 1) {
                                    Marshal.ReleaseComObject(m_ConnectionPoint);
                                    m_ConnectionPoint = null;
                                    m_aEventSinkHelpers = null;
                                }
                                break;
                            }
                        }
                    }
                }
            }
        }
        /// <summary>
        /// Removing an OnTakeoff handler scans helpers in add order, so with n helpers the search
        /// is linear in n and stops at the first match.
        /// </summary>
        public event __ScanerCtrl_OnTakeoffEventHandler OnTakeoff {
            add {
                lock(this) {
                    if (m_ConnectionPoint == null) {
                        Init();
                    }
                    __ScanerCtrl_SinkHelper eventSinkHelper = new __ScanerCtrl_SinkHelper();
                    int cookie = 0;
                    m_ConnectionPoint.Advise(eventSinkHelper, out cookie);
                    eventSinkHelper.m_dwCookie = cookie;
                    eventSinkHelper.m_OnTakeoffDelegate = value;
                    m_aEventSinkHelpers.Add(eventSinkHelper);
                }
            }
            remove {
                lock(this) {
                    if (m_aEventSinkHelpers != null) {
                        int helperCount = m_aEventSinkHelpers.Count;
                        for (int i = 0; i < helperCount; i++) {
                            __ScanerCtrl_SinkHelper eventSinkHelper = (__ScanerCtrl_SinkHelper)m_aEventSinkHelpers[i];
                            if ( eventSinkHelper.m_OnTakeoffDelegate != null &&
                                 eventSinkHelper.m_OnTakeoffDelegate.Equals(value) ) {
                                m_aEventSinkHelpers.RemoveAt(i);
                                m_ConnectionPoint.Unadvise(eventSinkHelper.m_dwCookie);
                                if (helperCount == 1) {
                                    Marshal.ReleaseComObject(m_ConnectionPoint);
                                    m_ConnectionPoint = null;
                                    m_aEventSinkHelpers = null;
                                }
                                break;
                            }
                        }
                    }
                }
            }
        }
        /// <summary>
        /// Like every other event here, OnTouchscan locks on this instance, so its add and remove
        /// never run at the same time as an add or remove of any other event.
        /// </summary>
        public event __ScanerCtrl_OnTouchscanEventHandler OnTouchscan {
            add {
                lock(this) {
                    if (m_ConnectionPoint == null) {
                        Init();
                    }
                    __ScanerCtrl_SinkHelper eventSinkHelper = new __ScanerCtrl_SinkHelper();
                    int cookie = 0;
                    m_ConnectionPoint.Advise(eventSinkHelper, out cookie);
                    eventSinkHelper.m_dwCookie = cookie;
                    eventSinkHelper.m_OnTouchscanDelegate = value;
                    m_aEventSinkHelpers.Add(eventSinkHelper);
                }
            }
            remove {
                lock(this) {
                    if (m_aEventSinkHelpers != null) {
                        int helperCount = m_aEventSinkHelpers.Count;
                        for (int i = 0; i < helperCount; i++) {
                            __ScanerCtrl_SinkHelper eventSinkHelper = (__ScanerCtrl_SinkHelper)m_aEventSinkHelpers[i];
                            if ( eventSinkHelper.m_OnTouchscanDelegate != null &&
                                 eventSinkHelper.m_OnTouchscanDelegate.Equals(value) ) {
                                m_aEventSinkHelpers.RemoveAt(i);
                                m_ConnectionPoint.Unadvise(eventSinkHelper.m_dwCookie);
                                if (helperCount == 1) {
                                    Marshal.ReleaseComObject(m_ConnectionPoint);
                                    m_ConnectionPoint = null;
                                    m_aEventSinkHelpers = null;
                                }
                                break;
                            }
                        }
                    }
                }
            }
        }
        /// <summary>
        /// No connection is made here; the first add does that through Init. A container without
        /// IConnectionPointContainer throws InvalidCastException, while a null container is stored
        /// as null and makes the first add throw NullReferenceException in Init.
        /// </summary>
        public __ScanerCtrl_EventProvider(object container) {
            m_ConnectionPointContainer = (IConnectionPointContainer)container;
        }
        /// <summary>
        /// Dispose touches none of the fields above directly; the remove accessors are the path
        /// that Unadvises helpers and releases the connection point.
        /// </summary>
        public void Dispose() {
            // Finalize is an ordinary method here, which the garbage collector never calls, so
            // GC.SuppressFinalize after it has no finalizer to skip.
            Finalize();
            GC.SuppressFinalize(this);
        }
    }
}
