/*
 * Connects .NET handlers to the counter's COM event source through a single connection point that
 * is looked up on first use and released once no subscriptions remain. Each add method creates a
 * fresh sink helper, registers it with the connection point through Advise, stores the returned
 * cookie and the handler on it, and appends it to a shared list. Each remove method finds the
 * first helper whose field for that event equals the handler, unregisters it with its cookie, and
 * tears the connection point down when that helper was the only one left. The list and the
 * connection point are shared by all event kinds and guarded by a lock on this instance.
 */
using System;
using System.Collections;
using System.Diagnostics.CodeAnalysis;
using System.Runtime.ConstrainedExecution;
using System.Runtime.InteropServices;
using System.Runtime.InteropServices.ComTypes;
using System.Runtime.Remoting;
using System.Runtime.Versioning;
using System.Runtime.CompilerServices;
using System.Threading;
using Microsoft.Win32;
using System.Resources;
namespace Alsavik.Interop
{
internal sealed partial class _ICounterEvents_EventProvider : _ICounterEvents_Event, IDisposable
{

    /// <summary>
    /// Looks up the connection point through the container held by the weak reference, so the
    /// container must still be alive: once it has been collected, Target is null and the cast call
    /// fails. A new, empty helper list is created here because the last removal sets the list to
    /// null.
    /// </summary>
    private void Init()
    {
        IConnectionPoint tmp = null;
        // Interface identifier of the event interface whose connection point is requested from the
        // container.
        Guid g = typeof(_ICounterEvents).GUID;
        ((IConnectionPointContainer) m_wkConnectionPointContainer.Target).FindConnectionPoint(ref g, out tmp);
        // Cached until the last subscription is removed; every add method tests this field for
        // null to decide whether Init must run first.
        m_ConnectionPoint = tmp;
        m_aEventSinkHelpers = new ArrayList();
    }

    /// <summary>
    /// Subscribes a state-change handler with its own Advise call, so each handler added gets a
    /// separate helper and cookie, even when the same delegate is added twice.
    /// </summary>
    public void add_OnStateChanged(_ICounterEvents_OnStateChangedEventHandler handler)
    {
        // All add and remove methods take this same lock, so the lazy Init, the Advise and the
        // list update are never interleaved with a removal that releases the connection point.
        Monitor.Enter(this);
        try
        {
            // Covers both the first subscription and a new subscription after the last removal
            // released everything.
            if (m_ConnectionPoint == null)
                Init();
            _ICounterEvents_SinkHelper helper = new _ICounterEvents_SinkHelper();
            int cookie = 0;
            // The cookie is the only key Unadvise accepts, so it is kept on the helper for the
            // matching remove call.
            m_ConnectionPoint.Advise(helper, out cookie);
            helper.m_dwCookie = cookie;
            helper.m_OnStateChangedDelegate = handler;
            // Added only after Advise succeeds; if Advise throws, the finally still releases the
            // lock and nothing is recorded.
            m_aEventSinkHelpers.Add(helper);
        }
        finally
        {
            Monitor.Exit(this);
        }
    }

    /// <summary>
    /// Unsubscribes one helper whose state-change delegate equals the handler; a handler that was
    /// never added, or was already removed, leaves everything unchanged.
    /// </summary>
    public void remove_OnStateChanged(_ICounterEvents_OnStateChangedEventHandler handler)
    {
        Monitor.Enter(this);
        try
        {
            // Null before any Init and after the last subscription has been removed, and the
            // method then does nothing.
            if (m_aEventSinkHelpers != null)
            {
                // Taken before the removal and counting helpers of every event kind, so the test
                // below asks whether this helper was the last one overall.
                int count = m_aEventSinkHelpers.Count;
                for (int index = 0; index < count; ++index)
                {
                    _ICounterEvents_SinkHelper sh = (_ICounterEvents_SinkHelper) m_aEventSinkHelpers[index];
                    // Only this event's delegate field is compared, so the same delegate added
                    // through another event's add method is not matched here.
                    if (sh.m_OnStateChangedDelegate != null && sh.m_OnStateChangedDelegate.Equals(handler))
                    {
                        // Removed from the list before Unadvise, so if Unadvise throws, the helper
                        // is already gone from the list.
                        m_aEventSinkHelpers.RemoveAt(index);
                        m_ConnectionPoint.Unadvise(sh.m_dwCookie);
                        // Example: with a state-change helper and a cancellation helper listed,
                        // count is 2 and the connection point stays; with only this helper, count
                        // is 1 and everything is released.
                        if (count <= 1)
                        {
                            // Drops the runtime's reference to the connection point right away
                            // instead of leaving it to garbage collection.
                            System.Runtime.InteropServices.Marshal.ReleaseComObject(m_ConnectionPoint);
                            m_ConnectionPoint = null;
                            // Setting the list to null too makes later removals no-ops until an
                            // add runs Init again.
                            m_aEventSinkHelpers = null;
                        }
                        // Stops after the first match because the removal shifted later entries
                        // and made count stale; a duplicate subscription needs another remove
                        // call.
                        break;
                    }
                }
            }
        }
        finally
        {
            Monitor.Exit(this);
        }
    }

