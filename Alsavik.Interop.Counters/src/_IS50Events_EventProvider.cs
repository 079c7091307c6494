/*
 * Turns .NET event subscriptions into COM connection-point advisories on a source object that
 * implements IConnectionPointContainer. Each add accessor takes the lock on this instance and
 * calls Init when no connection point is held yet. It then advises a new sink helper and stores
 * the returned cookie and the handler on that helper. All sixteen events share one list of
 * helpers. Each remove accessor finds the first helper whose field for its own event holds an
 * equal handler and unadvises it by cookie. When that helper was the only one in the list, the
 * accessor releases the connection point and nulls both fields, so the next add starts over
 * through Init.
 */
namespace Alsavik.Interop
{
    using System;
    using System.Collections;
    using System.Runtime.InteropServices;
    using System.Runtime.InteropServices.ComTypes;
    using System.Threading;

    internal sealed partial class _IS50Events_EventProvider : _IS50Events_Event, IDisposable
    {
        /// <summary>
        /// The connection point that every add and remove accessor uses. It is null before the
        /// first subscription and again after the last one is removed, and a null here is what
        /// makes an add accessor call Init. It is always set or cleared under the lock, together
        /// with m_aEventSinkHelpers.
        /// </summary>
        private IConnectionPoint m_ConnectionPoint;
        /// <summary>
        /// Holds one sink helper per active subscription, mixing all sixteen events in one list.
        /// Its Count is what the remove accessors use to decide whether to release the connection
        /// point. It is null exactly when m_ConnectionPoint is null after a release, so each remove
        /// accessor checks it before indexing.
        /// </summary>
        private ArrayList m_aEventSinkHelpers;
        /// <summary>
        /// Holds the source only weakly, so the provider does not keep the COM object alive. The
        /// false argument asks for a short weak reference that does not track resurrection. Target
        /// is read only in Init, so the source must still be reachable when the first handler is
        /// added or re-added.
        /// </summary>
        private WeakReference m_wkConnectionPointContainer;

        /// <summary>
        /// Stores the source and does nothing else, so creating a provider costs no COM calls. The
        /// connection point is looked up lazily in Init on the first subscription.
        /// </summary>
        public _IS50Events_EventProvider(object objSource)
        {
            // The explicit cast throws InvalidCastException right here if objSource does not
            // implement IConnectionPointContainer. A bad source therefore fails at construction
            // rather than on the first add.
            this.m_wkConnectionPointContainer = new WeakReference((IConnectionPointContainer) objSource, false);
        }

        /// <summary>
        /// Each subscription gets its own sink helper and its own Advise cookie, even when several
        /// handlers subscribe to the same event. Two handlers added to OnAsyncError therefore give
        /// two helpers and two cookies.
        /// </summary>
        public event _IS50Events_OnAsyncErrorEventHandler OnAsyncError
        {
            add
            {
                // Every add and remove accessor, across all sixteen events, locks on this same
                // instance. Checking and setting m_ConnectionPoint and changing the shared list
                // therefore never interleave between threads.
                Monitor.Enter(this);
                try
                {
                    int cookie;
                    // A null connection point means either no subscription has ever been made or
                    // the last one was removed. Both cases need Init to fetch a fresh connection
                    // point and a fresh list.
                    if (this.m_ConnectionPoint == null)
                    {
                        this.Init();
                    }
                    // A new helper is created for every subscription. Only the one delegate field
                    // that matches this event is set on it below.
                    _IS50Events_SinkHelper helper = new _IS50Events_SinkHelper();
                    // Advise registers the helper with the COM source and returns the cookie that
                    // identifies this registration. If Advise throws, the finally block still
                    // releases the lock and the helper never enters the list. Init may already
                    // have run by then, which leaves a held connection point with an empty list.
                    this.m_ConnectionPoint.Advise(helper, out cookie);
                    // The cookie is kept on the helper because Unadvise in the remove accessor
                    // needs exactly this value to undo this one registration.
                    helper.m_dwCookie = cookie;
                    helper.m_OnAsyncErrorDelegate = value;
                    // The helper is appended only after Advise succeeds, so every entry in the
                    // list carries a valid cookie.
                    this.m_aEventSinkHelpers.Add(helper);
                }
                finally
                {
                    Monitor.Exit(this);
                }
            }
            // The remove accessor undoes one add. Example: add handler h twice, then remove h
            // once. The loop stops at the first helper holding h, so one registration stays active
            // until h is removed a second time.
            remove
            {
                Monitor.Enter(this);
                try
                {
                    // The list is null when no handler was ever added or after the last removal
                    // released everything. Removing in that state does nothing and throws nothing.
                    if (this.m_aEventSinkHelpers != null)
                    {
                        // Count is read before RemoveAt, so it is the size including the helper
                        // about to be removed. The later test count <= 1 then means that this
                        // helper was the only one left.
                        int count = this.m_aEventSinkHelpers.Count;
                        int index = 0;
                        // With an empty but non-null list (possible when Init ran and the first
                        // Advise threw), count is 0. The loop is skipped, so the connection point
                        // stays held.
                        if (index < count)
                        {
                            do
                            {
                                _IS50Events_SinkHelper helper = (_IS50Events_SinkHelper) this.m_aEventSinkHelpers[index];
                                // Helpers created for other events have nothing stored in this
                                // event's field, so the null check skips them. Delegate Equals
                                // compares targets and methods, so a new delegate built from the
                                // same instance method still matches. A null value never matches,
                                // because Equals(null) is false.
                                if ((helper.m_OnAsyncErrorDelegate != null) && helper.m_OnAsyncErrorDelegate.Equals(value))
                                {
                                    // Removing from the list first, then unadvising by the
                                    // helper's cookie, keeps the list and the source's
                                    // registrations matched one for one.
                                    this.m_aEventSinkHelpers.RemoveAt(index);
                                    this.m_ConnectionPoint.Unadvise(helper.m_dwCookie);
                                    // Example: the list holds helpers for OnAsyncError and
                                    // OnStateChanged, and the OnAsyncError handler is removed.
                                    // Count is 2, so the connection point is kept for the other
                                    // subscriber. Removing the OnStateChanged handler next finds
                                    // count 1 and releases.
                                    if (count <= 1)
                                    {
                                        // Releases this runtime callable wrapper's reference to
                                        // the connection point. Both fields are then nulled so the
                                        // next add goes through Init again.
                                        Marshal.ReleaseComObject(this.m_ConnectionPoint);
                                        this.m_ConnectionPoint = null;
                                        this.m_aEventSinkHelpers = null;
                                    }
                                    // Stops after the first match, because RemoveAt shifted later
                                    // items down and the loop bound count is now stale.
                                    break;
                                }
                                // The index only advances when no match was found. A handler that
                                // was never added runs the loop to count and changes nothing.
                                index++;
                            }
                            while (index < count);
                        }
                    }
                }
                finally
                {
                    Monitor.Exit(this);
                }
            }
        }

