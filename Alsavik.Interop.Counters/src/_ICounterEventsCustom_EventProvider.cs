/*
 * Exposes the device's event notifications as .NET events by attaching one small sink object per
 * handler to a single COM connection point on the event source. Every add accessor looks up the
 * connection point through Init if it is not cached yet. It then creates a
 * _ICounterEventsCustom_SinkHelper that holds only that handler, advises it, and keeps the helper
 * and its cookie in a shared list. Every remove accessor unadvises the first helper whose field
 * for that event equals the handler. When that helper was the last one, it also releases the
 * connection point, so the next add starts over. All accessors lock the same instance because they
 * share the list and the connection point.
 */
namespace Alsavik.Interop {
    using System;
    using System.Collections;
    using System.Reflection;
    using System.Runtime.InteropServices;
    using System.Runtime.InteropServices.ComTypes;
    
    
    /// <summary>
    ///Provider class used to access public sink Events on the Alsavik.Interop._ICounterEventsCustom interface. 
    ///</summary>
    internal sealed partial class _ICounterEventsCustom_EventProvider : _ICounterEventsCustom_Event, IDisposable {
        
        /// <summary>
        /// Weak reference to the event source passed to the constructor, so this provider does not
        /// keep the COM object alive by itself. Init reads its Target each time the connection
        /// point has to be looked up again.
        /// </summary>
        private WeakReference m_wkConnectionPointContainer;
        
        /// <summary>
        /// Sink helpers currently advised, one per attached handler across all nine events, each
        /// carrying the cookie returned by Advise. It is null before the first add and again after
        /// the last handler is removed, and it is never null while m_ConnectionPoint is set.
        /// </summary>
        private ArrayList m_aEventSinkHelpers;
        
        /// <summary>
        /// Cached connection point shared by every event on this provider. Null means no sink is
        /// advised and the next add must call Init first. It is released only when the helper list
        /// becomes empty, not when a single event loses its handlers.
        /// </summary>
        private IConnectionPoint m_ConnectionPoint;
        
        /// <summary>
        /// Looks up the connection point for the event interface and starts an empty helper list.
        /// It is called only from add accessors, while holding the lock, and only when
        /// m_ConnectionPoint is null.
        /// </summary>
        private void Init() {
            IConnectionPoint pConnectionPoint = null;
            // The event interface's identifier tells the container which outgoing interface's
            // connection point to hand back.
            Guid riid = typeof(_ICounterEventsCustom).GUID;
            ((IConnectionPointContainer)(m_wkConnectionPointContainer.Target)).FindConnectionPoint(ref riid, out pConnectionPoint);
            // The fields are set only after the lookup returns. If the weakly held container has
            // already been collected, Target is null and the lookup call above throws, so both
            // fields stay null and no sink is advised.
            m_ConnectionPoint = pConnectionPoint;
            // A fresh list is created on every Init because removing the last handler sets the
            // list to null.
            m_aEventSinkHelpers = new ArrayList();
        }
        