    /// <summary>
    /// Same add sequence for run completion; the helper carries only the run-finished delegate.
    /// </summary>
    public void add_OnRunFinished(_ICounterEvents_OnRunFinishedEventHandler handler)
    {
        Monitor.Enter(this);
        try
        {
            if (m_ConnectionPoint == null)
                Init();
            _ICounterEvents_SinkHelper helper = new _ICounterEvents_SinkHelper();
            int cookie = 0;
            m_ConnectionPoint.Advise(helper, out cookie);
            helper.m_dwCookie = cookie;
            helper.m_OnRunFinishedDelegate = handler;
            // The list mixes helpers of all event kinds, and each helper has just one delegate
            // field set.
            m_aEventSinkHelpers.Add(helper);
        }
        finally
        {
            Monitor.Exit(this);
        }
    }

    /// <summary>
    /// Matches on the run-finished delegate field only and removes at most one helper per call.
    /// </summary>
    public void remove_OnRunFinished(_ICounterEvents_OnRunFinishedEventHandler handler)
    {
        Monitor.Enter(this);
        try
        {
            if (m_aEventSinkHelpers != null)
            {
                int count = m_aEventSinkHelpers.Count;
                for (int index = 0; index < count; ++index)
                {
                    _ICounterEvents_SinkHelper sh = (_ICounterEvents_SinkHelper) m_aEventSinkHelpers[index];
                    if (sh.m_OnRunFinishedDelegate != null && sh.m_OnRunFinishedDelegate.Equals(handler))
                    {
                        m_aEventSinkHelpers.RemoveAt(index);
                        // The cookie stored by the add method identifies this helper's
                        // registration with the connection point.
                        m_ConnectionPoint.Unadvise(sh.m_dwCookie);
                        if (count <= 1)
                        {
                            System.Runtime.InteropServices.Marshal.ReleaseComObject(m_ConnectionPoint);
                            m_ConnectionPoint = null;
                            m_aEventSinkHelpers = null;
                        }
                        break;
                    }
                }
            }
        }
        finally
        {
            Monitor.Exit(this);
        }
    }

    /// <summary>
    /// Progress subscription; the handler goes on a new helper registered under its own cookie.
    /// </summary>
    public void add_OnProgressChanged(_ICounterEvents_OnProgressChangedEventHandler handler)
    {
        Monitor.Enter(this);
        try
        {
            if (m_ConnectionPoint == null)
                Init();
            _ICounterEvents_SinkHelper helper = new _ICounterEvents_SinkHelper();
            int cookie = 0;
            m_ConnectionPoint.Advise(helper, out cookie);
            helper.m_dwCookie = cookie;
            helper.m_OnProgressChangedDelegate = handler;
            m_aEventSinkHelpers.Add(helper);
        }
        finally
        {
            Monitor.Exit(this);
        }
    }

    /// <summary>
    /// Progress removal; the connection point is released only when this was the last listed helper
    /// of any kind.
    /// </summary>
    public void remove_OnProgressChanged(_ICounterEvents_OnProgressChangedEventHandler handler)
    {
        Monitor.Enter(this);
        try
        {
            if (m_aEventSinkHelpers != null)
            {
                int count = m_aEventSinkHelpers.Count;
                for (int index = 0; index < count; ++index)
                {
                    _ICounterEvents_SinkHelper sh = (_ICounterEvents_SinkHelper) m_aEventSinkHelpers[index];
                    if (sh.m_OnProgressChangedDelegate != null && sh.m_OnProgressChangedDelegate.Equals(handler))
                    {
                        m_aEventSinkHelpers.RemoveAt(index);
                        m_ConnectionPoint.Unadvise(sh.m_dwCookie);
                        if (count <= 1)
                        {
                            System.Runtime.InteropServices.Marshal.ReleaseComObject(m_ConnectionPoint);
                            m_ConnectionPoint = null;
                            m_aEventSinkHelpers = null;
                        }
                        break;
                    }
                }
            }
        }
        finally
        {
            Monitor.Exit(this);
        }
    }