        /// <summary>
        /// Works like every other event here: each add registers one helper with a cookie, and each
        /// remove unregisters the first helper holding an equal OnCalibrationFinished handler.
        /// </summary>
        public event _IS50Events_OnCalibrationFinishedEventHandler OnCalibrationFinished
        {
            add
            {
                // Locks the same instance as every other accessor, so a calibration handler added
                // on one thread and an async-error handler removed on another cannot corrupt the
                // shared list.
                Monitor.Enter(this);
                try
                {
                    int cookie;
                    if (this.m_ConnectionPoint == null)
                    {
                        this.Init();
                    }
                    _IS50Events_SinkHelper helper = new _IS50Events_SinkHelper();
                    // Each call to Advise yields a distinct cookie for this helper, even if the
                    // same calibration handler was added before.
                    this.m_ConnectionPoint.Advise(helper, out cookie);
                    helper.m_dwCookie = cookie;
                    helper.m_OnCalibrationFinishedDelegate = value;
                    this.m_aEventSinkHelpers.Add(helper);
                }
                finally
                {
                    Monitor.Exit(this);
                }
            }
            remove
            {
                Monitor.Enter(this);
                try
                {
                    if (this.m_aEventSinkHelpers != null)
                    {
                        int count = this.m_aEventSinkHelpers.Count;
                        int index = 0;
                        if (index < count)
                        {
                            do
                            {
                                _IS50Events_SinkHelper helper = (_IS50Events_SinkHelper) this.m_aEventSinkHelpers[index];
                                // Only the OnCalibrationFinished field is compared. A helper that
                                // was registered for OnAsyncError with the very same delegate
                                // instance is not touched by this remove.
                                if ((helper.m_OnCalibrationFinishedDelegate != null) && helper.m_OnCalibrationFinishedDelegate.Equals(value))
                                {
                                    this.m_aEventSinkHelpers.RemoveAt(index);
                                    this.m_ConnectionPoint.Unadvise(helper.m_dwCookie);
                                    if (count <= 1)
                                    {
                                        // Release happens only when this helper was the last one
                                        // of any event type, not merely the last calibration
                                        // subscriber.
                                        Marshal.ReleaseComObject(this.m_ConnectionPoint);
                                        this.m_ConnectionPoint = null;
                                        this.m_aEventSinkHelpers = null;
                                    }
                                    break;
                                }
                                index++;
                            }
                            while (index < count);
                        }
                    }
                }
                finally
                {
                    Monitor.Exit(this);
                }
            }
        }

        /// <summary>
        /// A third add/remove pair over the same shared list and connection point. Nothing here is
        /// specific to this event except which delegate field of the helper is written and
        /// compared.
        /// </summary>
        public event _IS50Events_OnCancelledEventHandler OnCancelled
        {
            add
            {
                Monitor.Enter(this);
                try
                {
                    int cookie;
                    if (this.m_ConnectionPoint == null)
                    {
                        // Example: the source was just created and OnCancelled is the first event
                        // subscribed. m_ConnectionPoint is null, Init fetches it and creates an
                        // empty list, and the Add below makes the count 1.
                        this.Init();
                    }
                    _IS50Events_SinkHelper helper = new _IS50Events_SinkHelper();
                    this.m_ConnectionPoint.Advise(helper, out cookie);
                    helper.m_dwCookie = cookie;
                    helper.m_OnCancelledDelegate = value;
                    this.m_aEventSinkHelpers.Add(helper);
                }
                finally
                {
                    Monitor.Exit(this);
                }
            }
            remove
            {
                Monitor.Enter(this);
                try
                {
                    if (this.m_aEventSinkHelpers != null)
                    {
                        int count = this.m_aEventSinkHelpers.Count;
                        int index = 0;
                        if (index < count)
                        {
                            do
                            {
                                _IS50Events_SinkHelper helper = (_IS50Events_SinkHelper) this.m_aEventSinkHelpers[index];
                                // If the same OnCancelled handler was added three times, three
                                // helpers hold it. Each remove drops the earliest one in the list,
                                // so three removes are needed to unregister it fully.
                                if ((helper.m_OnCancelledDelegate != null) && helper.m_OnCancelledDelegate.Equals(value))
                                {
                                    this.m_aEventSinkHelpers.RemoveAt(index);
                                    this.m_ConnectionPoint.Unadvise(helper.m_dwCookie);
                                    if (count <= 1)
                                    {
                                        // After this release the provider looks exactly as it did
                                        // right after construction, and any later add on any event
                                        // performs the lookup again.
                                        Marshal.ReleaseComObject(this.m_ConnectionPoint);
                                        this.m_ConnectionPoint = null;
                                        this.m_aEventSinkHelpers = null;
                                    }
                                    break;
                                }
                                index++;
                            }
                            while (index < count);
                        }
                    }
                }
                finally
                {
                    Monitor.Exit(this);
                }
            }
        }

