/*
 * Declares the subscription entry points for eleven S70 counter events as bare add_/remove_ method
 * pairs: state changes, run completion, progress, hardware and asynchronous errors, connection and
 * disconnection, calibration completion, cancellation, trigger detection and aborted operations.
 * Every method is a virtual extern with no body, and the runtime is marked to implement it; these
 * declarations keep no handler state of their own. Because they are plain methods and not an event
 * declaration, C# callers call them directly instead of using += and -=.
 */
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace Alsavik.Interop
{
	/// <summary>
	/// The members through which S70CounterClass implements _IS70Events_Event: add_/remove_
	/// methods, the form its provider implements. The runtime supplies them: adding a handler
	/// creates _IS70Events_EventProvider (ComEventInterface) over the COM object.
	/// </summary>
	public partial class S70CounterClass
	{
		/// <summary>
		/// Both settings are needed: InternalCall with MethodCodeType.Runtime tells the runtime to
		/// supply the body, and an extern method without such an attribute has no implementation,
		/// so loading the type would fail.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
		public virtual extern void add_OnStateChanged(_IS70Events_OnStateChangedEventHandler handler);
		/// <summary>
		/// Each remove_ takes exactly the delegate type of its matching add_, so a handler for one
		/// event cannot be passed to another event's method.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
		public virtual extern void remove_OnStateChanged(_IS70Events_OnStateChangedEventHandler handler);
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
		public virtual extern void add_OnRunFinished(_IS70Events_OnRunFinishedEventHandler handler);
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
		public virtual extern void remove_OnRunFinished(_IS70Events_OnRunFinishedEventHandler handler);
		/// <summary>
		/// This OnProgressChanged takes an _IS70Events_ delegate, which is a different type from
		/// the like-named handler delegates on S40CounterClass, so a handler written for one
		/// counter class cannot be passed to the other as is.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
		public virtual extern void add_OnProgressChanged(_IS70Events_OnProgressChangedEventHandler handler);
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
		public virtual extern void remove_OnProgressChanged(_IS70Events_OnProgressChangedEventHandler handler);
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
		public virtual extern void add_OnHardwareError(_IS70Events_OnHardwareErrorEventHandler handler);
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
		public virtual extern void remove_OnHardwareError(_IS70Events_OnHardwareErrorEventHandler handler);
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
		public virtual extern void add_OnConnected(_IS70Events_OnConnectedEventHandler handler);
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
		public virtual extern void remove_OnConnected(_IS70Events_OnConnectedEventHandler handler);
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
		public virtual extern void add_OnDisconnected(_IS70Events_OnDisconnectedEventHandler handler);
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
		public virtual extern void remove_OnDisconnected(_IS70Events_OnDisconnectedEventHandler handler);
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
		public virtual extern void add_OnCalibrationFinished(_IS70Events_OnCalibrationFinishedEventHandler handler);
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
		public virtual extern void remove_OnCalibrationFinished(_IS70Events_OnCalibrationFinishedEventHandler handler);
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
		public virtual extern void add_OnAsyncError(_IS70Events_OnAsyncErrorEventHandler handler);
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
		public virtual extern void remove_OnAsyncError(_IS70Events_OnAsyncErrorEventHandler handler);
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
		public virtual extern void add_OnCancelled(_IS70Events_OnCancelledEventHandler handler);
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
		public virtual extern void remove_OnCancelled(_IS70Events_OnCancelledEventHandler handler);
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
		public virtual extern void add_OnTriggerFound(_IS70Events_OnTriggerFoundEventHandler handler);
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
		public virtual extern void remove_OnTriggerFound(_IS70Events_OnTriggerFoundEventHandler handler);
		/// <summary>
		/// Each of these methods is virtual, so a subclass that overrides one replaces the
		/// runtime-supplied subscription for that event.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
		public virtual extern void add_OnOperationAborted(_IS70Events_OnOperationAbortedEventHandler handler);
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
		public virtual extern void remove_OnOperationAborted(_IS70Events_OnOperationAbortedEventHandler handler);
	}
}
