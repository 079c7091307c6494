/*
 * Declares a runtime-callable wrapper for a COM coclass. The Guid is the CLSID the runtime uses to
 * create the native object when the class is constructed. Each extern member marked InternalCall
 * is forwarded by the runtime into the native object's interface slots instead of running managed
 * code. Public virtual methods serve the main interfaces, while explicit implementations route the
 * same operations through IDispCounter and IDispS40Counter. Data crosses as VARIANTs for object
 * parameters, BSTRs for strings and interface pointers for returned objects, and the two _Event
 * interfaces in the base list correspond to the two source interfaces named in
 * ComSourceInterfaces.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
namespace Alsavik.Interop
{
	[ComImport]
	[Guid("B6B313EC-D8A0-4CA4-B200-208AE9956C24")]
	[ComSourceInterfaces("Alsavik.Interop._IS40Events\0Alsavik.Interop._IS40EventsCustom\0\0")]
	[ClassInterface(ClassInterfaceType.None)]
	[TypeLibType(TypeLibTypeFlags.FCanCreate)]
	public partial class S40CounterClass : IS40Counter, S40Counter, _IS40Events_Event, IS40Routing, IDispCounter, IDispS40Counter, _IS40EventsCustom_Event
	{
		// Implemented methods
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void Connect([In] [MarshalAs(UnmanagedType.Struct)] object port, [In] [MarshalAs(UnmanagedType.Struct)] object args, [In] bool Stop);

		/// <summary>
		/// No arguments and no result; as with the other members, a failing HRESULT from the native
		/// object surfaces as a managed exception thrown by the runtime.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void Disconnect();

		/// <summary>
		/// Command is marshaled to a BSTR for the call and freed afterwards, and the returned BSTR
		/// is converted to a managed string before the runtime frees it.
		/// </summary>
		[return: MarshalAs(UnmanagedType.BStr)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern string SendCommandDirect([In] [MarshalAs(UnmanagedType.BStr)] string Command);

		/// <summary>
		/// SpecialName with the get_ prefix makes this the read accessor of IsConnected, so
		/// property syntax and the dispatch getter both land here.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		[SpecialName]
		public virtual extern bool get_IsConnected();

		/// <summary>
		/// The native interface pointer comes back wrapped as ICounterID, and the runtime supplies
		/// the managed wrapper for it.
		/// </summary>
		[return: MarshalAs(UnmanagedType.Interface)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		[SpecialName]
		public virtual extern ICounterID get_CounterID();

		[MethodImpl(MethodImplOptions.InternalCall)]
		[SpecialName]
		public virtual extern int get_MeasurementCount();

		/// <summary>
		/// The result is a VARIANT unpacked into a managed object, so its runtime type (for example
		/// an array) is whatever the native side placed in the VARIANT, and callers must check or
		/// cast it.
		/// </summary>
		[return: MarshalAs(UnmanagedType.Struct)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern object DownloadProfiles();

		/// <summary>
		/// Same VARIANT-to-object return shape as DownloadProfiles, so the same type check applies
		/// to the result.
		/// </summary>
		[return: MarshalAs(UnmanagedType.Struct)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern object DownloadResults();

		[return: MarshalAs(UnmanagedType.Struct)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern object DownloadThresholds();

		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void DeleteResults();

		[SpecialName]
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern bool get_IsRoutingEnabled();

		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void Reset();

		[return: MarshalAs(UnmanagedType.Interface)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		[SpecialName]
		public virtual extern IPort get_port();

		[SpecialName]
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern int get_RoutingMeasurementCount();

		[return: MarshalAs(UnmanagedType.Struct)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern object DownloadRoutingResults();

		/// <summary>
		/// newVal is packed into a VARIANT before the call, so the object passed must be a type the
		/// interop marshaler can convert, or the call fails before reaching the native object.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void UploadRoutingPoints([In] [MarshalAs(UnmanagedType.Struct)] object newVal);

		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void UploadRoutingThresholds([In] [MarshalAs(UnmanagedType.Struct)] object newVal);

		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void UploadRoutingProfiles([In] [MarshalAs(UnmanagedType.Struct)] object newVal);

		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void ExitRoutingMode();

		/// <summary>
		/// Returned as an IDispatch pointer typed as object, so its members are reached by late
		/// binding, for example through dynamic, not through a typed interface.
		/// </summary>
		[return: MarshalAs(UnmanagedType.IDispatch)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		[SpecialName]
		public virtual extern object get_StateInfo();

		/// <summary>
		/// Explicit implementation bound to IDispCounter's own slot, reached only through an
		/// IDispCounter-typed reference and separate from the public get_CounterID.
		/// </summary>
		extern ICounterID IDispCounter.CounterID { [MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.Interface)] get; }

		[SpecialName]
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern int get_RunCounter();

		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void Start();

		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void Stop();

		/// <summary>
		/// Explicit members have no public name on the class, so this Reset is callable only after
		/// casting to IDispCounter.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		extern void IDispCounter.Reset();

		[MethodImpl(MethodImplOptions.InternalCall)]
		extern void IDispCounter.Connect([In] [MarshalAs(UnmanagedType.Struct)] object port, [In] [MarshalAs(UnmanagedType.Struct)] object args, [In] bool Stop);

		[MethodImpl(MethodImplOptions.InternalCall)]
		extern void IDispCounter.Disconnect();

		[SpecialName]
		[return: MarshalAs(UnmanagedType.Interface)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern IParticleCounts get_CurrentParticleCounts();

		[return: MarshalAs(UnmanagedType.BStr)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		extern string IDispCounter.SendCommandDirect([In] [MarshalAs(UnmanagedType.BStr)] string Command);

		extern bool IDispCounter.IsConnected { [MethodImpl(MethodImplOptions.InternalCall)] get; }

		[SpecialName]
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern int get_StatePollingInterval();

		/// <summary>
		/// Pairs with get_StatePollingInterval to form a read/write int property; the value is
		/// passed through unchanged, with no range check on the managed side.
		/// </summary>
		[SpecialName]
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void set_StatePollingInterval([In] int pVal);

		[MethodImpl(MethodImplOptions.InternalCall)]
		[SpecialName]
		public virtual extern bool get_SaveMeasurements();

		[MethodImpl(MethodImplOptions.InternalCall)]
		[SpecialName]
		public virtual extern void set_SaveMeasurements([In] bool newVal);

		[return: MarshalAs(UnmanagedType.Interface)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		[SpecialName]
		public virtual extern IMeasurements get_Measurements();

		[MethodImpl(MethodImplOptions.InternalCall)]
		[SpecialName]
		public virtual extern bool get_EnableEvents();

		[MethodImpl(MethodImplOptions.InternalCall)]
		[SpecialName]
		public virtual extern void set_EnableEvents([In] bool pVal);

		[MethodImpl(MethodImplOptions.InternalCall)]
		[SpecialName]
		public virtual extern bool get_AutoDisconnect();

		[MethodImpl(MethodImplOptions.InternalCall)]
		[SpecialName]
		public virtual extern void set_AutoDisconnect([In] bool pVal);

		/// <summary>
		/// Indexed property: the ExtendedPropertyIndex value selects what is read, and the result
		/// travels as a VARIANT, so its managed type is whatever that VARIANT holds.
		/// </summary>
		[return: MarshalAs(UnmanagedType.Struct)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		[SpecialName]
		public virtual extern object get_ExtendedProperty([In] ExtendedPropertyIndex Index);

		/// <summary>
		/// Write side of the same indexed property; Index comes first and the new value last,
		/// matching the order of the COM put accessor's parameters.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		[SpecialName]
		public virtual extern void set_ExtendedProperty([In] ExtendedPropertyIndex Index, [In] [MarshalAs(UnmanagedType.Struct)] object pVal);

		extern IPort IDispCounter.port { [MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.Interface)] get; }

		/// <summary>
		/// IDispS40Counter repeats the connection, download, upload and routing members as its own
		/// explicit implementations, so each call made through that interface uses its own slot and
		/// not the public virtual methods.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		extern void IDispS40Counter.Connect([In] [MarshalAs(UnmanagedType.Struct)] object port, [In] [MarshalAs(UnmanagedType.Struct)] object args, [In] bool Stop);

		[MethodImpl(MethodImplOptions.InternalCall)]
		extern void IDispS40Counter.Disconnect();

		[return: MarshalAs(UnmanagedType.BStr)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		extern string IDispS40Counter.SendCommandDirect([In] [MarshalAs(UnmanagedType.BStr)] string Command);

		extern bool IDispS40Counter.IsConnected { [MethodImpl(MethodImplOptions.InternalCall)] get; }

		extern ICounterID IDispS40Counter.CounterID { [MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.Interface)] get; }

		extern int IDispS40Counter.MeasurementCount { [MethodImpl(MethodImplOptions.InternalCall)] get; }

		[return: MarshalAs(UnmanagedType.Struct)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		extern object IDispS40Counter.DownloadProfiles();

		[MethodImpl(MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.Struct)]
		extern object IDispS40Counter.DownloadResults();

		[return: MarshalAs(UnmanagedType.Struct)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		extern object IDispS40Counter.DownloadThresholds();

		[MethodImpl(MethodImplOptions.InternalCall)]
		extern void IDispS40Counter.DeleteResults();

		extern bool IDispS40Counter.IsRoutingEnabled { [MethodImpl(MethodImplOptions.InternalCall)] get; }

		[MethodImpl(MethodImplOptions.InternalCall)]
		extern void IDispS40Counter.Reset();

		extern IPort IDispS40Counter.port { [MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.Interface)] get; }

		extern int IDispS40Counter.RoutingMeasurementCount { [MethodImpl(MethodImplOptions.InternalCall)] get; }

		[MethodImpl(MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.Struct)]
		extern object IDispS40Counter.DownloadRoutingResults();

		[MethodImpl(MethodImplOptions.InternalCall)]
		extern void IDispS40Counter.UploadRoutingPoints([In] [MarshalAs(UnmanagedType.Struct)] object newVal);

		[MethodImpl(MethodImplOptions.InternalCall)]
		extern void IDispS40Counter.UploadRoutingThresholds([In] [MarshalAs(UnmanagedType.Struct)] object newVal);

		[MethodImpl(MethodImplOptions.InternalCall)]
		extern void IDispS40Counter.UploadRoutingProfiles([In] [MarshalAs(UnmanagedType.Struct)] object newVal);

		/// <summary>
		/// Last explicit member of IDispS40Counter; like the others it needs a reference of that
		/// interface type to be called.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		extern void IDispS40Counter.ExitRoutingMode();
	}
}
