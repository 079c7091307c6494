/*
 * Connects managed delegates to a COM object's connection point for two progress events. The
 * constructor keeps only a weak reference to the tracked object, and the first add call looks up
 * the connection point through it and creates the sink list. Each add registers a new sink helper
 * that holds one delegate and its cookie. Each remove unregisters the first helper whose delegate
 * equals the argument; removing the last one releases the connection point and clears state, so a
 * later add starts over. All add and remove work runs under a lock on this instance.
 */
namespace Alsavik.Interop
{
	using System;

	#pragma warning disable 108

	internal sealed partial class _IS40EventsCustom_EventProvider : global::Alsavik.Interop._IS40EventsCustom_Event, System.IDisposable
	{
		/// <summary>
		/// Weak, so the provider does not keep the tracked COM object alive by itself.
		/// </summary>
		private System.WeakReference m_wkConnectionPointContainer;
		/// <summary>
		/// Holds one sink helper per add call, for either event; it is null before the first add
		/// and after the last removal.
		/// </summary>
		private System.Collections.ArrayList m_aEventSinkHelpers;
		/// <summary>
		/// Null means not connected; both add methods test it to decide whether Init must run
		/// first.
		/// </summary>
		private System.Runtime.InteropServices.ComTypes.IConnectionPoint m_ConnectionPoint;
	
		private void Init()
		{
			System.Runtime.InteropServices.ComTypes.IConnectionPoint tmp=null;
			// Identifies the event interface whose connection point is requested from the
			// container.
			System.Guid g1=typeof(_IS40EventsCustom).GUID;
			((System.Runtime.InteropServices.ComTypes.IConnectionPointContainer)m_wkConnectionPointContainer.Target).FindConnectionPoint(ref g1, out tmp);
			m_ConnectionPoint = tmp;
			m_aEventSinkHelpers = new System.Collections.ArrayList();
		}

		#region Define Custom Event OnProgressChanged
	
		public void add_OnProgressChanged(_IS40EventsCustom_OnProgressChangedEventHandler value)
		{
			bool __lockTaken = false;
			try {
				System.Threading.Monitor.Enter(this, ref __lockTaken);
				{
					// The connection point is looked up lazily, on the first handler added.
					if (m_ConnectionPoint == null)
						Init();
					_IS40EventsCustom_SinkHelper eventSinkHelper = new _IS40EventsCustom_SinkHelper();
					int cookie = 0;
					// Advise registers the helper as a sink and returns the cookie that Unadvise
					// later needs.
					m_ConnectionPoint.Advise(eventSinkHelper, out cookie);
					eventSinkHelper.m_dwCookie = cookie;
					eventSinkHelper.m_OnProgressChangedDelegate = value;
					m_aEventSinkHelpers.Add(eventSinkHelper);
				}
			} finally {
				if (__lockTaken) System.Threading.Monitor.Exit(this);
			}
		}
	
	
		public void remove_OnProgressChanged(_IS40EventsCustom_OnProgressChangedEventHandler value)
		{
			bool __lockTaken = false;
			try {
				System.Threading.Monitor.Enter(this, ref __lockTaken);
				{
					// Nothing was ever added, or everything was already removed, so there is
					// nothing to unregister.
					if (m_aEventSinkHelpers == null)
						return;
					int count = m_aEventSinkHelpers.Count;
					for (int index = 0; index < count; index ++)
					{
						_IS40EventsCustom_SinkHelper eventSinkHelper = (_IS40EventsCustom_SinkHelper)m_aEventSinkHelpers[index];
						// Helpers created by the other event's add have this field null and are
						// skipped. Delegate equality compares target and method, so only the first
						// equal registration is removed per call.
						if ((eventSinkHelper.m_OnProgressChangedDelegate != null)
							&& (eventSinkHelper.m_OnProgressChangedDelegate.Equals(value)))
						{
							m_aEventSinkHelpers.RemoveAt(index);
							m_ConnectionPoint.Unadvise(eventSinkHelper.m_dwCookie);
							// Count was taken before RemoveAt, so 1 means the list is now empty;
							// with two handlers, count is 2 and the connection stays open.
							if (count == 1)
							{
								System.Runtime.InteropServices.Marshal.ReleaseComObject(m_ConnectionPoint);
								m_ConnectionPoint = null;
								m_aEventSinkHelpers = null;
							}
							break;
						}
					}
				}
			} finally {
				if (__lockTaken) System.Threading.Monitor.Exit(this);
			}
		}
		#endregion

		#region Define Custom Event OnDownloadMeasurementProgress
	
		public void add_OnDownloadMeasurementProgress(_IS40EventsCustom_OnDownloadMeasurementProgressEventHandler value)
		{
			bool __lockTaken = false;
			try {
				System.Threading.Monitor.Enter(this, ref __lockTaken);
				{
					if (m_ConnectionPoint == null)
						Init();
					_IS40EventsCustom_SinkHelper eventSinkHelper = new _IS40EventsCustom_SinkHelper();
					int cookie = 0;
					m_ConnectionPoint.Advise(eventSinkHelper, out cookie);
					eventSinkHelper.m_dwCookie = cookie;
					eventSinkHelper.m_OnDownloadMeasurementProgressDelegate = value;
					m_aEventSinkHelpers.Add(eventSinkHelper);
				}
			} finally {
				if (__lockTaken) System.Threading.Monitor.Exit(this);
			}
		}
	
	
		public void remove_OnDownloadMeasurementProgress(_IS40EventsCustom_OnDownloadMeasurementProgressEventHandler value)
		{
			bool __lockTaken = false;
			try {
				System.Threading.Monitor.Enter(this, ref __lockTaken);
				{
					if (m_aEventSinkHelpers == null)
						return;
					int count = m_aEventSinkHelpers.Count;
					for (int index = 0; index < count; index ++)
					{
						_IS40EventsCustom_SinkHelper eventSinkHelper = (_IS40EventsCustom_SinkHelper)m_aEventSinkHelpers[index];
						if ((eventSinkHelper.m_OnDownloadMeasurementProgressDelegate != null)
							&& (eventSinkHelper.m_OnDownloadMeasurementProgressDelegate.Equals(value)))
						{
							m_aEventSinkHelpers.RemoveAt(index);
							m_ConnectionPoint.Unadvise(eventSinkHelper.m_dwCookie);
							if (count == 1)
							{
								System.Runtime.InteropServices.Marshal.ReleaseComObject(m_ConnectionPoint);
								m_ConnectionPoint = null;
								m_aEventSinkHelpers = null;
							}
							break;
						}
					}
				}
			} finally {
				if (__lockTaken) System.Threading.Monitor.Exit(this);
			}
		}
		#endregion
	
	
		/// <summary>
		/// The cast throws InvalidCastException at construction if the object does not implement
		/// IConnectionPointContainer.
		/// </summary>
		public _IS40EventsCustom_EventProvider(object typedObjectToTrack)
		{
			m_wkConnectionPointContainer = new System.WeakReference((System.Runtime.InteropServices.ComTypes.IConnectionPointContainer)typedObjectToTrack, false);
		}

		public void Dispose()
		{
			// Runs this class's finalizer through object.Finalize, then suppresses the garbage
			// collector's call so it does not run again.
			typeof(object).GetMethod("Finalize", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic).Invoke(this, null);
			GC.SuppressFinalize(this);
		}
	}

	#pragma warning restore 108
}
