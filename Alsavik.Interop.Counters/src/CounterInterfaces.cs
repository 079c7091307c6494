/*
 * Declares the managed contracts used to drive three counter families through their COM
 * components. They cover a shared core (connect and disconnect, Start, Stop and Reset, direct
 * command strings, state polling, stored measurements, extended properties and the port),
 * per-family settings, calibration and programmable-memory members, and the S40 download and
 * upload members. Most contracts come in two matching shapes, one of get_/set_ methods and one of
 * C# properties, whose members line up one for one apart from the few differences noted below.
 * Values cross the boundary as VARIANTs (object), BSTR strings or COM interface pointers, as each
 * MarshalAs states.
 */
using System;
using System.Runtime.InteropServices;

namespace Alsavik.Interop
{
	// The counter interfaces of the counters type library, each with the members its coclasses
	// (P40CounterClass, S70CounterClass, S40CounterClass) implement and in the same form: property
	// where a coclass implements a property, get_/set_ method where it implements methods, and the
	// coclass interfaces P40Counter, S70Counter and S40Counter, all declared without ComImport and
	// Guid.
	public interface ICounter
	{
		/// <summary>
		/// StateInfo comes back as a bare IDispatch object, so callers need a cast or late binding
		/// to reach any of its members.
		/// </summary>
		[return: MarshalAs(UnmanagedType.IDispatch)]
		object get_StateInfo();
		[return: MarshalAs(UnmanagedType.Interface)]
		ICounterID get_CounterID();
		int get_RunCounter();
		void Start();
		void Stop();
		void Reset();
		/// <summary>
		/// port and args are VARIANTs, so the signature accepts any value and leaves checking to
		/// the component; the third parameter shares its name with the Stop method but is only a
		/// bool passed in.
		/// </summary>
		void Connect([MarshalAs(UnmanagedType.Struct), In] object port, [MarshalAs(UnmanagedType.Struct), In] object args, [In] bool Stop);
		void Disconnect();
		/// <summary>
		/// IDispCounter lists no SignalCancel, so code holding only that shape cannot call it.
		/// </summary>
		void SignalCancel([In] bool cancel);
		[return: MarshalAs(UnmanagedType.Interface)]
		IParticleCounts get_CurrentParticleCounts();
		/// <summary>
		/// The command goes out as a BSTR and the component's reply comes back as a BSTR, which
		/// arrives as a managed string.
		/// </summary>
		[return: MarshalAs(UnmanagedType.BStr)]
		string SendCommandDirect([In, MarshalAs(UnmanagedType.BStr)] string Command);
		bool get_IsConnected();
		/// <summary>
		/// StatePollingInterval is one COM property split into a getter and a setter; IDispCounter
		/// exposes the same value as a read-write property.
		/// </summary>
		int get_StatePollingInterval();
		void set_StatePollingInterval([In] int pVal);
		bool get_SaveMeasurements();
		void set_SaveMeasurements([In] bool newVal);
		[return: MarshalAs(UnmanagedType.Interface)]
		IMeasurements get_Measurements();
		bool get_EnableEvents();
		void set_EnableEvents([In] bool pVal);
		bool get_AutoDisconnect();
		void set_AutoDisconnect([In] bool pVal);
		/// <summary>
		/// ExtendedProperty takes an index argument, and C# cannot declare a named property with
		/// parameters, so it stays a get_/set_ method pair even in the property-shaped interfaces;
		/// the VARIANT value's runtime type is not fixed by the signature.
		/// </summary>
		[return: MarshalAs(UnmanagedType.Struct)]
		object get_ExtendedProperty([In] ExtendedPropertyIndex Index);
		void set_ExtendedProperty([In] ExtendedPropertyIndex Index, [MarshalAs(UnmanagedType.Struct), In] object pVal);
		/// <summary>
		/// Returns the port as an IPort interface pointer; the property-shaped interfaces expose it
		/// as the lower-case property port.
		/// </summary>
		[return: MarshalAs(UnmanagedType.Interface)]
		IPort get_port();
	}