        /// <summary>
        ///Event Raiser for OnStateChangedEventHandler
        ///</summary>
        public event _ICounterEventsCustom_OnStateChangedEventHandler OnStateChanged {
            // Each add advises a separate sink, so the COM source holds one connection per
            // handler. Attaching the same delegate twice creates two helpers with two cookies, and
            // two removes are needed to detach both.
            add {
                lock(this) {
                    // This branch runs for the first subscriber after construction, or after the
                    // last removal released everything. It fetches the connection point and a new
                    // list before advising.
                    if ((m_ConnectionPoint == null)) {
                        Init();
                    }
                    _ICounterEventsCustom_SinkHelper oICounterEventsCustomSinkHelper = new _ICounterEventsCustom_SinkHelper();
                    int dwCookie = 0;
                    // Advise returns the cookie that later identifies this sink to Unadvise. If
                    // Advise throws, the helper never reaches the list, while a connection point
                    // just fetched by Init stays cached for the next attempt.
                    m_ConnectionPoint.Advise(oICounterEventsCustomSinkHelper, out dwCookie);
                    oICounterEventsCustomSinkHelper.m_dwCookie = dwCookie;
                    // Only the state-changed field of this helper is assigned, so the helper can
                    // be matched and removed only through OnStateChanged.
                    oICounterEventsCustomSinkHelper.m_OnStateChangedDelegate = value;
                    m_aEventSinkHelpers.Add(oICounterEventsCustomSinkHelper);
                }
            }
            // Removing a handler that was never added, or removing after every handler is gone and
            // the list is null, changes nothing and makes no COM call.
            remove {
                lock(this) {
                    if ((m_aEventSinkHelpers != null)) {
                        int count;
                        int index;
                        _ICounterEventsCustom_SinkHelper oICounterEventsCustomSinkHelper;
                        // The count is read once before the loop, and index walks the positions
                        // from 0 to count minus 1.
                        count = m_aEventSinkHelpers.Count;
                        index = 0;
                        for (
                         ; (index < count); 
                         index = (index + 1)) {
                            oICounterEventsCustomSinkHelper = ((_ICounterEventsCustom_SinkHelper)(m_aEventSinkHelpers[index]));
                            // Helpers registered for other events carry no state-changed delegate
                            // and are skipped. Delegate Equals compares target and method, so a
                            // newly built delegate for the same method and object still matches
                            // the stored one.
                            if (((oICounterEventsCustomSinkHelper.m_OnStateChangedDelegate != null) 
                                        && (oICounterEventsCustomSinkHelper.m_OnStateChangedDelegate.Equals(value) == true))) {
                                // Only the first match is removed. RemoveAt shifts later entries
                                // down while the loop bound stays at the old count, so every match
                                // must end with break. The helper leaves the list before Unadvise,
                                // so if Unadvise throws, it is already gone.
                                m_aEventSinkHelpers.RemoveAt(index);
                                m_ConnectionPoint.Unadvise(oICounterEventsCustomSinkHelper.m_dwCookie);
                                // This test uses the count from before RemoveAt. Example: with 3
                                // helpers, removing one leaves 2, so the connection stays open;
                                // with a count of 1, the list is now empty and the teardown below
                                // runs.
                                if ((count > 1)) {
                                    // There are still more event handlers in m_aEventSinkHelpers.
                                    break;
                                }
                                // No event handlers left in m_aEventSinkHelpers.
                                System.Runtime.InteropServices.Marshal.ReleaseComObject(m_ConnectionPoint);
                                // The connection point was released just above, so clearing both
                                // fields makes the next add run Init and look it up again from the
                                // container.
                                m_ConnectionPoint = null;
                                m_aEventSinkHelpers = null;
                                break;
                            }
                        }
                    }
                }
            }
        }
        
