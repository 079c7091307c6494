/*
 * Exposes two device notifications, general progress and measurement download progress, as .NET
 * events through the same connection-point bridge as the counter event provider. Each add advises
 * a fresh _IS40Events_SinkHelper that holds one handler and its cookie. Each remove unadvises the
 * first matching helper and, once the shared list empties, releases the connection point and
 * clears the cached state. Locking on the instance keeps the lookup, the list and the connection
 * point consistent across both events.
 */
namespace Alsavik.Interop {
    using System;
    using System.Collections;
    using System.Reflection;
    using System.Runtime.InteropServices;
    using System.Runtime.InteropServices.ComTypes;
    
    
    /// <summary>
    ///Provider class used to access public sink Events on the Alsavik.Interop._IS40Events interface. 
    ///</summary>
    internal sealed partial class _IS40Events_EventProvider : _IS40Events_Event, IDisposable {
        
        /// <summary>
        /// Weakly held event source; Init reads its Target whenever the connection point must be
        /// looked up again.
        /// </summary>
        private WeakReference m_wkConnectionPointContainer;
        
        /// <summary>
        /// Advised helpers for both events, one per attached handler. It is null before the first
        /// add and after the last removal.
        /// </summary>
        private ArrayList m_aEventSinkHelpers;
        
        /// <summary>
        /// Cached connection point; null means the next add has to call Init.
        /// </summary>
        private IConnectionPoint m_ConnectionPoint;
        
        /// <summary>
        /// Called only under the lock and only while m_ConnectionPoint is null. If the container
        /// has been collected, the lookup throws before either field is set.
        /// </summary>
        private void Init() {
            IConnectionPoint pConnectionPoint = null;
            // The event interface's identifier selects which outgoing interface the container
            // returns.
            Guid riid = typeof(_IS40Events).GUID;
            ((IConnectionPointContainer)(m_wkConnectionPointContainer.Target)).FindConnectionPoint(ref riid, out pConnectionPoint);
            m_ConnectionPoint = pConnectionPoint;
            m_aEventSinkHelpers = new ArrayList();
        }
        
        /// <summary>
        ///Event Raiser for OnProgressChangedEventHandler
        ///</summary>
        public event _IS40Events_OnProgressChangedEventHandler OnProgressChanged {
            add {
                lock(this) {
                    if ((m_ConnectionPoint == null)) {
                        Init();
                    }
                    _IS40Events_SinkHelper oIS40EventsSinkHelper = new _IS40Events_SinkHelper();
                    int dwCookie = 0;
                    // One Advise per handler. The returned cookie is kept on the helper so that
                    // remove can unadvise exactly this sink.
                    m_ConnectionPoint.Advise(oIS40EventsSinkHelper, out dwCookie);
                    oIS40EventsSinkHelper.m_dwCookie = dwCookie;
                    oIS40EventsSinkHelper.m_OnProgressChangedDelegate = value;
                    m_aEventSinkHelpers.Add(oIS40EventsSinkHelper);
                }
            }
            remove {
                lock(this) {
                    if ((m_aEventSinkHelpers != null)) {
                        int count;
                        int index;
                        _IS40Events_SinkHelper oIS40EventsSinkHelper;
                        count = m_aEventSinkHelpers.Count;
                        index = 0;
                        for (
                         ; (index < count); 
                         index = (index + 1)) {
                            oIS40EventsSinkHelper = ((_IS40Events_SinkHelper)(m_aEventSinkHelpers[index]));
                            // Helpers added for download progress carry no progress delegate and
                            // are skipped here. Delegate Equals matches on target and method.
                            if (((oIS40EventsSinkHelper.m_OnProgressChangedDelegate != null) 
                                        && (oIS40EventsSinkHelper.m_OnProgressChangedDelegate.Equals(value) == true))) {
                                m_aEventSinkHelpers.RemoveAt(index);
                                m_ConnectionPoint.Unadvise(oIS40EventsSinkHelper.m_dwCookie);
                                // The count was read before RemoveAt. Example: with one progress
                                // handler and one download handler attached, the count is 2, so
                                // removing either one keeps the connection open for the other.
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
        ///Event Raiser for OnDownloadMeasurementProgressEventHandler
        ///</summary>
        public event _IS40Events_OnDownloadMeasurementProgressEventHandler OnDownloadMeasurementProgress {
            add {
                lock(this) {
                    if ((m_ConnectionPoint == null)) {
                        Init();
                    }
                    _IS40Events_SinkHelper oIS40EventsSinkHelper = new _IS40Events_SinkHelper();
                    int dwCookie = 0;
                    m_ConnectionPoint.Advise(oIS40EventsSinkHelper, out dwCookie);
                    oIS40EventsSinkHelper.m_dwCookie = dwCookie;
                    // Only the download-progress field is set, so this helper is matched only by
                    // the OnDownloadMeasurementProgress remove accessor.
                    oIS40EventsSinkHelper.m_OnDownloadMeasurementProgressDelegate = value;
                    m_aEventSinkHelpers.Add(oIS40EventsSinkHelper);
                }
            }
            remove {
                lock(this) {
                    if ((m_aEventSinkHelpers != null)) {
                        int count;
                        int index;
                        _IS40Events_SinkHelper oIS40EventsSinkHelper;
                        count = m_aEventSinkHelpers.Count;
                        index = 0;
                        for (
                         ; (index < count); 
                         index = (index + 1)) {
                            oIS40EventsSinkHelper = ((_IS40Events_SinkHelper)(m_aEventSinkHelpers[index]));
                            if (((oIS40EventsSinkHelper.m_OnDownloadMeasurementProgressDelegate != null) 
                                        && (oIS40EventsSinkHelper.m_OnDownloadMeasurementProgressDelegate.Equals(value) == true))) {
                                // The first match is removed and the loop always breaks right
                                // after, since the old count no longer fits the shortened list.
                                m_aEventSinkHelpers.RemoveAt(index);
                                m_ConnectionPoint.Unadvise(oIS40EventsSinkHelper.m_dwCookie);
                                if ((count > 1)) {
                                    // There are still more event handlers in m_aEventSinkHelpers.
                                    break;
                                }
                                // No event handlers left in m_aEventSinkHelpers.
                                System.Runtime.InteropServices.Marshal.ReleaseComObject(m_ConnectionPoint);
                                // Clearing both fields after the release makes the next add fetch
                                // a new connection point through Init.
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
        ///Constructor for the Alsavik.Interop._IS40Events provider class.
        ///</summary>
        public _IS40Events_EventProvider(object container) {
            // No COM call happens here. A container that does not implement
            // IConnectionPointContainer throws InvalidCastException at this cast.
            m_wkConnectionPointContainer = new WeakReference(((IConnectionPointContainer)(container)), false);
        }
        
        /// <summary>
        ///Dispose for the Alsavik.Interop._IS40Events provider class.
        ///</summary>
        public void Dispose() {
            // Runs this instance's Finalize through reflection; SuppressFinalize then keeps the
            // garbage collector from calling it again.
            typeof(object).GetMethod("Finalize", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(this, null);
            GC.SuppressFinalize(this);
        }
    }
}
