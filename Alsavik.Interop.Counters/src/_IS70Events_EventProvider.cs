/*
 * Bridges .NET event handlers to a COM object's connection point so that each handler is called
 * when the instrument raises the matching event. The constructor keeps only a weak reference to
 * the COM container. On the first add, Init looks up the connection point and creates the sink
 * list. Every add then registers a new sink helper with Advise and keeps it along with its cookie.
 * Every remove finds the helper by delegate equality and calls Unadvise. When the last helper of
 * any event type goes, the connection point is released and the state returns to what it was
 * before the first add, so a later add runs Init again.
 */
namespace Alsavik {
namespace Interop {
internal sealed partial class _IS70Events_EventProvider: _IS70Events_Event, System.IDisposable
{
    
    /// <summary>
    /// Must run only while the container is still alive. It fills both the connection point and the
    /// sink list, and every add method calls it whenever m_ConnectionPoint is null.
    /// </summary>
    private void Init()
    {
        System.Runtime.InteropServices.ComTypes.IConnectionPoint tmp;
        // FindConnectionPoint matches this interface ID against the container's connection
        // points, so it must be the ID of the event interface the COM object exposes.
        System.Guid tmpGuid = typeof(_IS70Events).GUID;
        ((System.Runtime.InteropServices.ComTypes.IConnectionPointContainer)(this.m_wkConnectionPointContainer.Target)).FindConnectionPoint(ref tmpGuid, out tmp);
        this.m_ConnectionPoint = tmp;
        // A fresh list is made each time, which matches the remove methods setting the list to
        // null when they release the connection point.
        this.m_aEventSinkHelpers = new System.Collections.ArrayList();
    }
    

    /// <summary>
    /// Weak so that this provider does not keep the COM container alive; it is read only in Init.
    /// </summary>
    System.WeakReference m_wkConnectionPointContainer;
    /// <summary>
    /// One sink helper for each handler added, shared across all eleven event types. It is null
    /// before the first add and after the last handler is removed.
    /// </summary>
    System.Collections.ArrayList m_aEventSinkHelpers;
    /// <summary>
    /// Null means no handler of any type is currently advised; the add methods use this to decide
    /// whether to call Init.
    /// </summary>
    System.Runtime.InteropServices.ComTypes.IConnectionPoint m_ConnectionPoint;