    /// <summary>
    /// Hardware-error subscription, following the same lazy Init, Advise, store cookie and list
    /// order.
    /// </summary>
    public void add_OnHardwareError(_ICounterEvents_OnHardwareErrorEventHandler handler)
    {
        Monitor.Enter(this);
        try
        {
            if (m_ConnectionPoint == null)
                Init();
            _ICounterEvents_SinkHelper helper = new _ICounterEvents_SinkHelper();
            int cookie = 0;
            m_ConnectionPoint.Advise(helper, out cookie);
            helper.m_dwCookie = cookie;
            helper.m_OnHardwareErrorDelegate = handler;
            m_aEventSinkHelpers.Add(helper);
        }
        finally
        {
            Monitor.Exit(this);
        }
    }

    /// <summary>
    /// Hardware-error removal; a handler that does not match leaves both the list and the
    /// connection point untouched.
    /// </summary>
    public void remove_OnHardwareError(_ICounterEvents_OnHardwareErrorEventHandler handler)
    {
        Monitor.Enter(this);
        try
        {
            if (m_aEventSinkHelpers != null)
            {
                int count = m_aEventSinkHelpers.Count;
                for (int index = 0; index < count; ++index)
                {
                    _ICounterEvents_SinkHelper sh = (_ICounterEvents_SinkHelper) m_aEventSinkHelpers[index];
                    if (sh.m_OnHardwareErrorDelegate != null && sh.m_OnHardwareErrorDelegate.Equals(handler))
                    {
                        m_aEventSinkHelpers.RemoveAt(index);
                        m_ConnectionPoint.Unadvise(sh.m_dwCookie);
                        if (count <= 1)
                        {
                            System.Runtime.InteropServices.Marshal.ReleaseComObject(m_ConnectionPoint);
                            m_ConnectionPoint = null;
                            m_aEventSinkHelpers = null;
                        }
                        break;
                    }
                }
            }
        }
        finally
        {
            Monitor.Exit(this);
        }
    }

    /// <summary>
    /// Connection-event subscription; a separate Advise is made even if other helpers are already
    /// registered.
    /// </summary>
    public void add_OnConnected(_ICounterEvents_OnConnectedEventHandler handler)
    {
        Monitor.Enter(this);
        try
        {
            if (m_ConnectionPoint == null)
                Init();
            _ICounterEvents_SinkHelper helper = new _ICounterEvents_SinkHelper();
            int cookie = 0;
            m_ConnectionPoint.Advise(helper, out cookie);
            helper.m_dwCookie = cookie;
            helper.m_OnConnectedDelegate = handler;
            m_aEventSinkHelpers.Add(helper);
        }
        finally
        {
            Monitor.Exit(this);
        }
    }

    /// <summary>
    /// Connection-event removal; only helpers whose connected-event delegate is set can match.
    /// </summary>
    public void remove_OnConnected(_ICounterEvents_OnConnectedEventHandler handler)
    {
        Monitor.Enter(this);
        try
        {
            if (m_aEventSinkHelpers != null)
            {
                int count = m_aEventSinkHelpers.Count;
                for (int index = 0; index < count; ++index)
                {
                    _ICounterEvents_SinkHelper sh = (_ICounterEvents_SinkHelper) m_aEventSinkHelpers[index];
                    if (sh.m_OnConnectedDelegate != null && sh.m_OnConnectedDelegate.Equals(handler))
                    {
                        m_aEventSinkHelpers.RemoveAt(index);
                        m_ConnectionPoint.Unadvise(sh.m_dwCookie);
                        if (count <= 1)
                        {
                            System.Runtime.InteropServices.Marshal.ReleaseComObject(m_ConnectionPoint);
                            m_ConnectionPoint = null;
                            m_aEventSinkHelpers = null;
                        }
                        break;
                    }
                }
            }
        }
        finally
        {
            Monitor.Exit(this);
        }
    }

