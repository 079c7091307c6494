/*
 * Routes events from a COM source object to .NET delegates through its connection point, for
 * sixteen events. The constructor keeps only a weak reference to the source. The first add_ call
 * runs Init, which looks up the connection point and creates the sink list. Each add_ advises a
 * new sink helper, stores its cookie and one delegate in it, and appends it to the list. Each
 * remove_ finds the first helper whose field for that event equals the given delegate and
 * unadvises its cookie. When that was the last helper, remove_ releases the connection point, so
 * the next add_ starts over with Init. All add_ and remove_ calls serialize on a lock taken on
 * this instance.
 */
using System;
using System.Collections;
using System.Runtime.InteropServices;
using System.Runtime.InteropServices.ComTypes;
using System.Threading;

namespace Alsavik.Interop
{
	// The class _IS50EventsCustom_EventProvider implements the _IS50EventsCustom_Event
	// interface.  It registers event sinks with the connection point of the
	// source object so that its events are delivered to the client's delegates.
	internal sealed partial class _IS50EventsCustom_EventProvider : _IS50EventsCustom_Event,IDisposable
	{
		// Private fields

		// Stores the object that supports the IConnectionPointContainer interface.
		private WeakReference m_wkConnectionPointContainer;

		// Stores an _EventSinkHelper object for each event sink.
		// This is needed so we can call the Unadvise method when the client
		// no longer wants to receive events.
		private ArrayList m_aEventSinkHelpers;

		// Stores the IConnectionPoint object we need to call the Unadvise method on.
		// This is needed so we can call the Unadvise method when the client
		// no longer wants to receive events.
		private IConnectionPoint m_ConnectionPoint;

		// Private methods

		// Init will ask the object that supports the IConnectionPointContainer
		// interface for a connection point of the given type.
		private void Init()
		{
			// Receives the connection point through the out parameter. The ComTypes interface
			// declares FindConnectionPoint without PreserveSig, so a failing HRESULT surfaces as
			// an exception and Init stops before either field is assigned. If the source object
			// has already been collected, the weak reference's Target is null, and the call throws
			// before any field changes.
			IConnectionPoint RetVal=null;
			// Interface identifier of the outgoing interface whose connection point is requested.
			// It is passed by ref because the ComTypes signature declares it that way. Init runs
			// only while m_ConnectionPoint is null, so this lookup happens on the first add_ and
			// again after the last sink has been removed.
			Guid TmpGUID=typeof(_IS50EventsCustom).GUID;

			// Ask the connection point container for the connection point of the source interface.
			((IConnectionPointContainer)m_wkConnectionPointContainer.Target).FindConnectionPoint(ref TmpGUID,out RetVal);

			// Store the connection point object that gets returned.
			m_ConnectionPoint=RetVal;

			// Allocate the ArrayList in which to store all the event sinks.
			m_aEventSinkHelpers=new ArrayList();
		}

		// Public event methods

		// This method adds a new event sink to the list of event sinks
		// for the OnStateChanged event.
		public void add_OnStateChanged(_IS50EventsCustom_OnStateChangedEventHandler newSink)
		{
			// Records whether Monitor.Enter actually took the lock. The finally block then
			// releases the lock only in that case, even if an exception interrupts Enter itself.
			bool fMonitorTaken=false;

			try
			{
				// Holding the lock on this instance makes lazy initialization, Advise and the list
				// update one step. Two threads adding the first sink at the same time therefore
				// cannot both run Init, and neither can lose its helper from the list.
				Monitor.Enter(this, ref fMonitorTaken);

				// Initialize the provider if it has not been initialized yet.
				if (m_ConnectionPoint == null)
					Init();

				// Create a new instance of the _EventSinkHelper class.
				_IS50EventsCustom_SinkHelper EvSinkHelper=new _IS50EventsCustom_SinkHelper();

				// Call the Advise method on the connection point
				// to ask it to register this event sink.
				int Cookie=0;
				// Each add_ call gets its own helper and its own Advise, so the connection point
				// holds one registration per call. If Advise throws, the helper is never stored
				// and the list is unchanged. A connection point that Init set up during this same
				// call stays in place, though, with an empty list.
				m_ConnectionPoint.Advise(EvSinkHelper,out Cookie);

				// Store the cookie.
				EvSinkHelper.m_dwCookie = Cookie;

				// Store the delegate for the event sink.
				EvSinkHelper.m_OnStateChangedDelegate = newSink;

				// Add our _EventSinkHelper object to our list of event sinks.
				m_aEventSinkHelpers.Add(EvSinkHelper);
			}
			finally
			{
				// Without this check, Exit after a failed Enter would throw
				// SynchronizationLockException and hide the original exception.
				if (fMonitorTaken)
					Monitor.Exit(this);
			}
		}

		// This method removes an event sink from the list of event sinks
		// for the OnStateChanged event.
		public void remove_OnStateChanged(_IS50EventsCustom_OnStateChangedEventHandler oldSink)
		{
			bool fMonitorTaken=false;

			try
			{
				Monitor.Enter(this, ref fMonitorTaken);

				// A null list means either that no sink was ever added or that the last one was
				// removed and the connection point released. Removing in either state does nothing
				// and raises no error.
				if (m_aEventSinkHelpers != null)
				{
					// Determine the size of the _EventSinkHelper list.
					int Size=m_aEventSinkHelpers.Count;

					// Search for the specified event sink in the list.
					for (int i=0;i < Size;i++)
					{
						// The cast cannot fail, because the add_ methods are the only code here
						// that adds to the list, and they add only sink helpers.
						_IS50EventsCustom_SinkHelper EvSinkHelper=(_IS50EventsCustom_SinkHelper)m_aEventSinkHelpers[i];

						// The null check passes over helpers that were registered for other
						// events, whose field for this event was never set. Delegate equality
						// compares target and method, so a new delegate built from the same
						// instance method matches one that was added earlier.
						if ((EvSinkHelper.m_OnStateChangedDelegate != null) && (EvSinkHelper.m_OnStateChangedDelegate.Equals(oldSink)))
						{
							// We have found the event sink that needs to be unadvised
							// so remove its _EventSinkHelper from the list.
							m_aEventSinkHelpers.RemoveAt(i);

							// Unadvise the sink.
							m_ConnectionPoint.Unadvise(EvSinkHelper.m_dwCookie);

							// Close the connection if no more listeners
							if (Size == 1)
							{
								// There are no more event sinks for this
								// event provider, so nobody should be referencing
								// this object anymore.  
								// Release the connection point.
								Marshal.ReleaseComObject(m_ConnectionPoint);
								// Size was counted before RemoveAt, so Size == 1 means the list is
								// now empty. Example: with two sinks, the first removal sees Size
								// 2 and keeps the connection point. The second removal sees Size 1
								// and reaches this release.
								m_ConnectionPoint = null;
								// Clearing both fields returns the provider to its uninitialized
								// state. The next add_ sees a null connection point and calls
								// Init, which reads the weak reference to the source again.
								m_aEventSinkHelpers = null;
							}
							// Leaving right after RemoveAt is required, because Size is now one
							// larger than the list. Continuing would index past its end, or hit
							// the null list after a release. It also means that a delegate added
							// twice loses only one of its two registrations per call.
							break;
						}
					}
				}
			}
			finally
			{
				if (fMonitorTaken)
					Monitor.Exit(this);
			}
		}