        /// <summary>
        /// Subscriptions to this event keep the connection point alive just like any other event.
        /// While at least one helper of any kind remains, removing the last OnConnected handler
        /// does not release it.
        /// </summary>
        public event _IS50Events_OnConnectedEventHandler OnConnected
        {
            add
            {
                Monitor.Enter(this);
                try
                {
                    int cookie;
                    if (this.m_ConnectionPoint == null)
                    {
                        this.Init();
                    }
                    _IS50Events_SinkHelper helper = new _IS50Events_SinkHelper();
                    // The returned cookie is written to the helper only after Advise has returned.
                    // If Advise throws, no half-filled helper reaches the list.
                    this.m_ConnectionPoint.Advise(helper, out cookie);
                    helper.m_dwCookie = cookie;
                    helper.m_OnConnectedDelegate = value;
                    this.m_aEventSinkHelpers.Add(helper);
                }
                finally
                {
                    Monitor.Exit(this);
                }
            }
            remove
            {
                Monitor.Enter(this);
                try
                {
                    if (this.m_aEventSinkHelpers != null)
                    {
                        // The count covers helpers of all events, not only OnConnected ones. A
                        // list with five helpers gives count 5 here even if just one is for this
                        // event.
                        int count = this.m_aEventSinkHelpers.Count;
                        int index = 0;
                        if (index < count)
                        {
                            do
                            {
                                _IS50Events_SinkHelper helper = (_IS50Events_SinkHelper) this.m_aEventSinkHelpers[index];
                                // A handler that was added to a different event cannot be removed
                                // through OnConnected, because only the m_OnConnectedDelegate
                                // field is checked.
                                if ((helper.m_OnConnectedDelegate != null) && helper.m_OnConnectedDelegate.Equals(value))
                                {
                                    this.m_aEventSinkHelpers.RemoveAt(index);
                                    this.m_ConnectionPoint.Unadvise(helper.m_dwCookie);
                                    if (count <= 1)
                                    {
                                        // Count 1 at this point means the list held nothing but
                                        // this OnConnected helper, so no other subscription still
                                        // needs the connection point.
                                        Marshal.ReleaseComObject(this.m_ConnectionPoint);
                                        this.m_ConnectionPoint = null;
                                        this.m_aEventSinkHelpers = null;
                                    }
                                    break;
                                }
                                index++;
                            }
                            while (index < count);
                        }
                    }
                }
                finally
                {
                    Monitor.Exit(this);
                }
            }
        }

        /// <summary>
        /// This accessor pair mirrors OnConnected. The pairing of connect and disconnect events is
        /// left entirely to the subscriber, and nothing here ties their registrations together.
        /// </summary>
        public event _IS50Events_OnDisconnectedEventHandler OnDisconnected
        {
            add
            {
                Monitor.Enter(this);
                try
                {
                    int cookie;
                    if (this.m_ConnectionPoint == null)
                    {
                        // Init runs inside the lock, so two threads adding their first handlers at
                        // once perform only one FindConnectionPoint.
                        this.Init();
                    }
                    _IS50Events_SinkHelper helper = new _IS50Events_SinkHelper();
                    this.m_ConnectionPoint.Advise(helper, out cookie);
                    helper.m_dwCookie = cookie;
                    helper.m_OnDisconnectedDelegate = value;
                    this.m_aEventSinkHelpers.Add(helper);
                }
                finally
                {
                    Monitor.Exit(this);
                }
            }
            remove
            {
                Monitor.Enter(this);
                try
                {
                    if (this.m_aEventSinkHelpers != null)
                    {
                        int count = this.m_aEventSinkHelpers.Count;
                        int index = 0;
                        if (index < count)
                        {
                            do
                            {
                                _IS50Events_SinkHelper helper = (_IS50Events_SinkHelper) this.m_aEventSinkHelpers[index];
                                // Example: the list holds [OnStateChanged h1, OnDisconnected h2,
                                // OnDisconnected h2]. Removing h2 here checks index 0 (no
                                // OnDisconnected handler, skip), matches index 1, removes it and
                                // unadvises it. The entry that was at index 2 stays registered.
                                if ((helper.m_OnDisconnectedDelegate != null) && helper.m_OnDisconnectedDelegate.Equals(value))
                                {
                                    this.m_aEventSinkHelpers.RemoveAt(index);
                                    this.m_ConnectionPoint.Unadvise(helper.m_dwCookie);
                                    if (count <= 1)
                                    {
                                        // Reached only when the count taken before removal was 1,
                                        // so at least one other subscriber always keeps the
                                        // connection point alive otherwise.
                                        Marshal.ReleaseComObject(this.m_ConnectionPoint);
                                        this.m_ConnectionPoint = null;
                                        this.m_aEventSinkHelpers = null;
                                    }
                                    break;
                                }
                                index++;
                            }
                            while (index < count);
                        }
                    }
                }
                finally
                {
                    Monitor.Exit(this);
                }
            }
        }