        /// <summary>
        ///Event Raiser for OnRunFinishedEventHandler
        ///</summary>
        public event _ICounterEventsCustom_OnRunFinishedEventHandler OnRunFinished {
            // Same subscribe sequence as OnStateChanged. Helpers for all events share one list, so
            // the connection point is fetched only once, even when handlers come from different
            // events.
            add {
                lock(this) {
                    if ((m_ConnectionPoint == null)) {
                        Init();
                    }
                    _ICounterEventsCustom_SinkHelper oICounterEventsCustomSinkHelper = new _ICounterEventsCustom_SinkHelper();
                    int dwCookie = 0;
                    m_ConnectionPoint.Advise(oICounterEventsCustomSinkHelper, out dwCookie);
                    oICounterEventsCustomSinkHelper.m_dwCookie = dwCookie;
                    // Only the run-finished field is assigned here, so this helper is found only
                    // by the OnRunFinished remove accessor.
                    oICounterEventsCustomSinkHelper.m_OnRunFinishedDelegate = value;
                    m_aEventSinkHelpers.Add(oICounterEventsCustomSinkHelper);
                }
            }
            // Detaching a run-finished handler releases the connection point for every event, but
            // only if it was the last helper of any kind in the list.
            remove {
                lock(this) {
                    if ((m_aEventSinkHelpers != null)) {
                        int count;
                        int index;
                        _ICounterEventsCustom_SinkHelper oICounterEventsCustomSinkHelper;
                        count = m_aEventSinkHelpers.Count;
                        index = 0;
                        for (
                         ; (index < count); 
                         index = (index + 1)) {
                            oICounterEventsCustomSinkHelper = ((_ICounterEventsCustom_SinkHelper)(m_aEventSinkHelpers[index]));
                            if (((oICounterEventsCustomSinkHelper.m_OnRunFinishedDelegate != null) 
                                        && (oICounterEventsCustomSinkHelper.m_OnRunFinishedDelegate.Equals(value) == true))) {
                                m_aEventSinkHelpers.RemoveAt(index);
                                m_ConnectionPoint.Unadvise(oICounterEventsCustomSinkHelper.m_dwCookie);
                                // Example: one OnRunFinished handler and one OnStateChanged
                                // handler give a count of 2. Removing the run-finished one keeps
                                // the connection for the state-changed handler; removing that one
                                // afterwards sees a count of 1 and tears everything down.
                                if ((count > 1)) {
                                    // There are still more event handlers in m_aEventSinkHelpers.
                                    break;
                                }
                                // No event handlers left in m_aEventSinkHelpers.
                                System.Runtime.InteropServices.Marshal.ReleaseComObject(m_ConnectionPoint);
                                m_ConnectionPoint = null;
                                m_aEventSinkHelpers = null;
                                break;
                            }
                        }
                    }
                }
            }
        }
        
        /// <summary>
        ///Event Raiser for OnProgressChangedEventHandler
        ///</summary>
        public event _ICounterEventsCustom_OnProgressChangedEventHandler OnProgressChanged {
            // The lock on this instance covers Init, Advise and the list update together. Two
            // threads adding at once therefore cannot both see a null connection point and look it
            // up twice.
            add {
                lock(this) {
                    if ((m_ConnectionPoint == null)) {
                        Init();
                    }
                    _ICounterEventsCustom_SinkHelper oICounterEventsCustomSinkHelper = new _ICounterEventsCustom_SinkHelper();
                    int dwCookie = 0;
                    m_ConnectionPoint.Advise(oICounterEventsCustomSinkHelper, out dwCookie);
                    oICounterEventsCustomSinkHelper.m_dwCookie = dwCookie;
                    oICounterEventsCustomSinkHelper.m_OnProgressChangedDelegate = value;
                    m_aEventSinkHelpers.Add(oICounterEventsCustomSinkHelper);
                }
            }
            // A null value never matches: each stored delegate is compared with Equals against it,
            // and a non-null delegate never equals null, so the loop ends without change.
            remove {
                lock(this) {
                    if ((m_aEventSinkHelpers != null)) {
                        int count;
                        int index;
                        _ICounterEventsCustom_SinkHelper oICounterEventsCustomSinkHelper;
                        count = m_aEventSinkHelpers.Count;
                        index = 0;
                        for (
                         ; (index < count); 
                         index = (index + 1)) {
                            oICounterEventsCustomSinkHelper = ((_ICounterEventsCustom_SinkHelper)(m_aEventSinkHelpers[index]));
                            if (((oICounterEventsCustomSinkHelper.m_OnProgressChangedDelegate != null) 
                                        && (oICounterEventsCustomSinkHelper.m_OnProgressChangedDelegate.Equals(value) == true))) {
                                m_aEventSinkHelpers.RemoveAt(index);
                                m_ConnectionPoint.Unadvise(oICounterEventsCustomSinkHelper.m_dwCookie);
                                if ((count > 1)) {
                                    // There are still more event handlers in m_aEventSinkHelpers.
                                    break;
                                }
                                // No event handlers left in m_aEventSinkHelpers.
                                System.Runtime.InteropServices.Marshal.ReleaseComObject(m_ConnectionPoint);
                                m_ConnectionPoint = null;
                                m_aEventSinkHelpers = null;
                                break;
                            }
                        }
                    }
                }
            }
        }
        