	/// <summary>
	/// Property-shaped twin of ICounter: each get_/set_ pair becomes a C# property, read-only where
	/// ICounter has only a getter, ExtendedProperty stays a method pair because it takes an index,
	/// and SignalCancel is the one ICounter member it lacks.
	/// </summary>
	public interface IDispCounter
	{
		object StateInfo { [return: MarshalAs(UnmanagedType.IDispatch)] get; }
		ICounterID CounterID { [return: MarshalAs(UnmanagedType.Interface)] get; }
		int RunCounter { get; }
		void Start();
		void Stop();
		void Reset();
		void Connect([MarshalAs(UnmanagedType.Struct), In] object port, [MarshalAs(UnmanagedType.Struct), In] object args, [In] bool Stop);
		void Disconnect();
		IParticleCounts CurrentParticleCounts { [return: MarshalAs(UnmanagedType.Interface)] get; }
		[return: MarshalAs(UnmanagedType.BStr)]
		string SendCommandDirect([In, MarshalAs(UnmanagedType.BStr)] string Command);
		bool IsConnected { get; }
		/// <summary>
		/// [param: In] on each setter marks the new value as passed to the component only.
		/// </summary>
		int StatePollingInterval { get; [param: In] set; }
		bool SaveMeasurements { get; [param: In] set; }
		IMeasurements Measurements { [return: MarshalAs(UnmanagedType.Interface)] get; }
		bool EnableEvents { get; [param: In] set; }
		bool AutoDisconnect { get; [param: In] set; }
		[return: MarshalAs(UnmanagedType.Struct)]
		object get_ExtendedProperty([In] ExtendedPropertyIndex Index);
		void set_ExtendedProperty([In] ExtendedPropertyIndex Index, [MarshalAs(UnmanagedType.Struct), In] object pVal);
		IPort port { [return: MarshalAs(UnmanagedType.Interface)] get; }
	}

	/// <summary>
	/// Method-shaped calibration contract; set_FlowRate has no getter, so the flow rate can be
	/// written but not read back through this interface.
	/// </summary>
	public interface ICounterCalibration
	{
		void set_FlowRate([In] double p0);
		void StartCounting([In] double Time, [In] int TriggerLevel);
		void StopCalib();
		[return: MarshalAs(UnmanagedType.Interface)]
		IADCChannels get_ADCChannels();
		/// <summary>
		/// pADCValue is passed by reference in both directions: the caller's value goes to the
		/// component, and whatever the component writes back replaces the variable, separately from
		/// the int return value.
		/// </summary>
		int CalibrateDigiPot([In, Out] ref int pADCValue);
		int get_ADCChannelsSegmentCount();
		/// <summary>
		/// pSegment is a VARIANT passed by reference both ways, so the caller's variable may be
		/// replaced by what the component writes; a null variable goes in as an empty VARIANT.
		/// </summary>
		void GetADCChannelsSegment([In] int Index, [In, Out, MarshalAs(UnmanagedType.Struct)] ref object pSegment);
	}

	/// <summary>
	/// Property-shaped calibration contract that keeps every ICounterCalibration member in the same
	/// order, with FlowRate still write-only, and adds the trigger search and a settings
	/// Dictionary.
	/// </summary>
	public interface ICounterCalibration2
	{
		double FlowRate { [param: In] set; }
		void StartCounting([In] double Time, [In] int TriggerLevel);
		void StopCalib();
		IADCChannels ADCChannels { [return: MarshalAs(UnmanagedType.Interface)] get; }
		int CalibrateDigiPot([In, Out] ref int pADCValue);
		int ADCChannelsSegmentCount { get; }
		void GetADCChannelsSegment([In] int Index, [In, Out, MarshalAs(UnmanagedType.Struct)] ref object pSegment);
		/// <summary>
		/// FindTrigger takes Time as an int, while StartCounting takes it as a double;
		/// GetFindTriggerResults returns an IFindTriggerResults holding Maximum, Minimum and
		/// Average as ints.
		/// </summary>
		void FindTrigger([In] int Time, [In] int interval);
		[return: MarshalAs(UnmanagedType.Interface)]
		IFindTriggerResults GetFindTriggerResults();
		/// <summary>
		/// Returns the component's settings as a Dictionary interface pointer.
		/// </summary>
		[return: MarshalAs(UnmanagedType.Interface)]
		Dictionary get_Settings();
	}