        /// <summary>
        /// Registers and unregisters handlers exactly as the other events do. A separate helper and
        /// cookie are used even when one object subscribes to several events.
        /// </summary>
        public event _IS50Events_OnExternalStartEventHandler OnExternalStart
        {
            add
            {
                Monitor.Enter(this);
                try
                {
                    int cookie;
                    if (this.m_ConnectionPoint == null)
                    {
                        this.Init();
                    }
                    // A helper is never shared between events here. Subscribing one object to
                    // OnExternalStart and OnTriggerFound yields two helpers and two Advise calls.
                    _IS50Events_SinkHelper helper = new _IS50Events_SinkHelper();
                    this.m_ConnectionPoint.Advise(helper, out cookie);
                    helper.m_dwCookie = cookie;
                    helper.m_OnExternalStartDelegate = value;
                    this.m_aEventSinkHelpers.Add(helper);
                }
                finally
                {
                    Monitor.Exit(this);
                }
            }
            remove
            {
                Monitor.Enter(this);
                try
                {
                    if (this.m_aEventSinkHelpers != null)
                    {
                        int count = this.m_aEventSinkHelpers.Count;
                        int index = 0;
                        if (index < count)
                        {
                            do
                            {
                                _IS50Events_SinkHelper helper = (_IS50Events_SinkHelper) this.m_aEventSinkHelpers[index];
                                // The comparison uses Equals on the stored delegate, not reference
                                // identity. Passing a freshly constructed delegate for the same
                                // method and target removes the earlier subscription.
                                if ((helper.m_OnExternalStartDelegate != null) && helper.m_OnExternalStartDelegate.Equals(value))
                                {
                                    this.m_aEventSinkHelpers.RemoveAt(index);
                                    this.m_ConnectionPoint.Unadvise(helper.m_dwCookie);
                                    if (count <= 1)
                                    {
                                        // The connection point and the list are cleared together,
                                        // which keeps the invariant that both are null or both are
                                        // set.
                                        Marshal.ReleaseComObject(this.m_ConnectionPoint);
                                        this.m_ConnectionPoint = null;
                                        this.m_aEventSinkHelpers = null;
                                    }
                                    break;
                                }
                                index++;
                            }
                            while (index < count);
                        }
                    }
                }
                finally
                {
                    Monitor.Exit(this);
                }
            }
        }

        /// <summary>
        /// Same lifecycle as the other events. The first add of any event triggers Init, and the
        /// removal of the last helper of any event triggers release.
        /// </summary>
        public event _IS50Events_OnFlowRateCalcTriggerChangedEventHandler OnFlowRateCalcTriggerChanged
        {
            add
            {
                Monitor.Enter(this);
                try
                {
                    int cookie;
                    if (this.m_ConnectionPoint == null)
                    {
                        // Init replaces both fields whenever the connection point is null, so a
                        // list left over from an earlier release is never reused.
                        this.Init();
                    }
                    _IS50Events_SinkHelper helper = new _IS50Events_SinkHelper();
                    this.m_ConnectionPoint.Advise(helper, out cookie);
                    helper.m_dwCookie = cookie;
                    helper.m_OnFlowRateCalcTriggerChangedDelegate = value;
                    this.m_aEventSinkHelpers.Add(helper);
                }
                finally
                {
                    Monitor.Exit(this);
                }
            }
            remove
            {
                Monitor.Enter(this);
                try
                {
                    if (this.m_aEventSinkHelpers != null)
                    {
                        int count = this.m_aEventSinkHelpers.Count;
                        int index = 0;
                        if (index < count)
                        {
                            do
                            {
                                _IS50Events_SinkHelper helper = (_IS50Events_SinkHelper) this.m_aEventSinkHelpers[index];
                                // Only helpers whose OnFlowRateCalcTriggerChanged field was set by
                                // this event's add accessor can match here.
                                if ((helper.m_OnFlowRateCalcTriggerChangedDelegate != null) && helper.m_OnFlowRateCalcTriggerChangedDelegate.Equals(value))
                                {
                                    this.m_aEventSinkHelpers.RemoveAt(index);
                                    this.m_ConnectionPoint.Unadvise(helper.m_dwCookie);
                                    if (count <= 1)
                                    {
                                        // Example: the only subscriber is one
                                        // OnFlowRateCalcTriggerChanged handler. Count is 1, so
                                        // after Unadvise the wrapper is released and the next add
                                        // of any event calls Init again.
                                        Marshal.ReleaseComObject(this.m_ConnectionPoint);
                                        this.m_ConnectionPoint = null;
                                        this.m_aEventSinkHelpers = null;
                                    }
                                    break;
                                }
                                index++;
                            }
                            while (index < count);
                        }
                    }
                }
                finally
                {
                    Monitor.Exit(this);
                }
            }
        }

