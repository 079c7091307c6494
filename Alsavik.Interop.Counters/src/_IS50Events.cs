/*
 * Defines the S50 counter's event contract in three layers. The first is the dispatch interface
 * whose methods the COM source invokes by DispId. The second is one delegate per event with the
 * same parameters and marshaling. The third is the event-accessor interface through which client
 * code attaches those delegates via _IS50Events_EventProvider. All three carry sixteen events. The
 * ref object parameters are VARIANTs passed by reference, so a handler may replace the value the
 * source sent.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace Alsavik.Interop
{
	/// <summary>
	/// Dispatch sink interface of the S50 counter's events, as _IS50Events_SinkHelper implements it.
	/// The IID is the one _IS50Events_EventProvider.Init asks the connection point container for.
	/// The DispIds follow the order of the sink helper, as _ICounterEvents numbers the same first
	/// nine events 1 to 9.
	/// </summary>
	[ComImport]
	[TypeLibType(TypeLibTypeFlags.FDispatchable)]
	[Guid("EEF60ECB-5B96-4794-839B-B645BB402325")]
	[InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
	public interface _IS50Events
	{
		/// <summary>
		/// InternalCall leaves the body to the runtime, which routes each call through IDispatch by
		/// the DispId given. Both state arguments arrive as dispatch objects, so handlers must
		/// query them for any detail.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall), DispId(1)]
		void OnStateChanged([In, MarshalAs(UnmanagedType.IDispatch)] object newState, [In, MarshalAs(UnmanagedType.IDispatch)] object oldState);

		/// <summary>
		/// run is bound to the IMeasRun interface rather than late-bound IDispatch, while result is
		/// a VARIANT by reference that the handler may overwrite.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall), DispId(2)]
		void OnRunFinished([In, MarshalAs(UnmanagedType.Interface)] IMeasRun run, [In, MarshalAs(UnmanagedType.Struct)] ref object result);

		/// <summary>
		/// Two plain integers with no enforced relation between them. A handler that divides
		/// current by total must guard against a zero total itself.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall), DispId(3)]
		void OnProgressChanged([In] int current, [In] int total);

		[MethodImpl(MethodImplOptions.InternalCall), DispId(4)]
		void OnHardwareError([In, MarshalAs(UnmanagedType.Struct)] ref object error);

		[MethodImpl(MethodImplOptions.InternalCall), DispId(5)]
		void OnConnected();

		[MethodImpl(MethodImplOptions.InternalCall), DispId(6)]
		void OnDisconnected([In, MarshalAs(UnmanagedType.Struct)] ref object reason);

		[MethodImpl(MethodImplOptions.InternalCall), DispId(7)]
		void OnCalibrationFinished();

		/// <summary>
		/// errorType is an enum copied by value, so error is the only argument the handler can
		/// change.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall), DispId(8)]
		void OnAsyncError([In] AsyncErrorType errorType, [In, MarshalAs(UnmanagedType.Struct)] ref object error);

		[MethodImpl(MethodImplOptions.InternalCall), DispId(9)]
		void OnCancelled();

		/// <summary>
		/// DispIds 10 to 16 extend past the nine events shared with _ICounterEvents. Four of these
		/// seven, this one included, carry no arguments.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall), DispId(10)]
		void OnTriggerFound();

		/// <summary>
		/// The rate arrives by value as a double, and no unit or range is checked here.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall), DispId(11)]
		void OnFlowRateChanged([In] double flowRate);

		[MethodImpl(MethodImplOptions.InternalCall), DispId(12)]
		void OnFlowRateCalcTriggerChanged([In] int trigger);

		[MethodImpl(MethodImplOptions.InternalCall), DispId(13)]
		void OnOperationAborted();

		/// <summary>
		/// Like the flow-rate trigger, source arrives as a plain int copied by value, so the
		/// handler cannot send anything back through it.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall), DispId(14)]
		void OnExternalStart([In] int source);

		[MethodImpl(MethodImplOptions.InternalCall), DispId(15)]
		void OnSampleFinished();

		[MethodImpl(MethodImplOptions.InternalCall), DispId(16)]
		void OnHumidityCalibrationFinished();
	}

	// Delegates for the handlers of _IS50Events's events, as its sink helper calls them.
	[ComVisible(false)]
	public delegate void _IS50Events_OnStateChangedEventHandler([In, MarshalAs(UnmanagedType.IDispatch)] object newState, [In, MarshalAs(UnmanagedType.IDispatch)] object oldState);
	/// <summary>
	/// Each delegate mirrors its interface method's parameters and marshaling attributes exactly.
	/// This lets a sink pass arguments, ref ones included, straight to the handler without
	/// conversion.
	/// </summary>
	[ComVisible(false)]
	public delegate void _IS50Events_OnRunFinishedEventHandler([In, MarshalAs(UnmanagedType.Interface)] IMeasRun run, [In, MarshalAs(UnmanagedType.Struct)] ref object result);
	[ComVisible(false)]
	public delegate void _IS50Events_OnProgressChangedEventHandler([In] int current, [In] int total);
	[ComVisible(false)]
	public delegate void _IS50Events_OnHardwareErrorEventHandler([In, MarshalAs(UnmanagedType.Struct)] ref object error);
	[ComVisible(false)]
	public delegate void _IS50Events_OnConnectedEventHandler();
	[ComVisible(false)]
	public delegate void _IS50Events_OnDisconnectedEventHandler([In, MarshalAs(UnmanagedType.Struct)] ref object reason);
	[ComVisible(false)]
	public delegate void _IS50Events_OnCalibrationFinishedEventHandler();
	[ComVisible(false)]
	public delegate void _IS50Events_OnAsyncErrorEventHandler([In] AsyncErrorType errorType, [In, MarshalAs(UnmanagedType.Struct)] ref object error);
	[ComVisible(false)]
	public delegate void _IS50Events_OnCancelledEventHandler();
	[ComVisible(false)]
	public delegate void _IS50Events_OnTriggerFoundEventHandler();
	[ComVisible(false)]
	public delegate void _IS50Events_OnFlowRateChangedEventHandler([In] double flowRate);
	[ComVisible(false)]
	public delegate void _IS50Events_OnFlowRateCalcTriggerChangedEventHandler([In] int trigger);
	[ComVisible(false)]
	public delegate void _IS50Events_OnOperationAbortedEventHandler();
	[ComVisible(false)]
	public delegate void _IS50Events_OnExternalStartEventHandler([In] int source);
	[ComVisible(false)]
	public delegate void _IS50Events_OnSampleFinishedEventHandler();
	[ComVisible(false)]
	public delegate void _IS50Events_OnHumidityCalibrationFinishedEventHandler();

	/// <summary>
	/// Event interface of _IS50Events, in the form its provider implements (event accessors).
	/// </summary>
	[ComEventInterface(typeof(_IS50Events), typeof(_IS50Events_EventProvider))]
	[TypeLibType(TypeLibTypeFlags.FHidden)]
	[ComVisible(false)]
	public interface _IS50Events_Event
	{
		/// <summary>
		/// The events are listed alphabetically rather than by DispId. An implementer binds them by
		/// name, so this order has no effect on dispatch.
		/// </summary>
		event _IS50Events_OnAsyncErrorEventHandler OnAsyncError;
		event _IS50Events_OnCalibrationFinishedEventHandler OnCalibrationFinished;
		event _IS50Events_OnCancelledEventHandler OnCancelled;
		event _IS50Events_OnConnectedEventHandler OnConnected;
		event _IS50Events_OnDisconnectedEventHandler OnDisconnected;
		event _IS50Events_OnExternalStartEventHandler OnExternalStart;
		event _IS50Events_OnFlowRateCalcTriggerChangedEventHandler OnFlowRateCalcTriggerChanged;
		event _IS50Events_OnFlowRateChangedEventHandler OnFlowRateChanged;
		event _IS50Events_OnHardwareErrorEventHandler OnHardwareError;
		event _IS50Events_OnHumidityCalibrationFinishedEventHandler OnHumidityCalibrationFinished;
		event _IS50Events_OnOperationAbortedEventHandler OnOperationAborted;
		event _IS50Events_OnProgressChangedEventHandler OnProgressChanged;
		event _IS50Events_OnRunFinishedEventHandler OnRunFinished;
		event _IS50Events_OnSampleFinishedEventHandler OnSampleFinished;
		event _IS50Events_OnStateChangedEventHandler OnStateChanged;
		event _IS50Events_OnTriggerFoundEventHandler OnTriggerFound;
	}
}