	/// <summary>
	/// Mixed shape: the shared core is written as C# properties, as in IDispCounter, but
	/// SignalCancel is kept, while the P40 settings after StopCurrentSample are get_/set_ method
	/// pairs.
	/// </summary>
	public interface IP40Counter
	{
		object StateInfo { [return: MarshalAs(UnmanagedType.IDispatch)] get; }
		ICounterID CounterID { [return: MarshalAs(UnmanagedType.Interface)] get; }
		int RunCounter { get; }
		void Start();
		void Stop();
		void Reset();
		void Connect([MarshalAs(UnmanagedType.Struct), In] object port, [MarshalAs(UnmanagedType.Struct), In] object args, [In] bool Stop);
		void Disconnect();
		void SignalCancel([In] bool cancel);
		IParticleCounts CurrentParticleCounts { [return: MarshalAs(UnmanagedType.Interface)] get; }
		[return: MarshalAs(UnmanagedType.BStr)]
		string SendCommandDirect([In, MarshalAs(UnmanagedType.BStr)] string Command);
		bool IsConnected { get; }
		int StatePollingInterval { get; [param: In] set; }
		bool SaveMeasurements { get; [param: In] set; }
		IMeasurements Measurements { [return: MarshalAs(UnmanagedType.Interface)] get; }
		bool EnableEvents { get; [param: In] set; }
		bool AutoDisconnect { get; [param: In] set; }
		[return: MarshalAs(UnmanagedType.Struct)]
		object get_ExtendedProperty([In] ExtendedPropertyIndex Index);
		void set_ExtendedProperty([In] ExtendedPropertyIndex Index, [MarshalAs(UnmanagedType.Struct), In] object pVal);
		IPort port { [return: MarshalAs(UnmanagedType.Interface)] get; }
		void StopCurrentSample();
		/// <summary>
		/// The enum-typed settings (CalibrationType, StopMode, PumpMode, PressureMode) pass their
		/// value straight through, and C# lets any value of an enum's underlying type be cast to
		/// it, so unnamed values can be sent as well.
		/// </summary>
		CalibrationType get_CalibrationType();
		void set_CalibrationType([In] CalibrationType pVal);
		int get_SampleCount();
		void set_SampleCount([In] int pVal);
		double get_SampleDelay();
		void set_SampleDelay([In] double pVal);
		double get_FlushFlowRate();
		void set_FlushFlowRate([In] double pVal);
		double get_PreRunTime();
		void set_PreRunTime([In] double pVal);
		CounterStopMode get_StopMode();
		void set_StopMode([In] CounterStopMode pVal);
		int get_RunsPerSample();
		void set_RunsPerSample([In] int pVal);
		double get_RunDelay();
		void set_RunDelay([In] double pVal);
		double get_CountDelay();
		void set_CountDelay([In] double pVal);
		double get_CountTime();
		void set_CountTime([In] double pVal);
		double get_CountVolume();
		void set_CountVolume([In] double pVal);
		double get_PumpDelay();
		void set_PumpDelay([In] double pVal);
		CounterPumpMode get_PumpMode();
		void set_PumpMode([In] CounterPumpMode pVal);
		PressureMode get_PressureMode();
		void set_PressureMode([In] PressureMode pVal);
		double get_PumpFlowRate();
		void set_PumpFlowRate([In] double pVal);
		double get_MeasFlowRate();
		void set_MeasFlowRate([In] double pVal);
		double get_PumpCurrent();
		void set_PumpCurrent([In] double pVal);
		/// <summary>
		/// Threshold and Diameter are addressed by three arguments together (pressure mode,
		/// calibration type and channel index), which is why IDispP40Counter keeps them as methods
		/// too: C# has no named property with parameters.
		/// </summary>
		int get_Threshold([In] PressureMode pressMode, [In] CalibrationType calibType, [In] int channelIndex);
		void set_Threshold([In] PressureMode pressMode, [In] CalibrationType calibType, [In] int channelIndex, [In] int pVal);
		double get_Diameter([In] PressureMode pressMode, [In] CalibrationType calibType, [In] int channelIndex);
		void set_Diameter([In] PressureMode pressMode, [In] CalibrationType calibType, [In] int channelIndex, [In] double pVal);
		/// <summary>
		/// ChannelCount has only a getter here, while IS70Counter also has set_ChannelCount.
		/// </summary>
		int get_ChannelCount();
		int get_TriggerLevel();
		void set_TriggerLevel([In] int pVal);
	}

	/// <summary>
	/// P40CounterClass lists this interface but implements no member of it on its own: the
	/// members after the IP40Counter block belong to IP40Counter, as IDispP40Counter shows.
	/// </summary>
	public interface IP40Configuration
	{
	}

