/*
 * Declares the COM contract for the sixteen callbacks that a measurement source sends through its
 * connection point, together with one .NET delegate type per callback. It also declares the
 * matching add_/remove_ event interface. The ComEventInterface attribute ties that event interface
 * to the sink interface and to _IS50EventsCustom_EventProvider. Through that link, subscribing to
 * or unsubscribing from an event reaches the provider's add_ or remove_ method. The provider then
 * advises or unadvises a sink on the connection point found by the sink interface's GUID. The
 * GUID, the method order and the parameter marshaling here must agree with the source object's
 * definition.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace Alsavik.Interop
{
	/// <summary>
	/// IUnknown sink interface of the S50 counter's events, as _IS50EventsCustom_SinkHelper
	/// implements it, in the same vtable order. The IID is the one
	/// _IS50EventsCustom_EventProvider.Init asks the connection point container for.
	/// </summary>
	[ComImport]
	[TypeLibType(TypeLibTypeFlags.FNonExtensible | TypeLibTypeFlags.FOleAutomation)]
	[Guid("784C9D5C-C69B-402A-96EC-C57D05A039AE")]
	[InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
	public interface _IS50EventsCustom
	{
		/// <summary>
		/// Because the interface is IUnknown-based, each method is reached by its vtable slot and
		/// not by name or DISPID. Reordering, inserting or removing a method here shifts every
		/// later slot, so the source's calls would then land on the wrong method.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		void OnStateChanged([In, MarshalAs(UnmanagedType.IDispatch)] object state, [In, MarshalAs(UnmanagedType.IDispatch)] object info);

		/// <summary>
		/// UnmanagedType.Struct marshals the object as a VARIANT. [In] on a ref parameter limits
		/// marshaling to the inbound direction, so a value a handler assigns to result is not
		/// copied back to the caller.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		void OnRunFinished([In, MarshalAs(UnmanagedType.Interface)] IMeasRun run, [In, MarshalAs(UnmanagedType.Struct)] ref object result);

		/// <summary>
		/// Both counts arrive as plain 32-bit integers, and nothing here relates one to the other
		/// or checks their range.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		void OnProgressChanged([In] int progress, [In] int total);

		[MethodImpl(MethodImplOptions.InternalCall)]
		void OnHardwareError([In, MarshalAs(UnmanagedType.Struct)] ref object error);

		[MethodImpl(MethodImplOptions.InternalCall)]
		void OnConnected();

		[MethodImpl(MethodImplOptions.InternalCall)]
		void OnDisconnected([In, MarshalAs(UnmanagedType.Struct)] ref object reason);

		[MethodImpl(MethodImplOptions.InternalCall)]
		void OnCalibrationFinished();

		/// <summary>
		/// The enum arrives as its underlying integer value, so a number outside the declared
		/// members still reaches the handler unchanged.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		void OnAsyncError([In] AsyncErrorType errorType, [In, MarshalAs(UnmanagedType.Struct)] ref object error);

		[MethodImpl(MethodImplOptions.InternalCall)]
		void OnCancelled();

		[MethodImpl(MethodImplOptions.InternalCall)]
		void OnTriggerFound();

		/// <summary>
		/// The flow rate is passed by value as an 8-byte floating-point number, with no conversion
		/// or scaling in the marshaling layer.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		void OnFlowRateChanged([In] double flowRate);

		[MethodImpl(MethodImplOptions.InternalCall)]
		void OnFlowRateCalcTriggerChanged([In] int trigger);

		[MethodImpl(MethodImplOptions.InternalCall)]
		void OnOperationAborted();

		[MethodImpl(MethodImplOptions.InternalCall)]
		void OnExternalStart([In] int value);

		[MethodImpl(MethodImplOptions.InternalCall)]
		void OnSampleFinished();

		[MethodImpl(MethodImplOptions.InternalCall)]
		void OnHumidityCalibrationFinished();
	}

	// Delegates for the handlers of _IS50EventsCustom's events, as its sink helper calls them.
	[ComVisible(false)]
	public delegate void _IS50EventsCustom_OnStateChangedEventHandler([In, MarshalAs(UnmanagedType.IDispatch)] object state, [In, MarshalAs(UnmanagedType.IDispatch)] object info);
	/// <summary>
	/// Each delegate repeats the parameter list and marshaling attributes of its interface method,
	/// so a handler receives the same arguments in the same form as the sink method.
	/// ComVisible(false) keeps these types from being exposed to COM.
	/// </summary>
	[ComVisible(false)]
	public delegate void _IS50EventsCustom_OnRunFinishedEventHandler([In, MarshalAs(UnmanagedType.Interface)] IMeasRun run, [In, MarshalAs(UnmanagedType.Struct)] ref object result);
	[ComVisible(false)]
	public delegate void _IS50EventsCustom_OnProgressChangedEventHandler([In] int progress, [In] int total);
	[ComVisible(false)]
	public delegate void _IS50EventsCustom_OnHardwareErrorEventHandler([In, MarshalAs(UnmanagedType.Struct)] ref object error);
	[ComVisible(false)]
	public delegate void _IS50EventsCustom_OnConnectedEventHandler();
	[ComVisible(false)]
	public delegate void _IS50EventsCustom_OnDisconnectedEventHandler([In, MarshalAs(UnmanagedType.Struct)] ref object reason);
	[ComVisible(false)]
	public delegate void _IS50EventsCustom_OnCalibrationFinishedEventHandler();
	[ComVisible(false)]
	public delegate void _IS50EventsCustom_OnAsyncErrorEventHandler([In] AsyncErrorType errorType, [In, MarshalAs(UnmanagedType.Struct)] ref object error);
	[ComVisible(false)]
	public delegate void _IS50EventsCustom_OnCancelledEventHandler();
	[ComVisible(false)]
	public delegate void _IS50EventsCustom_OnTriggerFoundEventHandler();
	[ComVisible(false)]
	public delegate void _IS50EventsCustom_OnFlowRateChangedEventHandler([In] double flowRate);
	[ComVisible(false)]
	public delegate void _IS50EventsCustom_OnFlowRateCalcTriggerChangedEventHandler([In] int trigger);
	[ComVisible(false)]
	public delegate void _IS50EventsCustom_OnOperationAbortedEventHandler();
	[ComVisible(false)]
	public delegate void _IS50EventsCustom_OnExternalStartEventHandler([In] int value);
	[ComVisible(false)]
	public delegate void _IS50EventsCustom_OnSampleFinishedEventHandler();
	[ComVisible(false)]
	public delegate void _IS50EventsCustom_OnHumidityCalibrationFinishedEventHandler();

	/// <summary>
	/// Event interface of _IS50EventsCustom, in the form its provider implements (add_/remove_ methods).
	/// </summary>
	[ComEventInterface(typeof(_IS50EventsCustom), typeof(_IS50EventsCustom_EventProvider))]
	[TypeLibType(TypeLibTypeFlags.FHidden)]
	[ComVisible(false)]
	public interface _IS50EventsCustom_Event
	{
		/// <summary>
		/// Each event has one add_/remove_ pair typed to its own delegate. The provider stores a
		/// delegate per sink and later matches removals by delegate equality, so a handler must be
		/// removed through the same event it was added to.
		/// </summary>
		void add_OnStateChanged(_IS50EventsCustom_OnStateChangedEventHandler handler);
		void remove_OnStateChanged(_IS50EventsCustom_OnStateChangedEventHandler handler);
		void add_OnRunFinished(_IS50EventsCustom_OnRunFinishedEventHandler handler);
		void remove_OnRunFinished(_IS50EventsCustom_OnRunFinishedEventHandler handler);
		void add_OnProgressChanged(_IS50EventsCustom_OnProgressChangedEventHandler handler);
		void remove_OnProgressChanged(_IS50EventsCustom_OnProgressChangedEventHandler handler);
		void add_OnHardwareError(_IS50EventsCustom_OnHardwareErrorEventHandler handler);
		void remove_OnHardwareError(_IS50EventsCustom_OnHardwareErrorEventHandler handler);
		void add_OnConnected(_IS50EventsCustom_OnConnectedEventHandler handler);
		void remove_OnConnected(_IS50EventsCustom_OnConnectedEventHandler handler);
		void add_OnDisconnected(_IS50EventsCustom_OnDisconnectedEventHandler handler);
		void remove_OnDisconnected(_IS50EventsCustom_OnDisconnectedEventHandler handler);
		void add_OnCalibrationFinished(_IS50EventsCustom_OnCalibrationFinishedEventHandler handler);
		void remove_OnCalibrationFinished(_IS50EventsCustom_OnCalibrationFinishedEventHandler handler);
		void add_OnAsyncError(_IS50EventsCustom_OnAsyncErrorEventHandler handler);
		void remove_OnAsyncError(_IS50EventsCustom_OnAsyncErrorEventHandler handler);
		void add_OnCancelled(_IS50EventsCustom_OnCancelledEventHandler handler);
		void remove_OnCancelled(_IS50EventsCustom_OnCancelledEventHandler handler);
		void add_OnTriggerFound(_IS50EventsCustom_OnTriggerFoundEventHandler handler);
		void remove_OnTriggerFound(_IS50EventsCustom_OnTriggerFoundEventHandler handler);
		void add_OnFlowRateChanged(_IS50EventsCustom_OnFlowRateChangedEventHandler handler);
		void remove_OnFlowRateChanged(_IS50EventsCustom_OnFlowRateChangedEventHandler handler);
		void add_OnFlowRateCalcTriggerChanged(_IS50EventsCustom_OnFlowRateCalcTriggerChangedEventHandler handler);
		void remove_OnFlowRateCalcTriggerChanged(_IS50EventsCustom_OnFlowRateCalcTriggerChangedEventHandler handler);
		void add_OnOperationAborted(_IS50EventsCustom_OnOperationAbortedEventHandler handler);
		void remove_OnOperationAborted(_IS50EventsCustom_OnOperationAbortedEventHandler handler);
		void add_OnExternalStart(_IS50EventsCustom_OnExternalStartEventHandler handler);
		void remove_OnExternalStart(_IS50EventsCustom_OnExternalStartEventHandler handler);
		void add_OnSampleFinished(_IS50EventsCustom_OnSampleFinishedEventHandler handler);
		void remove_OnSampleFinished(_IS50EventsCustom_OnSampleFinishedEventHandler handler);
		void add_OnHumidityCalibrationFinished(_IS50EventsCustom_OnHumidityCalibrationFinishedEventHandler handler);
		/// <summary>
		/// This closes the sixteen pairs. The interface's methods correspond one to one with the
		/// sink's callbacks and with the provider's public methods, so adding an event means
		/// changing all three together.
		/// </summary>
		void remove_OnHumidityCalibrationFinished(_IS50EventsCustom_OnHumidityCalibrationFinishedEventHandler handler);
	}
}
