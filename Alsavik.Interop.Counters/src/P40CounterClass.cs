/*
 * Lets .NET code drive a COM counter object: every member is an extern stub with no managed body,
 * and the runtime forwards each call to the COM object created from the class GUID. The public
 * virtual members form the surface seen on a P40CounterClass reference. The explicit
 * implementations for IP40Counter, IP40ProgrammableMemory, IP40Calibration, IDispCounter and
 * IDispP40Counter serve calls made through those interface types. Arguments are converted to
 * VARIANT, BSTR or interface pointers, and a failing HRESULT comes back as an exception. All state
 * sits in the one COM object behind the wrapper, not in managed fields.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
namespace Alsavik.Interop
{
    /// <summary>
    /// ComImport with this Guid means that new P40CounterClass() asks COM to create the object
    /// registered under this CLSID, and the constructor throws a COMException if none is
    /// registered. ClassInterfaceType.None gives the class no interface of its own, so COM clients
    /// reach it only through the listed interfaces. ComSourceInterfaces lists the event interfaces,
    /// separated by null characters, and the runtime hooks their connection points when handlers
    /// are added through the _Event interfaces.
    /// </summary>
    [Guid("58DD480B-04F6-4068-9D16-5FBF3D241CF1")]
    [ClassInterface(ClassInterfaceType.None)]
    [ComSourceInterfaces("Alsavik.Interop._ICounterEvents\0Alsavik.Interop._ICounterEventsCustom\0\0")]
    [TypeLibType(TypeLibTypeFlags.FCanCreate)]
    [ComImport]
    public partial class P40CounterClass : ICounter, P40Counter, _ICounterEvents_Event, IP40Counter, IP40Configuration, IProgrammableMemory, IP40ProgrammableMemory, ICounterCalibration, IP40Calibration, IDispCounter, IDispP40Counter, _ICounterEventsCustom_Event
    {
        /// <summary>
        /// Methods named get_ or set_ and marked SpecialName are property accessors written as
        /// methods, so on a class reference this is called as get_StateInfo(), while an IP40Counter
        /// or IDisp reference sees a StateInfo property. The result is marshaled as IDispatch, so
        /// it arrives as a plain object with no typed interface here, and its members can only be
        /// reached late-bound, for example with dynamic.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [return: MarshalAs(UnmanagedType.IDispatch)]
        [SpecialName]
        public virtual extern object get_StateInfo();
        /// <summary>
        /// The returned interface pointer is wrapped in a runtime callable wrapper, and each call
        /// goes to the COM object again, so reading CounterID inside a loop makes one
        /// cross-boundary call per pass.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [return: MarshalAs(UnmanagedType.Interface)]
        [SpecialName]
        public virtual extern ICounterID get_CounterID();
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [SpecialName]
        public virtual extern int get_RunCounter();
        /// <summary>
        /// Start, Stop and Reset take nothing and return nothing; the only result a caller gets
        /// back is an exception, usually a COMException, when the COM object reports a failing
        /// HRESULT.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void Start();
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void Stop();
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void Reset();
        /// <summary>
        /// Both port and args travel as VARIANTs built from their runtime type: a string becomes
        /// VT_BSTR, an int VT_I4, a double VT_R8 and null VT_EMPTY. The bool goes over as a
        /// VARIANT_BOOL, true as -1 and false as 0.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void Connect([MarshalAs(UnmanagedType.Struct), In] object port, [MarshalAs(UnmanagedType.Struct), In] object args, [In] bool Stop);
        /// <summary>
        /// Disconnect only informs the COM object; the wrapper and its reference to the object stay
        /// alive until the garbage collector finalizes it or Marshal.ReleaseComObject is called on
        /// it.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void Disconnect();
        /// <summary>
        /// The flag is passed as a VARIANT_BOOL and nothing in this class stores it, so only the
        /// COM object decides what a true or false value changes.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void SignalCancel([In] bool cancel);
        /// <summary>
        /// Each read crosses into COM and wraps the returned pointer, so store the result in a
        /// local when several of its members are needed instead of repeating this call.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [return: MarshalAs(UnmanagedType.Interface)]
        [SpecialName]
        public virtual extern IParticleCounts get_CurrentParticleCounts();
        /// <summary>
        /// The command string is marshaled as a BSTR exactly as given, with no escaping added on
        /// the managed side, and null goes over as a null BSTR. The returned BSTR is copied into a
        /// managed string and freed by the marshaler, so the caller has nothing to release.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [return: MarshalAs(UnmanagedType.BStr)]
        public virtual extern string SendCommandDirect([In, MarshalAs(UnmanagedType.BStr)] string Command);
        /// <summary>
        /// The VARIANT_BOOL from COM becomes true for any nonzero value and false for 0.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [SpecialName]
        public virtual extern bool get_IsConnected();
        /// <summary>
        /// StatePollingInterval is a plain int with no managed range check: zero, negative or huge
        /// values all pass through, and only the COM object can refuse them, which the caller sees
        /// as an exception.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [SpecialName]
        public virtual extern int get_StatePollingInterval();
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [SpecialName]
        public virtual extern void set_StatePollingInterval([In] int pVal);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [SpecialName]
        public virtual extern bool get_SaveMeasurements();
        /// <summary>
        /// The setter and getter are separate COM calls, so a toggle such as
        /// set_SaveMeasurements(!get_SaveMeasurements()) makes two calls and is not atomic if
        /// another thread uses the same object.
        /// </summary>
        [SpecialName]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void set_SaveMeasurements([In] bool newVal);
        /// <summary>
        /// Measurements has a getter only; this class declares no setter for it.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [return: MarshalAs(UnmanagedType.Interface)]
        [SpecialName]
        public virtual extern IMeasurements get_Measurements();
        /// <summary>
        /// EnableEvents is read and written only in the COM object; events themselves reach .NET
        /// through the _ICounterEvents_Event and _ICounterEventsCustom_Event interfaces, whose
        /// handlers the runtime wires to the COM connection points.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [SpecialName]
        public virtual extern bool get_EnableEvents();
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [SpecialName]
        public virtual extern void set_EnableEvents([In] bool pVal);
        /// <summary>
        /// AutoDisconnect, like the other flags, is kept only in the COM object, so a new
        /// P40CounterClass starts from whatever value that object gives it.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [SpecialName]
        public virtual extern bool get_AutoDisconnect();
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [SpecialName]
        public virtual extern void set_AutoDisconnect([In] bool pVal);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [return: MarshalAs(UnmanagedType.Struct)]
        [SpecialName]
        public virtual extern object get_ExtendedProperty([In] ExtendedPropertyIndex Index);
        /// <summary>
        /// The enum index is passed as its underlying integer, so a cast value outside the defined
        /// members still reaches the COM object; pVal becomes a VARIANT from its runtime type, so a
        /// boxed double is sent as VT_R8.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [SpecialName]
        public virtual extern void set_ExtendedProperty([In] ExtendedPropertyIndex Index, [MarshalAs(UnmanagedType.Struct), In] object pVal);
        /// <summary>
        /// get_port returns an IPort wrapper, or null when the COM object hands back a null
        /// pointer.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [return: MarshalAs(UnmanagedType.Interface)]
        [SpecialName]
        public virtual extern IPort get_port();
        /// <summary>
        /// The explicit IP40Counter members serve calls made through an IP40Counter reference. The
        /// cast itself runs QueryInterface on the COM object and throws InvalidCastException if
        /// that interface is not supported, and from C# these members are reachable only through
        /// such a reference.
        /// </summary>
        extern object Alsavik.Interop.IP40Counter.StateInfo
        {
            [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
            [return: MarshalAs(UnmanagedType.IDispatch)]
            get;
        }
        extern ICounterID Alsavik.Interop.IP40Counter.CounterID
        {
            [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
            [return: MarshalAs(UnmanagedType.Interface)]
            get;
        }
        
        extern int Alsavik.Interop.IP40Counter.RunCounter
        {
            [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
            get;
        }
        
        /// <summary>
        /// counter.Start() runs the public member, while ((IP40Counter)counter).Start() runs this
        /// one; both reach the same COM object, this one through the IP40Counter interface.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        extern void Alsavik.Interop.IP40Counter.Start();
        
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        extern void Alsavik.Interop.IP40Counter.Stop();
        
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        extern void Alsavik.Interop.IP40Counter.Reset();
        
        /// <summary>
        /// Marshaling matches the public Connect: port and args as VARIANTs, Stop as VARIANT_BOOL.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        extern void Alsavik.Interop.IP40Counter.Connect([MarshalAs(UnmanagedType.Struct), In] object port, [MarshalAs(UnmanagedType.Struct), In] object args, [In] bool Stop);
        
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        extern void Alsavik.Interop.IP40Counter.Disconnect();
        
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        extern void Alsavik.Interop.IP40Counter.SignalCancel([In] bool cancel);
        extern IParticleCounts Alsavik.Interop.IP40Counter.CurrentParticleCounts
        {
            [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
            [return: MarshalAs(UnmanagedType.Interface)]
            get;
        }
        
        /// <summary>
        /// BSTR handling is the same as for the public SendCommandDirect: the marshaler allocates
        /// the outgoing BSTR and frees the returned one after copying it.
        /// </summary>
        [return: MarshalAs(UnmanagedType.BStr)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        extern string Alsavik.Interop.IP40Counter.SendCommandDirect([In, MarshalAs(UnmanagedType.BStr)] string Command);
        extern bool Alsavik.Interop.IP40Counter.IsConnected
        {
            [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
            get;
        }
        
        /// <summary>
        /// Through the interface this is a real C# property, so counter.StatePollingInterval += 100
        /// compiles to one get and one set, two separate COM calls with no lock between them.
        /// </summary>
        extern int Alsavik.Interop.IP40Counter.StatePollingInterval
        {
            [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
            get;
            [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
            [param: In]
            set;
        }
        extern bool Alsavik.Interop.IP40Counter.SaveMeasurements
        {
            [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
            get;
            [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
            [param: In]
            set;
        }
        extern IMeasurements Alsavik.Interop.IP40Counter.Measurements
        {
            [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
            [return: MarshalAs(UnmanagedType.Interface)]
            get;
        }
        
        extern bool Alsavik.Interop.IP40Counter.EnableEvents
        {
            [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
            get;
            [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
            [param: In]
            set;
        }
        
        extern bool Alsavik.Interop.IP40Counter.AutoDisconnect
        {
            [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
            get;
            [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
            [param: In]
            set;
        }
        
        /// <summary>
        /// ExtendedProperty stays a pair of methods even on the interface, because its accessors
        /// take an index argument.
        /// </summary>
        [return: MarshalAs(UnmanagedType.Struct)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [SpecialName]
        extern object Alsavik.Interop.IP40Counter.get_ExtendedProperty([In] ExtendedPropertyIndex Index);
        
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [SpecialName]
        extern void Alsavik.Interop.IP40Counter.set_ExtendedProperty([In] ExtendedPropertyIndex Index, [MarshalAs(UnmanagedType.Struct), In] object pVal);
        
        /// <summary>
        /// The lowercase name port is used as it stands, so callers must write port, not Port.
        /// </summary>
        extern IPort Alsavik.Interop.IP40Counter.port
        {
            [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
            [return: MarshalAs(UnmanagedType.Interface)]
            get;
        }

        /// <summary>
        /// StopCurrentSample is also mapped for IDispP40Counter further down, and both routes reach
        /// the same COM object.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void StopCurrentSample();
        /// <summary>
        /// CalibrationType crosses as its enum's integer value, and its get_ and set_ methods are
        /// separate COM calls.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [SpecialName]
        public virtual extern CalibrationType get_CalibrationType();
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [SpecialName]
        public virtual extern void set_CalibrationType([In] CalibrationType pVal);
        /// <summary>
        /// SampleCount and RunsPerSample are plain ints with no managed checks: 0 or a negative
        /// count passes through unchanged, and any refusal comes from the COM object as an
        /// exception.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [SpecialName]
        public virtual extern int get_SampleCount();
        [SpecialName]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void set_SampleCount([In] int pVal);
        /// <summary>
        /// The delay, time, rate and volume values below are doubles sent as 8-byte floats, and
        /// this class converts no units, so the caller must supply values in whatever unit the COM
        /// object expects.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [SpecialName]
        public virtual extern double get_SampleDelay();
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [SpecialName]
        public virtual extern void set_SampleDelay([In] double pVal);
        [SpecialName]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern double get_FlushFlowRate();
        [SpecialName]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void set_FlushFlowRate([In] double pVal);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [SpecialName]
        public virtual extern double get_PreRunTime();
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [SpecialName]
        public virtual extern void set_PreRunTime([In] double pVal);
        /// <summary>
        /// CounterStopMode, like the other enums here, crosses as its integer value, so a value
        /// cast from an int outside the enum's members is not caught here.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [SpecialName]
        public virtual extern CounterStopMode get_StopMode();
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [SpecialName]
        public virtual extern void set_StopMode([In] CounterStopMode pVal);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [SpecialName]
        public virtual extern int get_RunsPerSample();
        [SpecialName]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void set_RunsPerSample([In] int pVal);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [SpecialName]
        public virtual extern double get_RunDelay();
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [SpecialName]
        public virtual extern void set_RunDelay([In] double pVal);
        /// <summary>
        /// CountDelay, CountTime and CountVolume are set independently, and nothing in this class
        /// links CountTime to CountVolume; if the COM object derives one from the other, read both
        /// back after setting either.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [SpecialName]
        public virtual extern double get_CountDelay();
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [SpecialName]
        public virtual extern void set_CountDelay([In] double pVal);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [SpecialName]
        public virtual extern double get_CountTime();
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [SpecialName]
        public virtual extern void set_CountTime([In] double pVal);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [SpecialName]
        public virtual extern double get_CountVolume();
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [SpecialName]
        public virtual extern void set_CountVolume([In] double pVal);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [SpecialName]
        public virtual extern double get_PumpDelay();
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [SpecialName]
        public virtual extern void set_PumpDelay([In] double pVal);
        /// <summary>
        /// PumpMode and PressureMode are separate enums, and PressureMode values also key Threshold
        /// and Diameter below.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [SpecialName]
        public virtual extern CounterPumpMode get_PumpMode();
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [SpecialName]
        public virtual extern void set_PumpMode([In] CounterPumpMode pVal);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [SpecialName]
        public virtual extern PressureMode get_PressureMode();
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [SpecialName]
        public virtual extern void set_PressureMode([In] PressureMode pVal);
        /// <summary>
        /// PumpFlowRate and MeasFlowRate are two distinct properties, and writing one sends nothing
        /// for the other on the managed side.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [SpecialName]
        public virtual extern double get_PumpFlowRate();
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [SpecialName]
        public virtual extern void set_PumpFlowRate([In] double pVal);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [SpecialName]
        public virtual extern double get_MeasFlowRate();
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [SpecialName]
        public virtual extern void set_MeasFlowRate([In] double pVal);
        /// <summary>
        /// PumpCurrent has both a getter and a setter, each a single COM call with the double
        /// passed unchanged.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [SpecialName]
        public virtual extern double get_PumpCurrent();
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [SpecialName]
        public virtual extern void set_PumpCurrent([In] double pVal);
        /// <summary>
        /// Threshold is indexed by pressure mode, calibration type and channel index, so it is
        /// written as methods. For example, set_Threshold(p, c, 2, 150) sends 150 for the key (p,
        /// c, 2), and get_Threshold(p, c, 2) asks the COM object for that same key. The int channel
        /// index is not range-checked here.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [SpecialName]
        public virtual extern int get_Threshold([In] PressureMode pressMode, [In] CalibrationType calibType, [In] int channelIndex);
        [SpecialName]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void set_Threshold([In] PressureMode pressMode, [In] CalibrationType calibType, [In] int channelIndex, [In] int pVal);
        /// <summary>
        /// Diameter takes the same three keys as Threshold but carries a double value; they are
        /// separate COM calls, and the wrapper does not tie a diameter to the threshold with the
        /// same key.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [SpecialName]
        public virtual extern double get_Diameter([In] PressureMode pressMode, [In] CalibrationType calibType, [In] int channelIndex);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [SpecialName]
        public virtual extern void set_Diameter([In] PressureMode pressMode, [In] CalibrationType calibType, [In] int channelIndex, [In] double pVal);
        /// <summary>
        /// ChannelCount has a getter only, and the class offers no setter.
        /// </summary>
        [SpecialName]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern int get_ChannelCount();
        /// <summary>
        /// TriggerLevel is separate from the TriggerLevel argument of StartCounting, and this class
        /// does not copy one into the other.
        /// </summary>
        [SpecialName]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern int get_TriggerLevel();
        [SpecialName]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void set_TriggerLevel([In] int pVal);
        /// <summary>
        /// Read, Write, Erase and ClearCache take no arguments and return nothing. They are also
        /// reachable through IP40ProgrammableMemory below, and their only feedback is an exception
        /// on a failing HRESULT.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void Read();
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void Write();
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void Erase();
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void ClearCache();
        /// <summary>
        /// CounterInfo is returned as an interface wrapper and is fetched from COM on each call.
        /// </summary>
        [return: MarshalAs(UnmanagedType.Interface)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [SpecialName]
        public virtual extern ICounterInfo get_CounterInfo();
        /// <summary>
        /// DefaultSetting is keyed by DefaultSettingIndex and carries a VARIANT, so the COM object
        /// chooses the boxed type of the result; as with ExtendedProperty, use Convert methods
        /// rather than a direct cast.
        /// </summary>
        [return: MarshalAs(UnmanagedType.Struct)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [SpecialName]
        public virtual extern object get_DefaultSetting([In] DefaultSettingIndex type);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [SpecialName]
        public virtual extern void set_DefaultSetting([In] DefaultSettingIndex type, [MarshalAs(UnmanagedType.Struct), In] object pVal);
        /// <summary>
        /// ClearDefaultSettings takes no arguments, and there is no managed state to reset
        /// alongside it, because this class holds none.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void ClearDefaultSettings();
        /// <summary>
        /// The int index is not checked here. CalibrationDataCount is the count the COM object
        /// reports, and an index the object rejects comes back as an exception.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [SpecialName]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern ICalibrationData get_CalibrationData([In] int Index);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [SpecialName]
        public virtual extern int get_CalibrationDataCount();
        /// <summary>
        /// These explicit IP40ProgrammableMemory members mirror the public memory methods and reach
        /// the same COM object after a QueryInterface for that interface.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        extern void Alsavik.Interop.IP40ProgrammableMemory.Read();
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        extern void Alsavik.Interop.IP40ProgrammableMemory.Write();
        
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        extern void Alsavik.Interop.IP40ProgrammableMemory.Erase();
        
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        extern void Alsavik.Interop.IP40ProgrammableMemory.ClearCache();
        
        extern ICounterInfo Alsavik.Interop.IP40ProgrammableMemory.CounterInfo
        {
            [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
            [return: MarshalAs(UnmanagedType.Interface)]
            get;
        }
        
        /// <summary>
        /// Through the interface DefaultSetting remains a get_/set_ pair, because it takes an
        /// index.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [SpecialName]
        [return: MarshalAs(UnmanagedType.Struct)]
        extern object Alsavik.Interop.IP40ProgrammableMemory.get_DefaultSetting([In] DefaultSettingIndex type);
        [SpecialName]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        extern void Alsavik.Interop.IP40ProgrammableMemory.set_DefaultSetting([In] DefaultSettingIndex type, [MarshalAs(UnmanagedType.Struct), In] object pVal);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        extern void Alsavik.Interop.IP40ProgrammableMemory.ClearDefaultSettings();
        
        [SpecialName]
        [return: MarshalAs(UnmanagedType.Interface)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        extern ICalibrationData Alsavik.Interop.IP40ProgrammableMemory.get_CalibrationData([In] int Index);
        
        /// <summary>
        /// CalibrationDataCount is a read-only property on the interface, and every read asks the
        /// COM object again.
        /// </summary>
        extern int Alsavik.Interop.IP40ProgrammableMemory.CalibrationDataCount
        {
            [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
            get;
        }

        /// <summary>
        /// Calibration data here is looked up by calibration type, pressure mode and a double flow
        /// rate passed bit for bit. A computed rate may differ from a literal: 0.1 + 0.2 is
        /// 0.30000000000000004, not 0.3, so the COM object receives a different number.
        /// </summary>
        [SpecialName]
        [return: MarshalAs(UnmanagedType.Interface)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern ICalibrationData get_CalibrationDataP40([In] CalibrationType CalibrationType, [In] PressureMode PressureMode, [In] double FlowRate);
        /// <summary>
        /// FlowRate is write-only: the class has no get_FlowRate, so the last value set cannot be
        /// read back through this wrapper.
        /// </summary>
        [SpecialName]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void set_FlowRate([In] double p0);
        /// <summary>
        /// StartCounting takes its own time and trigger level arguments, passes them straight
        /// through, and does not change CountTime or TriggerLevel on the managed side.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void StartCounting([In] double Time, [In] int TriggerLevel);
        /// <summary>
        /// StopCalib takes no arguments, and like the other calls its only failure signal is an
        /// exception.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void StopCalib();
        /// <summary>
        /// ADCChannels returns an IADCChannels wrapper that is fetched anew on each read.
        /// </summary>
        [SpecialName]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern IADCChannels get_ADCChannels();
        /// <summary>
        /// pADCValue is passed by reference in both directions: the COM object receives the
        /// caller's current value and may overwrite it. For example, after int adc = 0; int r =
        /// CalibrateDigiPot(ref adc), adc holds whatever value the COM object wrote back, and r
        /// holds the separate int result.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern int CalibrateDigiPot([In, Out] ref int pADCValue);
        /// <summary>
        /// The count comes from the COM object each time, and the wrapper keeps no copy, so read it
        /// again rather than reusing an old value.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [SpecialName]
        public virtual extern int get_ADCChannelsSegmentCount();
        /// <summary>
        /// pSegment is an in/out VARIANT: the caller's object is sent in, with null going as
        /// VT_EMPTY, and the variable is replaced with whatever the COM object puts back. A
        /// SAFEARRAY inside it arrives as a managed array. Index is not checked here.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void GetADCChannelsSegment([In] int Index, [In, Out, MarshalAs(UnmanagedType.Struct)] ref object pSegment);
        /// <summary>
        /// FlowRate on IP40Calibration is set-only, so ((IP40Calibration)counter).FlowRate = x
        /// compiles, but reading it does not.
        /// </summary>
        extern double Alsavik.Interop.IP40Calibration.FlowRate
        {
            [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
            [param: In]
            set;
        }
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        extern void Alsavik.Interop.IP40Calibration.StartCounting([In] double Time, [In] int TriggerLevel);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        extern void Alsavik.Interop.IP40Calibration.StopCalib();
        extern IADCChannels Alsavik.Interop.IP40Calibration.ADCChannels
        {
            [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
            [return: MarshalAs(UnmanagedType.Interface)]
            get;
        }
        /// <summary>
        /// The same by-reference rule as the public CalibrateDigiPot applies: the caller's variable
        /// is overwritten by the value the COM object returns.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        extern int Alsavik.Interop.IP40Calibration.CalibrateDigiPot([In, Out] ref int pADCValue);
        extern int Alsavik.Interop.IP40Calibration.ADCChannelsSegmentCount
        {
            [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
            get;
        }
        
        /// <summary>
        /// The in/out VARIANT handling is the same as for the public GetADCChannelsSegment.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        extern void Alsavik.Interop.IP40Calibration.GetADCChannelsSegment([In] int Index, [In, Out, MarshalAs(UnmanagedType.Struct)] ref object pSegment);
        /// <summary>
        /// CalibrateRValue1200, CalibrateRValue1000, CalibrateVValue10 and CalibrateVValue25 take
        /// no arguments, and each returns an int from the COM object; the digits are part of the
        /// names.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern int CalibrateRValue1200();
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern int CalibrateRValue1000();
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern int CalibrateVValue10();
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern int CalibrateVValue25();
        /// <summary>
        /// The explicit IDispCounter members repeat the counter surface for calls made through an
        /// IDispCounter reference; casting to it runs QueryInterface for that interface, and each
        /// member forwards to the same COM object.
        /// </summary>
        extern object Alsavik.Interop.IDispCounter.StateInfo
        {
            [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
            [return: MarshalAs(UnmanagedType.IDispatch)]
            get;
        }
        extern ICounterID Alsavik.Interop.IDispCounter.CounterID
        {
            [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
            [return: MarshalAs(UnmanagedType.Interface)]
            get;
        }
        
        extern int Alsavik.Interop.IDispCounter.RunCounter
        {
            [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
            get;
        }
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        extern void Alsavik.Interop.IDispCounter.Start();
        
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        extern void Alsavik.Interop.IDispCounter.Stop();
        
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        extern void Alsavik.Interop.IDispCounter.Reset();
        
        /// <summary>
        /// Connect through IDispCounter marshals port and args as VARIANTs and Stop as
        /// VARIANT_BOOL, as the public Connect does.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        extern void Alsavik.Interop.IDispCounter.Connect([MarshalAs(UnmanagedType.Struct), In] object port, [MarshalAs(UnmanagedType.Struct), In] object args, [In] bool Stop);
        
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        extern void Alsavik.Interop.IDispCounter.Disconnect();

        extern IParticleCounts Alsavik.Interop.IDispCounter.CurrentParticleCounts
        {
            [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
            [return: MarshalAs(UnmanagedType.Interface)]
            get;
        }
        
        [return: MarshalAs(UnmanagedType.BStr)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        extern string Alsavik.Interop.IDispCounter.SendCommandDirect([In, MarshalAs(UnmanagedType.BStr)] string Command);
        extern bool Alsavik.Interop.IDispCounter.IsConnected
        {
            [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
            get;
        }
        /// <summary>
        /// StatePollingInterval is a full property here, so a compound assignment becomes a get and
        /// a set, two COM calls.
        /// </summary>
        extern int Alsavik.Interop.IDispCounter.StatePollingInterval
        {
            [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
            get;
            [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
            [param: In]
            set;
        }
        extern bool Alsavik.Interop.IDispCounter.SaveMeasurements
        {
            [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
            get;
            [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
            [param: In]
            set;
        }
        extern IMeasurements Alsavik.Interop.IDispCounter.Measurements
        {
            [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
            [return: MarshalAs(UnmanagedType.Interface)]
            get;
        }
        extern bool Alsavik.Interop.IDispCounter.EnableEvents
        {
            [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
            get;
            [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
            [param: In]
            set;
        }
        extern bool Alsavik.Interop.IDispCounter.AutoDisconnect
        {
            [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
            get;
            [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
            [param: In]
            set;
        }
        [SpecialName]
        [return: MarshalAs(UnmanagedType.Struct)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        extern object Alsavik.Interop.IDispCounter.get_ExtendedProperty([In] ExtendedPropertyIndex Index);
        
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [SpecialName]
        extern void Alsavik.Interop.IDispCounter.set_ExtendedProperty([In] ExtendedPropertyIndex Index, [MarshalAs(UnmanagedType.Struct), In] object pVal);
        extern IPort Alsavik.Interop.IDispCounter.port
        {
            [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
            [return: MarshalAs(UnmanagedType.Interface)]
            get;
        }
        /// <summary>
        /// IDispP40Counter repeats the IDispCounter surface and adds the sampling, pump, pressure
        /// and calibration settings, all forwarded to the same COM object, so a value set through
        /// the class, IP40Counter or this interface lands on the one object.
        /// </summary>
        extern object Alsavik.Interop.IDispP40Counter.StateInfo
        {
            [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
            [return: MarshalAs(UnmanagedType.IDispatch)]
            get;
        }
        extern ICounterID Alsavik.Interop.IDispP40Counter.CounterID
        {
            [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
            [return: MarshalAs(UnmanagedType.Interface)]
            get;
        }
        extern int Alsavik.Interop.IDispP40Counter.RunCounter
        {
            [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
            get;
        }
        
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        extern void Alsavik.Interop.IDispP40Counter.Start();
        
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        extern void Alsavik.Interop.IDispP40Counter.Stop();
        
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        extern void Alsavik.Interop.IDispP40Counter.Reset();
        
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        extern void Alsavik.Interop.IDispP40Counter.Connect([MarshalAs(UnmanagedType.Struct), In] object port, [MarshalAs(UnmanagedType.Struct), In] object args, [In] bool Stop);
        
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        extern void Alsavik.Interop.IDispP40Counter.Disconnect();
        extern IParticleCounts Alsavik.Interop.IDispP40Counter.CurrentParticleCounts
        {
            [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
            [return: MarshalAs(UnmanagedType.Interface)]
            get;
        }
        
        [return: MarshalAs(UnmanagedType.BStr)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        extern string Alsavik.Interop.IDispP40Counter.SendCommandDirect([In, MarshalAs(UnmanagedType.BStr)] string Command);
        extern bool Alsavik.Interop.IDispP40Counter.IsConnected
        {
            [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
            get;
        }
        extern int Alsavik.Interop.IDispP40Counter.StatePollingInterval
        {
            [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
            get;
            [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
            [param: In]
            set;
        }
        extern bool Alsavik.Interop.IDispP40Counter.SaveMeasurements
        {
            [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
            get;
            [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
            [param: In]
            set;
        }
        extern IMeasurements Alsavik.Interop.IDispP40Counter.Measurements
        {
            [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
            [return: MarshalAs(UnmanagedType.Interface)]
            get;
        }
        
        extern bool Alsavik.Interop.IDispP40Counter.EnableEvents
        {
            [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
            get;
            [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
            [param: In]
            set;
        }
        
        extern bool Alsavik.Interop.IDispP40Counter.AutoDisconnect
        {
            [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
            get;
            [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
            [param: In]
            set;
        }
        
        [SpecialName]
        [return: MarshalAs(UnmanagedType.Struct)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        extern object Alsavik.Interop.IDispP40Counter.get_ExtendedProperty([In] ExtendedPropertyIndex Index);
        
        [SpecialName]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        extern void Alsavik.Interop.IDispP40Counter.set_ExtendedProperty([In] ExtendedPropertyIndex Index, [MarshalAs(UnmanagedType.Struct), In] object pVal);
        
        extern IPort Alsavik.Interop.IDispP40Counter.port
        {
            [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
            [return: MarshalAs(UnmanagedType.Interface)]
            get;
        }
        /// <summary>
        /// StopCurrentSample is a plain call through IDispP40Counter that matches the public
        /// member.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        extern void Alsavik.Interop.IDispP40Counter.StopCurrentSample();
        /// <summary>
        /// CalibrationType is a full property through this interface, while on the class it is
        /// get_CalibrationType and set_CalibrationType.
        /// </summary>
        extern CalibrationType Alsavik.Interop.IDispP40Counter.CalibrationType
        {
            [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
            get;
            [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
            [param: In]
            set;
        }
        
        /// <summary>
        /// SampleCount goes through unchecked here as well, so 0 or a negative value reaches the
        /// COM object.
        /// </summary>
        extern int Alsavik.Interop.IDispP40Counter.SampleCount
        {
            [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
            get;
            [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
            [param: In]
            set;
        }
        extern double Alsavik.Interop.IDispP40Counter.SampleDelay
        {
            [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
            get;
            [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
            [param: In]
            set;
        }
        extern double Alsavik.Interop.IDispP40Counter.FlushFlowRate
        {
            [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
            get;
            [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
            [param: In]
            set;
        }
        extern double Alsavik.Interop.IDispP40Counter.PreRunTime
        {
            [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
            get;
            [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
            [param: In]
            set;
        }
        extern CounterStopMode Alsavik.Interop.IDispP40Counter.StopMode
        {
            [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
            get;
            [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
            [param: In]
            set;
        }
        extern int Alsavik.Interop.IDispP40Counter.RunsPerSample
        {
            [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
            get;
            [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
            [param: In]
            set;
        }
        extern double Alsavik.Interop.IDispP40Counter.RunDelay
        {
            [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
            get;
            [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
            [param: In]
            set;
        }
        /// <summary>
        /// CountDelay, CountTime and CountVolume through this interface reach the same COM object
        /// as the public get_/set_ pairs.
        /// </summary>
        extern double Alsavik.Interop.IDispP40Counter.CountDelay
        {
            [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
            get;
            [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
            [param: In]
            set;
        }
        extern double Alsavik.Interop.IDispP40Counter.CountTime
        {
            [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
            get;
            [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
            [param: In]
            set;
        }
        extern double Alsavik.Interop.IDispP40Counter.CountVolume
        {
            [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
            get;
            [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
            [param: In]
            set;
        }
        extern double Alsavik.Interop.IDispP40Counter.PumpDelay
        {
            [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
            get;
            [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
            [param: In]
            set;
        }
        /// <summary>
        /// PumpMode crosses as its enum's integer value, with no check that the value is a defined
        /// member.
        /// </summary>
        extern CounterPumpMode Alsavik.Interop.IDispP40Counter.PumpMode
        {
            [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
            get;
            [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
            [param: In]
            set;
        }
        extern PressureMode Alsavik.Interop.IDispP40Counter.PressureMode
        {
            [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
            get;
            [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
            [param: In]
            set;
        }
        extern double Alsavik.Interop.IDispP40Counter.PumpFlowRate
        {
            [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
            get;
            [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
            [param: In]
            set;
        }
        extern double Alsavik.Interop.IDispP40Counter.MeasFlowRate
        {
            [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
            get;
            [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
            [param: In]
            set;
        }
        extern double Alsavik.Interop.IDispP40Counter.PumpCurrent
        {
            [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
            get;
            [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
            [param: In]
            set;
        }
        
        /// <summary>
        /// Threshold keeps its three-key method form on the interface too, because C# cannot
        /// express a named property with index arguments.
        /// </summary>
        [SpecialName]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        extern int Alsavik.Interop.IDispP40Counter.get_Threshold([In] PressureMode pressMode, [In] CalibrationType calibType, [In] int channelIndex);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [SpecialName]
        extern void Alsavik.Interop.IDispP40Counter.set_Threshold([In] PressureMode pressMode, [In] CalibrationType calibType, [In] int channelIndex, [In] int pVal);
        
        /// <summary>
        /// Diameter follows the same three-key pattern as Threshold, with a double value.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [SpecialName]
        extern double Alsavik.Interop.IDispP40Counter.get_Diameter([In] PressureMode pressMode, [In] CalibrationType calibType, [In] int channelIndex);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [SpecialName]
        extern void Alsavik.Interop.IDispP40Counter.set_Diameter([In] PressureMode pressMode, [In] CalibrationType calibType, [In] int channelIndex, [In] double pVal);
        /// <summary>
        /// ChannelCount is get-only through this interface too.
        /// </summary>
        extern int Alsavik.Interop.IDispP40Counter.ChannelCount
        {
            [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
            get;
        }
        /// <summary>
        /// As elsewhere, the TriggerLevel int goes to the COM object unchecked, and reading it back
        /// asks the object again.
        /// </summary>
        extern int Alsavik.Interop.IDispP40Counter.TriggerLevel
        {
            [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
            get;
            [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
            [param: In]
            set;
        }
    }
}