	/// <summary>
	/// Method-shaped programmable-memory contract: Read, Write, Erase and ClearCache take no
	/// arguments and return nothing, and the data is reached through get_CounterInfo, the
	/// DefaultSetting pair and get_CalibrationData.
	/// </summary>
	public interface IProgrammableMemory
	{
		void Read();
		void Write();
		void Erase();
		void ClearCache();
		[return: MarshalAs(UnmanagedType.Interface)]
		ICounterInfo get_CounterInfo();
		/// <summary>
		/// DefaultSetting is indexed by DefaultSettingIndex, so it stays a get_/set_ method pair;
		/// the VARIANT value's type is not fixed by the signature.
		/// </summary>
		[return: MarshalAs(UnmanagedType.Struct)]
		object get_DefaultSetting([In] DefaultSettingIndex type);
		void set_DefaultSetting([In] DefaultSettingIndex type, [MarshalAs(UnmanagedType.Struct), In] object pVal);
		void ClearDefaultSettings();
		/// <summary>
		/// get_CalibrationData looks an entry up by Index, and get_CalibrationDataCount gives the
		/// count that goes with it; each result is an ICalibrationData interface pointer.
		/// </summary>
		[return: MarshalAs(UnmanagedType.Interface)]
		ICalibrationData get_CalibrationData([In] int Index);
		int get_CalibrationDataCount();
	}

	/// <summary>
	/// Property-shaped form of IProgrammableMemory, with CounterInfo and CalibrationDataCount as
	/// read-only properties, plus get_CalibrationDataP40.
	/// </summary>
	public interface IP40ProgrammableMemory
	{
		void Read();
		void Write();
		void Erase();
		void ClearCache();
		ICounterInfo CounterInfo { [return: MarshalAs(UnmanagedType.Interface)] get; }
		[return: MarshalAs(UnmanagedType.Struct)]
		object get_DefaultSetting([In] DefaultSettingIndex type);
		void set_DefaultSetting([In] DefaultSettingIndex type, [MarshalAs(UnmanagedType.Struct), In] object pVal);
		void ClearDefaultSettings();
		[return: MarshalAs(UnmanagedType.Interface)]
		ICalibrationData get_CalibrationData([In] int Index);
		int CalibrationDataCount { get; }
		/// <summary>
		/// Looks calibration data up by calibration type, pressure mode and flow rate rather than
		/// by position, as get_CalibrationData does.
		/// </summary>
		[return: MarshalAs(UnmanagedType.Interface)]
		ICalibrationData get_CalibrationDataP40([In] CalibrationType CalibrationType, [In] PressureMode PressureMode, [In] double FlowRate);
	}

	/// <summary>
	/// Has the same calibration members as ICounterCalibration2 up to GetADCChannelsSegment, then
	/// four parameterless calls that each return an int; it has no FindTrigger or Settings.
	/// </summary>
	public interface IP40Calibration
	{
		double FlowRate { [param: In] set; }
		void StartCounting([In] double Time, [In] int TriggerLevel);
		void StopCalib();
		IADCChannels ADCChannels { [return: MarshalAs(UnmanagedType.Interface)] get; }
		int CalibrateDigiPot([In, Out] ref int pADCValue);
		int ADCChannelsSegmentCount { get; }
		void GetADCChannelsSegment([In] int Index, [In, Out, MarshalAs(UnmanagedType.Struct)] ref object pSegment);
		int CalibrateRValue1200();
		int CalibrateRValue1000();
		int CalibrateVValue10();
		int CalibrateVValue25();
	}

