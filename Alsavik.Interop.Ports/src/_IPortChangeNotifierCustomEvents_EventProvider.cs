/*
 * Connects managed arrival and removal handlers to a COM event source through its connection
 * point, with one advised sink per handler. The connection point is fetched from the weakly held
 * container on the first subscription. Each sink records the cookie returned by Advise so removal
 * can unadvise exactly that subscription. When a remove takes out the only remaining sink, of
 * either event, the connection point is released and the state resets, so a later add fetches it
 * again. Subscription changes are serialized by locking on this instance.
 */
namespace Alsavik.Interop
{
    using System;
    using System.Collections;
    using System.Runtime.InteropServices;
    using System.Runtime.InteropServices.ComTypes;
    
    
    [System.Runtime.InteropServices.ComVisibleAttribute(false)]
    internal sealed partial class _IPortChangeNotifierCustomEvents_EventProvider : Alsavik.Interop._IPortChangeNotifierCustomEvents_Event, System.IDisposable {
        
        /// <summary>
        /// Held weakly so the provider never extends the container's lifetime; Init is its only
        /// reader.
        /// </summary>
        private WeakReference m_wkConnectionPointContainer;
        
        /// <summary>
        /// One list serves both events; Init creates it and it is nulled when its last sink is
        /// removed.
        /// </summary>
        private ArrayList m_aEventSinkHelpers;
        
        private IConnectionPoint m_ConnectionPoint;
        
        private void Init() {
            IConnectionPoint connectionPoint = null;
            // Identifier passed to FindConnectionPoint to pick the event interface this provider
            // subscribes to.
            Guid iid = typeof(_IPortChangeNotifierCustomEvents).GUID;
            ((IConnectionPointContainer)(m_wkConnectionPointContainer.Target)).FindConnectionPoint(ref iid, out connectionPoint);
            m_ConnectionPoint = connectionPoint;
            m_aEventSinkHelpers = new ArrayList();
        }
        
        public void add_OnDeviceArrival(_IPortChangeNotifierCustomEvents_OnDeviceArrivalEventHandler handler) {
            lock(this) {
                _IPortChangeNotifierCustomEvents_SinkHelper sinkHelper = new _IPortChangeNotifierCustomEvents_SinkHelper();
                int cookie = 0;
                // Init runs on the first add and again after a remove has released the connection
                // point.
                if ((null == m_ConnectionPoint)) {
                    Init();
                }
                m_ConnectionPoint.Advise(sinkHelper, out cookie);
                // The cookie must be stored before the sink enters the list, since remove passes
                // it back to Unadvise.
                sinkHelper.m_dwCookie = cookie;
                sinkHelper.m_OnDeviceArrivalDelegate = handler;
                m_aEventSinkHelpers.Add(sinkHelper);
            }
        }
        
        public void remove_OnDeviceArrival(_IPortChangeNotifierCustomEvents_OnDeviceArrivalEventHandler handler) {
            lock(this) {
                // With no list yet, or after the last release, removing does nothing.
                if ((null != m_aEventSinkHelpers)) {
                    int count = m_aEventSinkHelpers.Count;
                    for (int index = 0; (index < count); index++) {
                        _IPortChangeNotifierCustomEvents_SinkHelper sinkHelper = ((_IPortChangeNotifierCustomEvents_SinkHelper)(m_aEventSinkHelpers[index]));
                        // Matching uses delegate equality, so a handler that was never added
                        // leaves every subscription untouched.
                        if (((null != sinkHelper.m_OnDeviceArrivalDelegate)
                                    && sinkHelper.m_OnDeviceArrivalDelegate.Equals(handler))) {
                            m_aEventSinkHelpers.RemoveAt(index);
                            m_ConnectionPoint.Unadvise(sinkHelper.m_dwCookie);
                            // Count holds the size before RemoveAt; for example, with three sinks
                            // count is 3 and the connection point stays, while a single sink gives
                            // count 1 and triggers release.
                            if ((count == 1)) {
                                // Unadvise has already run above, because the released connection
                                // point cannot be used afterwards.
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
        
        public void add_OnDeviceRemoval(_IPortChangeNotifierCustomEvents_OnDeviceRemovalEventHandler handler) {
            lock(this) {
                // This sink sets only its removal field, leaving the arrival field null, so
                // arrival removal never matches it.
                _IPortChangeNotifierCustomEvents_SinkHelper sinkHelper = new _IPortChangeNotifierCustomEvents_SinkHelper();
                int cookie = 0;
                if ((null == m_ConnectionPoint)) {
                    Init();
                }
                m_ConnectionPoint.Advise(sinkHelper, out cookie);
                sinkHelper.m_dwCookie = cookie;
                sinkHelper.m_OnDeviceRemovalDelegate = handler;
                m_aEventSinkHelpers.Add(sinkHelper);
            }
        }
        
        public void remove_OnDeviceRemoval(_IPortChangeNotifierCustomEvents_OnDeviceRemovalEventHandler handler) {
            lock(this) {
                if ((null != m_aEventSinkHelpers)) {
                    int count = m_aEventSinkHelpers.Count;
                    for (int index = 0; (index < count); index++) {
                        _IPortChangeNotifierCustomEvents_SinkHelper sinkHelper = ((_IPortChangeNotifierCustomEvents_SinkHelper)(m_aEventSinkHelpers[index]));
                        // Only sinks whose removal field is set can match; arrival sinks are
                        // passed over.
                        if (((null != sinkHelper.m_OnDeviceRemovalDelegate)
                                    && sinkHelper.m_OnDeviceRemovalDelegate.Equals(handler))) {
                            m_aEventSinkHelpers.RemoveAt(index);
                            m_ConnectionPoint.Unadvise(sinkHelper.m_dwCookie);
                            if ((count == 1)) {
                                Marshal.ReleaseComObject(m_ConnectionPoint);
                                m_ConnectionPoint = null;
                                m_aEventSinkHelpers = null;
                            }
                            // Leaving the loop right after the match avoids indexing past the
                            // shortened list.
                            break;
                        }
                    }
                }
            }
        }
        
        public _IPortChangeNotifierCustomEvents_EventProvider(object container) {
            m_wkConnectionPointContainer = new WeakReference(((IConnectionPointContainer)(container)), false);
        }
        
        public void Dispose() {
            typeof(object).GetMethod("Finalize", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic).Invoke(this, null);
            // Suppressing finalization after the finalizer has run keeps the garbage collector from
            // calling it a second time.
            GC.SuppressFinalize(this);
        }
    }
}