        /// <summary>
        ///Event Raiser for OnHardwareErrorEventHandler
        ///</summary>
        public event _ICounterEventsCustom_OnHardwareErrorEventHandler OnHardwareError {
            // Hardware-error handlers are added exactly like the others. The new helper is
            // appended at the end of the shared list, after any helpers for other events.
            add {
                lock(this) {
                    if ((m_ConnectionPoint == null)) {
                        Init();
                    }
                    _ICounterEventsCustom_SinkHelper oICounterEventsCustomSinkHelper = new _ICounterEventsCustom_SinkHelper();
                    int dwCookie = 0;
                    m_ConnectionPoint.Advise(oICounterEventsCustomSinkHelper, out dwCookie);
                    oICounterEventsCustomSinkHelper.m_dwCookie = dwCookie;
                    oICounterEventsCustomSinkHelper.m_OnHardwareErrorDelegate = value;
                    m_aEventSinkHelpers.Add(oICounterEventsCustomSinkHelper);
                }
            }
            // Entries are scanned in insertion order. Of two identical hardware-error handlers,
            // the earlier subscription is unadvised first.
            remove {
                lock(this) {
                    if ((m_aEventSinkHelpers != null)) {
                        int count;
                        int index;
                        _ICounterEventsCustom_SinkHelper oICounterEventsCustomSinkHelper;
                        count = m_aEventSinkHelpers.Count;
                        index = 0;
                        for (
                         ; (index < count); 
                         index = (index + 1)) {
                            oICounterEventsCustomSinkHelper = ((_ICounterEventsCustom_SinkHelper)(m_aEventSinkHelpers[index]));
                            if (((oICounterEventsCustomSinkHelper.m_OnHardwareErrorDelegate != null) 
                                        && (oICounterEventsCustomSinkHelper.m_OnHardwareErrorDelegate.Equals(value) == true))) {
                                m_aEventSinkHelpers.RemoveAt(index);
                                m_ConnectionPoint.Unadvise(oICounterEventsCustomSinkHelper.m_dwCookie);
                                if ((count > 1)) {
                                    // There are still more event handlers in m_aEventSinkHelpers.
                                    break;
                                }
                                // No event handlers left in m_aEventSinkHelpers.
                                System.Runtime.InteropServices.Marshal.ReleaseComObject(m_ConnectionPoint);
                                m_ConnectionPoint = null;
                                m_aEventSinkHelpers = null;
                                break;
                            }
                        }
                    }
                }
            }
        }
        
        /// <summary>
        ///Event Raiser for OnConnectedEventHandler
        ///</summary>
        public event _ICounterEventsCustom_OnConnectedEventHandler OnConnected {
            // Connected handlers share the instance lock with every other event, so adding one
            // waits while any other add or remove on this provider is in progress.
            add {
                lock(this) {
                    if ((m_ConnectionPoint == null)) {
                        Init();
                    }
                    _ICounterEventsCustom_SinkHelper oICounterEventsCustomSinkHelper = new _ICounterEventsCustom_SinkHelper();
                    int dwCookie = 0;
                    m_ConnectionPoint.Advise(oICounterEventsCustomSinkHelper, out dwCookie);
                    oICounterEventsCustomSinkHelper.m_dwCookie = dwCookie;
                    oICounterEventsCustomSinkHelper.m_OnConnectedDelegate = value;
                    m_aEventSinkHelpers.Add(oICounterEventsCustomSinkHelper);
                }
            }
            // The scan compares only the connected field. A delegate that is also attached to
            // OnDisconnected keeps its separate helper there and is not detached by this call.
            remove {
                lock(this) {
                    if ((m_aEventSinkHelpers != null)) {
                        int count;
                        int index;
                        _ICounterEventsCustom_SinkHelper oICounterEventsCustomSinkHelper;
                        count = m_aEventSinkHelpers.Count;
                        index = 0;
                        for (
                         ; (index < count); 
                         index = (index + 1)) {
                            oICounterEventsCustomSinkHelper = ((_ICounterEventsCustom_SinkHelper)(m_aEventSinkHelpers[index]));
                            if (((oICounterEventsCustomSinkHelper.m_OnConnectedDelegate != null) 
                                        && (oICounterEventsCustomSinkHelper.m_OnConnectedDelegate.Equals(value) == true))) {
                                m_aEventSinkHelpers.RemoveAt(index);
                                m_ConnectionPoint.Unadvise(oICounterEventsCustomSinkHelper.m_dwCookie);
                                if ((count > 1)) {
                                    // There are still more event handlers in m_aEventSinkHelpers.
                                    break;
                                }
                                // No event handlers left in m_aEventSinkHelpers.
                                System.Runtime.InteropServices.Marshal.ReleaseComObject(m_ConnectionPoint);
                                m_ConnectionPoint = null;
                                m_aEventSinkHelpers = null;
                                break;
                            }
                        }
                    }
                }
            }
        }
        