	/// <summary>
	/// Property-shaped twin of IP40Counter: every get_/set_ pair from CalibrationType to
	/// TriggerLevel becomes a property, Threshold and Diameter stay methods because they take
	/// arguments, and SignalCancel is left out.
	/// </summary>
	public interface IDispP40Counter
	{
		object StateInfo { [return: MarshalAs(UnmanagedType.IDispatch)] get; }
		ICounterID CounterID { [return: MarshalAs(UnmanagedType.Interface)] get; }
		int RunCounter { get; }
		void Start();
		void Stop();
		void Reset();
		void Connect([MarshalAs(UnmanagedType.Struct), In] object port, [MarshalAs(UnmanagedType.Struct), In] object args, [In] bool Stop);
		void Disconnect();
		IParticleCounts CurrentParticleCounts { [return: MarshalAs(UnmanagedType.Interface)] get; }
		[return: MarshalAs(UnmanagedType.BStr)]
		string SendCommandDirect([In, MarshalAs(UnmanagedType.BStr)] string Command);
		bool IsConnected { get; }
		int StatePollingInterval { get; [param: In] set; }
		bool SaveMeasurements { get; [param: In] set; }
		IMeasurements Measurements { [return: MarshalAs(UnmanagedType.Interface)] get; }
		bool EnableEvents { get; [param: In] set; }
		bool AutoDisconnect { get; [param: In] set; }
		[return: MarshalAs(UnmanagedType.Struct)]
		object get_ExtendedProperty([In] ExtendedPropertyIndex Index);
		void set_ExtendedProperty([In] ExtendedPropertyIndex Index, [MarshalAs(UnmanagedType.Struct), In] object pVal);
		IPort port { [return: MarshalAs(UnmanagedType.Interface)] get; }
		void StopCurrentSample();
		CalibrationType CalibrationType { get; [param: In] set; }
		int SampleCount { get; [param: In] set; }
		double SampleDelay { get; [param: In] set; }
		double FlushFlowRate { get; [param: In] set; }
		double PreRunTime { get; [param: In] set; }
		CounterStopMode StopMode { get; [param: In] set; }
		int RunsPerSample { get; [param: In] set; }
		double RunDelay { get; [param: In] set; }
		double CountDelay { get; [param: In] set; }
		double CountTime { get; [param: In] set; }
		double CountVolume { get; [param: In] set; }
		double PumpDelay { get; [param: In] set; }
		CounterPumpMode PumpMode { get; [param: In] set; }
		PressureMode PressureMode { get; [param: In] set; }
		double PumpFlowRate { get; [param: In] set; }
		double MeasFlowRate { get; [param: In] set; }
		double PumpCurrent { get; [param: In] set; }
		int get_Threshold([In] PressureMode pressMode, [In] CalibrationType calibType, [In] int channelIndex);
		void set_Threshold([In] PressureMode pressMode, [In] CalibrationType calibType, [In] int channelIndex, [In] int pVal);
		double get_Diameter([In] PressureMode pressMode, [In] CalibrationType calibType, [In] int channelIndex);
		void set_Diameter([In] PressureMode pressMode, [In] CalibrationType calibType, [In] int channelIndex, [In] double pVal);
		int ChannelCount { get; }
		int TriggerLevel { get; [param: In] set; }
	}