    /// <summary>
    /// Each handler gets its own sink helper and its own Advise call, so adding the same delegate
    /// twice registers two sinks and the handler runs twice per event.
    /// </summary>
    public void add_OnStateChanged(Alsavik.Interop._IS70Events_OnStateChangedEventHandler value)
    {
        // Locking on this serializes every add and remove, so the shared list, the connection
        // point and the lazy Init are never changed by two threads at once.
        lock (this)
        {
            if (m_ConnectionPoint == null)
                Init();
            _IS70Events_SinkHelper sinkHelper = new _IS70Events_SinkHelper();
            int cookie = 0;
            // Advise hands the sink to the COM object and returns a cookie that identifies this
            // registration; if it throws, nothing has been added to the list yet.
            m_ConnectionPoint.Advise(sinkHelper, out cookie);
            // The cookie is the only handle Unadvise accepts, so it must be stored on the helper
            // for the matching remove.
            sinkHelper.m_dwCookie = cookie;
            sinkHelper.m_OnStateChangedDelegate = value;
            // Only the state-changed field is set, so this helper's other delegate fields stay
            // null, and the other events' remove methods skip it.
            m_aEventSinkHelpers.Add(sinkHelper);
        }
    }
    /// <summary>
    /// Removes only the first helper whose delegate equals value. If value was added twice, it must
    /// be removed twice; if it was never added, nothing happens.
    /// </summary>
    public void remove_OnStateChanged(Alsavik.Interop._IS70Events_OnStateChangedEventHandler value)
    {
        lock (this)
        {
            // A null list means nothing was ever added or everything was already removed, so there
            // is nothing to unadvise.
            if (m_aEventSinkHelpers == null)
                return;
            // The count is taken before any removal. Comparing it with 1 below therefore means the
            // helper being removed is the only one left for all event types.
            int eventSinkCount = m_aEventSinkHelpers.Count;
            for (int i = 0; i < eventSinkCount; i++)
            {
                _IS70Events_SinkHelper sinkHelper = (_IS70Events_SinkHelper)m_aEventSinkHelpers[i];
                // The null check is needed because helpers for other events leave this field null.
                // Equals on delegates compares target and method, so a new delegate wrapping the
                // same method still matches.
                if ((sinkHelper.m_OnStateChangedDelegate != null) && sinkHelper.m_OnStateChangedDelegate.Equals(value))
                {
                    m_aEventSinkHelpers.RemoveAt(i);
                    // The helper leaves the list before Unadvise. If Unadvise throws, the helper
                    // is already gone and its cookie is no longer reachable.
                    m_ConnectionPoint.Unadvise(sinkHelper.m_dwCookie);
                    // Example: add two handlers for different events, giving a count of 2.
                    // Removing one leaves the connection point open. Removing the other sees a
                    // count of 1, releases the connection point and nulls the list, so the next
                    // add calls Init again.
                    if (eventSinkCount == 1)
                    {
                        System.Runtime.InteropServices.Marshal.ReleaseComObject(m_ConnectionPoint);
                        m_ConnectionPoint = null;
                        m_aEventSinkHelpers = null;
                    }
                    // Stopping right after RemoveAt keeps the loop from reading past the shortened
                    // list, since eventSinkCount was taken before the removal.
                    break;
                }
            }
        }
    }