        /// <summary>
        ///Event Raiser for OnDisconnectedEventHandler
        ///</summary>
        public event _ICounterEventsCustom_OnDisconnectedEventHandler OnDisconnected {
            // Disconnected handlers follow the same pattern. After every handler has been removed,
            // adding here calls Init again and needs the container to still be alive.
            add {
                lock(this) {
                    if ((m_ConnectionPoint == null)) {
                        Init();
                    }
                    _ICounterEventsCustom_SinkHelper oICounterEventsCustomSinkHelper = new _ICounterEventsCustom_SinkHelper();
                    int dwCookie = 0;
                    m_ConnectionPoint.Advise(oICounterEventsCustomSinkHelper, out dwCookie);
                    oICounterEventsCustomSinkHelper.m_dwCookie = dwCookie;
                    oICounterEventsCustomSinkHelper.m_OnDisconnectedDelegate = value;
                    m_aEventSinkHelpers.Add(oICounterEventsCustomSinkHelper);
                }
            }
            // Removal stops at the first disconnected match, so one call unadvises exactly one
            // cookie, even when the same handler was added several times.
            remove {
                lock(this) {
                    if ((m_aEventSinkHelpers != null)) {
                        int count;
                        int index;
                        _ICounterEventsCustom_SinkHelper oICounterEventsCustomSinkHelper;
                        count = m_aEventSinkHelpers.Count;
                        index = 0;
                        for (
                         ; (index < count); 
                         index = (index + 1)) {
                            oICounterEventsCustomSinkHelper = ((_ICounterEventsCustom_SinkHelper)(m_aEventSinkHelpers[index]));
                            if (((oICounterEventsCustomSinkHelper.m_OnDisconnectedDelegate != null) 
                                        && (oICounterEventsCustomSinkHelper.m_OnDisconnectedDelegate.Equals(value) == true))) {
                                m_aEventSinkHelpers.RemoveAt(index);
                                m_ConnectionPoint.Unadvise(oICounterEventsCustomSinkHelper.m_dwCookie);
                                if ((count > 1)) {
                                    // There are still more event handlers in m_aEventSinkHelpers.
                                    break;
                                }
                                // No event handlers left in m_aEventSinkHelpers.
                                System.Runtime.InteropServices.Marshal.ReleaseComObject(m_ConnectionPoint);
                                m_ConnectionPoint = null;
                                m_aEventSinkHelpers = null;
                                break;
                            }
                        }
                    }
                }
            }
        }
        