	/// <summary>
	/// Mixed shape like IP40Counter: the shared core appears as properties with SignalCancel kept,
	/// followed by the S70 members as get_/set_ pairs and plain methods.
	/// </summary>
	public interface IS70Counter
	{
		object StateInfo { [return: MarshalAs(UnmanagedType.IDispatch)] get; }
		ICounterID CounterID { [return: MarshalAs(UnmanagedType.Interface)] get; }
		int RunCounter { get; }
		void Start();
		void Stop();
		void Reset();
		/// <summary>
		/// The [In, MarshalAs] attributes are written in the reverse order from ICounter; attribute
		/// order carries no meaning, so the marshalling is the same.
		/// </summary>
		void Connect([In, MarshalAs(UnmanagedType.Struct)] object port, [In, MarshalAs(UnmanagedType.Struct)] object args, [In] bool Stop);
		void Disconnect();
		void SignalCancel([In] bool cancel);
		IParticleCounts CurrentParticleCounts { [return: MarshalAs(UnmanagedType.Interface)] get; }
		[return: MarshalAs(UnmanagedType.BStr)]
		string SendCommandDirect([In, MarshalAs(UnmanagedType.BStr)] string Command);
		bool IsConnected { get; }
		int StatePollingInterval { get; [param: In] set; }
		bool SaveMeasurements { get; [param: In] set; }
		IMeasurements Measurements { [return: MarshalAs(UnmanagedType.Interface)] get; }
		bool EnableEvents { get; [param: In] set; }
		bool AutoDisconnect { get; [param: In] set; }
		[return: MarshalAs(UnmanagedType.Struct)]
		object get_ExtendedProperty([In] ExtendedPropertyIndex Index);
		void set_ExtendedProperty([In] ExtendedPropertyIndex Index, [In, MarshalAs(UnmanagedType.Struct)] object pVal);
		IPort port { [return: MarshalAs(UnmanagedType.Interface)] get; }
		/// <summary>
		/// Returns an IMeasRun2 for Index; IMeasRun2 declares no members, so the result can only be
		/// passed on or cast to another interface.
		/// </summary>
		[return: MarshalAs(UnmanagedType.Interface)]
		IMeasRun2 GetMeasurement([In] int Index);
		CalibrationType get_CalibrationType();
		void set_CalibrationType([In] CalibrationType pVal);
		/// <summary>
		/// DisplayMode is a plain int, not an enum, so nothing in the type limits its values.
		/// </summary>
		int get_DisplayMode();
		void set_DisplayMode([In] int pVal);
		int get_ChannelCount();
		void set_ChannelCount([In] int pVal);
		int get_SavedRuns();
		int get_ActiveDiameterSet();
		void set_ActiveDiameterSet([In] int pVal);
		/// <summary>
		/// Date crosses as a DateTime, which COM interop carries as an OLE DATE by default.
		/// </summary>
		DateTime get_Date();
		void set_Date([In] DateTime pVal);
		bool get_KeyboardEnabled();
		void set_KeyboardEnabled([In] bool pVal);
		bool get_PrinterEnabled();
		void set_PrinterEnabled([In] bool pVal);
		/// <summary>
		/// channels is read-only and returns one VARIANT, unlike the per-channel Get and Set
		/// methods below, which each take one channel number.
		/// </summary>
		[return: MarshalAs(UnmanagedType.Struct)]
		object get_channels();
		int get_RunsPerSample();
		void set_RunsPerSample([In] int pVal);
		/// <summary>
		/// get_CurrentCount takes a channel, so it stays a method even in IDispS70Counter.
		/// </summary>
		int get_CurrentCount([In] int channel);
		/// <summary>
		/// Channel diameter (a double) and threshold (an int) are set and read through ordinary
		/// method pairs rather than property accessors, so both S70 shapes keep them as methods.
		/// </summary>
		void SetChannelDiameter([In] int channel, [In] double Diameter);
		double GetChannelDiameter([In] int channel);
		void SetChannelThreshold([In] int channel, [In] int Threshold);
		int GetChannelThreshold([In] int channel);
		/// <summary>
		/// Flush takes no arguments; the rates and volumes that follow are all doubles with both a
		/// getter and a setter.
		/// </summary>
		void Flush();
		double get_DrainRate();
		void set_DrainRate([In] double pVal);
		double get_FlushRate();
		void set_FlushRate([In] double pVal);
		double get_FillRate();
		void set_FillRate([In] double pVal);
		double get_SyringeSize();
		void set_SyringeSize([In] double pVal);
		double get_VacuumTime();
		void set_VacuumTime([In] double pVal);
		double get_VacuumReleaseTime();
		void set_VacuumReleaseTime([In] double pVal);
		double get_ReferenceVolume();
		void set_ReferenceVolume([In] double pVal);
		double get_FlushVolume();
		void set_FlushVolume([In] double pVal);
		double get_PreFillVolume();
		void set_PreFillVolume([In] double pVal);
		double get_PreRunVolume();
		void set_PreRunVolume([In] double pVal);
		double get_MeasurementVolume();
		void set_MeasurementVolume([In] double pVal);
		double get_MeasurementPressure();
		void set_MeasurementPressure([In] double pVal);
	}

	/// <summary>
	/// S70 configuration contract: Save, per-index channel data, and get_/set_ pairs for the device
	/// and sensor models and serials, the operator and the configuration date.
	/// </summary>
	public interface IS70Configuration
	{
		void Save();
		/// <summary>
		/// Channel data is set and read per Index as a VARIANT, so the layout it holds is left to
		/// the component.
		/// </summary>
		void SetChannels([In] int Index, [In, MarshalAs(UnmanagedType.Struct)] object newVal);
		[return: MarshalAs(UnmanagedType.Struct)]
		object GetChannels([In] int Index);
		/// <summary>
		/// DigiPotTapPoint and Noise are plain ints, ConfigurationDate is a DateTime, and the rest
		/// are BSTR strings.
		/// </summary>
		int get_DigiPotTapPoint();
		void set_DigiPotTapPoint([In] int pVal);
		[return: MarshalAs(UnmanagedType.BStr)]
		string get_DeviceModel();
		void set_DeviceModel([In, MarshalAs(UnmanagedType.BStr)] string pVal);
		[return: MarshalAs(UnmanagedType.BStr)]
		string get_DeviceSerial();
		void set_DeviceSerial([In, MarshalAs(UnmanagedType.BStr)] string pVal);
		[return: MarshalAs(UnmanagedType.BStr)]
		string get_SensorModel();
		void set_SensorModel([In, MarshalAs(UnmanagedType.BStr)] string pVal);
		[return: MarshalAs(UnmanagedType.BStr)]
		string get_SensorSerial();
		void set_SensorSerial([In, MarshalAs(UnmanagedType.BStr)] string pVal);
		int get_Noise();
		void set_Noise([In] int pVal);
		[return: MarshalAs(UnmanagedType.BStr)]
		string get_Operator();
		void set_Operator([In, MarshalAs(UnmanagedType.BStr)] string pVal);
		DateTime get_ConfigurationDate();
		void set_ConfigurationDate([In] DateTime pVal);
	}