    /// <summary>
    /// Works the same way as add_OnStateChanged, but fills the run-finished delegate field of a new
    /// helper.
    /// </summary>
    public void add_OnRunFinished(Alsavik.Interop._IS70Events_OnRunFinishedEventHandler value)
    {
        lock (this)
        {
            if (m_ConnectionPoint == null)
                Init();
            _IS70Events_SinkHelper sinkHelper = new _IS70Events_SinkHelper();
            int cookie = 0;
            m_ConnectionPoint.Advise(sinkHelper, out cookie);
            sinkHelper.m_dwCookie = cookie;
            sinkHelper.m_OnRunFinishedDelegate = value;
            m_aEventSinkHelpers.Add(sinkHelper);
        }
    }
    /// <summary>
    /// Finds the helper through its run-finished field. Releasing on the last helper counts helpers
    /// of every event type, not just run-finished ones.
    /// </summary>
    public void remove_OnRunFinished(Alsavik.Interop._IS70Events_OnRunFinishedEventHandler value)
    {
        lock (this)
        {
            if (m_aEventSinkHelpers == null)
                return;
            int eventSinkCount = m_aEventSinkHelpers.Count;
            for (int i = 0; i < eventSinkCount; i++)
            {
                _IS70Events_SinkHelper sinkHelper = (_IS70Events_SinkHelper)m_aEventSinkHelpers[i];
                if ((sinkHelper.m_OnRunFinishedDelegate != null) && sinkHelper.m_OnRunFinishedDelegate.Equals(value))
                {
                    m_aEventSinkHelpers.RemoveAt(i);
                    m_ConnectionPoint.Unadvise(sinkHelper.m_dwCookie);
                    if (eventSinkCount == 1)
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


    /// <summary>
    /// Adds a progress handler; like every add, it opens the connection point lazily if no handler
    /// of any kind is registered.
    /// </summary>
    public void add_OnProgressChanged(Alsavik.Interop._IS70Events_OnProgressChangedEventHandler value)
    {
        lock (this)
        {
            if (m_ConnectionPoint == null)
                Init();
            _IS70Events_SinkHelper sinkHelper = new _IS70Events_SinkHelper();
            int cookie = 0;
            m_ConnectionPoint.Advise(sinkHelper, out cookie);
            sinkHelper.m_dwCookie = cookie;
            sinkHelper.m_OnProgressChangedDelegate = value;
            m_aEventSinkHelpers.Add(sinkHelper);
        }
    }
    /// <summary>
    /// Removes the first helper whose progress delegate equals value and unadvises its cookie.
    /// </summary>
    public void remove_OnProgressChanged(Alsavik.Interop._IS70Events_OnProgressChangedEventHandler value)
    {
        lock (this)
        {
            if (m_aEventSinkHelpers == null)
                return;
            int eventSinkCount = m_aEventSinkHelpers.Count;
            for (int i = 0; i < eventSinkCount; i++)
            {
                _IS70Events_SinkHelper sinkHelper = (_IS70Events_SinkHelper)m_aEventSinkHelpers[i];
                if ((sinkHelper.m_OnProgressChangedDelegate != null) && sinkHelper.m_OnProgressChangedDelegate.Equals(value))
                {
                    m_aEventSinkHelpers.RemoveAt(i);
                    m_ConnectionPoint.Unadvise(sinkHelper.m_dwCookie);
                    if (eventSinkCount == 1)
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


    /// <summary>
    /// Registers a hardware-error handler through its own sink and cookie, independent of handlers
    /// for other events.
    /// </summary>
    public void add_OnHardwareError(Alsavik.Interop._IS70Events_OnHardwareErrorEventHandler value)
    {
        lock (this)
        {
            if (m_ConnectionPoint == null)
                Init();
            _IS70Events_SinkHelper sinkHelper = new _IS70Events_SinkHelper();
            int cookie = 0;
            m_ConnectionPoint.Advise(sinkHelper, out cookie);
            sinkHelper.m_dwCookie = cookie;
            sinkHelper.m_OnHardwareErrorDelegate = value;
            m_aEventSinkHelpers.Add(sinkHelper);
        }
    }
    /// <summary>
    /// Removing a hardware-error handler that is not registered leaves the list and the connection
    /// point untouched.
    /// </summary>
    public void remove_OnHardwareError(Alsavik.Interop._IS70Events_OnHardwareErrorEventHandler value)
    {
        lock (this)
        {
            if (m_aEventSinkHelpers == null)
                return;
            int eventSinkCount = m_aEventSinkHelpers.Count;
            for (int i = 0; i < eventSinkCount; i++)
            {
                _IS70Events_SinkHelper sinkHelper = (_IS70Events_SinkHelper)m_aEventSinkHelpers[i];
                if ((sinkHelper.m_OnHardwareErrorDelegate != null) && sinkHelper.m_OnHardwareErrorDelegate.Equals(value))
                {
                    m_aEventSinkHelpers.RemoveAt(i);
                    m_ConnectionPoint.Unadvise(sinkHelper.m_dwCookie);
                    if (eventSinkCount == 1)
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


    /// <summary>
    /// Adds a connection handler with the same lazy-init, Advise and store sequence as the other
    /// add methods.
    /// </summary>
    public void add_OnConnected(Alsavik.Interop._IS70Events_OnConnectedEventHandler value)
    {
        lock (this)
        {
            if (m_ConnectionPoint == null)
                Init();
            _IS70Events_SinkHelper sinkHelper = new _IS70Events_SinkHelper();
            int cookie = 0;
            m_ConnectionPoint.Advise(sinkHelper, out cookie);
            sinkHelper.m_dwCookie = cookie;
            sinkHelper.m_OnConnectedDelegate = value;
            m_aEventSinkHelpers.Add(sinkHelper);
        }
    }
    /// <summary>
    /// Matches on the connected-delegate field only, so an equal delegate added for another event
    /// is never removed here.
    /// </summary>
    public void remove_OnConnected(Alsavik.Interop._IS70Events_OnConnectedEventHandler value)
    {
        lock (this)
        {
            if (m_aEventSinkHelpers == null)
                return;
            int eventSinkCount = m_aEventSinkHelpers.Count;
            for (int i = 0; i < eventSinkCount; i++)
            {
                _IS70Events_SinkHelper sinkHelper = (_IS70Events_SinkHelper)m_aEventSinkHelpers[i];
                if ((sinkHelper.m_OnConnectedDelegate != null) && sinkHelper.m_OnConnectedDelegate.Equals(value))
                {
                    m_aEventSinkHelpers.RemoveAt(i);
                    m_ConnectionPoint.Unadvise(sinkHelper.m_dwCookie);
                    if (eventSinkCount == 1)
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


    /// <summary>
    /// Registers a disconnection handler; each call costs one more Advise on the COM side.
    /// </summary>
    public void add_OnDisconnected(Alsavik.Interop._IS70Events_OnDisconnectedEventHandler value)
    {
        lock (this)
        {
            if (m_ConnectionPoint == null)
                Init();
            _IS70Events_SinkHelper sinkHelper = new _IS70Events_SinkHelper();
            int cookie = 0;
            m_ConnectionPoint.Advise(sinkHelper, out cookie);
            sinkHelper.m_dwCookie = cookie;
            sinkHelper.m_OnDisconnectedDelegate = value;
            m_aEventSinkHelpers.Add(sinkHelper);
        }
    }
    /// <summary>
    /// Unadvises the first matching disconnection sink and releases the connection point when it
    /// was the last sink of any type.
    /// </summary>
    public void remove_OnDisconnected(Alsavik.Interop._IS70Events_OnDisconnectedEventHandler value)
    {
        lock (this)
        {
            if (m_aEventSinkHelpers == null)
                return;
            int eventSinkCount = m_aEventSinkHelpers.Count;
            for (int i = 0; i < eventSinkCount; i++)
            {
                _IS70Events_SinkHelper sinkHelper = (_IS70Events_SinkHelper)m_aEventSinkHelpers[i];
                if ((sinkHelper.m_OnDisconnectedDelegate != null) && sinkHelper.m_OnDisconnectedDelegate.Equals(value))
                {
                    m_aEventSinkHelpers.RemoveAt(i);
                    m_ConnectionPoint.Unadvise(sinkHelper.m_dwCookie);
                    if (eventSinkCount == 1)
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


    /// <summary>
    /// Adds a calibration-finished handler through a new sink helper whose only filled delegate
    /// field is this one.
    /// </summary>
    public void add_OnCalibrationFinished(Alsavik.Interop._IS70Events_OnCalibrationFinishedEventHandler value)
    {
        lock (this)
        {
            if (m_ConnectionPoint == null)
                Init();
            _IS70Events_SinkHelper sinkHelper = new _IS70Events_SinkHelper();
            int cookie = 0;
            m_ConnectionPoint.Advise(sinkHelper, out cookie);
            sinkHelper.m_dwCookie = cookie;
            sinkHelper.m_OnCalibrationFinishedDelegate = value;
            m_aEventSinkHelpers.Add(sinkHelper);
        }
    }
    /// <summary>
    /// Same removal rules as the other remove methods, keyed on the calibration-finished field.
    /// </summary>
    public void remove_OnCalibrationFinished(Alsavik.Interop._IS70Events_OnCalibrationFinishedEventHandler value)
    {
        lock (this)
        {
            if (m_aEventSinkHelpers == null)
                return;
            int eventSinkCount = m_aEventSinkHelpers.Count;
            for (int i = 0; i < eventSinkCount; i++)
            {
                _IS70Events_SinkHelper sinkHelper = (_IS70Events_SinkHelper)m_aEventSinkHelpers[i];
                if ((sinkHelper.m_OnCalibrationFinishedDelegate != null) && sinkHelper.m_OnCalibrationFinishedDelegate.Equals(value))
                {
                    m_aEventSinkHelpers.RemoveAt(i);
                    m_ConnectionPoint.Unadvise(sinkHelper.m_dwCookie);
                    if (eventSinkCount == 1)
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


    /// <summary>
    /// Registers an async-error handler; the lock also covers the Init call made when nothing is
    /// registered.
    /// </summary>
    public void add_OnAsyncError(Alsavik.Interop._IS70Events_OnAsyncErrorEventHandler value)
    {
        lock (this)
        {
            if (m_ConnectionPoint == null)
                Init();
            _IS70Events_SinkHelper sinkHelper = new _IS70Events_SinkHelper();
            int cookie = 0;
            m_ConnectionPoint.Advise(sinkHelper, out cookie);
            sinkHelper.m_dwCookie = cookie;
            sinkHelper.m_OnAsyncErrorDelegate = value;
            m_aEventSinkHelpers.Add(sinkHelper);
        }
    }
    /// <summary>
    /// Removes one async-error registration per call, in the order the handlers were added.
    /// </summary>
    public void remove_OnAsyncError(Alsavik.Interop._IS70Events_OnAsyncErrorEventHandler value)
    {
        lock (this)
        {
            if (m_aEventSinkHelpers == null)
                return;
            int eventSinkCount = m_aEventSinkHelpers.Count;
            for (int i = 0; i < eventSinkCount; i++)
            {
                _IS70Events_SinkHelper sinkHelper = (_IS70Events_SinkHelper)m_aEventSinkHelpers[i];
                if ((sinkHelper.m_OnAsyncErrorDelegate != null) && sinkHelper.m_OnAsyncErrorDelegate.Equals(value))
                {
                    m_aEventSinkHelpers.RemoveAt(i);
                    m_ConnectionPoint.Unadvise(sinkHelper.m_dwCookie);
                    if (eventSinkCount == 1)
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


    /// <summary>
    /// Adds a cancellation handler with its own cookie for later Unadvise.
    /// </summary>
    public void add_OnCancelled(Alsavik.Interop._IS70Events_OnCancelledEventHandler value)
    {
        lock (this)
        {
            if (m_ConnectionPoint == null)
                Init();
            _IS70Events_SinkHelper sinkHelper = new _IS70Events_SinkHelper();
            int cookie = 0;
            m_ConnectionPoint.Advise(sinkHelper, out cookie);
            sinkHelper.m_dwCookie = cookie;
            sinkHelper.m_OnCancelledDelegate = value;
            m_aEventSinkHelpers.Add(sinkHelper);
        }
    }
    /// <summary>
    /// Finds the cancellation helper by delegate equality, then removes it from the list before
    /// unadvising.
    /// </summary>
    public void remove_OnCancelled(Alsavik.Interop._IS70Events_OnCancelledEventHandler value)
    {
        lock (this)
        {
            if (m_aEventSinkHelpers == null)
                return;
            int eventSinkCount = m_aEventSinkHelpers.Count;
            for (int i = 0; i < eventSinkCount; i++)
            {
                _IS70Events_SinkHelper sinkHelper = (_IS70Events_SinkHelper)m_aEventSinkHelpers[i];
                if ((sinkHelper.m_OnCancelledDelegate != null) && sinkHelper.m_OnCancelledDelegate.Equals(value))
                {
                    m_aEventSinkHelpers.RemoveAt(i);
                    m_ConnectionPoint.Unadvise(sinkHelper.m_dwCookie);
                    if (eventSinkCount == 1)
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


    /// <summary>
    /// Registers a trigger-found handler; its sink and cookie stay in the shared list until the
    /// matching remove.
    /// </summary>
    public void add_OnTriggerFound(Alsavik.Interop._IS70Events_OnTriggerFoundEventHandler value)
    {
        lock (this)
        {
            if (m_ConnectionPoint == null)
                Init();
            _IS70Events_SinkHelper sinkHelper = new _IS70Events_SinkHelper();
            int cookie = 0;
            m_ConnectionPoint.Advise(sinkHelper, out cookie);
            sinkHelper.m_dwCookie = cookie;
            sinkHelper.m_OnTriggerFoundDelegate = value;
            m_aEventSinkHelpers.Add(sinkHelper);
        }
    }
    /// <summary>
    /// Stops at the first matching trigger-found helper, so duplicate registrations stay advised
    /// until they are removed one by one.
    /// </summary>
    public void remove_OnTriggerFound(Alsavik.Interop._IS70Events_OnTriggerFoundEventHandler value)
    {
        lock (this)
        {
            if (m_aEventSinkHelpers == null)
                return;
            int eventSinkCount = m_aEventSinkHelpers.Count;
            for (int i = 0; i < eventSinkCount; i++)
            {
                _IS70Events_SinkHelper sinkHelper = (_IS70Events_SinkHelper)m_aEventSinkHelpers[i];
                if ((sinkHelper.m_OnTriggerFoundDelegate != null) && sinkHelper.m_OnTriggerFoundDelegate.Equals(value))
                {
                    m_aEventSinkHelpers.RemoveAt(i);
                    m_ConnectionPoint.Unadvise(sinkHelper.m_dwCookie);
                    if (eventSinkCount == 1)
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


    /// <summary>
    /// Adds an aborted-operation handler, the last of the eleven event types this provider handles.
    /// </summary>
    public void add_OnOperationAborted(Alsavik.Interop._IS70Events_OnOperationAbortedEventHandler value)
    {
        lock (this)
        {
            if (m_ConnectionPoint == null)
                Init();
            _IS70Events_SinkHelper sinkHelper = new _IS70Events_SinkHelper();
            int cookie = 0;
            m_ConnectionPoint.Advise(sinkHelper, out cookie);
            sinkHelper.m_dwCookie = cookie;
            sinkHelper.m_OnOperationAbortedDelegate = value;
            m_aEventSinkHelpers.Add(sinkHelper);
        }
    }
    /// <summary>
    /// Removes an aborted-operation handler; if no other helpers remain, it also releases the
    /// connection point.
    /// </summary>
    public void remove_OnOperationAborted(Alsavik.Interop._IS70Events_OnOperationAbortedEventHandler value)
    {
        lock (this)
        {
            if (m_aEventSinkHelpers == null)
                return;
            int eventSinkCount = m_aEventSinkHelpers.Count;
            for (int i = 0; i < eventSinkCount; i++)
            {
                _IS70Events_SinkHelper sinkHelper = (_IS70Events_SinkHelper)m_aEventSinkHelpers[i];
                if ((sinkHelper.m_OnOperationAbortedDelegate != null) && sinkHelper.m_OnOperationAbortedDelegate.Equals(value))
                {
                    m_aEventSinkHelpers.RemoveAt(i);
                    m_ConnectionPoint.Unadvise(sinkHelper.m_dwCookie);
                    if (eventSinkCount == 1)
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

    /// <summary>
    /// Only stores the container and does not touch the connection point, so building a provider
    /// costs no COM calls until the first add.
    /// </summary>
    public _IS70Events_EventProvider(object container)
    {
        System.Runtime.InteropServices.ComTypes.IConnectionPointContainer tmpConnectionPointContainer;
        
        // This cast throws InvalidCastException if the object does not implement
        // IConnectionPointContainer, so a bad container fails here rather than at the first add.
        tmpConnectionPointContainer = (System.Runtime.InteropServices.ComTypes.IConnectionPointContainer)container;
        // Passing false makes this a short weak reference, which stops tracking the container as
        // soon as it becomes unreachable.
        m_wkConnectionPointContainer = new System.WeakReference(tmpConnectionPointContainer, false);
    }

    /// <summary>
    /// Runs the class's finalizer through object.Finalize to clean up now, then tells the garbage
    /// collector not to run the finalizer again for this object.
    /// </summary>
    public void Dispose()
    {
        typeof(object).GetMethod("Finalize", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic).Invoke(this, null);
        System.GC.SuppressFinalize(this);
    }

}
}
}
