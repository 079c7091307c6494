/*
 * Adds to the partial P40CounterClass the subscription side of its nine notifications, from
 * OnStateChanged to OnCancelled, in two parallel sets. One set is add_/remove_ method pairs typed
 * with the _ICounterEvents_ handler delegates, and the other is extern events typed with the
 * _ICounterEventsCustom_ delegates. A class cannot declare two events with the same name, so one
 * set is written as the accessor methods that an event would otherwise compile to. No field here
 * stores a handler; the runtime supplies every member.
 */
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace Alsavik.Interop
{
    /// <summary>
    /// The members through which P40CounterClass implements its event interfaces, in the form of
    /// each: add_/remove_ methods for _ICounterEvents_Event, events for _ICounterEventsCustom_Event.
    /// As with every member here, the runtime supplies them: adding a handler creates the
    /// interface's event provider (ComEventInterface) over the COM object.
    /// </summary>
    public partial class P40CounterClass
    {
        /// <summary>
        /// This overload takes the _ICounterEvents delegate type. The event OnStateChanged below
        /// compiles to an add_OnStateChanged overload that takes the _ICounterEventsCustom
        /// delegate, so the delegate's type picks which route a handler joins.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void add_OnStateChanged(_ICounterEvents_OnStateChangedEventHandler handler);
        /// <summary>
        /// To detach a handler, pass a delegate equal to the one that was added, of the same
        /// delegate type.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void remove_OnStateChanged(_ICounterEvents_OnStateChangedEventHandler handler);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void add_OnRunFinished(_ICounterEvents_OnRunFinishedEventHandler handler);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void remove_OnRunFinished(_ICounterEvents_OnRunFinishedEventHandler handler);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void add_OnProgressChanged(_ICounterEvents_OnProgressChangedEventHandler handler);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void remove_OnProgressChanged(_ICounterEvents_OnProgressChangedEventHandler handler);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void add_OnHardwareError(_ICounterEvents_OnHardwareErrorEventHandler handler);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void remove_OnHardwareError(_ICounterEvents_OnHardwareErrorEventHandler handler);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void add_OnConnected(_ICounterEvents_OnConnectedEventHandler handler);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void remove_OnConnected(_ICounterEvents_OnConnectedEventHandler handler);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void add_OnDisconnected(_ICounterEvents_OnDisconnectedEventHandler handler);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void remove_OnDisconnected(_ICounterEvents_OnDisconnectedEventHandler handler);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void add_OnCalibrationFinished(_ICounterEvents_OnCalibrationFinishedEventHandler handler);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void remove_OnCalibrationFinished(_ICounterEvents_OnCalibrationFinishedEventHandler handler);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void add_OnAsyncError(_ICounterEvents_OnAsyncErrorEventHandler handler);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void remove_OnAsyncError(_ICounterEvents_OnAsyncErrorEventHandler handler);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void add_OnCancelled(_ICounterEvents_OnCancelledEventHandler handler);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void remove_OnCancelled(_ICounterEvents_OnCancelledEventHandler handler);
        /// <summary>
        /// These events are the _ICounterEventsCustom_Event members. Writing += with one of these
        /// names on a P40CounterClass reference binds here, because += looks up an event name, not
        /// an add_ method.
        /// </summary>
        public virtual extern event _ICounterEventsCustom_OnStateChangedEventHandler OnStateChanged;
        public virtual extern event _ICounterEventsCustom_OnRunFinishedEventHandler OnRunFinished;
        public virtual extern event _ICounterEventsCustom_OnProgressChangedEventHandler OnProgressChanged;
        public virtual extern event _ICounterEventsCustom_OnHardwareErrorEventHandler OnHardwareError;
        public virtual extern event _ICounterEventsCustom_OnConnectedEventHandler OnConnected;
        public virtual extern event _ICounterEventsCustom_OnDisconnectedEventHandler OnDisconnected;
        public virtual extern event _ICounterEventsCustom_OnCalibrationFinishedEventHandler OnCalibrationFinished;
        public virtual extern event _ICounterEventsCustom_OnAsyncErrorEventHandler OnAsyncError;
        /// <summary>
        /// Each of the nine names appears once as an add_/remove_ pair above and once as an event
        /// here, so the two sets match name for name.
        /// </summary>
        public virtual extern event _ICounterEventsCustom_OnCancelledEventHandler OnCancelled;
    }
}
