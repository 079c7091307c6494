/*
 * Exposes a COM counter object to .NET code, so callers can create it, call it and receive its
 * events. Every member is an extern stub whose body the runtime supplies. The runtime forwards
 * each call to the COM object through the interface that the member implements, so no logic runs
 * in managed code. Creating the class activates the coclass by the GUID in its attributes, and a
 * failing HRESULT from any call is thrown as an exception. The same operations can be reached
 * through the public get_/set_ methods and through IS70Counter, ICounterCalibration2, IDispCounter
 * and IDispS70Counter references, and events come from the _IS70Events source interface through
 * _IS70Events_Event.
 */
namespace Alsavik.Interop {
	using System.Runtime.CompilerServices;
	using System.Runtime.InteropServices;

	[ComImport, ClassInterface(ClassInterfaceType.None), ComSourceInterfaces("Alsavik.Interop._IS70Events\0\0"), TypeLibType(TypeLibTypeFlags.FCanCreate), Guid("75C2962E-3BA4-4F72-93E9-C4F6A169F6D7")]
	public partial class S70CounterClass : ICounter, S70Counter, _IS70Events_Event, IS70Counter, IS70Configuration, ICounterCalibration, ICounterCalibration2, IDispCounter, IDispS70Counter {
		/// <summary>
		/// Marshaled as an IDispatch pointer and returned as a plain object, so the caller reaches
		/// its members late-bound or casts it to an interface the COM object implements. What comes
		/// back is decided by the COM object, not here.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] [return: MarshalAs(UnmanagedType.IDispatch)]
		public virtual extern object get_StateInfo();
		/// <summary>
		/// The interface pointer is wrapped in a runtime callable wrapper typed as ICounterID. Each
		/// call on it goes back to the COM object, so the value is not a snapshot.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] [return: MarshalAs(UnmanagedType.Interface)]
		public virtual extern ICounterID get_CounterID();
		/// <summary>
		/// Read-only here: there is no set_RunCounter on the class or on any interface shown, so
		/// the value can only change on the COM side.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
		public virtual extern int get_RunCounter();
		/// <summary>
		/// Start, Stop and Reset take no arguments and return nothing. They succeed or throw, and
		/// no order among them or with Connect is enforced in managed code; any rule of that kind
		/// is checked by the COM object and shows up as an exception.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
		public virtual extern void Start();
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
		public virtual extern void Stop();
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
		public virtual extern void Reset();
		/// <summary>
		/// port and args are marshaled as VARIANTs, so a string, a number or a COM object can be
		/// passed and is converted by the interop marshaler. The bool named Stop is only a flag
		/// argument and does not call the Stop method; its effect is decided by the COM object.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
		public virtual extern void Connect([In, MarshalAs(UnmanagedType.Struct)] object port, [In, MarshalAs(UnmanagedType.Struct)] object args, [In] bool Stop);
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
		public virtual extern void Disconnect();
		/// <summary>
		/// The flag is passed by value and nothing is returned, so the caller learns the outcome
		/// only through later state reads or events.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
		public virtual extern void SignalCancel([In] bool cancel);
		/// <summary>
		/// Returns a wrapper over whatever counts object the COM side hands back; reading members
		/// on it makes further COM calls.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] [return: MarshalAs(UnmanagedType.Interface)]
		public virtual extern IParticleCounts get_CurrentParticleCounts();
		/// <summary>
		/// The managed string is copied into a BSTR for the call, and the returned BSTR is
		/// converted to a new string and freed by the marshaler. A null Command is passed as a null
		/// BSTR, and how that is handled is up to the COM object.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] [return: MarshalAs(UnmanagedType.BStr)]
		public virtual extern string SendCommandDirect([In, MarshalAs(UnmanagedType.BStr)] string Command);
		/// <summary>
		/// A live query on each call, so two reads may differ if the connection changes between
		/// them.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
		public virtual extern bool get_IsConnected();
		/// <summary>
		/// The getter and setter pair forms one COM property. The int is passed unchanged, and any
		/// range or unit is enforced by the COM object, which throws on a value it rejects.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
		public virtual extern int get_StatePollingInterval();
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
		public virtual extern void set_StatePollingInterval([In] int pVal);
		/// <summary>
		/// Flag pair for a COM property; the [In] on the setter means the value travels only toward
		/// the COM object.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
		public virtual extern bool get_SaveMeasurements();
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
		public virtual extern void set_SaveMeasurements([In] bool newVal);
		/// <summary>
		/// The collection wrapper is fetched anew on each call rather than cached in managed code.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] [return: MarshalAs(UnmanagedType.Interface)]
		public virtual extern IMeasurements get_Measurements();
		/// <summary>
		/// Toggles a flag on the COM object. Handlers added through _IS70Events_Event run only when
		/// the COM object actually fires, which this wrapper does not control.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
		public virtual extern bool get_EnableEvents();
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
		public virtual extern void set_EnableEvents([In] bool pVal);
		/// <summary>
		/// Another flag pair; what the COM object does with it is not visible from this layer.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
		public virtual extern bool get_AutoDisconnect();
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
		public virtual extern void set_AutoDisconnect([In] bool pVal);
		/// <summary>
		/// Indexed by the ExtendedPropertyIndex enum and returned as a VARIANT unpacked into a
		/// boxed object, so the caller must cast to whatever type the COM object stores for that
		/// index.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] [return: MarshalAs(UnmanagedType.Struct)]
		public virtual extern object get_ExtendedProperty([In] ExtendedPropertyIndex Index);
		/// <summary>
		/// pVal is converted to a VARIANT before the call. Passing a type the COM object does not
		/// accept for that index fails on the COM side and throws.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
		public virtual extern void set_ExtendedProperty([In] ExtendedPropertyIndex Index, [In, MarshalAs(UnmanagedType.Struct)] object pVal);
		/// <summary>
		/// Returns the wrapped port object itself, not the VARIANT that was handed to Connect.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] [return: MarshalAs(UnmanagedType.Interface)]
		public virtual extern IPort get_port();
		/// <summary>
		/// Explicit implementations of IS70Counter begin here, so code holding an IS70Counter
		/// reference gets the same operations. MethodImpl sits on each accessor because the runtime
		/// needs it on the accessor method, not on the property.
		/// </summary>
		extern object global::Alsavik.Interop.IS70Counter.StateInfo {
			[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] [return: MarshalAs(UnmanagedType.IDispatch)]
			get;
		}
		/// <summary>
		/// Explicit property form of the public get_CounterID, reached only through an IS70Counter
		/// reference.
		/// </summary>
		extern global::Alsavik.Interop.ICounterID global::Alsavik.Interop.IS70Counter.CounterID {
			[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] [return: MarshalAs(UnmanagedType.Interface)]
			get;
		}
		extern int global::Alsavik.Interop.IS70Counter.RunCounter {
			[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
			get;
		}
		/// <summary>
		/// Explicit IS70Counter versions of Start, Stop and Reset; the call goes through that
		/// interface's vtable on the COM object.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
		extern void global::Alsavik.Interop.IS70Counter.Start();
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
		extern void global::Alsavik.Interop.IS70Counter.Stop();
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
		extern void global::Alsavik.Interop.IS70Counter.Reset();
		/// <summary>
		/// Same VARIANT marshaling as the public Connect: both object arguments become VARIANTs and
		/// the bool is passed by value.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
		extern void global::Alsavik.Interop.IS70Counter.Connect([In, MarshalAs(UnmanagedType.Struct)]  object port, [In, MarshalAs(UnmanagedType.Struct)]  object args, [In]  bool Stop);
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
		extern void global::Alsavik.Interop.IS70Counter.Disconnect();
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
		extern void global::Alsavik.Interop.IS70Counter.SignalCancel([In]  bool cancel);
		extern global::Alsavik.Interop.IParticleCounts global::Alsavik.Interop.IS70Counter.CurrentParticleCounts {
			[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] [return: MarshalAs(UnmanagedType.Interface)]
			get;
		}
		/// <summary>
		/// Same BSTR round trip as the public SendCommandDirect: the string is copied in, and the
		/// returned BSTR is turned into a new string and freed.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] [return: MarshalAs(UnmanagedType.BStr)]
		extern string global::Alsavik.Interop.IS70Counter.SendCommandDirect([In, MarshalAs(UnmanagedType.BStr)]  string Command);
		extern bool global::Alsavik.Interop.IS70Counter.IsConnected {
			[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
			get;
		}
		/// <summary>
		/// Read and write properties such as this one map their get and set to separate COM calls,
		/// so a value read right after a set is whatever the COM object reports.
		/// </summary>
		extern int global::Alsavik.Interop.IS70Counter.StatePollingInterval {
			[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
			get;
			[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
			[param: In]
			set;
		}
		extern bool global::Alsavik.Interop.IS70Counter.SaveMeasurements {
			[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
			get;
			[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
			[param: In]
			set;
		}
		extern global::Alsavik.Interop.IMeasurements global::Alsavik.Interop.IS70Counter.Measurements {
			[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] [return: MarshalAs(UnmanagedType.Interface)]
			get;
		}
		extern bool global::Alsavik.Interop.IS70Counter.EnableEvents {
			[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
			get;
			[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
			[param: In]
			set;
		}
		extern bool global::Alsavik.Interop.IS70Counter.AutoDisconnect {
			[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
			get;
			[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
			[param: In]
			set;
		}
		/// <summary>
		/// C# cannot declare a named property that takes an argument, so the indexed COM property
		/// is exposed as a get_ and set_ method pair on the interface.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] [return: MarshalAs(UnmanagedType.Struct)]
		extern object global::Alsavik.Interop.IS70Counter.get_ExtendedProperty([In]  global::Alsavik.Interop.ExtendedPropertyIndex Index);
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
		extern void global::Alsavik.Interop.IS70Counter.set_ExtendedProperty([In]  global::Alsavik.Interop.ExtendedPropertyIndex Index, [In, MarshalAs(UnmanagedType.Struct)]  object pVal);
		/// <summary>
		/// Read-only through IS70Counter, which has no setter for port.
		/// </summary>
		extern global::Alsavik.Interop.IPort global::Alsavik.Interop.IS70Counter.port {
			[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] [return: MarshalAs(UnmanagedType.Interface)]
			get;
		}
		/// <summary>
		/// The int index is passed unchanged, and an index the COM object rejects is thrown as an
		/// exception. Each call returns a fresh wrapper.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] [return: MarshalAs(UnmanagedType.Interface)]
		public virtual extern IMeasRun2 GetMeasurement([In] int Index);
		/// <summary>
		/// An enum is marshaled as its underlying integer, so a cast value outside the defined
		/// members still reaches the COM object unchecked.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
		public virtual extern CalibrationType get_CalibrationType();
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
		public virtual extern void set_CalibrationType([In] CalibrationType pVal);
		/// <summary>
		/// DisplayMode, ChannelCount and ActiveDiameterSet are plain int pairs; any range is
		/// checked by the COM object.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
		public virtual extern int get_DisplayMode();
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
		public virtual extern void set_DisplayMode([In] int pVal);
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
		public virtual extern int get_ChannelCount();
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
		public virtual extern void set_ChannelCount([In] int pVal);
		/// <summary>
		/// Read-only count with no setter anywhere on this class.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
		public virtual extern int get_SavedRuns();
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
		public virtual extern int get_ActiveDiameterSet();
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
		public virtual extern void set_ActiveDiameterSet([In] int pVal);
		/// <summary>
		/// DateTime is marshaled as an OLE Automation DATE, a double counting days. Ticks finer
		/// than a millisecond do not survive the round trip, so a value set and read back can
		/// differ slightly.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
		public virtual extern System.DateTime get_Date();
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
		public virtual extern void set_Date([In] System.DateTime pVal);
		/// <summary>
		/// KeyboardEnabled and PrinterEnabled are bool flag pairs passed by value to the COM
		/// object.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
		public virtual extern bool get_KeyboardEnabled();
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
		public virtual extern void set_KeyboardEnabled([In] bool pVal);
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
		public virtual extern bool get_PrinterEnabled();
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
		public virtual extern void set_PrinterEnabled([In] bool pVal);
		/// <summary>
		/// Returned as a VARIANT unpacked into an object; the caller casts it to the type the COM
		/// object supplies.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] [return: MarshalAs(UnmanagedType.Struct)]
		public virtual extern object get_channels();
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
		public virtual extern int get_RunsPerSample();
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
		public virtual extern void set_RunsPerSample([In] int pVal);
		/// <summary>
		/// Takes a channel argument, so it is a method here and an indexed property on the COM
		/// side; an invalid channel is rejected by the COM object.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
		public virtual extern int get_CurrentCount([In] int channel);
		/// <summary>
		/// Diameter and threshold per channel are set and read through separate calls. Nothing here
		/// ties a set to a later get, so each read asks the COM object again.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
		public virtual extern void SetChannelDiameter([In] int channel, [In] double Diameter);
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
		public virtual extern double GetChannelDiameter([In] int channel);
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
		public virtual extern void SetChannelThreshold([In] int channel, [In] int Threshold);
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
		public virtual extern int GetChannelThreshold([In] int channel);
		/// <summary>
		/// No arguments and no result; success or an exception is the only signal.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
		public virtual extern void Flush();
		/// <summary>
		/// The rate, size, time, volume and pressure pairs below all pass a double unchanged. No
		/// unit or range is checked in managed code.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
		public virtual extern double get_DrainRate();
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
		public virtual extern void set_DrainRate([In] double pVal);
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
		public virtual extern double get_FlushRate();
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
		public virtual extern void set_FlushRate([In] double pVal);
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
		public virtual extern double get_FillRate();
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
		public virtual extern void set_FillRate([In] double pVal);
		/// <summary>
		/// SyringeSize follows the same double pattern as the rates above.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
		public virtual extern double get_SyringeSize();
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
		public virtual extern void set_SyringeSize([In] double pVal);
		/// <summary>
		/// VacuumTime and VacuumReleaseTime are double pairs, with units left to the COM object.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
		public virtual extern double get_VacuumTime();
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
		public virtual extern void set_VacuumTime([In] double pVal);
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
		public virtual extern double get_VacuumReleaseTime();
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
		public virtual extern void set_VacuumReleaseTime([In] double pVal);
		/// <summary>
		/// The volume pairs from here to MeasurementVolume are plain doubles, each its own COM
		/// call.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
		public virtual extern double get_ReferenceVolume();
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
		public virtual extern void set_ReferenceVolume([In] double pVal);
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
		public virtual extern double get_FlushVolume();
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
		public virtual extern void set_FlushVolume([In] double pVal);
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
		public virtual extern double get_PreFillVolume();
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
		public virtual extern void set_PreFillVolume([In] double pVal);
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
		public virtual extern double get_PreRunVolume();
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
		public virtual extern void set_PreRunVolume([In] double pVal);
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
		public virtual extern double get_MeasurementVolume();
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
		public virtual extern void set_MeasurementVolume([In] double pVal);
		/// <summary>
		/// Last of the double pairs; a value the COM object rejects surfaces as an exception from
		/// the setter.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
		public virtual extern double get_MeasurementPressure();
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
		public virtual extern void set_MeasurementPressure([In] double pVal);
		/// <summary>
		/// No arguments; what is saved and where is decided by the COM object.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
		public virtual extern void Save();
		/// <summary>
		/// Indexed access to channel data through VARIANTs. newVal must be a value the marshaler
		/// can convert, and its shape is checked by the COM object.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
		public virtual extern void SetChannels([In] int Index, [In, MarshalAs(UnmanagedType.Struct)] object newVal);
		/// <summary>
		/// Returns the VARIANT at Index as a boxed object for the caller to cast.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] [return: MarshalAs(UnmanagedType.Struct)]
		public virtual extern object GetChannels([In] int Index);
		/// <summary>
		/// Int pair with no range check here.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
		public virtual extern int get_DigiPotTapPoint();
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
		public virtual extern void set_DigiPotTapPoint([In] int pVal);
		/// <summary>
		/// The string pairs from here to Operator use BSTR both ways. A null passed to a setter
		/// goes out as a null BSTR, and the getters return newly allocated managed strings.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] [return: MarshalAs(UnmanagedType.BStr)]
		public virtual extern string get_DeviceModel();
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
		public virtual extern void set_DeviceModel([In, MarshalAs(UnmanagedType.BStr)] string pVal);
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] [return: MarshalAs(UnmanagedType.BStr)]
		public virtual extern string get_DeviceSerial();
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
		public virtual extern void set_DeviceSerial([In, MarshalAs(UnmanagedType.BStr)] string pVal);
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] [return: MarshalAs(UnmanagedType.BStr)]
		public virtual extern string get_SensorModel();
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
		public virtual extern void set_SensorModel([In, MarshalAs(UnmanagedType.BStr)] string pVal);
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] [return: MarshalAs(UnmanagedType.BStr)]
		public virtual extern string get_SensorSerial();
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
		public virtual extern void set_SensorSerial([In, MarshalAs(UnmanagedType.BStr)] string pVal);
		/// <summary>
		/// Int pair, passed unchanged.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
		public virtual extern int get_Noise();
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
		public virtual extern void set_Noise([In] int pVal);
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] [return: MarshalAs(UnmanagedType.BStr)]
		public virtual extern string get_Operator();
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
		public virtual extern void set_Operator([In, MarshalAs(UnmanagedType.BStr)] string pVal);
		/// <summary>
		/// Same DATE marshaling as get_Date, so the millisecond rounding applies here as well.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
		public virtual extern System.DateTime get_ConfigurationDate();
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
		public virtual extern void set_ConfigurationDate([In] System.DateTime pVal);
		/// <summary>
		/// Write-only: neither the class nor ICounterCalibration2 has a FlowRate getter, so a value
		/// set cannot be read back through this wrapper.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
		public virtual extern void set_FlowRate([In] double p0);
		/// <summary>
		/// Takes a double and an int by value. This layer does not say whether the call blocks
		/// until counting ends.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
		public virtual extern void StartCounting([In] double Time, [In] int TriggerLevel);
		/// <summary>
		/// Takes no arguments; pair it with StartCounting only as the COM object requires, because
		/// nothing here enforces it.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
		public virtual extern void StopCalib();
		/// <summary>
		/// Returns a wrapper over the COM object's ADC channels object.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] [return: MarshalAs(UnmanagedType.Interface)]
		public virtual extern IADCChannels get_ADCChannels();
		/// <summary>
		/// pADCValue is passed in and out: the caller's variable is sent, then overwritten with
		/// what the COM object writes back. The int result is separate, so after int r =
		/// CalibrateDigiPot(ref adc), both r and adc carry values from the COM side.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
		public virtual extern int CalibrateDigiPot([In, Out] ref int pADCValue);
		/// <summary>
		/// Read-only count, queried anew on each call.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
		public virtual extern int get_ADCChannelsSegmentCount();
		/// <summary>
		/// pSegment is an in/out VARIANT. A null going in is sent as an empty VARIANT, and
		/// afterwards the variable holds the boxed value the COM object stored, which the caller
		/// casts.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
		public virtual extern void GetADCChannelsSegment([In] int Index, [In, Out, MarshalAs(UnmanagedType.Struct)] ref object pSegment);
		/// <summary>
		/// Explicit ICounterCalibration2 members start here. FlowRate has only a setter, matching
		/// the write-only set_FlowRate above.
		/// </summary>
		extern double global::Alsavik.Interop.ICounterCalibration2.FlowRate {
			[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
			[param: In]
			set;
		}
		/// <summary>
		/// ICounterCalibration2 versions of the calibration calls; each goes through that
		/// interface's vtable on the COM object.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
		extern void global::Alsavik.Interop.ICounterCalibration2.StartCounting([In] double Time, [In] int TriggerLevel);
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
		extern void global::Alsavik.Interop.ICounterCalibration2.StopCalib();
		extern global::Alsavik.Interop.IADCChannels global::Alsavik.Interop.ICounterCalibration2.ADCChannels {
			[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] [return: MarshalAs(UnmanagedType.Interface)]
			get;
		}
		/// <summary>
		/// Same in/out int as the public CalibrateDigiPot, so the argument must be a variable.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
		extern int global::Alsavik.Interop.ICounterCalibration2.CalibrateDigiPot([In, Out] ref int pADCValue);
		extern int global::Alsavik.Interop.ICounterCalibration2.ADCChannelsSegmentCount {
			[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
			get;
		}
		/// <summary>
		/// Same in/out VARIANT as the public GetADCChannelsSegment.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
		extern void global::Alsavik.Interop.ICounterCalibration2.GetADCChannelsSegment([In] int Index, [In, Out, MarshalAs(UnmanagedType.Struct)] ref object pSegment);
		/// <summary>
		/// Both ints are passed by value. Results are read separately through
		/// GetFindTriggerResults, and no order between the two is enforced here.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
		public virtual extern void FindTrigger([In] int Time, [In] int interval);
		/// <summary>
		/// Each call returns a wrapper over whatever results object the COM object holds at that
		/// moment.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] [return: MarshalAs(UnmanagedType.Interface)]
		public virtual extern IFindTriggerResults GetFindTriggerResults();
		/// <summary>
		/// Returns an interface pointer wrapped as Dictionary; its members make further COM calls.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] [return: MarshalAs(UnmanagedType.Interface)]
		public virtual extern Dictionary get_Settings();
		/// <summary>
		/// Explicit IDispCounter members start here. They repeat the common counter operations, so
		/// code holding an IDispCounter reference reaches them through that interface.
		/// </summary>
		extern object global::Alsavik.Interop.IDispCounter.StateInfo {
			[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] [return: MarshalAs(UnmanagedType.IDispatch)]
			get;
		}
		extern global::Alsavik.Interop.ICounterID global::Alsavik.Interop.IDispCounter.CounterID {
			[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] [return: MarshalAs(UnmanagedType.Interface)]
			get;
		}
		extern int global::Alsavik.Interop.IDispCounter.RunCounter {
			[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
			get;
		}
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
		extern void global::Alsavik.Interop.IDispCounter.Start();
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
		extern void global::Alsavik.Interop.IDispCounter.Stop();
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
		extern void global::Alsavik.Interop.IDispCounter.Reset();
		/// <summary>
		/// Same VARIANT conversion for port and args as the other Connect members.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
		extern void global::Alsavik.Interop.IDispCounter.Connect([In, MarshalAs(UnmanagedType.Struct)] object port, [In, MarshalAs(UnmanagedType.Struct)] object args, [In] bool Stop);
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
		extern void global::Alsavik.Interop.IDispCounter.Disconnect();
		extern global::Alsavik.Interop.IParticleCounts global::Alsavik.Interop.IDispCounter.CurrentParticleCounts {
			[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] [return: MarshalAs(UnmanagedType.Interface)]
			get;
		}
		/// <summary>
		/// Same BSTR copy in and copy out as the other SendCommandDirect members.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] [return: MarshalAs(UnmanagedType.BStr)]
		extern string global::Alsavik.Interop.IDispCounter.SendCommandDirect([In, MarshalAs(UnmanagedType.BStr)] string Command);
		extern bool global::Alsavik.Interop.IDispCounter.IsConnected {
			[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
			get;
		}
		/// <summary>
		/// Property pairs here behave as in the IS70Counter section, but they go through the
		/// IDispCounter interface.
		/// </summary>
		extern int global::Alsavik.Interop.IDispCounter.StatePollingInterval {
			[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
			get;
			[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
			[param: In]
			set;
		}
		extern bool global::Alsavik.Interop.IDispCounter.SaveMeasurements {
			[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
			get;
			[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
			[param: In]
			set;
		}
		extern global::Alsavik.Interop.IMeasurements global::Alsavik.Interop.IDispCounter.Measurements {
			[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] [return: MarshalAs(UnmanagedType.Interface)]
			get;
		}
		extern bool global::Alsavik.Interop.IDispCounter.EnableEvents {
			[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
			get;
			[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
			[param: In]
			set;
		}
		extern bool global::Alsavik.Interop.IDispCounter.AutoDisconnect {
			[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
			get;
			[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
			[param: In]
			set;
		}
		/// <summary>
		/// Indexed COM property exposed as a method pair, as in IS70Counter.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] [return: MarshalAs(UnmanagedType.Struct)]
		extern object global::Alsavik.Interop.IDispCounter.get_ExtendedProperty([In] global::Alsavik.Interop.ExtendedPropertyIndex Index);
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
		extern void global::Alsavik.Interop.IDispCounter.set_ExtendedProperty([In] global::Alsavik.Interop.ExtendedPropertyIndex Index, [In, MarshalAs(UnmanagedType.Struct)] object pVal);
		extern global::Alsavik.Interop.IPort global::Alsavik.Interop.IDispCounter.port {
			[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] [return: MarshalAs(UnmanagedType.Interface)]
			get;
		}
		/// <summary>
		/// Explicit IDispS70Counter members start here. This interface covers the common operations
		/// and the configuration set, so one reference of this type reaches both.
		/// </summary>
		extern object global::Alsavik.Interop.IDispS70Counter.StateInfo {
			[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] [return: MarshalAs(UnmanagedType.IDispatch)]
			get;
		}
		extern global::Alsavik.Interop.ICounterID global::Alsavik.Interop.IDispS70Counter.CounterID {
			[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] [return: MarshalAs(UnmanagedType.Interface)]
			get;
		}
		extern int global::Alsavik.Interop.IDispS70Counter.RunCounter {
			[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
			get;
		}
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
		extern void global::Alsavik.Interop.IDispS70Counter.Start();
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
		extern void global::Alsavik.Interop.IDispS70Counter.Stop();
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
		extern void global::Alsavik.Interop.IDispS70Counter.Reset();
		/// <summary>
		/// Connect again, with the same VARIANT arguments and the bool flag.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
		extern void global::Alsavik.Interop.IDispS70Counter.Connect([In, MarshalAs(UnmanagedType.Struct)] object port, [In, MarshalAs(UnmanagedType.Struct)] object args, [In] bool Stop);
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
		extern void global::Alsavik.Interop.IDispS70Counter.Disconnect();
		extern global::Alsavik.Interop.IParticleCounts global::Alsavik.Interop.IDispS70Counter.CurrentParticleCounts {
			[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] [return: MarshalAs(UnmanagedType.Interface)]
			get;
		}
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] [return: MarshalAs(UnmanagedType.BStr)]
		extern string global::Alsavik.Interop.IDispS70Counter.SendCommandDirect([In, MarshalAs(UnmanagedType.BStr)] string Command);
		extern bool global::Alsavik.Interop.IDispS70Counter.IsConnected {
			[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
			get;
		}
		extern int global::Alsavik.Interop.IDispS70Counter.StatePollingInterval {
			[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
			get;
			[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
			[param: In]
			set;
		}
		extern bool global::Alsavik.Interop.IDispS70Counter.SaveMeasurements {
			[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
			get;
			[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
			[param: In]
			set;
		}
		extern global::Alsavik.Interop.IMeasurements global::Alsavik.Interop.IDispS70Counter.Measurements {
			[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] [return: MarshalAs(UnmanagedType.Interface)]
			get;
		}
		extern bool global::Alsavik.Interop.IDispS70Counter.EnableEvents {
			[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
			get;
			[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
			[param: In]
			set;
		}
		extern bool global::Alsavik.Interop.IDispS70Counter.AutoDisconnect {
			[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
			get;
			[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
			[param: In]
			set;
		}
		/// <summary>
		/// Same method-pair form for the indexed extended property.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] [return: MarshalAs(UnmanagedType.Struct)]
		extern object global::Alsavik.Interop.IDispS70Counter.get_ExtendedProperty([In] global::Alsavik.Interop.ExtendedPropertyIndex Index);
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
		extern void global::Alsavik.Interop.IDispS70Counter.set_ExtendedProperty([In] global::Alsavik.Interop.ExtendedPropertyIndex Index, [In, MarshalAs(UnmanagedType.Struct)] object pVal);
		extern global::Alsavik.Interop.IPort global::Alsavik.Interop.IDispS70Counter.port {
			[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] [return: MarshalAs(UnmanagedType.Interface)]
			get;
		}
		/// <summary>
		/// Same index rules as the public GetMeasurement; a rejected index throws.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] [return: MarshalAs(UnmanagedType.Interface)]
		extern IMeasRun2 global::Alsavik.Interop.IDispS70Counter.GetMeasurement([In] int Index);
		/// <summary>
		/// Enum property marshaled as its underlying integer, as on the public pair.
		/// </summary>
		extern global::Alsavik.Interop.CalibrationType global::Alsavik.Interop.IDispS70Counter.CalibrationType {
			[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
			get;
			[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
			[param: In]
			set;
		}
		extern int global::Alsavik.Interop.IDispS70Counter.DisplayMode {
			[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
			get;
			[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
			[param: In]
			set;
		}
		extern int global::Alsavik.Interop.IDispS70Counter.ChannelCount {
			[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
			get;
			[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
			[param: In]
			set;
		}
		/// <summary>
		/// Read-only through this interface, as on the class.
		/// </summary>
		extern int global::Alsavik.Interop.IDispS70Counter.SavedRuns {
			[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
			get;
		}
		extern int global::Alsavik.Interop.IDispS70Counter.ActiveDiameterSet {
			[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
			get;
			[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
			[param: In]
			set;
		}
		/// <summary>
		/// DATE marshaling again, with the same millisecond rounding.
		/// </summary>
		extern System.DateTime global::Alsavik.Interop.IDispS70Counter.Date {
			[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
			get;
			[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
			[param: In]
			set;
		}
		extern bool global::Alsavik.Interop.IDispS70Counter.KeyboardEnabled {
			[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
			get;
			[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
			[param: In]
			set;
		}
		extern bool global::Alsavik.Interop.IDispS70Counter.PrinterEnabled {
			[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
			get;
			[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
			[param: In]
			set;
		}
		/// <summary>
		/// Read-only VARIANT property; the caller casts the boxed result.
		/// </summary>
		extern object global::Alsavik.Interop.IDispS70Counter.channels {
			[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] [return: MarshalAs(UnmanagedType.Struct)]
			get;
		}
		extern int global::Alsavik.Interop.IDispS70Counter.RunsPerSample {
			[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
			get;
			[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
			[param: In]
			set;
		}
		/// <summary>
		/// Indexed getters and the channel setters stay methods here because each takes a channel
		/// argument.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
		extern int global::Alsavik.Interop.IDispS70Counter.get_CurrentCount([In] int channel);
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
		extern void global::Alsavik.Interop.IDispS70Counter.SetChannelDiameter([In] int channel, [In] double Diameter);
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
		extern double global::Alsavik.Interop.IDispS70Counter.GetChannelDiameter([In] int channel);
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
		extern void global::Alsavik.Interop.IDispS70Counter.SetChannelThreshold([In] int channel, [In] int Threshold);
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
		extern int global::Alsavik.Interop.IDispS70Counter.GetChannelThreshold([In] int channel);
		/// <summary>
		/// Flush through this interface; there is no result beyond success or an exception.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
		extern void global::Alsavik.Interop.IDispS70Counter.Flush();
		/// <summary>
		/// The double properties from here to the end mirror the public rate, size, time and volume
		/// pairs, each mapped to separate get and set calls.
		/// </summary>
		extern double global::Alsavik.Interop.IDispS70Counter.DrainRate {
			[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
			get;
			[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
			[param: In]
			set;
		}
		extern double global::Alsavik.Interop.IDispS70Counter.FlushRate {
			[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
			get;
			[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
			[param: In]
			set;
		}
		extern double global::Alsavik.Interop.IDispS70Counter.FillRate {
			[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
			get;
			[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
			[param: In]
			set;
		}
		extern double global::Alsavik.Interop.IDispS70Counter.SyringeSize {
			[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
			get;
			[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
			[param: In]
			set;
		}
		extern double global::Alsavik.Interop.IDispS70Counter.VacuumTime {
			[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
			get;
			[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
			[param: In]
			set;
		}
		extern double global::Alsavik.Interop.IDispS70Counter.VacuumReleaseTime {
			[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
			get;
			[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
			[param: In]
			set;
		}
		extern double global::Alsavik.Interop.IDispS70Counter.ReferenceVolume {
			[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
			get;
			[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
			[param: In]
			set;
		}
		extern double global::Alsavik.Interop.IDispS70Counter.FlushVolume {
			[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
			get;
			[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
			[param: In]
			set;
		}
		extern double global::Alsavik.Interop.IDispS70Counter.PreFillVolume {
			[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
			get;
			[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
			[param: In]
			set;
		}
		extern double global::Alsavik.Interop.IDispS70Counter.PreRunVolume {
			[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
			get;
			[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
			[param: In]
			set;
		}
		extern double global::Alsavik.Interop.IDispS70Counter.MeasurementVolume {
			[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
			get;
			[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
			[param: In]
			set;
		}
		/// <summary>
		/// Last member; like the rest, it passes its double unchanged to the COM object.
		/// </summary>
		extern double global::Alsavik.Interop.IDispS70Counter.MeasurementPressure {
			[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
			get;
			[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
			[param: In]
			set;
		}
	}
}