    /// <summary>
    /// Disconnection subscription, using the same lock so it cannot race with a removal that
    /// releases the connection point.
    /// </summary>
    public void add_OnDisconnected(_ICounterEvents_OnDisconnectedEventHandler handler)
    {
        Monitor.Enter(this);
        try
        {
            if (m_ConnectionPoint == null)
                Init();
            _ICounterEvents_SinkHelper helper = new _ICounterEvents_SinkHelper();
            int cookie = 0;
            m_ConnectionPoint.Advise(helper, out cookie);
            helper.m_dwCookie = cookie;
            helper.m_OnDisconnectedDelegate = handler;
            m_aEventSinkHelpers.Add(helper);
        }
        finally
        {
            Monitor.Exit(this);
        }
    }

    /// <summary>
    /// Disconnection removal; the count check counts helpers of all kinds, not only disconnection
    /// helpers.
    /// </summary>
    public void remove_OnDisconnected(_ICounterEvents_OnDisconnectedEventHandler handler)
    {
        Monitor.Enter(this);
        try
        {
            if (m_aEventSinkHelpers != null)
            {
                int count = m_aEventSinkHelpers.Count;
                for (int index = 0; index < count; ++index)
                {
                    _ICounterEvents_SinkHelper sh = (_ICounterEvents_SinkHelper) m_aEventSinkHelpers[index];
                    if (sh.m_OnDisconnectedDelegate != null && sh.m_OnDisconnectedDelegate.Equals(handler))
                    {
                        m_aEventSinkHelpers.RemoveAt(index);
                        m_ConnectionPoint.Unadvise(sh.m_dwCookie);
                        if (count <= 1)
                        {
                            System.Runtime.InteropServices.Marshal.ReleaseComObject(m_ConnectionPoint);
                            m_ConnectionPoint = null;
                            m_aEventSinkHelpers = null;
                        }
                        break;
                    }
                }
            }
        }
        finally
        {
            Monitor.Exit(this);
        }
    }

    /// <summary>
    /// Calibration-finished subscription; the handler is stored after the cookie on the new helper.
    /// </summary>
    public void add_OnCalibrationFinished(_ICounterEvents_OnCalibrationFinishedEventHandler handler)
    {
        Monitor.Enter(this);
        try
        {
            if (m_ConnectionPoint == null)
                Init();
            _ICounterEvents_SinkHelper helper = new _ICounterEvents_SinkHelper();
            int cookie = 0;
            m_ConnectionPoint.Advise(helper, out cookie);
            helper.m_dwCookie = cookie;
            helper.m_OnCalibrationFinishedDelegate = handler;
            m_aEventSinkHelpers.Add(helper);
        }
        finally
        {
            Monitor.Exit(this);
        }
    }

    /// <summary>
    /// Calibration-finished removal, stopping at the first equal delegate.
    /// </summary>
    public void remove_OnCalibrationFinished(_ICounterEvents_OnCalibrationFinishedEventHandler handler)
    {
        Monitor.Enter(this);
        try
        {
            if (m_aEventSinkHelpers != null)
            {
                int count = m_aEventSinkHelpers.Count;
                for (int index = 0; index < count; ++index)
                {
                    _ICounterEvents_SinkHelper sh = (_ICounterEvents_SinkHelper) m_aEventSinkHelpers[index];
                    if (sh.m_OnCalibrationFinishedDelegate != null && sh.m_OnCalibrationFinishedDelegate.Equals(handler))
                    {
                        m_aEventSinkHelpers.RemoveAt(index);
                        m_ConnectionPoint.Unadvise(sh.m_dwCookie);
                        if (count <= 1)
                        {
                            System.Runtime.InteropServices.Marshal.ReleaseComObject(m_ConnectionPoint);
                            m_ConnectionPoint = null;
                            m_aEventSinkHelpers = null;
                        }
                        break;
                    }
                }
            }
        }
        finally
        {
            Monitor.Exit(this);
        }
    }

    /// <summary>
    /// Asynchronous-error subscription through a new helper and its own cookie.
    /// </summary>
    public void add_OnAsyncError(_ICounterEvents_OnAsyncErrorEventHandler handler)
    {
        Monitor.Enter(this);
        try
        {
            if (m_ConnectionPoint == null)
                Init();
            _ICounterEvents_SinkHelper helper = new _ICounterEvents_SinkHelper();
            int cookie = 0;
            m_ConnectionPoint.Advise(helper, out cookie);
            helper.m_dwCookie = cookie;
            helper.m_OnAsyncErrorDelegate = handler;
            m_aEventSinkHelpers.Add(helper);
        }
        finally
        {
            Monitor.Exit(this);
        }
    }