		// This method adds a new event sink to the list of event sinks
		// for the OnRunFinished event.
		public void add_OnRunFinished(_IS50EventsCustom_OnRunFinishedEventHandler newSink)
		{
			bool fMonitorTaken=false;

			try
			{
				Monitor.Enter(this, ref fMonitorTaken);

				// Initialize the provider if it has not been initialized yet.
				if (m_ConnectionPoint == null)
					Init();

				// Create a new instance of the _EventSinkHelper class.
				_IS50EventsCustom_SinkHelper EvSinkHelper=new _IS50EventsCustom_SinkHelper();

				// Call the Advise method on the connection point
				// to ask it to register this event sink.
				int Cookie=0;
				// The cookie is the only key that Unadvise accepts later, so it is written to the
				// helper before the helper is added to the list. No remove_ call can run in
				// between, because both take the same lock.
				m_ConnectionPoint.Advise(EvSinkHelper,out Cookie);

				// Store the cookie.
				EvSinkHelper.m_dwCookie = Cookie;

				// Store the delegate for the event sink.
				EvSinkHelper.m_OnRunFinishedDelegate = newSink;

				// Add our _EventSinkHelper object to our list of event sinks.
				m_aEventSinkHelpers.Add(EvSinkHelper);
			}
			finally
			{
				if (fMonitorTaken)
					Monitor.Exit(this);
			}
		}