        /// <summary>
        /// Shares the lock, list and connection point with the flow-rate trigger event above.
        /// Subscribing to both events creates two independent helpers.
        /// </summary>
        public event _IS50Events_OnFlowRateChangedEventHandler OnFlowRateChanged
        {
            add
            {
                Monitor.Enter(this);
                try
                {
                    int cookie;
                    if (this.m_ConnectionPoint == null)
                    {
                        this.Init();
                    }
                    _IS50Events_SinkHelper helper = new _IS50Events_SinkHelper();
                    this.m_ConnectionPoint.Advise(helper, out cookie);
                    helper.m_dwCookie = cookie;
                    // The delegate is attached after the cookie, but both happen under the lock.
                    // The list never exposes a helper without its handler.
                    helper.m_OnFlowRateChangedDelegate = value;
                    this.m_aEventSinkHelpers.Add(helper);
                }
                finally
                {
                    Monitor.Exit(this);
                }
            }
            remove
            {
                Monitor.Enter(this);
                try
                {
                    if (this.m_aEventSinkHelpers != null)
                    {
                        // The list may be shorter than at the time of the add, because other
                        // events' remove accessors may have taken entries out. Each remove
                        // therefore searches by handler rather than remembering a position.
                        int count = this.m_aEventSinkHelpers.Count;
                        int index = 0;
                        if (index < count)
                        {
                            do
                            {
                                _IS50Events_SinkHelper helper = (_IS50Events_SinkHelper) this.m_aEventSinkHelpers[index];
                                if ((helper.m_OnFlowRateChangedDelegate != null) && helper.m_OnFlowRateChangedDelegate.Equals(value))
                                {
                                    this.m_aEventSinkHelpers.RemoveAt(index);
                                    this.m_ConnectionPoint.Unadvise(helper.m_dwCookie);
                                    if (count <= 1)
                                    {
                                        // This releases the wrapper's reference under the lock.
                                        // The lock also guarantees that no concurrent add is
                                        // advising on the same connection point at that moment.
                                        Marshal.ReleaseComObject(this.m_ConnectionPoint);
                                        this.m_ConnectionPoint = null;
                                        this.m_aEventSinkHelpers = null;
                                    }
                                    break;
                                }
                                index++;
                            }
                            while (index < count);
                        }
                    }
                }
                finally
                {
                    Monitor.Exit(this);
                }
            }
        }

        /// <summary>
        /// Follows the same add and remove pattern. A hardware-error handler keeps its registration
        /// until it is removed or the provider is disposed.
        /// </summary>
        public event _IS50Events_OnHardwareErrorEventHandler OnHardwareError
        {
            add
            {
                Monitor.Enter(this);
                try
                {
                    int cookie;
                    if (this.m_ConnectionPoint == null)
                    {
                        // If the weak reference's target has already been collected, the cast in
                        // Init receives null, so the source must be alive when the first handler
                        // of any event is added.
                        this.Init();
                    }
                    _IS50Events_SinkHelper helper = new _IS50Events_SinkHelper();
                    this.m_ConnectionPoint.Advise(helper, out cookie);
                    helper.m_dwCookie = cookie;
                    helper.m_OnHardwareErrorDelegate = value;
                    this.m_aEventSinkHelpers.Add(helper);
                }
                finally
                {
                    Monitor.Exit(this);
                }
            }
            remove
            {
                Monitor.Enter(this);
                try
                {
                    if (this.m_aEventSinkHelpers != null)
                    {
                        int count = this.m_aEventSinkHelpers.Count;
                        int index = 0;
                        if (index < count)
                        {
                            do
                            {
                                _IS50Events_SinkHelper helper = (_IS50Events_SinkHelper) this.m_aEventSinkHelpers[index];
                                // A null handler passed to remove never matches, because
                                // Equals(null) is false. A null handler that was passed to add
                                // therefore leaves its helper registered.
                                if ((helper.m_OnHardwareErrorDelegate != null) && helper.m_OnHardwareErrorDelegate.Equals(value))
                                {
                                    this.m_aEventSinkHelpers.RemoveAt(index);
                                    this.m_ConnectionPoint.Unadvise(helper.m_dwCookie);
                                    if (count <= 1)
                                    {
                                        // Count was 1, so removing this helper emptied the list.
                                        // The connection point is released rather than kept for an
                                        // empty list.
                                        Marshal.ReleaseComObject(this.m_ConnectionPoint);
                                        this.m_ConnectionPoint = null;
                                        this.m_aEventSinkHelpers = null;
                                    }
                                    break;
                                }
                                index++;
                            }
                            while (index < count);
                        }
                    }
                }
                finally
                {
                    Monitor.Exit(this);
                }
            }
        }

