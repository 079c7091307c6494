/*
 * Declares the event contract between the S70 COM counter and .NET code. The dispatch interface
 * lists eleven events by DispId, and each delegate type repeats one method's parameters for the
 * handler of that event. The event interface gives each event an add_ and remove_ pair.
 * ComEventInterface links it to _IS70Events_EventProvider, whose add methods advise a sink helper
 * that carries the delegate.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace Alsavik.Interop
{
	/// <summary>
	/// Dispatch sink interface of the S70 counter's events, as _IS70Events_SinkHelper implements it.
	/// The IID is the one _IS70Events_EventProvider.Init asks the connection point container for.
	/// The DispIds follow the order of the sink helper, as _ICounterEvents numbers the same first
	/// nine events 1 to 9.
	/// </summary>
	[ComImport]
	[TypeLibType(TypeLibTypeFlags.FDispatchable)]
	[Guid("F905C5E2-C101-4404-BCA9-798C7991F3FD")]
	[InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
	public interface _IS70Events
	{
		/// <summary>
		/// The source raises each event through IDispatch.Invoke with its DispId, so the numbers
		/// must stay as the source sends them. Both states arrive as IDispatch pointers and reach
		/// the handler as plain objects.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall), DispId(1)]
		void OnStateChanged([In, MarshalAs(UnmanagedType.IDispatch)] object newState, [In, MarshalAs(UnmanagedType.IDispatch)] object oldState);

		/// <summary>
		/// The run comes as a typed IMeasRun interface pointer rather than IDispatch. The result is
		/// a VARIANT passed by reference, since Struct marshaling applies to a ref object.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall), DispId(2)]
		void OnRunFinished([In, MarshalAs(UnmanagedType.Interface)] IMeasRun run, [In, MarshalAs(UnmanagedType.Struct)] ref object result);

		[MethodImpl(MethodImplOptions.InternalCall), DispId(3)]
		void OnProgressChanged([In] int current, [In] int total);

		/// <summary>
		/// Uses the same by-reference VARIANT form as the result of OnRunFinished, which
		/// OnDisconnected and OnAsyncError also use.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall), DispId(4)]
		void OnHardwareError([In, MarshalAs(UnmanagedType.Struct)] ref object error);

		[MethodImpl(MethodImplOptions.InternalCall), DispId(5)]
		void OnConnected();

		[MethodImpl(MethodImplOptions.InternalCall), DispId(6)]
		void OnDisconnected([In, MarshalAs(UnmanagedType.Struct)] ref object reason);

		[MethodImpl(MethodImplOptions.InternalCall), DispId(7)]
		void OnCalibrationFinished();

		/// <summary>
		/// errorType is marshaled as the enum's underlying integer, so the enum's values must equal
		/// the numbers the COM side sends.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall), DispId(8)]
		void OnAsyncError([In] AsyncErrorType errorType, [In, MarshalAs(UnmanagedType.Struct)] ref object error);

		[MethodImpl(MethodImplOptions.InternalCall), DispId(9)]
		void OnCancelled();

		[MethodImpl(MethodImplOptions.InternalCall), DispId(10)]
		void OnTriggerFound();

		/// <summary>
		/// The provider has one add and one remove method per event, so an event added here also
		/// needs a delegate type below and an add_/remove_ pair in _IS70Events_Event.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall), DispId(11)]
		void OnOperationAborted();
	}

	// Delegates for the handlers of _IS70Events's events, as its sink helper calls them.
	[ComVisible(false)]
	public delegate void _IS70Events_OnStateChangedEventHandler([In, MarshalAs(UnmanagedType.IDispatch)] object newState, [In, MarshalAs(UnmanagedType.IDispatch)] object oldState);
	/// <summary>
	/// The parameter attributes repeat those of OnRunFinished, so the delegate and the interface
	/// method keep one signature and the result reaches the handler by reference.
	/// </summary>
	[ComVisible(false)]
	public delegate void _IS70Events_OnRunFinishedEventHandler([In, MarshalAs(UnmanagedType.Interface)] IMeasRun run, [In, MarshalAs(UnmanagedType.Struct)] ref object result);
	[ComVisible(false)]
	public delegate void _IS70Events_OnProgressChangedEventHandler([In] int current, [In] int total);
	[ComVisible(false)]
	public delegate void _IS70Events_OnHardwareErrorEventHandler([In, MarshalAs(UnmanagedType.Struct)] ref object error);
	[ComVisible(false)]
	public delegate void _IS70Events_OnConnectedEventHandler();
	[ComVisible(false)]
	public delegate void _IS70Events_OnDisconnectedEventHandler([In, MarshalAs(UnmanagedType.Struct)] ref object reason);
	[ComVisible(false)]
	public delegate void _IS70Events_OnCalibrationFinishedEventHandler();
	[ComVisible(false)]
	public delegate void _IS70Events_OnAsyncErrorEventHandler([In] AsyncErrorType errorType, [In, MarshalAs(UnmanagedType.Struct)] ref object error);
	[ComVisible(false)]
	public delegate void _IS70Events_OnCancelledEventHandler();
	[ComVisible(false)]
	public delegate void _IS70Events_OnTriggerFoundEventHandler();
	/// <summary>
	/// Handlers of the parameterless events take no arguments: DispIds 5, 7, 9, 10 and 11.
	/// </summary>
	[ComVisible(false)]
	public delegate void _IS70Events_OnOperationAbortedEventHandler();

	/// <summary>
	/// Event interface of _IS70Events, in the form its provider implements (add_/remove_ methods).
	/// </summary>
	[ComEventInterface(typeof(_IS70Events), typeof(_IS70Events_EventProvider))]
	[TypeLibType(TypeLibTypeFlags.FHidden)]
	[ComVisible(false)]
	public interface _IS70Events_Event
	{
		/// <summary>
		/// Subscribing with += on the COM class calls add_, and -= calls remove_. In the provider,
		/// each add advises its own sink, and each remove drops the first registration whose
		/// delegate is equal.
		/// </summary>
		void add_OnStateChanged(_IS70Events_OnStateChangedEventHandler handler);
		void remove_OnStateChanged(_IS70Events_OnStateChangedEventHandler handler);
		void add_OnRunFinished(_IS70Events_OnRunFinishedEventHandler handler);
		void remove_OnRunFinished(_IS70Events_OnRunFinishedEventHandler handler);
		void add_OnProgressChanged(_IS70Events_OnProgressChangedEventHandler handler);
		void remove_OnProgressChanged(_IS70Events_OnProgressChangedEventHandler handler);
		void add_OnHardwareError(_IS70Events_OnHardwareErrorEventHandler handler);
		void remove_OnHardwareError(_IS70Events_OnHardwareErrorEventHandler handler);
		void add_OnConnected(_IS70Events_OnConnectedEventHandler handler);
		void remove_OnConnected(_IS70Events_OnConnectedEventHandler handler);
		void add_OnDisconnected(_IS70Events_OnDisconnectedEventHandler handler);
		void remove_OnDisconnected(_IS70Events_OnDisconnectedEventHandler handler);
		void add_OnCalibrationFinished(_IS70Events_OnCalibrationFinishedEventHandler handler);
		void remove_OnCalibrationFinished(_IS70Events_OnCalibrationFinishedEventHandler handler);
		void add_OnAsyncError(_IS70Events_OnAsyncErrorEventHandler handler);
		void remove_OnAsyncError(_IS70Events_OnAsyncErrorEventHandler handler);
		void add_OnCancelled(_IS70Events_OnCancelledEventHandler handler);
		void remove_OnCancelled(_IS70Events_OnCancelledEventHandler handler);
		void add_OnTriggerFound(_IS70Events_OnTriggerFoundEventHandler handler);
		void remove_OnTriggerFound(_IS70Events_OnTriggerFoundEventHandler handler);
		void add_OnOperationAborted(_IS70Events_OnOperationAbortedEventHandler handler);
		/// <summary>
		/// When the last registration of any event is removed, the provider releases the connection
		/// point, so a handler added afterward opens it again through Init.
		/// </summary>
		void remove_OnOperationAborted(_IS70Events_OnOperationAbortedEventHandler handler);
	}
}