		// This method removes an event sink from the list of event sinks
		// for the OnRunFinished event.
		public void remove_OnRunFinished(_IS50EventsCustom_OnRunFinishedEventHandler oldSink)
		{
			bool fMonitorTaken=false;

			try
			{
				Monitor.Enter(this, ref fMonitorTaken);

				if (m_aEventSinkHelpers != null)
				{
					// Determine the size of the _EventSinkHelper list.
					int Size=m_aEventSinkHelpers.Count;

					// Search for the specified event sink in the list.
					for (int i=0;i < Size;i++)
					{
						_IS50EventsCustom_SinkHelper EvSinkHelper=(_IS50EventsCustom_SinkHelper)m_aEventSinkHelpers[i];

						// A helper added through add_OnStateChanged has m_OnRunFinishedDelegate
						// null and is skipped here. Removing a run-finished handler therefore
						// never unadvises a state-changed sink, even when both delegates wrap the
						// same method.
						if ((EvSinkHelper.m_OnRunFinishedDelegate != null) && (EvSinkHelper.m_OnRunFinishedDelegate.Equals(oldSink)))
						{
							// We have found the event sink that needs to be unadvised
							// so remove its _EventSinkHelper from the list.
							m_aEventSinkHelpers.RemoveAt(i);

							// Unadvise the sink.
							m_ConnectionPoint.Unadvise(EvSinkHelper.m_dwCookie);

							// Close the connection if no more listeners
							if (Size == 1)
							{
								// There are no more event sinks for this
								// event provider, so nobody should be referencing
								// this object anymore.  
								// Release the connection point.
								Marshal.ReleaseComObject(m_ConnectionPoint);
								// Marshal.ReleaseComObject decrements the runtime callable
								// wrapper's reference count. Nulling the field keeps the released
								// wrapper from being used again, and the next add_ obtains a fresh
								// connection point through Init.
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
				if (fMonitorTaken)
					Monitor.Exit(this);
			}
		}

		// This method adds a new event sink to the list of event sinks
		// for the OnProgressChanged event.
		public void add_OnProgressChanged(_IS50EventsCustom_OnProgressChangedEventHandler newSink)
		{
			bool fMonitorTaken=false;

			try
			{
				// Trace: the first add_ on a new provider runs Init and then Advise, and the list
				// count becomes 1. A second add_ for any event skips Init, advises a new helper,
				// and the count becomes 2.
				Monitor.Enter(this, ref fMonitorTaken);

				// Initialize the provider if it has not been initialized yet.
				if (m_ConnectionPoint == null)
					Init();

				// Create a new instance of the _EventSinkHelper class.
				_IS50EventsCustom_SinkHelper EvSinkHelper=new _IS50EventsCustom_SinkHelper();

				// Call the Advise method on the connection point
				// to ask it to register this event sink.
				int Cookie=0;
				// The helper object itself is what the connection point calls back. The delegate
				// is stored on it only after Advise returns, so the helper holds no delegate at
				// the moment it is registered.
				m_ConnectionPoint.Advise(EvSinkHelper,out Cookie);

				// Store the cookie.
				EvSinkHelper.m_dwCookie = Cookie;

				// Store the delegate for the event sink.
				EvSinkHelper.m_OnProgressChangedDelegate = newSink;

				// Add our _EventSinkHelper object to our list of event sinks.
				m_aEventSinkHelpers.Add(EvSinkHelper);
			}
			finally
			{
				if (fMonitorTaken)
					Monitor.Exit(this);
			}
		}

		// This method removes an event sink from the list of event sinks
		// for the OnProgressChanged event.
		public void remove_OnProgressChanged(_IS50EventsCustom_OnProgressChangedEventHandler oldSink)
		{
			bool fMonitorTaken=false;

			try
			{
				Monitor.Enter(this, ref fMonitorTaken);

				if (m_aEventSinkHelpers != null)
				{
					// Determine the size of the _EventSinkHelper list.
					int Size=m_aEventSinkHelpers.Count;

					// Search for the specified event sink in the list.
					for (int i=0;i < Size;i++)
					{
						_IS50EventsCustom_SinkHelper EvSinkHelper=(_IS50EventsCustom_SinkHelper)m_aEventSinkHelpers[i];

						// Passing null as oldSink matches nothing: the stored field must be
						// non-null, and Equals with a null argument returns false for a delegate.
						// Such a call walks the whole list and leaves it unchanged.
						if ((EvSinkHelper.m_OnProgressChangedDelegate != null) && (EvSinkHelper.m_OnProgressChangedDelegate.Equals(oldSink)))
						{
							// We have found the event sink that needs to be unadvised
							// so remove its _EventSinkHelper from the list.
							m_aEventSinkHelpers.RemoveAt(i);

							// Unadvise the sink.
							m_ConnectionPoint.Unadvise(EvSinkHelper.m_dwCookie);

							// Close the connection if no more listeners
							if (Size == 1)
							{
								// There are no more event sinks for this
								// event provider, so nobody should be referencing
								// this object anymore.  
								// Release the connection point.
								Marshal.ReleaseComObject(m_ConnectionPoint);
								m_ConnectionPoint = null;
								// Only the list reference is dropped. The helper that was just
								// removed is no longer referenced from this provider once the
								// method returns.
								m_aEventSinkHelpers = null;
							}
							break;
						}
					}
				}
			}
			finally
			{
				if (fMonitorTaken)
					Monitor.Exit(this);
			}
		}

		// This method adds a new event sink to the list of event sinks
		// for the OnHardwareError event.
		public void add_OnHardwareError(_IS50EventsCustom_OnHardwareErrorEventHandler newSink)
		{
			bool fMonitorTaken=false;

			try
			{
				Monitor.Enter(this, ref fMonitorTaken);

				// Initialize the provider if it has not been initialized yet.
				if (m_ConnectionPoint == null)
					Init();

				// Create a new instance of the _EventSinkHelper class.
				_IS50EventsCustom_SinkHelper EvSinkHelper=new _IS50EventsCustom_SinkHelper();

				// Call the Advise method on the connection point
				// to ask it to register this event sink.
				int Cookie=0;
				// Subscribing with a null delegate still advises and stores a helper. Its field
				// for this event stays null, so no remove_ call can ever match that helper.
				m_ConnectionPoint.Advise(EvSinkHelper,out Cookie);

				// Store the cookie.
				EvSinkHelper.m_dwCookie = Cookie;

				// Store the delegate for the event sink.
				EvSinkHelper.m_OnHardwareErrorDelegate = newSink;

				// Add our _EventSinkHelper object to our list of event sinks.
				m_aEventSinkHelpers.Add(EvSinkHelper);
			}
			finally
			{
				if (fMonitorTaken)
					Monitor.Exit(this);
			}
		}

		// This method removes an event sink from the list of event sinks
		// for the OnHardwareError event.
		public void remove_OnHardwareError(_IS50EventsCustom_OnHardwareErrorEventHandler oldSink)
		{
			bool fMonitorTaken=false;

			try
			{
				Monitor.Enter(this, ref fMonitorTaken);

				if (m_aEventSinkHelpers != null)
				{
					// Determine the size of the _EventSinkHelper list.
					int Size=m_aEventSinkHelpers.Count;

					// Search for the specified event sink in the list.
					for (int i=0;i < Size;i++)
					{
						_IS50EventsCustom_SinkHelper EvSinkHelper=(_IS50EventsCustom_SinkHelper)m_aEventSinkHelpers[i];

						// The search is linear over every helper of every event type. The list
						// length equals the add_ calls that succeeded minus the remove_ calls that
						// found a match, counted across all sixteen events.
						if ((EvSinkHelper.m_OnHardwareErrorDelegate != null) && (EvSinkHelper.m_OnHardwareErrorDelegate.Equals(oldSink)))
						{
							// We have found the event sink that needs to be unadvised
							// so remove its _EventSinkHelper from the list.
							m_aEventSinkHelpers.RemoveAt(i);

							// Unadvise the sink.
							m_ConnectionPoint.Unadvise(EvSinkHelper.m_dwCookie);

							// Close the connection if no more listeners
							if (Size == 1)
							{
								// There are no more event sinks for this
								// event provider, so nobody should be referencing
								// this object anymore.  
								// Release the connection point.
								Marshal.ReleaseComObject(m_ConnectionPoint);
								// Releasing here ties the connection point's lifetime to the sink
								// count. A provider that never had a sink, or whose sinks were all
								// removed, holds no connection point at all.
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
				// The finally block also runs when Unadvise or ReleaseComObject throws, so a
				// failing COM call never leaves this instance locked.
				if (fMonitorTaken)
					Monitor.Exit(this);
			}
		}

		// This method adds a new event sink to the list of event sinks
		// for the OnConnected event.
		public void add_OnConnected(_IS50EventsCustom_OnConnectedEventHandler newSink)
		{
			bool fMonitorTaken=false;

			try
			{
				Monitor.Enter(this, ref fMonitorTaken);

				// Initialize the provider if it has not been initialized yet.
				if (m_ConnectionPoint == null)
					Init();

				// Create a new instance of the _EventSinkHelper class.
				_IS50EventsCustom_SinkHelper EvSinkHelper=new _IS50EventsCustom_SinkHelper();

				// Call the Advise method on the connection point
				// to ask it to register this event sink.
				int Cookie=0;
				// The order of steps matters. The cookie and delegate are written only after
				// Advise succeeds, and Add comes last, so every helper in the list holds a cookie
				// that the connection point issued.
				m_ConnectionPoint.Advise(EvSinkHelper,out Cookie);

				// Store the cookie.
				EvSinkHelper.m_dwCookie = Cookie;

				// Store the delegate for the event sink.
				EvSinkHelper.m_OnConnectedDelegate = newSink;

				// Add our _EventSinkHelper object to our list of event sinks.
				m_aEventSinkHelpers.Add(EvSinkHelper);
			}
			finally
			{
				if (fMonitorTaken)
					Monitor.Exit(this);
			}
		}

		// This method removes an event sink from the list of event sinks
		// for the OnConnected event.
		public void remove_OnConnected(_IS50EventsCustom_OnConnectedEventHandler oldSink)
		{
			bool fMonitorTaken=false;

			try
			{
				Monitor.Enter(this, ref fMonitorTaken);

				if (m_aEventSinkHelpers != null)
				{
					// Determine the size of the _EventSinkHelper list.
					int Size=m_aEventSinkHelpers.Count;

					// Search for the specified event sink in the list.
					for (int i=0;i < Size;i++)
					{
						_IS50EventsCustom_SinkHelper EvSinkHelper=(_IS50EventsCustom_SinkHelper)m_aEventSinkHelpers[i];

						// Because only the first match is removed, two identical delegates added
						// for this event need two remove_ calls before both registrations are
						// gone.
						if ((EvSinkHelper.m_OnConnectedDelegate != null) && (EvSinkHelper.m_OnConnectedDelegate.Equals(oldSink)))
						{
							// We have found the event sink that needs to be unadvised
							// so remove its _EventSinkHelper from the list.
							m_aEventSinkHelpers.RemoveAt(i);

							// Unadvise the sink.
							m_ConnectionPoint.Unadvise(EvSinkHelper.m_dwCookie);

							// Close the connection if no more listeners
							if (Size == 1)
							{
								// There are no more event sinks for this
								// event provider, so nobody should be referencing
								// this object anymore.  
								// Release the connection point.
								Marshal.ReleaseComObject(m_ConnectionPoint);
								// At this point Unadvise has already run for the last cookie, so
								// the connection point is released with no registrations left from
								// this provider.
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
				if (fMonitorTaken)
					Monitor.Exit(this);
			}
		}

		// This method adds a new event sink to the list of event sinks
		// for the OnDisconnected event.
		public void add_OnDisconnected(_IS50EventsCustom_OnDisconnectedEventHandler newSink)
		{
			// Every add_ and remove_ method uses this same pattern of flag, Enter and guarded
			// Exit, so all of them share one lock per provider instance.
			bool fMonitorTaken=false;

			try
			{
				Monitor.Enter(this, ref fMonitorTaken);

				// Initialize the provider if it has not been initialized yet.
				if (m_ConnectionPoint == null)
					Init();

				// Create a new instance of the _EventSinkHelper class.
				_IS50EventsCustom_SinkHelper EvSinkHelper=new _IS50EventsCustom_SinkHelper();

				// Call the Advise method on the connection point
				// to ask it to register this event sink.
				int Cookie=0;
				// The cookie returned by Advise identifies this single registration. Two helpers
				// added for the same event receive separate cookies and are unadvised separately.
				m_ConnectionPoint.Advise(EvSinkHelper,out Cookie);

				// Store the cookie.
				EvSinkHelper.m_dwCookie = Cookie;

				// Store the delegate for the event sink.
				EvSinkHelper.m_OnDisconnectedDelegate = newSink;

				// Add our _EventSinkHelper object to our list of event sinks.
				m_aEventSinkHelpers.Add(EvSinkHelper);
			}
			finally
			{
				if (fMonitorTaken)
					Monitor.Exit(this);
			}
		}

		// This method removes an event sink from the list of event sinks
		// for the OnDisconnected event.
		public void remove_OnDisconnected(_IS50EventsCustom_OnDisconnectedEventHandler oldSink)
		{
			bool fMonitorTaken=false;

			try
			{
				Monitor.Enter(this, ref fMonitorTaken);

				if (m_aEventSinkHelpers != null)
				{
					// Determine the size of the _EventSinkHelper list.
					int Size=m_aEventSinkHelpers.Count;

					// Search for the specified event sink in the list.
					for (int i=0;i < Size;i++)
					{
						_IS50EventsCustom_SinkHelper EvSinkHelper=(_IS50EventsCustom_SinkHelper)m_aEventSinkHelpers[i];

						// Only m_OnDisconnectedDelegate is compared. A helper's fields for other
						// events are not consulted, and each helper stores only the delegate its
						// own add_ method set.
						if ((EvSinkHelper.m_OnDisconnectedDelegate != null) && (EvSinkHelper.m_OnDisconnectedDelegate.Equals(oldSink)))
						{
							// We have found the event sink that needs to be unadvised
							// so remove its _EventSinkHelper from the list.
							m_aEventSinkHelpers.RemoveAt(i);

							// Unadvise the sink.
							m_ConnectionPoint.Unadvise(EvSinkHelper.m_dwCookie);

							// Close the connection if no more listeners
							if (Size == 1)
							{
								// There are no more event sinks for this
								// event provider, so nobody should be referencing
								// this object anymore.  
								// Release the connection point.
								Marshal.ReleaseComObject(m_ConnectionPoint);
								// The source object itself is held only through the weak reference
								// and is not released here. Only the connection point wrapper
								// obtained in Init is released.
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
				if (fMonitorTaken)
					Monitor.Exit(this);
			}
		}

		// This method adds a new event sink to the list of event sinks
		// for the OnCalibrationFinished event.
		public void add_OnCalibrationFinished(_IS50EventsCustom_OnCalibrationFinishedEventHandler newSink)
		{
			bool fMonitorTaken=false;

			try
			{
				// A remove_ running on another thread waits here until this add_ has finished. It
				// therefore never sees a helper without its delegate, or a connection point
				// between Init and the first Add.
				Monitor.Enter(this, ref fMonitorTaken);

				// Initialize the provider if it has not been initialized yet.
				if (m_ConnectionPoint == null)
					Init();

				// Create a new instance of the _EventSinkHelper class.
				_IS50EventsCustom_SinkHelper EvSinkHelper=new _IS50EventsCustom_SinkHelper();

				// Call the Advise method on the connection point
				// to ask it to register this event sink.
				int Cookie=0;
				// Advise receives the helper as the sink object, and the connection point calls it
				// for every event. Which delegate runs then depends on which field the helper has
				// set.
				m_ConnectionPoint.Advise(EvSinkHelper,out Cookie);

				// Store the cookie.
				EvSinkHelper.m_dwCookie = Cookie;

				// Store the delegate for the event sink.
				EvSinkHelper.m_OnCalibrationFinishedDelegate = newSink;

				// Add our _EventSinkHelper object to our list of event sinks.
				m_aEventSinkHelpers.Add(EvSinkHelper);
			}
			finally
			{
				if (fMonitorTaken)
					Monitor.Exit(this);
			}
		}

		// This method removes an event sink from the list of event sinks
		// for the OnCalibrationFinished event.
		public void remove_OnCalibrationFinished(_IS50EventsCustom_OnCalibrationFinishedEventHandler oldSink)
		{
			bool fMonitorTaken=false;

			try
			{
				Monitor.Enter(this, ref fMonitorTaken);

				if (m_aEventSinkHelpers != null)
				{
					// Determine the size of the _EventSinkHelper list.
					int Size=m_aEventSinkHelpers.Count;

					// Search for the specified event sink in the list.
					for (int i=0;i < Size;i++)
					{
						_IS50EventsCustom_SinkHelper EvSinkHelper=(_IS50EventsCustom_SinkHelper)m_aEventSinkHelpers[i];

						// Unadvise is called only after RemoveAt, inside the same lock. If
						// Unadvise throws, the helper has already left the list, and the exception
						// passes to the caller after the lock is released.
						if ((EvSinkHelper.m_OnCalibrationFinishedDelegate != null) && (EvSinkHelper.m_OnCalibrationFinishedDelegate.Equals(oldSink)))
						{
							// We have found the event sink that needs to be unadvised
							// so remove its _EventSinkHelper from the list.
							m_aEventSinkHelpers.RemoveAt(i);

							// Unadvise the sink.
							m_ConnectionPoint.Unadvise(EvSinkHelper.m_dwCookie);

							// Close the connection if no more listeners
							if (Size == 1)
							{
								// There are no more event sinks for this
								// event provider, so nobody should be referencing
								// this object anymore.  
								// Release the connection point.
								Marshal.ReleaseComObject(m_ConnectionPoint);
								// The release happens only on the branch where the list became
								// empty. A failed lookup, or a removal that leaves other sinks,
								// keeps the connection point.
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
				if (fMonitorTaken)
					Monitor.Exit(this);
			}
		}

		// This method adds a new event sink to the list of event sinks
		// for the OnAsyncError event.
		public void add_OnAsyncError(_IS50EventsCustom_OnAsyncErrorEventHandler newSink)
		{
			bool fMonitorTaken=false;

			try
			{
				// The lock is taken on this instance, so any other code that locks the same
				// provider object also waits for, and blocks, these calls.
				Monitor.Enter(this, ref fMonitorTaken);

				// Initialize the provider if it has not been initialized yet.
				if (m_ConnectionPoint == null)
					Init();

				// Create a new instance of the _EventSinkHelper class.
				_IS50EventsCustom_SinkHelper EvSinkHelper=new _IS50EventsCustom_SinkHelper();

				// Call the Advise method on the connection point
				// to ask it to register this event sink.
				int Cookie=0;
				m_ConnectionPoint.Advise(EvSinkHelper,out Cookie);

				// Store the cookie.
				EvSinkHelper.m_dwCookie = Cookie;

				// Store the delegate for the event sink.
				EvSinkHelper.m_OnAsyncErrorDelegate = newSink;

				// Add our _EventSinkHelper object to our list of event sinks.
				m_aEventSinkHelpers.Add(EvSinkHelper);
			}
			finally
			{
				if (fMonitorTaken)
					Monitor.Exit(this);
			}
		}

		// This method removes an event sink from the list of event sinks
		// for the OnAsyncError event.
		public void remove_OnAsyncError(_IS50EventsCustom_OnAsyncErrorEventHandler oldSink)
		{
			bool fMonitorTaken=false;

			try
			{
				Monitor.Enter(this, ref fMonitorTaken);

				if (m_aEventSinkHelpers != null)
				{
					// Determine the size of the _EventSinkHelper list.
					int Size=m_aEventSinkHelpers.Count;

					// Search for the specified event sink in the list.
					for (int i=0;i < Size;i++)
					{
						_IS50EventsCustom_SinkHelper EvSinkHelper=(_IS50EventsCustom_SinkHelper)m_aEventSinkHelpers[i];

						// Worked case: helpers A (OnStateChanged) and B (OnAsyncError) are in the
						// list, and B's delegate is passed. At i = 0, A's m_OnAsyncErrorDelegate
						// is null and A is skipped. At i = 1, B matches, is removed and unadvised,
						// and because Size was 2, A keeps the connection point alive.
						if ((EvSinkHelper.m_OnAsyncErrorDelegate != null) && (EvSinkHelper.m_OnAsyncErrorDelegate.Equals(oldSink)))
						{
							// We have found the event sink that needs to be unadvised
							// so remove its _EventSinkHelper from the list.
							m_aEventSinkHelpers.RemoveAt(i);

							// Unadvise the sink.
							m_ConnectionPoint.Unadvise(EvSinkHelper.m_dwCookie);

							// Close the connection if no more listeners
							if (Size == 1)
							{
								// There are no more event sinks for this
								// event provider, so nobody should be referencing
								// this object anymore.  
								// Release the connection point.
								Marshal.ReleaseComObject(m_ConnectionPoint);
								m_ConnectionPoint = null;
								m_aEventSinkHelpers = null;
							}
							// Breaking here also ends the search after the list has been set to
							// null on the last removal. The loop header would otherwise read Count
							// again through a null reference.
							break;
						}
					}
				}
			}
			finally
			{
				if (fMonitorTaken)
					Monitor.Exit(this);
			}
		}

		// This method adds a new event sink to the list of event sinks
		// for the OnCancelled event.
		public void add_OnCancelled(_IS50EventsCustom_OnCancelledEventHandler newSink)
		{
			bool fMonitorTaken=false;

			try
			{
				Monitor.Enter(this, ref fMonitorTaken);

				// Initialize the provider if it has not been initialized yet.
				if (m_ConnectionPoint == null)
					Init();

				// Create a new instance of the _EventSinkHelper class.
				_IS50EventsCustom_SinkHelper EvSinkHelper=new _IS50EventsCustom_SinkHelper();

				// Call the Advise method on the connection point
				// to ask it to register this event sink.
				int Cookie=0;
				// If Init threw on this call, for example because the source object has been
				// collected, no Advise happens. m_ConnectionPoint stays null, and the next add_
				// tries Init again.
				m_ConnectionPoint.Advise(EvSinkHelper,out Cookie);

				// Store the cookie.
				EvSinkHelper.m_dwCookie = Cookie;

				// Store the delegate for the event sink.
				EvSinkHelper.m_OnCancelledDelegate = newSink;

				// Add our _EventSinkHelper object to our list of event sinks.
				m_aEventSinkHelpers.Add(EvSinkHelper);
			}
			finally
			{
				if (fMonitorTaken)
					Monitor.Exit(this);
			}
		}

		// This method removes an event sink from the list of event sinks
		// for the OnCancelled event.
		public void remove_OnCancelled(_IS50EventsCustom_OnCancelledEventHandler oldSink)
		{
			bool fMonitorTaken=false;

			try
			{
				Monitor.Enter(this, ref fMonitorTaken);

				if (m_aEventSinkHelpers != null)
				{
					// Determine the size of the _EventSinkHelper list.
					int Size=m_aEventSinkHelpers.Count;

					// Search for the specified event sink in the list.
					for (int i=0;i < Size;i++)
					{
						_IS50EventsCustom_SinkHelper EvSinkHelper=(_IS50EventsCustom_SinkHelper)m_aEventSinkHelpers[i];

						// The cast and the delegate comparison run for each index below Size. Size
						// is valid here, because nothing changes the list while the lock is held
						// until a match is found.
						if ((EvSinkHelper.m_OnCancelledDelegate != null) && (EvSinkHelper.m_OnCancelledDelegate.Equals(oldSink)))
						{
							// We have found the event sink that needs to be unadvised
							// so remove its _EventSinkHelper from the list.
							m_aEventSinkHelpers.RemoveAt(i);

							// Unadvise the sink.
							m_ConnectionPoint.Unadvise(EvSinkHelper.m_dwCookie);

							// Close the connection if no more listeners
							if (Size == 1)
							{
								// There are no more event sinks for this
								// event provider, so nobody should be referencing
								// this object anymore.  
								// Release the connection point.
								Marshal.ReleaseComObject(m_ConnectionPoint);
								// After this, the provider holds nothing from the COM side except
								// the weak reference, which the constructor set and nothing here
								// clears.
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
				if (fMonitorTaken)
					Monitor.Exit(this);
			}
		}

		// This method adds a new event sink to the list of event sinks
		// for the OnTriggerFound event.
		public void add_OnTriggerFound(_IS50EventsCustom_OnTriggerFoundEventHandler newSink)
		{
			bool fMonitorTaken=false;

			try
			{
				Monitor.Enter(this, ref fMonitorTaken);

				// Initialize the provider if it has not been initialized yet.
				if (m_ConnectionPoint == null)
					Init();

				// Create a new instance of the _EventSinkHelper class.
				_IS50EventsCustom_SinkHelper EvSinkHelper=new _IS50EventsCustom_SinkHelper();

				// Call the Advise method on the connection point
				// to ask it to register this event sink.
				int Cookie=0;
				// The helper is created fresh on every call and never shared between events, so
				// two subscriptions never overwrite each other's delegate or cookie.
				m_ConnectionPoint.Advise(EvSinkHelper,out Cookie);

				// Store the cookie.
				EvSinkHelper.m_dwCookie = Cookie;

				// Store the delegate for the event sink.
				EvSinkHelper.m_OnTriggerFoundDelegate = newSink;

				// Add our _EventSinkHelper object to our list of event sinks.
				m_aEventSinkHelpers.Add(EvSinkHelper);
			}
			finally
			{
				if (fMonitorTaken)
					Monitor.Exit(this);
			}
		}

		// This method removes an event sink from the list of event sinks
		// for the OnTriggerFound event.
		public void remove_OnTriggerFound(_IS50EventsCustom_OnTriggerFoundEventHandler oldSink)
		{
			bool fMonitorTaken=false;

			try
			{
				Monitor.Enter(this, ref fMonitorTaken);

				if (m_aEventSinkHelpers != null)
				{
					// Determine the size of the _EventSinkHelper list.
					int Size=m_aEventSinkHelpers.Count;

					// Search for the specified event sink in the list.
					for (int i=0;i < Size;i++)
					{
						_IS50EventsCustom_SinkHelper EvSinkHelper=(_IS50EventsCustom_SinkHelper)m_aEventSinkHelpers[i];

						// A remove_ for this event on a provider whose list holds only sinks of
						// other events finds no match, and it changes neither the list nor the
						// connection point.
						if ((EvSinkHelper.m_OnTriggerFoundDelegate != null) && (EvSinkHelper.m_OnTriggerFoundDelegate.Equals(oldSink)))
						{
							// We have found the event sink that needs to be unadvised
							// so remove its _EventSinkHelper from the list.
							m_aEventSinkHelpers.RemoveAt(i);

							// Unadvise the sink.
							m_ConnectionPoint.Unadvise(EvSinkHelper.m_dwCookie);

							// Close the connection if no more listeners
							if (Size == 1)
							{
								// There are no more event sinks for this
								// event provider, so nobody should be referencing
								// this object anymore.  
								// Release the connection point.
								Marshal.ReleaseComObject(m_ConnectionPoint);
								m_ConnectionPoint = null;
								// Setting the list to null, rather than clearing it, is what later
								// remove_ calls check before searching. The next add_ gets a new
								// list from Init.
								m_aEventSinkHelpers = null;
							}
							break;
						}
					}
				}
			}
			finally
			{
				if (fMonitorTaken)
					Monitor.Exit(this);
			}
		}

		// This method adds a new event sink to the list of event sinks
		// for the OnFlowRateChanged event.
		public void add_OnFlowRateChanged(_IS50EventsCustom_OnFlowRateChangedEventHandler newSink)
		{
			bool fMonitorTaken=false;

			try
			{
				// Init runs under this lock. The null check on m_ConnectionPoint and the
				// assignments inside Init therefore cannot interleave with another thread's add_
				// or remove_.
				Monitor.Enter(this, ref fMonitorTaken);

				// Initialize the provider if it has not been initialized yet.
				if (m_ConnectionPoint == null)
					Init();

				// Create a new instance of the _EventSinkHelper class.
				_IS50EventsCustom_SinkHelper EvSinkHelper=new _IS50EventsCustom_SinkHelper();

				// Call the Advise method on the connection point
				// to ask it to register this event sink.
				int Cookie=0;
				m_ConnectionPoint.Advise(EvSinkHelper,out Cookie);

				// Store the cookie.
				EvSinkHelper.m_dwCookie = Cookie;

				// Store the delegate for the event sink.
				EvSinkHelper.m_OnFlowRateChangedDelegate = newSink;

				// Add our _EventSinkHelper object to our list of event sinks.
				m_aEventSinkHelpers.Add(EvSinkHelper);
			}
			finally
			{
				if (fMonitorTaken)
					Monitor.Exit(this);
			}
		}

		// This method removes an event sink from the list of event sinks
		// for the OnFlowRateChanged event.
		public void remove_OnFlowRateChanged(_IS50EventsCustom_OnFlowRateChangedEventHandler oldSink)
		{
			bool fMonitorTaken=false;

			try
			{
				Monitor.Enter(this, ref fMonitorTaken);

				if (m_aEventSinkHelpers != null)
				{
					// Determine the size of the _EventSinkHelper list.
					int Size=m_aEventSinkHelpers.Count;

					// Search for the specified event sink in the list.
					for (int i=0;i < Size;i++)
					{
						_IS50EventsCustom_SinkHelper EvSinkHelper=(_IS50EventsCustom_SinkHelper)m_aEventSinkHelpers[i];

						// Equality on a multicast delegate compares the whole invocation list. A
						// combined handler matches only when an equal combination is passed, not
						// when just one of its parts is passed.
						if ((EvSinkHelper.m_OnFlowRateChangedDelegate != null) && (EvSinkHelper.m_OnFlowRateChangedDelegate.Equals(oldSink)))
						{
							// We have found the event sink that needs to be unadvised
							// so remove its _EventSinkHelper from the list.
							m_aEventSinkHelpers.RemoveAt(i);

							// Unadvise the sink.
							m_ConnectionPoint.Unadvise(EvSinkHelper.m_dwCookie);

							// Close the connection if no more listeners
							if (Size == 1)
							{
								// There are no more event sinks for this
								// event provider, so nobody should be referencing
								// this object anymore.  
								// Release the connection point.
								Marshal.ReleaseComObject(m_ConnectionPoint);
								m_ConnectionPoint = null;
								// From here on, m_ConnectionPoint and m_aEventSinkHelpers are both
								// null again. That is the state in which add_ runs Init and
								// remove_ returns at once.
								m_aEventSinkHelpers = null;
							}
							break;
						}
					}
				}
			}
			finally
			{
				if (fMonitorTaken)
					Monitor.Exit(this);
			}
		}

		// This method adds a new event sink to the list of event sinks
		// for the OnFlowRateCalcTriggerChanged event.
		public void add_OnFlowRateCalcTriggerChanged(_IS50EventsCustom_OnFlowRateCalcTriggerChangedEventHandler newSink)
		{
			bool fMonitorTaken=false;

			try
			{
				// The sequence for this event is the same as for every other add_ method; only the
				// helper field that receives newSink differs.
				Monitor.Enter(this, ref fMonitorTaken);

				// Initialize the provider if it has not been initialized yet.
				if (m_ConnectionPoint == null)
					Init();

				// Create a new instance of the _EventSinkHelper class.
				_IS50EventsCustom_SinkHelper EvSinkHelper=new _IS50EventsCustom_SinkHelper();

				// Call the Advise method on the connection point
				// to ask it to register this event sink.
				int Cookie=0;
				// A helper registered here receives calls for all events of the connection point.
				// Only its m_OnFlowRateCalcTriggerChangedDelegate field is set by this provider.
				m_ConnectionPoint.Advise(EvSinkHelper,out Cookie);

				// Store the cookie.
				EvSinkHelper.m_dwCookie = Cookie;

				// Store the delegate for the event sink.
				EvSinkHelper.m_OnFlowRateCalcTriggerChangedDelegate = newSink;

				// Add our _EventSinkHelper object to our list of event sinks.
				m_aEventSinkHelpers.Add(EvSinkHelper);
			}
			finally
			{
				if (fMonitorTaken)
					Monitor.Exit(this);
			}
		}

		// This method removes an event sink from the list of event sinks
		// for the OnFlowRateCalcTriggerChanged event.
		public void remove_OnFlowRateCalcTriggerChanged(_IS50EventsCustom_OnFlowRateCalcTriggerChangedEventHandler oldSink)
		{
			bool fMonitorTaken=false;

			try
			{
				Monitor.Enter(this, ref fMonitorTaken);

				if (m_aEventSinkHelpers != null)
				{
					// Determine the size of the _EventSinkHelper list.
					int Size=m_aEventSinkHelpers.Count;

					// Search for the specified event sink in the list.
					for (int i=0;i < Size;i++)
					{
						_IS50EventsCustom_SinkHelper EvSinkHelper=(_IS50EventsCustom_SinkHelper)m_aEventSinkHelpers[i];

						// The match is found by delegate value, not by cookie. Callers never see
						// cookies and must pass a delegate equal to the one they added.
						if ((EvSinkHelper.m_OnFlowRateCalcTriggerChangedDelegate != null) && (EvSinkHelper.m_OnFlowRateCalcTriggerChangedDelegate.Equals(oldSink)))
						{
							// We have found the event sink that needs to be unadvised
							// so remove its _EventSinkHelper from the list.
							m_aEventSinkHelpers.RemoveAt(i);

							// Unadvise the sink.
							m_ConnectionPoint.Unadvise(EvSinkHelper.m_dwCookie);

							// Close the connection if no more listeners
							if (Size == 1)
							{
								// There are no more event sinks for this
								// event provider, so nobody should be referencing
								// this object anymore.  
								// Release the connection point.
								Marshal.ReleaseComObject(m_ConnectionPoint);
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
				if (fMonitorTaken)
					Monitor.Exit(this);
			}
		}

		// This method adds a new event sink to the list of event sinks
		// for the OnOperationAborted event.
		public void add_OnOperationAborted(_IS50EventsCustom_OnOperationAbortedEventHandler newSink)
		{
			bool fMonitorTaken=false;

			try
			{
				Monitor.Enter(this, ref fMonitorTaken);

				// Initialize the provider if it has not been initialized yet.
				if (m_ConnectionPoint == null)
					Init();

				// Create a new instance of the _EventSinkHelper class.
				_IS50EventsCustom_SinkHelper EvSinkHelper=new _IS50EventsCustom_SinkHelper();

				// Call the Advise method on the connection point
				// to ask it to register this event sink.
				int Cookie=0;
				// If Advise succeeds but a later step throws, such as growing the list, the
				// registration exists at the connection point with no helper in the list to
				// unadvise it.
				m_ConnectionPoint.Advise(EvSinkHelper,out Cookie);

				// Store the cookie.
				EvSinkHelper.m_dwCookie = Cookie;

				// Store the delegate for the event sink.
				EvSinkHelper.m_OnOperationAbortedDelegate = newSink;

				// Add our _EventSinkHelper object to our list of event sinks.
				m_aEventSinkHelpers.Add(EvSinkHelper);
			}
			finally
			{
				if (fMonitorTaken)
					Monitor.Exit(this);
			}
		}

		// This method removes an event sink from the list of event sinks
		// for the OnOperationAborted event.
		public void remove_OnOperationAborted(_IS50EventsCustom_OnOperationAbortedEventHandler oldSink)
		{
			bool fMonitorTaken=false;

			try
			{
				Monitor.Enter(this, ref fMonitorTaken);

				if (m_aEventSinkHelpers != null)
				{
					// Determine the size of the _EventSinkHelper list.
					int Size=m_aEventSinkHelpers.Count;

					// Search for the specified event sink in the list.
					for (int i=0;i < Size;i++)
					{
						_IS50EventsCustom_SinkHelper EvSinkHelper=(_IS50EventsCustom_SinkHelper)m_aEventSinkHelpers[i];

						// Helpers for different events sit interleaved in one list in the order
						// they were added. Removing from the middle shifts the later entries down
						// by one index.
						if ((EvSinkHelper.m_OnOperationAbortedDelegate != null) && (EvSinkHelper.m_OnOperationAbortedDelegate.Equals(oldSink)))
						{
							// We have found the event sink that needs to be unadvised
							// so remove its _EventSinkHelper from the list.
							m_aEventSinkHelpers.RemoveAt(i);

							// Unadvise the sink.
							m_ConnectionPoint.Unadvise(EvSinkHelper.m_dwCookie);

							// Close the connection if no more listeners
							if (Size == 1)
							{
								// There are no more event sinks for this
								// event provider, so nobody should be referencing
								// this object anymore.  
								// Release the connection point.
								Marshal.ReleaseComObject(m_ConnectionPoint);
								// After Unadvise of the last cookie and this release, nothing
								// further reaches this provider's helpers from the connection
								// point.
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
				if (fMonitorTaken)
					Monitor.Exit(this);
			}
		}

		// This method adds a new event sink to the list of event sinks
		// for the OnExternalStart event.
		public void add_OnExternalStart(_IS50EventsCustom_OnExternalStartEventHandler newSink)
		{
			bool fMonitorTaken=false;

			try
			{
				Monitor.Enter(this, ref fMonitorTaken);

				// Initialize the provider if it has not been initialized yet.
				if (m_ConnectionPoint == null)
					Init();

				// Create a new instance of the _EventSinkHelper class.
				_IS50EventsCustom_SinkHelper EvSinkHelper=new _IS50EventsCustom_SinkHelper();

				// Call the Advise method on the connection point
				// to ask it to register this event sink.
				int Cookie=0;
				// Each successful call adds exactly one entry to the list. The list's Count
				// therefore equals the number of registrations this provider currently holds at
				// the connection point.
				m_ConnectionPoint.Advise(EvSinkHelper,out Cookie);

				// Store the cookie.
				EvSinkHelper.m_dwCookie = Cookie;

				// Store the delegate for the event sink.
				EvSinkHelper.m_OnExternalStartDelegate = newSink;

				// Add our _EventSinkHelper object to our list of event sinks.
				m_aEventSinkHelpers.Add(EvSinkHelper);
			}
			finally
			{
				if (fMonitorTaken)
					Monitor.Exit(this);
			}
		}

		// This method removes an event sink from the list of event sinks
		// for the OnExternalStart event.
		public void remove_OnExternalStart(_IS50EventsCustom_OnExternalStartEventHandler oldSink)
		{
			bool fMonitorTaken=false;

			try
			{
				Monitor.Enter(this, ref fMonitorTaken);

				if (m_aEventSinkHelpers != null)
				{
					// Determine the size of the _EventSinkHelper list.
					int Size=m_aEventSinkHelpers.Count;

					// Search for the specified event sink in the list.
					for (int i=0;i < Size;i++)
					{
						_IS50EventsCustom_SinkHelper EvSinkHelper=(_IS50EventsCustom_SinkHelper)m_aEventSinkHelpers[i];

						// Helpers whose OnExternalStart field is null, which is every helper added
						// through another event's add_ method, fail the first test and skip the
						// Equals call.
						if ((EvSinkHelper.m_OnExternalStartDelegate != null) && (EvSinkHelper.m_OnExternalStartDelegate.Equals(oldSink)))
						{
							// We have found the event sink that needs to be unadvised
							// so remove its _EventSinkHelper from the list.
							m_aEventSinkHelpers.RemoveAt(i);

							// Unadvise the sink.
							m_ConnectionPoint.Unadvise(EvSinkHelper.m_dwCookie);

							// Close the connection if no more listeners
							if (Size == 1)
							{
								// There are no more event sinks for this
								// event provider, so nobody should be referencing
								// this object anymore.  
								// Release the connection point.
								Marshal.ReleaseComObject(m_ConnectionPoint);
								// Nulling the field right after the release means later calls test
								// the field for null rather than touching the released wrapper.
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
				if (fMonitorTaken)
					Monitor.Exit(this);
			}
		}

		// This method adds a new event sink to the list of event sinks
		// for the OnSampleFinished event.
		public void add_OnSampleFinished(_IS50EventsCustom_OnSampleFinishedEventHandler newSink)
		{
			bool fMonitorTaken=false;

			try
			{
				Monitor.Enter(this, ref fMonitorTaken);

				// Initialize the provider if it has not been initialized yet.
				if (m_ConnectionPoint == null)
					Init();

				// Create a new instance of the _EventSinkHelper class.
				_IS50EventsCustom_SinkHelper EvSinkHelper=new _IS50EventsCustom_SinkHelper();

				// Call the Advise method on the connection point
				// to ask it to register this event sink.
				int Cookie=0;
				// Example: adding the same OnSampleFinished delegate twice produces two helpers
				// with two distinct cookies. The connection point then holds two registrations for
				// one handler.
				m_ConnectionPoint.Advise(EvSinkHelper,out Cookie);

				// Store the cookie.
				EvSinkHelper.m_dwCookie = Cookie;

				// Store the delegate for the event sink.
				EvSinkHelper.m_OnSampleFinishedDelegate = newSink;

				// Add our _EventSinkHelper object to our list of event sinks.
				m_aEventSinkHelpers.Add(EvSinkHelper);
			}
			finally
			{
				if (fMonitorTaken)
					Monitor.Exit(this);
			}
		}

		// This method removes an event sink from the list of event sinks
		// for the OnSampleFinished event.
		public void remove_OnSampleFinished(_IS50EventsCustom_OnSampleFinishedEventHandler oldSink)
		{
			bool fMonitorTaken=false;

			try
			{
				Monitor.Enter(this, ref fMonitorTaken);

				if (m_aEventSinkHelpers != null)
				{
					// Determine the size of the _EventSinkHelper list.
					int Size=m_aEventSinkHelpers.Count;

					// Search for the specified event sink in the list.
					for (int i=0;i < Size;i++)
					{
						_IS50EventsCustom_SinkHelper EvSinkHelper=(_IS50EventsCustom_SinkHelper)m_aEventSinkHelpers[i];

						// With the two identical helpers from that example, the first remove_
						// matches the earlier one, at the lower index, and the second remove_
						// matches the one that remains.
						if ((EvSinkHelper.m_OnSampleFinishedDelegate != null) && (EvSinkHelper.m_OnSampleFinishedDelegate.Equals(oldSink)))
						{
							// We have found the event sink that needs to be unadvised
							// so remove its _EventSinkHelper from the list.
							m_aEventSinkHelpers.RemoveAt(i);

							// Unadvise the sink.
							m_ConnectionPoint.Unadvise(EvSinkHelper.m_dwCookie);

							// Close the connection if no more listeners
							if (Size == 1)
							{
								// There are no more event sinks for this
								// event provider, so nobody should be referencing
								// this object anymore.  
								// Release the connection point.
								Marshal.ReleaseComObject(m_ConnectionPoint);
								m_ConnectionPoint = null;
								m_aEventSinkHelpers = null;
							}
							// The loop ends at the first matching helper whether or not the
							// connection point was released.
							break;
						}
					}
				}
			}
			finally
			{
				if (fMonitorTaken)
					Monitor.Exit(this);
			}
		}

		// This method adds a new event sink to the list of event sinks
		// for the OnHumidityCalibrationFinished event.
		public void add_OnHumidityCalibrationFinished(_IS50EventsCustom_OnHumidityCalibrationFinishedEventHandler newSink)
		{
			bool fMonitorTaken=false;

			try
			{
				Monitor.Enter(this, ref fMonitorTaken);

				// Initialize the provider if it has not been initialized yet.
				if (m_ConnectionPoint == null)
					Init();

				// Create a new instance of the _EventSinkHelper class.
				_IS50EventsCustom_SinkHelper EvSinkHelper=new _IS50EventsCustom_SinkHelper();

				// Call the Advise method on the connection point
				// to ask it to register this event sink.
				int Cookie=0;
				// This is the last of the sixteen add_ methods. Each of them stores newSink into a
				// different field of the same helper type.
				m_ConnectionPoint.Advise(EvSinkHelper,out Cookie);

				// Store the cookie.
				EvSinkHelper.m_dwCookie = Cookie;

				// Store the delegate for the event sink.
				EvSinkHelper.m_OnHumidityCalibrationFinishedDelegate = newSink;

				// Add our _EventSinkHelper object to our list of event sinks.
				m_aEventSinkHelpers.Add(EvSinkHelper);
			}
			finally
			{
				if (fMonitorTaken)
					Monitor.Exit(this);
			}
		}

		// This method removes an event sink from the list of event sinks
		// for the OnHumidityCalibrationFinished event.
		public void remove_OnHumidityCalibrationFinished(_IS50EventsCustom_OnHumidityCalibrationFinishedEventHandler oldSink)
		{
			bool fMonitorTaken=false;

			try
			{
				Monitor.Enter(this, ref fMonitorTaken);

				if (m_aEventSinkHelpers != null)
				{
					// Determine the size of the _EventSinkHelper list.
					int Size=m_aEventSinkHelpers.Count;

					// Search for the specified event sink in the list.
					for (int i=0;i < Size;i++)
					{
						_IS50EventsCustom_SinkHelper EvSinkHelper=(_IS50EventsCustom_SinkHelper)m_aEventSinkHelpers[i];

						// The comparison is against the humidity calibration field only. A
						// delegate added through add_OnCalibrationFinished is not found here, even
						// when it is the same delegate.
						if ((EvSinkHelper.m_OnHumidityCalibrationFinishedDelegate != null) && (EvSinkHelper.m_OnHumidityCalibrationFinishedDelegate.Equals(oldSink)))
						{
							// We have found the event sink that needs to be unadvised
							// so remove its _EventSinkHelper from the list.
							m_aEventSinkHelpers.RemoveAt(i);

							// Unadvise the sink.
							m_ConnectionPoint.Unadvise(EvSinkHelper.m_dwCookie);

							// Close the connection if no more listeners
							if (Size == 1)
							{
								// There are no more event sinks for this
								// event provider, so nobody should be referencing
								// this object anymore.  
								// Release the connection point.
								Marshal.ReleaseComObject(m_ConnectionPoint);
								// The same release as in every remove_ method. Which event removed
								// the last sink makes no difference, because one connection point
								// serves all sixteen events.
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
				// Releases the lock only if Enter took it, matching the pattern used in every
				// other add_ and remove_ method.
				if (fMonitorTaken)
					Monitor.Exit(this);
			}
		}

		// Initialize a new EventProvider object.
		public _IS50EventsCustom_EventProvider(object pSourceObject)
		{
			// On a COM wrapper the cast performs a QueryInterface and throws InvalidCastException
			// if the source lacks IConnectionPointContainer, so a wrong object fails here rather
			// than at the first add_. With trackResurrection false, the weak reference lets the
			// source be collected while this provider still exists.
			m_wkConnectionPointContainer=new WeakReference((IConnectionPointContainer)pSourceObject,false);
		}

		// Releases the event sinks that are still registered and
		// suppresses finalization of this object.
		public void Dispose()
		{
			// Runs this class's finalizer through object.Finalize. GC.SuppressFinalize then keeps
			// the garbage collector from running it again for this instance. Each call to Dispose
			// runs the finalizer once more.
			typeof(object).GetMethod("Finalize", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic).Invoke(this, null);
			GC.SuppressFinalize(this);
		}

	}
}