        /// <summary>
        /// Another independent event slot. Its subscriptions are counted together with all others
        /// in deciding when to release the connection point.
        /// </summary>
        public event _IS50Events_OnHumidityCalibrationFinishedEventHandler OnHumidityCalibrationFinished
        {
            add
            {
                Monitor.Enter(this);
                try
                {
                    int cookie;
                    if (this.m_ConnectionPoint == null)
                    {
                        this.Init();
                    }
                    // Example: with three subscriptions already active, adding a humidity
                    // calibration handler skips Init because m_ConnectionPoint is set, advises a
                    // fourth helper, and the list count becomes 4.
                    _IS50Events_SinkHelper helper = new _IS50Events_SinkHelper();
                    this.m_ConnectionPoint.Advise(helper, out cookie);
                    helper.m_dwCookie = cookie;
                    helper.m_OnHumidityCalibrationFinishedDelegate = value;
                    this.m_aEventSinkHelpers.Add(helper);
                }
                finally
                {
                    Monitor.Exit(this);
                }
            }
            remove
            {
                Monitor.Enter(this);
                try
                {
                    if (this.m_aEventSinkHelpers != null)
                    {
                        int count = this.m_aEventSinkHelpers.Count;
                        int index = 0;
                        if (index < count)
                        {
                            do
                            {
                                _IS50Events_SinkHelper helper = (_IS50Events_SinkHelper) this.m_aEventSinkHelpers[index];
                                // Helpers for the general OnCalibrationFinished event are not
                                // matched here, even with the same delegate, because a different
                                // field is compared.
                                if ((helper.m_OnHumidityCalibrationFinishedDelegate != null) && helper.m_OnHumidityCalibrationFinishedDelegate.Equals(value))
                                {
                                    this.m_aEventSinkHelpers.RemoveAt(index);
                                    this.m_ConnectionPoint.Unadvise(helper.m_dwCookie);
                                    if (count <= 1)
                                    {
                                        // Reached only for the sole remaining helper. With count 4
                                        // the connection point stays, and only the
                                        // fourth-from-last removal across all events brings count
                                        // to 1.
                                        Marshal.ReleaseComObject(this.m_ConnectionPoint);
                                        this.m_ConnectionPoint = null;
                                        this.m_aEventSinkHelpers = null;
                                    }
                                    break;
                                }
                                index++;
                            }
                            while (index < count);
                        }
                    }
                }
                finally
                {
                    Monitor.Exit(this);
                }
            }
        }

        /// <summary>
        /// Handled identically to the other events. Only the helper field written and compared
        /// differs.
        /// </summary>
        public event _IS50Events_OnOperationAbortedEventHandler OnOperationAborted
        {
            add
            {
                Monitor.Enter(this);
                try
                {
                    int cookie;
                    if (this.m_ConnectionPoint == null)
                    {
                        this.Init();
                    }
                    _IS50Events_SinkHelper helper = new _IS50Events_SinkHelper();
                    this.m_ConnectionPoint.Advise(helper, out cookie);
                    helper.m_dwCookie = cookie;
                    // The handler is stored in the helper's OnOperationAborted field. Its remove
                    // accessor looks only at that field.
                    helper.m_OnOperationAbortedDelegate = value;
                    this.m_aEventSinkHelpers.Add(helper);
                }
                finally
                {
                    Monitor.Exit(this);
                }
            }
            remove
            {
                Monitor.Enter(this);
                try
                {
                    if (this.m_aEventSinkHelpers != null)
                    {
                        // Reading Count and looping happen under the same lock as every add, so
                        // the bound count cannot go stale from another thread during the search.
                        int count = this.m_aEventSinkHelpers.Count;
                        int index = 0;
                        if (index < count)
                        {
                            do
                            {
                                _IS50Events_SinkHelper helper = (_IS50Events_SinkHelper) this.m_aEventSinkHelpers[index];
                                if ((helper.m_OnOperationAbortedDelegate != null) && helper.m_OnOperationAbortedDelegate.Equals(value))
                                {
                                    this.m_aEventSinkHelpers.RemoveAt(index);
                                    this.m_ConnectionPoint.Unadvise(helper.m_dwCookie);
                                    if (count <= 1)
                                    {
                                        // After release, a new add fetches a fresh connection
                                        // point through Init rather than reusing the released
                                        // wrapper.
                                        Marshal.ReleaseComObject(this.m_ConnectionPoint);
                                        this.m_ConnectionPoint = null;
                                        this.m_aEventSinkHelpers = null;
                                    }
                                    break;
                                }
                                index++;
                            }
                            while (index < count);
                        }
                    }
                }
                finally
                {
                    Monitor.Exit(this);
                }
            }
        }

        /// <summary>
        /// Same subscription mechanics as all other events. Each progress handler added is one
        /// Advise on the shared connection point.
        /// </summary>
        public event _IS50Events_OnProgressChangedEventHandler OnProgressChanged
        {
            add
            {
                Monitor.Enter(this);
                try
                {
                    int cookie;
                    if (this.m_ConnectionPoint == null)
                    {
                        // Example: all earlier handlers were removed, so the connection point was
                        // released. Adding a progress handler now finds null here and calls Init
                        // again before advising.
                        this.Init();
                    }
                    _IS50Events_SinkHelper helper = new _IS50Events_SinkHelper();
                    this.m_ConnectionPoint.Advise(helper, out cookie);
                    helper.m_dwCookie = cookie;
                    helper.m_OnProgressChangedDelegate = value;
                    this.m_aEventSinkHelpers.Add(helper);
                }
                finally
                {
                    Monitor.Exit(this);
                }
            }
            remove
            {
                Monitor.Enter(this);
                try
                {
                    if (this.m_aEventSinkHelpers != null)
                    {
                        int count = this.m_aEventSinkHelpers.Count;
                        int index = 0;
                        if (index < count)
                        {
                            do
                            {
                                _IS50Events_SinkHelper helper = (_IS50Events_SinkHelper) this.m_aEventSinkHelpers[index];
                                // The first helper in list order wins. Handlers added earlier are
                                // removed before equal handlers added later.
                                if ((helper.m_OnProgressChangedDelegate != null) && helper.m_OnProgressChangedDelegate.Equals(value))
                                {
                                    this.m_aEventSinkHelpers.RemoveAt(index);
                                    this.m_ConnectionPoint.Unadvise(helper.m_dwCookie);
                                    if (count <= 1)
                                    {
                                        // The release is tied to the list size, not to any
                                        // per-event count, so one leftover subscriber on any event
                                        // keeps the connection point held.
                                        Marshal.ReleaseComObject(this.m_ConnectionPoint);
                                        this.m_ConnectionPoint = null;
                                        this.m_aEventSinkHelpers = null;
                                    }
                                    break;
                                }
                                index++;
                            }
                            while (index < count);
                        }
                    }
                }
                finally
                {
                    Monitor.Exit(this);
                }
            }
        }