    /// <summary>
    /// Asynchronous-error removal; after a full teardown, the next add of any kind calls Init
    /// again.
    /// </summary>
    public void remove_OnAsyncError(_ICounterEvents_OnAsyncErrorEventHandler handler)
    {
        Monitor.Enter(this);
        try
        {
            if (m_aEventSinkHelpers != null)
            {
                int count = m_aEventSinkHelpers.Count;
                for (int index = 0; index < count; ++index)
                {
                    _ICounterEvents_SinkHelper sh = (_ICounterEvents_SinkHelper) m_aEventSinkHelpers[index];
                    if (sh.m_OnAsyncErrorDelegate != null && sh.m_OnAsyncErrorDelegate.Equals(handler))
                    {
                        m_aEventSinkHelpers.RemoveAt(index);
                        m_ConnectionPoint.Unadvise(sh.m_dwCookie);
                        if (count <= 1)
                        {
                            System.Runtime.InteropServices.Marshal.ReleaseComObject(m_ConnectionPoint);
                            m_ConnectionPoint = null;
                            m_aEventSinkHelpers = null;
                        }
                        break;
                    }
                }
            }
        }
        finally
        {
            Monitor.Exit(this);
        }
    }

    /// <summary>
    /// Cancellation subscription, the last of the nine add methods built the same way.
    /// </summary>
    public void add_OnCancelled(_ICounterEvents_OnCancelledEventHandler handler)
    {
        Monitor.Enter(this);
        try
        {
            if (m_ConnectionPoint == null)
                Init();
            _ICounterEvents_SinkHelper helper = new _ICounterEvents_SinkHelper();
            int cookie = 0;
            m_ConnectionPoint.Advise(helper, out cookie);
            helper.m_dwCookie = cookie;
            helper.m_OnCancelledDelegate = handler;
            m_aEventSinkHelpers.Add(helper);
        }
        finally
        {
            Monitor.Exit(this);
        }
    }

    /// <summary>
    /// Cancellation removal, with the same last-helper release as the other remove methods.
    /// </summary>
    public void remove_OnCancelled(_ICounterEvents_OnCancelledEventHandler handler)
    {
        Monitor.Enter(this);
        try
        {
            if (m_aEventSinkHelpers != null)
            {
                int count = m_aEventSinkHelpers.Count;
                for (int index = 0; index < count; ++index)
                {
                    _ICounterEvents_SinkHelper sh = (_ICounterEvents_SinkHelper) m_aEventSinkHelpers[index];
                    if (sh.m_OnCancelledDelegate != null && sh.m_OnCancelledDelegate.Equals(handler))
                    {
                        m_aEventSinkHelpers.RemoveAt(index);
                        m_ConnectionPoint.Unadvise(sh.m_dwCookie);
                        if (count <= 1)
                        {
                            System.Runtime.InteropServices.Marshal.ReleaseComObject(m_ConnectionPoint);
                            m_ConnectionPoint = null;
                            m_aEventSinkHelpers = null;
                        }
                        break;
                    }
                }
            }
        }
        finally
        {
            Monitor.Exit(this);
        }
    }

    /// <summary>
    /// Only stores the container; no connection point is looked up until the first add call.
    /// </summary>
    public _ICounterEvents_EventProvider(object container)
    {
        // A weak reference does not keep the container alive, and passing false means Target turns
        // null as soon as the container is collected.
        m_wkConnectionPointContainer = new WeakReference(((IConnectionPointContainer) container), false);
    }

    /// <summary>
    /// Runs the finalizer through object.Finalize and then suppresses finalization, so that
    /// cleanup does not run a second time from the finalizer thread.
    /// </summary>
    public void Dispose()
    {
        typeof(object).GetMethod("Finalize", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic).Invoke(this, null);
        GC.SuppressFinalize(this);
    }

    /// <summary>
    /// Read only by Init, which needs the container to still be alive.
    /// </summary>
    private System.WeakReference m_wkConnectionPointContainer;
    /// <summary>
    /// Helpers of every event kind in order of subscription; it is null exactly when no connection
    /// point is held.
    /// </summary>
    private System.Collections.ArrayList m_aEventSinkHelpers;
    /// <summary>
    /// Null until the first add, and set back to null when the last helper is removed.
    /// </summary>
    private System.Runtime.InteropServices.ComTypes.IConnectionPoint m_ConnectionPoint;
}
}