	/// <summary>
	/// Property-shaped twin of IS70Counter without SignalCancel; get_CurrentCount and the
	/// per-channel Get and Set methods stay methods because they take a channel.
	/// </summary>
	public interface IDispS70Counter
	{
		object StateInfo { [return: MarshalAs(UnmanagedType.IDispatch)] get; }
		ICounterID CounterID { [return: MarshalAs(UnmanagedType.Interface)] get; }
		int RunCounter { get; }
		void Start();
		void Stop();
		void Reset();
		void Connect([In, MarshalAs(UnmanagedType.Struct)] object port, [In, MarshalAs(UnmanagedType.Struct)] object args, [In] bool Stop);
		void Disconnect();
		IParticleCounts CurrentParticleCounts { [return: MarshalAs(UnmanagedType.Interface)] get; }
		[return: MarshalAs(UnmanagedType.BStr)]
		string SendCommandDirect([In, MarshalAs(UnmanagedType.BStr)] string Command);
		bool IsConnected { get; }
		int StatePollingInterval { get; [param: In] set; }
		bool SaveMeasurements { get; [param: In] set; }
		IMeasurements Measurements { [return: MarshalAs(UnmanagedType.Interface)] get; }
		bool EnableEvents { get; [param: In] set; }
		bool AutoDisconnect { get; [param: In] set; }
		[return: MarshalAs(UnmanagedType.Struct)]
		object get_ExtendedProperty([In] ExtendedPropertyIndex Index);
		void set_ExtendedProperty([In] ExtendedPropertyIndex Index, [In, MarshalAs(UnmanagedType.Struct)] object pVal);
		IPort port { [return: MarshalAs(UnmanagedType.Interface)] get; }
		[return: MarshalAs(UnmanagedType.Interface)]
		IMeasRun2 GetMeasurement([In] int Index);
		CalibrationType CalibrationType { get; [param: In] set; }
		int DisplayMode { get; [param: In] set; }
		int ChannelCount { get; [param: In] set; }
		int SavedRuns { get; }
		int ActiveDiameterSet { get; [param: In] set; }
		DateTime Date { get; [param: In] set; }
		bool KeyboardEnabled { get; [param: In] set; }
		bool PrinterEnabled { get; [param: In] set; }
		object channels { [return: MarshalAs(UnmanagedType.Struct)] get; }
		int RunsPerSample { get; [param: In] set; }
		int get_CurrentCount([In] int channel);
		void SetChannelDiameter([In] int channel, [In] double Diameter);
		double GetChannelDiameter([In] int channel);
		void SetChannelThreshold([In] int channel, [In] int Threshold);
		int GetChannelThreshold([In] int channel);
		void Flush();
		double DrainRate { get; [param: In] set; }
		double FlushRate { get; [param: In] set; }
		double FillRate { get; [param: In] set; }
		double SyringeSize { get; [param: In] set; }
		double VacuumTime { get; [param: In] set; }
		double VacuumReleaseTime { get; [param: In] set; }
		double ReferenceVolume { get; [param: In] set; }
		double FlushVolume { get; [param: In] set; }
		double PreFillVolume { get; [param: In] set; }
		double PreRunVolume { get; [param: In] set; }
		double MeasurementVolume { get; [param: In] set; }
		double MeasurementPressure { get; [param: In] set; }
	}