        /// <summary>
        /// Each add here is balanced by exactly one remove with an equal handler. Unbalanced adds
        /// stay advised on the source.
        /// </summary>
        public event _IS50Events_OnRunFinishedEventHandler OnRunFinished
        {
            add
            {
                Monitor.Enter(this);
                try
                {
                    int cookie;
                    if (this.m_ConnectionPoint == null)
                    {
                        this.Init();
                    }
                    _IS50Events_SinkHelper helper = new _IS50Events_SinkHelper();
                    this.m_ConnectionPoint.Advise(helper, out cookie);
                    // The cookie is stored as the int that Advise produced, and Unadvise later
                    // receives it unchanged.
                    helper.m_dwCookie = cookie;
                    helper.m_OnRunFinishedDelegate = value;
                    this.m_aEventSinkHelpers.Add(helper);
                }
                finally
                {
                    Monitor.Exit(this);
                }
            }
            remove
            {
                Monitor.Enter(this);
                try
                {
                    if (this.m_aEventSinkHelpers != null)
                    {
                        int count = this.m_aEventSinkHelpers.Count;
                        int index = 0;
                        if (index < count)
                        {
                            do
                            {
                                _IS50Events_SinkHelper helper = (_IS50Events_SinkHelper) this.m_aEventSinkHelpers[index];
                                // Removing a run-finished handler that was never added loops
                                // through all count entries, finds no match, and leaves the list
                                // and the connection point unchanged.
                                if ((helper.m_OnRunFinishedDelegate != null) && helper.m_OnRunFinishedDelegate.Equals(value))
                                {
                                    this.m_aEventSinkHelpers.RemoveAt(index);
                                    this.m_ConnectionPoint.Unadvise(helper.m_dwCookie);
                                    if (count <= 1)
                                    {
                                        // Count 1 before removal means that after RemoveAt the
                                        // list is empty. Only then is the connection point
                                        // released.
                                        Marshal.ReleaseComObject(this.m_ConnectionPoint);
                                        this.m_ConnectionPoint = null;
                                        this.m_aEventSinkHelpers = null;
                                    }
                                    break;
                                }
                                index++;
                            }
                            while (index < count);
                        }
                    }
                }
                finally
                {
                    Monitor.Exit(this);
                }
            }
        }

        /// <summary>
        /// Registers in the same shared list as OnRunFinished. Run and sample subscriptions are
        /// unrelated from the provider's point of view.
        /// </summary>
        public event _IS50Events_OnSampleFinishedEventHandler OnSampleFinished
        {
            add
            {
                Monitor.Enter(this);
                try
                {
                    int cookie;
                    if (this.m_ConnectionPoint == null)
                    {
                        // Both fields are set inside Init, so after this call m_aEventSinkHelpers
                        // is non-null and the Add below cannot fail on a null list.
                        this.Init();
                    }
                    _IS50Events_SinkHelper helper = new _IS50Events_SinkHelper();
                    this.m_ConnectionPoint.Advise(helper, out cookie);
                    helper.m_dwCookie = cookie;
                    helper.m_OnSampleFinishedDelegate = value;
                    this.m_aEventSinkHelpers.Add(helper);
                }
                finally
                {
                    Monitor.Exit(this);
                }
            }
            remove
            {
                Monitor.Enter(this);
                try
                {
                    if (this.m_aEventSinkHelpers != null)
                    {
                        int count = this.m_aEventSinkHelpers.Count;
                        int index = 0;
                        if (index < count)
                        {
                            do
                            {
                                _IS50Events_SinkHelper helper = (_IS50Events_SinkHelper) this.m_aEventSinkHelpers[index];
                                // Example: the list holds [OnSampleFinished a, OnSampleFinished
                                // b], and b is removed. Index 0 does not match (a is not equal to
                                // b), index 1 does, so count 2 keeps the connection point.
                                if ((helper.m_OnSampleFinishedDelegate != null) && helper.m_OnSampleFinishedDelegate.Equals(value))
                                {
                                    this.m_aEventSinkHelpers.RemoveAt(index);
                                    this.m_ConnectionPoint.Unadvise(helper.m_dwCookie);
                                    if (count <= 1)
                                    {
                                        // The list reference is dropped along with the connection
                                        // point. A new empty list is created only by the next
                                        // Init.
                                        Marshal.ReleaseComObject(this.m_ConnectionPoint);
                                        this.m_ConnectionPoint = null;
                                        this.m_aEventSinkHelpers = null;
                                    }
                                    break;
                                }
                                index++;
                            }
                            while (index < count);
                        }
                    }
                }
                finally
                {
                    Monitor.Exit(this);
                }
            }
        }