        /// <summary>
        ///Event Raiser for OnCalibrationFinishedEventHandler
        ///</summary>
        public event _ICounterEventsCustom_OnCalibrationFinishedEventHandler OnCalibrationFinished {
            // Calibration-finished handlers follow the same pattern: one new helper and one Advise
            // cookie per add.
            add {
                lock(this) {
                    if ((m_ConnectionPoint == null)) {
                        Init();
                    }
                    _ICounterEventsCustom_SinkHelper oICounterEventsCustomSinkHelper = new _ICounterEventsCustom_SinkHelper();
                    int dwCookie = 0;
                    m_ConnectionPoint.Advise(oICounterEventsCustomSinkHelper, out dwCookie);
                    oICounterEventsCustomSinkHelper.m_dwCookie = dwCookie;
                    oICounterEventsCustomSinkHelper.m_OnCalibrationFinishedDelegate = value;
                    m_aEventSinkHelpers.Add(oICounterEventsCustomSinkHelper);
                }
            }
            // As in the other remove accessors, the helper is taken out of the list before
            // Unadvise, and the connection point is released only when no helper remains.
            remove {
                lock(this) {
                    if ((m_aEventSinkHelpers != null)) {
                        int count;
                        int index;
                        _ICounterEventsCustom_SinkHelper oICounterEventsCustomSinkHelper;
                        count = m_aEventSinkHelpers.Count;
                        index = 0;
                        for (
                         ; (index < count); 
                         index = (index + 1)) {
                            oICounterEventsCustomSinkHelper = ((_ICounterEventsCustom_SinkHelper)(m_aEventSinkHelpers[index]));
                            if (((oICounterEventsCustomSinkHelper.m_OnCalibrationFinishedDelegate != null) 
                                        && (oICounterEventsCustomSinkHelper.m_OnCalibrationFinishedDelegate.Equals(value) == true))) {
                                m_aEventSinkHelpers.RemoveAt(index);
                                m_ConnectionPoint.Unadvise(oICounterEventsCustomSinkHelper.m_dwCookie);
                                if ((count > 1)) {
                                    // There are still more event handlers in m_aEventSinkHelpers.
                                    break;
                                }
                                // No event handlers left in m_aEventSinkHelpers.
                                System.Runtime.InteropServices.Marshal.ReleaseComObject(m_ConnectionPoint);
                                m_ConnectionPoint = null;
                                m_aEventSinkHelpers = null;
                                break;
                            }
                        }
                    }
                }
            }
        }
        
        /// <summary>
        ///Event Raiser for OnAsyncErrorEventHandler
        ///</summary>
        public event _ICounterEventsCustom_OnAsyncErrorEventHandler OnAsyncError {
            // Async-error handlers are registered the same way. Each one has its own cookie,
            // independent of how many handlers other events already hold.
            add {
                lock(this) {
                    if ((m_ConnectionPoint == null)) {
                        Init();
                    }
                    _ICounterEventsCustom_SinkHelper oICounterEventsCustomSinkHelper = new _ICounterEventsCustom_SinkHelper();
                    int dwCookie = 0;
                    m_ConnectionPoint.Advise(oICounterEventsCustomSinkHelper, out dwCookie);
                    oICounterEventsCustomSinkHelper.m_dwCookie = dwCookie;
                    oICounterEventsCustomSinkHelper.m_OnAsyncErrorDelegate = value;
                    m_aEventSinkHelpers.Add(oICounterEventsCustomSinkHelper);
                }
            }
            // Example: with a single async-error handler attached, the count is 1. Removing it
            // releases the connection point and nulls both fields, so a remove repeated afterwards
            // finds the null list and does nothing.
            remove {
                lock(this) {
                    if ((m_aEventSinkHelpers != null)) {
                        int count;
                        int index;
                        _ICounterEventsCustom_SinkHelper oICounterEventsCustomSinkHelper;
                        count = m_aEventSinkHelpers.Count;
                        index = 0;
                        for (
                         ; (index < count); 
                         index = (index + 1)) {
                            oICounterEventsCustomSinkHelper = ((_ICounterEventsCustom_SinkHelper)(m_aEventSinkHelpers[index]));
                            if (((oICounterEventsCustomSinkHelper.m_OnAsyncErrorDelegate != null) 
                                        && (oICounterEventsCustomSinkHelper.m_OnAsyncErrorDelegate.Equals(value) == true))) {
                                m_aEventSinkHelpers.RemoveAt(index);
                                m_ConnectionPoint.Unadvise(oICounterEventsCustomSinkHelper.m_dwCookie);
                                if ((count > 1)) {
                                    // There are still more event handlers in m_aEventSinkHelpers.
                                    break;
                                }
                                // No event handlers left in m_aEventSinkHelpers.
                                System.Runtime.InteropServices.Marshal.ReleaseComObject(m_ConnectionPoint);
                                m_ConnectionPoint = null;
                                m_aEventSinkHelpers = null;
                                break;
                            }
                        }
                    }
                }
            }
        }
        
