/*
 * Declares the subscription interfaces for the counter's two COM event sources: each
 * ComEventInterface attribute pairs a source interface with the provider type that implements it,
 * and ComVisible(false) keeps both interfaces out of COM.
 */
using System.Runtime.InteropServices;

namespace Alsavik.Interop
{
	/// <summary>
	/// Event interface of _ICounterEvents, in the form its provider implements (add_/remove_ methods).
	/// </summary>
	[ComEventInterface(typeof(_ICounterEvents), typeof(_ICounterEvents_EventProvider))]
	[TypeLibType(TypeLibTypeFlags.FHidden)]
	[ComVisible(false)]
	public interface _ICounterEvents_Event
	{
		/// <summary>
		/// Each add call makes its own Advise with a new sink helper and cookie, so a handler added
		/// twice must also be removed twice.
		/// </summary>
		void add_OnStateChanged(_ICounterEvents_OnStateChangedEventHandler handler);
		/// <summary>
		/// Removes only the first listed helper whose state-change delegate equals the handler and
		/// ignores an unknown handler; removing the last helper of any kind releases the connection
		/// point.
		/// </summary>
		void remove_OnStateChanged(_ICounterEvents_OnStateChangedEventHandler handler);
		void add_OnRunFinished(_ICounterEvents_OnRunFinishedEventHandler handler);
		void remove_OnRunFinished(_ICounterEvents_OnRunFinishedEventHandler handler);
		void add_OnProgressChanged(_ICounterEvents_OnProgressChangedEventHandler handler);
		void remove_OnProgressChanged(_ICounterEvents_OnProgressChangedEventHandler handler);
		void add_OnHardwareError(_ICounterEvents_OnHardwareErrorEventHandler handler);
		void remove_OnHardwareError(_ICounterEvents_OnHardwareErrorEventHandler handler);
		void add_OnConnected(_ICounterEvents_OnConnectedEventHandler handler);
		void remove_OnConnected(_ICounterEvents_OnConnectedEventHandler handler);
		void add_OnDisconnected(_ICounterEvents_OnDisconnectedEventHandler handler);
		void remove_OnDisconnected(_ICounterEvents_OnDisconnectedEventHandler handler);
		void add_OnCalibrationFinished(_ICounterEvents_OnCalibrationFinishedEventHandler handler);
		void remove_OnCalibrationFinished(_ICounterEvents_OnCalibrationFinishedEventHandler handler);
		void add_OnAsyncError(_ICounterEvents_OnAsyncErrorEventHandler handler);
		void remove_OnAsyncError(_ICounterEvents_OnAsyncErrorEventHandler handler);
		/// <summary>
		/// Each pair follows the same rules as the state-change pair, and the helpers of all nine
		/// events share one list and one connection point.
		/// </summary>
		void add_OnCancelled(_ICounterEvents_OnCancelledEventHandler handler);
		void remove_OnCancelled(_ICounterEvents_OnCancelledEventHandler handler);
	}

	/// <summary>
	/// Event interface of _ICounterEventsCustom, in the form its provider implements (event accessors).
	/// </summary>
	[ComEventInterface(typeof(_ICounterEventsCustom), typeof(_ICounterEventsCustom_EventProvider))]
	[TypeLibType(TypeLibTypeFlags.FHidden)]
	[ComVisible(false)]
	public interface _ICounterEventsCustom_Event
	{
		/// <summary>
		/// The same nine events, in the same order, declared as C# events rather than explicit
		/// accessor methods.
		/// </summary>
		event _ICounterEventsCustom_OnStateChangedEventHandler OnStateChanged;
		event _ICounterEventsCustom_OnRunFinishedEventHandler OnRunFinished;
		event _ICounterEventsCustom_OnProgressChangedEventHandler OnProgressChanged;
		event _ICounterEventsCustom_OnHardwareErrorEventHandler OnHardwareError;
		event _ICounterEventsCustom_OnConnectedEventHandler OnConnected;
		event _ICounterEventsCustom_OnDisconnectedEventHandler OnDisconnected;
		event _ICounterEventsCustom_OnCalibrationFinishedEventHandler OnCalibrationFinished;
		event _ICounterEventsCustom_OnAsyncErrorEventHandler OnAsyncError;
		event _ICounterEventsCustom_OnCancelledEventHandler OnCancelled;
	}
}