	/// <summary>
	/// S40 contract, in method shape only: it offers connection, reset and direct commands like the
	/// other families but no Start, Stop, polling or measurement collection; data moves in bulk
	/// through the Download methods, which return VARIANTs, and the Upload methods, which take
	/// them.
	/// </summary>
	public interface IS40Counter
	{
		void Connect([In] [MarshalAs(UnmanagedType.Struct)] object port, [In] [MarshalAs(UnmanagedType.Struct)] object args, [In] bool Stop);
		void Disconnect();
		[return: MarshalAs(UnmanagedType.BStr)]
		string SendCommandDirect([In] [MarshalAs(UnmanagedType.BStr)] string Command);
		bool get_IsConnected();
		[return: MarshalAs(UnmanagedType.Interface)]
		ICounterID get_CounterID();
		int get_MeasurementCount();
		[return: MarshalAs(UnmanagedType.Struct)]
		object DownloadProfiles();
		[return: MarshalAs(UnmanagedType.Struct)]
		object DownloadResults();
		[return: MarshalAs(UnmanagedType.Struct)]
		object DownloadThresholds();
		void DeleteResults();
		bool get_IsRoutingEnabled();
		void Reset();
		[return: MarshalAs(UnmanagedType.Interface)]
		IPort get_port();
		int get_RoutingMeasurementCount();
		[return: MarshalAs(UnmanagedType.Struct)]
		object DownloadRoutingResults();
		/// <summary>
		/// Each Upload passes one VARIANT in to the component and gets nothing back.
		/// </summary>
		void UploadRoutingPoints([In] [MarshalAs(UnmanagedType.Struct)] object newVal);
		void UploadRoutingThresholds([In] [MarshalAs(UnmanagedType.Struct)] object newVal);
		void UploadRoutingProfiles([In] [MarshalAs(UnmanagedType.Struct)] object newVal);
		/// <summary>
		/// ExitRoutingMode takes and returns nothing, and IsRoutingEnabled is the read-only flag
		/// beside it.
		/// </summary>
		void ExitRoutingMode();
	}

	/// <summary>
	/// S40CounterClass lists this interface but implements no member of it on its own: the
	/// routing members belong to IS40Counter, as IDispS40Counter shows.
	/// </summary>
	public interface IS40Routing
	{
	}

	/// <summary>
	/// Property-shaped twin of IS40Counter: IsConnected, CounterID, MeasurementCount,
	/// IsRoutingEnabled, port and RoutingMeasurementCount become read-only properties, and every
	/// other member is unchanged and in the same order.
	/// </summary>
	public interface IDispS40Counter
	{
		void Connect([In] [MarshalAs(UnmanagedType.Struct)] object port, [In] [MarshalAs(UnmanagedType.Struct)] object args, [In] bool Stop);
		void Disconnect();
		[return: MarshalAs(UnmanagedType.BStr)]
		string SendCommandDirect([In] [MarshalAs(UnmanagedType.BStr)] string Command);
		bool IsConnected { get; }
		ICounterID CounterID { [return: MarshalAs(UnmanagedType.Interface)] get; }
		int MeasurementCount { get; }
		[return: MarshalAs(UnmanagedType.Struct)]
		object DownloadProfiles();
		[return: MarshalAs(UnmanagedType.Struct)]
		object DownloadResults();
		[return: MarshalAs(UnmanagedType.Struct)]
		object DownloadThresholds();
		void DeleteResults();
		bool IsRoutingEnabled { get; }
		void Reset();
		IPort port { [return: MarshalAs(UnmanagedType.Interface)] get; }
		int RoutingMeasurementCount { get; }
		[return: MarshalAs(UnmanagedType.Struct)]
		object DownloadRoutingResults();
		void UploadRoutingPoints([In] [MarshalAs(UnmanagedType.Struct)] object newVal);
		void UploadRoutingThresholds([In] [MarshalAs(UnmanagedType.Struct)] object newVal);
		void UploadRoutingProfiles([In] [MarshalAs(UnmanagedType.Struct)] object newVal);
		void ExitRoutingMode();
	}

	/// <summary>
	/// A variable typed as one of these coclass interfaces exposes only its two bases; P40Counter
	/// and S70Counter both take ICounter, so their P40 or S70 members need a cast to IP40Counter or
	/// IS70Counter, while the second base adds the members of _ICounterEvents_Event,
	/// _IS40Events_Event or _IS70Events_Event.
	/// </summary>
	public interface P40Counter : ICounter, _ICounterEvents_Event { }
	public interface S40Counter : IS40Counter, _IS40Events_Event { }
	public interface S70Counter : ICounter, _IS70Events_Event { }
}