        /// <summary>
        ///Event Raiser for OnCancelledEventHandler
        ///</summary>
        public event _ICounterEventsCustom_OnCancelledEventHandler OnCancelled {
            // Cancellation handlers use the same lazy lookup and per-handler advise as every other
            // event on this provider.
            add {
                lock(this) {
                    if ((m_ConnectionPoint == null)) {
                        Init();
                    }
                    _ICounterEventsCustom_SinkHelper oICounterEventsCustomSinkHelper = new _ICounterEventsCustom_SinkHelper();
                    int dwCookie = 0;
                    m_ConnectionPoint.Advise(oICounterEventsCustomSinkHelper, out dwCookie);
                    oICounterEventsCustomSinkHelper.m_dwCookie = dwCookie;
                    oICounterEventsCustomSinkHelper.m_OnCancelledDelegate = value;
                    m_aEventSinkHelpers.Add(oICounterEventsCustomSinkHelper);
                }
            }
            // Same removal rule: the first helper whose cancellation field equals the handler is
            // unadvised, and teardown happens only when it was the last helper of any kind.
            remove {
                lock(this) {
                    if ((m_aEventSinkHelpers != null)) {
                        int count;
                        int index;
                        _ICounterEventsCustom_SinkHelper oICounterEventsCustomSinkHelper;
                        count = m_aEventSinkHelpers.Count;
                        index = 0;
                        for (
                         ; (index < count); 
                         index = (index + 1)) {
                            oICounterEventsCustomSinkHelper = ((_ICounterEventsCustom_SinkHelper)(m_aEventSinkHelpers[index]));
                            if (((oICounterEventsCustomSinkHelper.m_OnCancelledDelegate != null) 
                                        && (oICounterEventsCustomSinkHelper.m_OnCancelledDelegate.Equals(value) == true))) {
                                m_aEventSinkHelpers.RemoveAt(index);
                                m_ConnectionPoint.Unadvise(oICounterEventsCustomSinkHelper.m_dwCookie);
                                if ((count > 1)) {
                                    // There are still more event handlers in m_aEventSinkHelpers.
                                    break;
                                }
                                // No event handlers left in m_aEventSinkHelpers.
                                System.Runtime.InteropServices.Marshal.ReleaseComObject(m_ConnectionPoint);
                                m_ConnectionPoint = null;
                                m_aEventSinkHelpers = null;
                                break;
                            }
                        }
                    }
                }
            }
        }
        
        /// <summary>
        ///Constructor for the Alsavik.Interop._ICounterEventsCustom provider class.
        ///</summary>
        public _ICounterEventsCustom_EventProvider(object container) {
            // Only stores the container; no COM call happens until the first handler is added. The
            // cast throws InvalidCastException if the object does not implement
            // IConnectionPointContainer, so a wrong container fails here rather than later.
            m_wkConnectionPointContainer = new WeakReference(((IConnectionPointContainer)(container)), false);
        }
        
        /// <summary>
        ///Dispose for the Alsavik.Interop._ICounterEventsCustom provider class.
        ///</summary>
        public void Dispose() {
            // Invokes Finalize through reflection on this instance. As a virtual call, it runs
            // whatever Finalize resolves to for this object, and SuppressFinalize then keeps the
            // garbage collector from running it a second time.
            typeof(object).GetMethod("Finalize", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(this, null);
            GC.SuppressFinalize(this);
        }
    }
}
