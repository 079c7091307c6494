/*
 * Declares the dispatch interface on which the native counter raises its events. These cover
 * connection, state and progress changes, finished runs and calibrations, hardware and async
 * errors, and cancellation. Calls arrive through IDispatch and are matched by DispId, so each id,
 * rather than the order of declaration, must match the server.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace Alsavik.Interop
{
	/// <summary>
	///
	///					Interface for counter event handling within NET environment.
	///					If the minimum required target framework is not NET, use _ICounterEventsCustom
	///				
	///</summary>
	[ComImport]
	[TypeLibType(TypeLibTypeFlags.FDispatchable)]
	[Guid("91658FDA-ED21-4CEE-ADFA-893357A3469F")]
	[InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
	public interface _ICounterEvents
	{
		[MethodImpl(MethodImplOptions.InternalCall),DispId(1)]
		void OnStateChanged([In, MarshalAs(UnmanagedType.IDispatch)] object currentState, [In, MarshalAs(UnmanagedType.IDispatch)] object oldState);

		/// <summary>
		/// info is a VARIANT passed by reference, so the handler sees whatever type the server
		/// placed in it as a boxed object.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall),DispId(2)]
		void OnRunFinished([MarshalAs(UnmanagedType.Interface), In] IMeasRun lastRun, [MarshalAs(UnmanagedType.Struct), In] ref object info);

		[DispId(3),MethodImpl(MethodImplOptions.InternalCall)]
		void OnProgressChanged([In] int time, [In] int totalTime);

		[MethodImpl(MethodImplOptions.InternalCall),DispId(4)]
		void OnHardwareError([MarshalAs(UnmanagedType.Struct), In] ref object errorState);

		[MethodImpl(MethodImplOptions.InternalCall),DispId(5)]
		void OnConnected();

		[DispId(6),MethodImpl(MethodImplOptions.InternalCall)]
		void OnDisconnected([MarshalAs(UnmanagedType.Struct), In] ref object reason);

		[DispId(7),MethodImpl(MethodImplOptions.InternalCall)]
		void OnCalibrationFinished();

		[DispId(8),MethodImpl(MethodImplOptions.InternalCall)]
		void OnAsyncError([In] AsyncErrorType type, [MarshalAs(UnmanagedType.Struct), In] ref object error);

		[DispId(9),MethodImpl(MethodImplOptions.InternalCall)]
		void OnCancelled();
	}
}
