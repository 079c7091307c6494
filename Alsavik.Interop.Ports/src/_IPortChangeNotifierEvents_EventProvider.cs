/*
 * Maps managed add and remove accessors for device arrival and removal handlers onto COM
 * connection-point Advise and Unadvise calls. Each added handler gets its own sink object, advised
 * on one shared connection point. The cookie returned by Advise is stored on that sink so the
 * handler can later be unadvised. The connection point is looked up lazily on the first add and
 * released once the shared sink list empties, after which the next add looks it up again. All add
 * and remove calls lock on the provider instance.
 */
namespace Alsavik.Interop
{
    using System;
    using System.Collections;
    using System.Runtime.InteropServices;
    using System.Runtime.InteropServices.ComTypes;
    
    
    [System.Runtime.InteropServices.ComVisibleAttribute(false)]
    internal sealed partial class _IPortChangeNotifierEvents_EventProvider : Alsavik.Interop._IPortChangeNotifierEvents_Event, System.IDisposable {
        
        /// <summary>
        /// Short weak reference to the container passed to the constructor, so the provider does
        /// not keep the COM object alive; only Init reads it.
        /// </summary>
        private WeakReference m_wkConnectionPointContainer;
        
        /// <summary>
        /// Sinks for both events share this list, so the connection point stays open while any
        /// arrival or removal handler remains; it is null until the first add and again after the
        /// last remove.
        /// </summary>
        private ArrayList m_aEventSinkHelpers;
        
        /// <summary>
        /// Null means the connection point has not been looked up yet or has already been released;
        /// the add methods test this to decide whether to call Init.
        /// </summary>
        private IConnectionPoint m_ConnectionPoint;
        
        private void Init() {
            IConnectionPoint connectionPoint = null;
            // Interface identifier of the outgoing event interface whose connection point is
            // requested from the container.
            Guid iid = typeof(_IPortChangeNotifierEvents).GUID;
            ((IConnectionPointContainer)(m_wkConnectionPointContainer.Target)).FindConnectionPoint(ref iid, out connectionPoint);
            m_ConnectionPoint = connectionPoint;
            // A fresh list is created with each lookup, because the remove methods null it
            // together with the connection point.
            m_aEventSinkHelpers = new ArrayList();
        }
        
        public void add_OnDeviceArrival(_IPortChangeNotifierEvents_OnDeviceArrivalEventHandler handler) {
            lock(this) {
                // Every add creates a separate sink, so adding the same handler twice advises
                // twice and needs two removes.
                _IPortChangeNotifierEvents_SinkHelper sinkHelper = new _IPortChangeNotifierEvents_SinkHelper();
                int cookie = 0;
                if ((null == m_ConnectionPoint)) {
                    Init();
                }
                // If Advise throws, the sink is never stored and the list is left unchanged.
                m_ConnectionPoint.Advise(sinkHelper, out cookie);
                sinkHelper.m_dwCookie = cookie;
                sinkHelper.m_OnDeviceArrivalDelegate = handler;
                m_aEventSinkHelpers.Add(sinkHelper);
            }
        }
        
        public void remove_OnDeviceArrival(_IPortChangeNotifierEvents_OnDeviceArrivalEventHandler handler) {
            lock(this) {
                if ((null != m_aEventSinkHelpers)) {
                    // Count is read before removal, so a value of 1 means the matched sink was the
                    // last one of either event kind.
                    int count = m_aEventSinkHelpers.Count;
                    for (int index = 0; (index < count); index++) {
                        _IPortChangeNotifierEvents_SinkHelper sinkHelper = ((_IPortChangeNotifierEvents_SinkHelper)(m_aEventSinkHelpers[index]));
                        // Each sink sets only one of its two delegate fields, so the null check
                        // skips removal-handler sinks; only the first matching sink is removed.
                        if (((null != sinkHelper.m_OnDeviceArrivalDelegate)
                                    && sinkHelper.m_OnDeviceArrivalDelegate.Equals(handler))) {
                            m_aEventSinkHelpers.RemoveAt(index);
                            // The cookie saved at add time identifies this sink's subscription on
                            // the connection point.
                            m_ConnectionPoint.Unadvise(sinkHelper.m_dwCookie);
                            // Example: arrival handler A and removal handler R are added, giving
                            // list [A, R]; removing A sees count 2 and keeps the connection point,
                            // then removing R sees count 1, releases it and nulls both fields, so
                            // the next add runs Init again.
                            if ((count == 1)) {
                                Marshal.ReleaseComObject(m_ConnectionPoint);
                                m_ConnectionPoint = null;
                                m_aEventSinkHelpers = null;
                            }
                            // The break is required because RemoveAt shifted the list and count is
                            // now stale.
                            break;
                        }
                    }
                }
            }
        }
        
        public void add_OnDeviceRemoval(_IPortChangeNotifierEvents_OnDeviceRemovalEventHandler handler) {
            lock(this) {
                _IPortChangeNotifierEvents_SinkHelper sinkHelper = new _IPortChangeNotifierEvents_SinkHelper();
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
        
        public void remove_OnDeviceRemoval(_IPortChangeNotifierEvents_OnDeviceRemovalEventHandler handler) {
            lock(this) {
                if ((null != m_aEventSinkHelpers)) {
                    int count = m_aEventSinkHelpers.Count;
                    for (int index = 0; (index < count); index++) {
                        _IPortChangeNotifierEvents_SinkHelper sinkHelper = ((_IPortChangeNotifierEvents_SinkHelper)(m_aEventSinkHelpers[index]));
                        if (((null != sinkHelper.m_OnDeviceRemovalDelegate)
                                    && sinkHelper.m_OnDeviceRemovalDelegate.Equals(handler))) {
                            m_aEventSinkHelpers.RemoveAt(index);
                            m_ConnectionPoint.Unadvise(sinkHelper.m_dwCookie);
                            if ((count == 1)) {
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
        
        public _IPortChangeNotifierEvents_EventProvider(object container) {
            m_wkConnectionPointContainer = new WeakReference(((IConnectionPointContainer)(container)), false);
        }
        
        public void Dispose() {
            typeof(object).GetMethod("Finalize", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic).Invoke(this, null);
            // Stops the garbage collector from running the finalizer again after Dispose has
            // already run it.
            GC.SuppressFinalize(this);
        }

    }
}