        /// <summary>
        /// Same pattern again. State-change subscriptions share the lock, the list and the
        /// connection point with every other event.
        /// </summary>
        public event _IS50Events_OnStateChangedEventHandler OnStateChanged
        {
            add
            {
                Monitor.Enter(this);
                try
                {
                    int cookie;
                    if (this.m_ConnectionPoint == null)
                    {
                        // Whichever event is subscribed first triggers the lookup, so the
                        // connection point serves all sixteen events.
                        this.Init();
                    }
                    _IS50Events_SinkHelper helper = new _IS50Events_SinkHelper();
                    this.m_ConnectionPoint.Advise(helper, out cookie);
                    helper.m_dwCookie = cookie;
                    helper.m_OnStateChangedDelegate = value;
                    this.m_aEventSinkHelpers.Add(helper);
                }
                finally
                {
                    Monitor.Exit(this);
                }
            }
            remove
            {
                Monitor.Enter(this);
                try
                {
                    if (this.m_aEventSinkHelpers != null)
                    {
                        int count = this.m_aEventSinkHelpers.Count;
                        int index = 0;
                        if (index < count)
                        {
                            do
                            {
                                _IS50Events_SinkHelper helper = (_IS50Events_SinkHelper) this.m_aEventSinkHelpers[index];
                                // The null check comes first so that helpers made for other events
                                // are skipped without calling Equals.
                                if ((helper.m_OnStateChangedDelegate != null) && helper.m_OnStateChangedDelegate.Equals(value))
                                {
                                    this.m_aEventSinkHelpers.RemoveAt(index);
                                    this.m_ConnectionPoint.Unadvise(helper.m_dwCookie);
                                    if (count <= 1)
                                    {
                                        // Releasing here happens only when this state-change
                                        // helper was the last one of any kind in the list.
                                        Marshal.ReleaseComObject(this.m_ConnectionPoint);
                                        this.m_ConnectionPoint = null;
                                        this.m_aEventSinkHelpers = null;
                                    }
                                    break;
                                }
                                index++;
                            }
                            while (index < count);
                        }
                    }
                }
                finally
                {
                    Monitor.Exit(this);
                }
            }
        }

        /// <summary>
        /// The last event pair. It behaves exactly like the others over the same shared state.
        /// </summary>
        public event _IS50Events_OnTriggerFoundEventHandler OnTriggerFound
        {
            add
            {
                Monitor.Enter(this);
                try
                {
                    int cookie;
                    if (this.m_ConnectionPoint == null)
                    {
                        this.Init();
                    }
                    _IS50Events_SinkHelper helper = new _IS50Events_SinkHelper();
                    this.m_ConnectionPoint.Advise(helper, out cookie);
                    helper.m_dwCookie = cookie;
                    // The handler is assigned after a successful Advise. A failure leaves nothing
                    // in the list for this subscription.
                    helper.m_OnTriggerFoundDelegate = value;
                    this.m_aEventSinkHelpers.Add(helper);
                }
                finally
                {
                    Monitor.Exit(this);
                }
            }
            remove
            {
                Monitor.Enter(this);
                try
                {
                    if (this.m_aEventSinkHelpers != null)
                    {
                        int count = this.m_aEventSinkHelpers.Count;
                        int index = 0;
                        if (index < count)
                        {
                            do
                            {
                                _IS50Events_SinkHelper helper = (_IS50Events_SinkHelper) this.m_aEventSinkHelpers[index];
                                // Example: two OnTriggerFound helpers hold the same handler t. The
                                // first remove matches index 0 and removes it, and the second
                                // remove then matches the remaining one at index 0.
                                if ((helper.m_OnTriggerFoundDelegate != null) && helper.m_OnTriggerFoundDelegate.Equals(value))
                                {
                                    this.m_aEventSinkHelpers.RemoveAt(index);
                                    this.m_ConnectionPoint.Unadvise(helper.m_dwCookie);
                                    if (count <= 1)
                                    {
                                        // Only the count taken before removal decides this.
                                        // Helpers remaining for other events keep the connection
                                        // point alive.
                                        Marshal.ReleaseComObject(this.m_ConnectionPoint);
                                        this.m_ConnectionPoint = null;
                                        this.m_aEventSinkHelpers = null;
                                    }
                                    break;
                                }
                                index++;
                            }
                            while (index < count);
                        }
                    }
                }
                finally
                {
                    Monitor.Exit(this);
                }
            }
        }

        /// <summary>
        /// Dispose runs the finalizer through object.Finalize and then GC.SuppressFinalize, so the
        /// runtime will not run the finalizer again for this instance.
        /// </summary>
        public void Dispose()
        {
            typeof(object).GetMethod("Finalize", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic).Invoke(this, null);
            GC.SuppressFinalize(this);
        }

        /// <summary>
        /// Fetches the connection point for one fixed outgoing interface and starts an empty helper
        /// list. It is called only from add accessors, under the lock, when m_ConnectionPoint is
        /// null.
        /// </summary>
        private void Init()
        {
            // Initialised to null because FindConnectionPoint fills it through an out parameter.
            IConnectionPoint ppCP = null;
            // The event interface's ID is passed by ref to FindConnectionPoint on the source. The
            // Target cast can throw if the source has been collected. If the lookup fails, the
            // fields stay as they were and the add accessor's finally still releases the lock.
            Guid gUID = typeof(_IS50Events).GUID;
            ((IConnectionPointContainer) this.m_wkConnectionPointContainer.Target).FindConnectionPoint(ref gUID, out ppCP);
            // Assigning the connection point here makes later add calls skip Init until a remove
            // releases it.
            this.m_ConnectionPoint = ppCP;
            // The fresh list always starts empty, so every helper in it belongs to the current
            // connection point and carries a cookie issued by it.
            this.m_aEventSinkHelpers = new ArrayList();
        }
    }
}
