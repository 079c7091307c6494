/*
 * Declares the same nine counter events on an IUnknown-based interface, followed by handler
 * delegates for both event interfaces. Because it derives from IUnknown, the server calls the
 * methods through vtable slots in declaration order. Adding, removing or reordering a method
 * therefore shifts every later slot and breaks the server's calls.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace Alsavik.Interop
{
	/// <summary>
	///
	///					64-bit safe interface for counter event handling.
	///					If the minimum required target framework is NET, use _ICounterEvents
	///				
	///</summary>
	[ComImport, TypeLibType(TypeLibTypeFlags.FNonExtensible | TypeLibTypeFlags.FOleAutomation), Guid("AFF56401-5545-4A54-AB31-0399EF881F9B")]
	[InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
	public interface _ICounterEventsCustom
	{
		/// <summary>
		/// currentState and oldState arrive as IDispatch pointers wrapped as object, so they are
		/// read through late binding or cast to a known interface, which queries the native object.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		void OnStateChanged([MarshalAs(UnmanagedType.IDispatch), In] object currentState, [In, MarshalAs(UnmanagedType.IDispatch)] object oldState);

		[MethodImpl(MethodImplOptions.InternalCall)]
		void OnRunFinished([In, MarshalAs(UnmanagedType.Interface)] IMeasRun lastRun, [MarshalAs(UnmanagedType.Struct), In] ref object info);

		[MethodImpl(MethodImplOptions.InternalCall)]
		void OnProgressChanged([In] int time, [In] int totalTime);

		/// <summary>
		/// errorState, like info, reason and error, is a by-ref VARIANT marked In. The marshaller
		/// passes it inward only, so a handler that assigns to it does not send the new value back
		/// to the server.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		void OnHardwareError([MarshalAs(UnmanagedType.Struct), In] ref object errorState);

		[MethodImpl(MethodImplOptions.InternalCall)]
		void OnConnected();

		[MethodImpl(MethodImplOptions.InternalCall)]
		void OnDisconnected([MarshalAs(UnmanagedType.Struct), In] ref object reason);

		[MethodImpl(MethodImplOptions.InternalCall)]
		void OnCalibrationFinished();

		/// <summary>
		/// type comes as an AsyncErrorType value passed by value, while error carries the details
		/// as a by-ref VARIANT.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		void OnAsyncError([In] AsyncErrorType type, [MarshalAs(UnmanagedType.Struct), In] ref object error);

		[MethodImpl(MethodImplOptions.InternalCall)]
		void OnCancelled();
	}

	/// <summary>
	/// The delegates are marked ComVisible(false), so they are left out of any type library
	/// exported from this assembly. Each one repeats the parameters and marshalling of the event
	/// method it is named after.
	/// </summary>
	[ComVisible(false)]
	public delegate void _ICounterEventsCustom_OnAsyncErrorEventHandler([In] AsyncErrorType type, [In, MarshalAs(UnmanagedType.Struct)] ref object error);

	[ComVisible(false)]
	public delegate void _ICounterEventsCustom_OnCalibrationFinishedEventHandler();

	[ComVisible(false)]
	public delegate void _ICounterEventsCustom_OnCancelledEventHandler();

	[ComVisible(false)]
	public delegate void _ICounterEventsCustom_OnConnectedEventHandler();

	[ComVisible(false)]
	public delegate void _ICounterEventsCustom_OnDisconnectedEventHandler([In, MarshalAs(UnmanagedType.Struct)] ref object reason);

	[ComVisible(false)]
	public delegate void _ICounterEventsCustom_OnHardwareErrorEventHandler([In, MarshalAs(UnmanagedType.Struct)] ref object errorState);

	[ComVisible(false)]
	public delegate void _ICounterEventsCustom_OnProgressChangedEventHandler([In] int time, [In] int totalTime);

	[ComVisible(false)]
	public delegate void _ICounterEventsCustom_OnRunFinishedEventHandler([In, MarshalAs(UnmanagedType.Interface)] IMeasRun lastRun, [In, MarshalAs(UnmanagedType.Struct)] ref object info);

	[ComVisible(false)]
	public delegate void _ICounterEventsCustom_OnStateChangedEventHandler([In, MarshalAs(UnmanagedType.IDispatch)] object currentState, [In, MarshalAs(UnmanagedType.IDispatch)] object oldState);

	/// <summary>
	/// The _ICounterEvents_ delegates repeat the same nine signatures for the dispatch interface.
	/// They are distinct delegate types, so one cannot be assigned to its _ICounterEventsCustom_
	/// twin without wrapping.
	/// </summary>
	[ComVisible(false)]
	public delegate void _ICounterEvents_OnStateChangedEventHandler([MarshalAs(UnmanagedType.IDispatch), In] object currentState, [MarshalAs(UnmanagedType.IDispatch), In] object oldState);

	[ComVisible(false)]
	public delegate void _ICounterEvents_OnRunFinishedEventHandler([MarshalAs(UnmanagedType.Interface), In] IMeasRun lastRun, [MarshalAs(UnmanagedType.Struct), In] ref object info);

	[ComVisible(false)]
	public delegate void _ICounterEvents_OnProgressChangedEventHandler([In] int time, [In] int totalTime);

	[ComVisible(false)]
	public delegate void _ICounterEvents_OnHardwareErrorEventHandler([In, MarshalAs(UnmanagedType.Struct)] ref object errorState);

	[ComVisible(false)]
	public delegate void _ICounterEvents_OnConnectedEventHandler();

	[ComVisible(false)]
	public delegate void _ICounterEvents_OnDisconnectedEventHandler([In, MarshalAs(UnmanagedType.Struct)] ref object reason);

	[ComVisible(false)]
	public delegate void _ICounterEvents_OnCalibrationFinishedEventHandler();

	[ComVisible(false)]
	public delegate void _ICounterEvents_OnAsyncErrorEventHandler([In] AsyncErrorType type, [In, MarshalAs(UnmanagedType.Struct)] ref object error);

	[ComVisible(false)]
	public delegate void _ICounterEvents_OnCancelledEventHandler();
}
