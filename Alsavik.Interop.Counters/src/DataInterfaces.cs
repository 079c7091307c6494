/*
 * Declares the contracts of the data objects the counter components hand out or take in: channel
 * counts, calibration data and info, measurement trees, particle counts, cleanliness classes,
 * device, network and output setup, pump and peak parameters, routing points, threshold tables and
 * watchdog info. Measurement data nests four levels: Measurements indexes IMeasurement, whose
 * Samples indexes ISample, whose items are IMeasRun, which yields IParticleCounts for a
 * calibration type. Most contracts are property-shaped, and a few keep get_/set_ methods where a
 * value takes an argument or no property was declared.
 */
using System;
using System.Runtime.InteropServices;

namespace Alsavik.Interop
{
	// The interfaces of the counters type library's data objects, each with the members its
	// coclass implements, in the same form and with the same DispIds and marshalling, and the
	// coclass interfaces, each deriving from its coclass's default interface, all declared without
	// ComImport and Guid.
	public interface IADCChannels
	{
		/// <summary>
		/// Same member list and order as ADCChannelsClass, which implements it: counts come either
		/// through the Local methods into caller storage or as VARIANTs from the Counts getters,
		/// and get_Item and get_Count read single ints.
		/// </summary>
		void GetCumulativeLocal([In] uint Size, out int pArray);
		[return: MarshalAs(UnmanagedType.Struct)]
		object get_CumulativeCounts();
		[return: MarshalAs(UnmanagedType.Struct)]
		object get_DifferentialCounts();
		void GetDifferentialLocal([In] uint Size, out int pArray);
		int get_Item([In] int Index);
		int get_Count();
	}

	/// <summary>
	/// Same members and order as CalibrationDataClass; CreateCalibrationInfo and
	/// get_CalibrationInfo both return ICalibrationInfo, and get_ChannelSetting gives one size and
	/// threshold pair by Index.
	/// </summary>
	public interface ICalibrationData
	{
		[return: MarshalAs(UnmanagedType.Interface)]
		ICalibrationInfo CreateCalibrationInfo();
		[return: MarshalAs(UnmanagedType.Interface)]
		ICalibrationInfo get_CalibrationInfo();
		[return: MarshalAs(UnmanagedType.Interface)]
		ISizeThresholdPair get_ChannelSetting([In] int Index);
		int get_ChannelCount();
		bool get_Valid();
		void set_ChannelCount([In] int pVal);
		void set_Valid([In] bool pVal);
	}

	public interface IFlowRateInfo
	{
		/// <summary>
		/// The DispIds are consecutive across the two members, and each getter repeats its
		/// property's id; late-bound calls resolve to these numbers, so they must stay as they are.
		/// </summary>
		[DispId(1610743808)]
		double FlowRate { [DispId(1610743808)] get; }
		[DispId(1610743809)]
		bool Detected { [DispId(1610743809)] get; }
	}

	/// <summary>
	/// HTTP server settings: port, time limits and Flags are ints, while ServerId, HomePage and
	/// SoapUrl are BSTR strings.
	/// </summary>
	public interface IHttpSetup
	{
		int port { get; [param: In] set; }
		int MaxIdleTime { get; [param: In] set; }
		int MaxSessionIdleTime { get; [param: In] set; }
		int MaxSocketWait { get; [param: In] set; }
		string ServerId { [return: MarshalAs(UnmanagedType.BStr)] get; [param: In] [param: MarshalAs(UnmanagedType.BStr)] set; }
		int Flags { get; [param: In] set; }
		string HomePage { [return: MarshalAs(UnmanagedType.BStr)] get; [param: In] [param: MarshalAs(UnmanagedType.BStr)] set; }
		string SoapUrl { [return: MarshalAs(UnmanagedType.BStr)] get; [param: In] [param: MarshalAs(UnmanagedType.BStr)] set; }
	}

	public interface IHumidityCalibrationResult
	{
		int MinimumSum { get; }
		int MinimumCount { get; }
		int MaximumSum { get; }
		int MaximumCount { get; }
	}

	public interface IHumiditySetup
	{
		int interval { get; [param: In] set; }
		/// <summary>
		/// Coefficients is a VARIANT in both directions, so its layout is left to the component.
		/// </summary>
		object Coefficients { [return: MarshalAs(UnmanagedType.Struct)] get; [param: In] [param: MarshalAs(UnmanagedType.Struct)] set; }
	}

	public interface ICleanClasses
	{
		/// <summary>
		/// DispId 0 marks the indexer as the default member, so a late-bound caller can index the
		/// object directly; MaxClass and Text are further read-only strings.
		/// </summary>
		[DispId(0)]
		string this[[In] int Index] { [DispId(0)] [return: MarshalAs(UnmanagedType.BStr)] get; }
		[DispId(1)]
		int Count { [DispId(1)] get; }
		[DispId(2)]
		string MaxClass { [DispId(2)] [return: MarshalAs(UnmanagedType.BStr)] get; }
		[DispId(3)]
		string Text { [DispId(3)] [return: MarshalAs(UnmanagedType.BStr)] get; }
	}

	public interface ILedOutputData
	{
		int Index { get; [param: In] set; }
		bool UseBCD { get; [param: In] set; }
		int data { get; [param: In] set; }
	}

	/// <summary>
	/// One run: counts come per calibration type in a Cum and a Diff form, next to start and end
	/// dates, an abort flag, the volume, the cleanliness classes and an Error VARIANT.
	/// </summary>
	public interface IMeasRun
	{
		[DispId(1)]
		[return: MarshalAs(UnmanagedType.Interface)]
		IParticleCounts get_ParticleCountsCum([In] CalibrationType calibrationTye);
		[DispId(2)]
		[return: MarshalAs(UnmanagedType.Interface)]
		IParticleCounts get_ParticleCountsDiff([In] CalibrationType calibrationTye);
		[DispId(3)]
		DateTime StartDate { [DispId(3)] get; }
		[DispId(4)]
		DateTime EndDate { [DispId(4)] get; }
		[DispId(5)]
		bool IsAborted { [DispId(5)] get; }
		[DispId(6)]
		double Volume { [DispId(6)] get; }
		[DispId(7)]
		ICleanliness Cleanliness { [DispId(7)] [return: MarshalAs(UnmanagedType.Interface)] get; }
		/// <summary>
		/// Error is a VARIANT, so whether it holds a number, a string or nothing is settled by the
		/// component at run time.
		/// </summary>
		[DispId(8)]
		object Error { [DispId(8)] [return: MarshalAs(UnmanagedType.Struct)] get; }
	}

	public interface IMeasurement
	{
		/// <summary>
		/// Samples leads one level down the measurement tree, and ProfileInfo returns a Dictionary
		/// interface pointer.
		/// </summary>
		[DispId(1)]
		ISamples Samples { [DispId(1)] [return: MarshalAs(UnmanagedType.Interface)] get; }
		[DispId(2)]
		Dictionary ProfileInfo { [DispId(2)] [return: MarshalAs(UnmanagedType.Interface)] get; }
	}

	public interface IMeasurements
	{
		/// <summary>
		/// DispId 0 makes the indexer the default member; Remove takes a start and an end index,
		/// and the signature does not settle whether the end is included.
		/// </summary>
		[DispId(0)]
		IMeasurement this[[In] int Index] { [DispId(0)] [return: MarshalAs(UnmanagedType.Interface)] get; }
		[DispId(1)]
		int Count { [DispId(1)] get; }
		[DispId(2)]
		void Clear();
		[DispId(3)]
		void Remove([In] int startIndex, [In] int endIndex);
	}

	public interface IMemPoolInfo
	{
		int BlockSize { get; }
		int TotalBlockCount { get; }
		int MinimumBlockCount { get; }
		int FreeBlockCount { get; }
	}

	public interface IOutputPropertiesSetup
	{
		/// <summary>
		/// Entries are added one at a time by Add, which takes all five IOutputProperty fields at
		/// once, and there is no Remove, only Clear for the whole list.
		/// </summary>
		IOutputProperty this[[In] int Index] { [return: MarshalAs(UnmanagedType.Interface)] get; }
		int Count { get; }
		void Clear();
		/// <summary>
		/// channel is a double here and in IOutputProperty, not an int.
		/// </summary>
		void Add([In] double channel, [In] int Min, [In] int Max, [In] bool Serialize, [In] int Output);
	}

	public interface IOutputProperty
	{
		double channel { get; [param: In] set; }
		int Min { get; [param: In] set; }
		int Max { get; [param: In] set; }
		bool Serialize { get; [param: In] set; }
		int Output { get; [param: In] set; }
	}

	/// <summary>
	/// Metadata of one calibration, all read-write; CalibrationType, PressureMode and FlowRate are
	/// the same three values get_CalibrationDataP40 takes as its lookup arguments.
	/// </summary>
	public interface ICalibrationInfo
	{
		DateTime Date { get; [param: In] set; }
		string SensorSerial { [return: MarshalAs(UnmanagedType.BStr)] get; [param: In, MarshalAs(UnmanagedType.BStr)] set; }
		double FlowRate { get; [param: In] set; }
		CalibrationType CalibrationType { get; [param: In] set; }
		PressureMode PressureMode { get; [param: In] set; }
	}

	/// <summary>
	/// Channel setup list: Add takes one size and threshold pair, Clear empties the list, the
	/// indexer returns ISizeThresholdPair, and one CalibrationType applies to the whole list.
	/// </summary>
	public interface IChannelSetup
	{
		ISizeThresholdPair this[[In] int Index] { [return: MarshalAs(UnmanagedType.Interface)] get; }
		int Count { get; }
		void Clear();
		void Add([In] double Size, [In] int Threshold);
		CalibrationType CalibrationType { get; [param: In] set; }
	}

	public interface ICleanliness
	{
		/// <summary>
		/// Indexed by CleanlinessStandard rather than by position; the result is an ICleanClasses,
		/// the default interface that IsoClasses, NasClasses and SaeClasses all share.
		/// </summary>
		[DispId(0)]
		ICleanClasses this[[In] CleanlinessStandard standard] { [DispId(0)] [return: MarshalAs(UnmanagedType.Interface)] get; }
	}

	/// <summary>
	/// Repeats ICounterID's six members with the same DispIds and adds four more from DispId 100,
	/// but does not derive from it, so an ICounterID2 reference cannot be assigned to ICounterID
	/// without a cast.
	/// </summary>
	public interface ICounterID2
	{
		[DispId(1)]
		string System { [DispId(1)] [return: MarshalAs(UnmanagedType.BStr)] get; }
		[DispId(2)]
		int Version { [DispId(2)] get; }
		[DispId(3)]
		int ReleaseVersion { [DispId(3)] get; }
		[DispId(4)]
		DateTime FirmwareDate { [DispId(4)] get; }
		[DispId(5)]
		ProtocolType Protocol { [DispId(5)] get; }
		[DispId(6)]
		string Text { [DispId(6)] [return: MarshalAs(UnmanagedType.BStr)] get; }
		[DispId(100)]
		string SopcBuilderId { [DispId(100)] [return: MarshalAs(UnmanagedType.BStr)] get; }
		[DispId(101)]
		int GlueBoardId { [DispId(101)] get; }
		[DispId(102)]
		DateTime SopcBuilderDate { [DispId(102)] get; }
		[DispId(103)]
		string Text2 { [DispId(103)] [return: MarshalAs(UnmanagedType.BStr)] get; }
	}

	public interface ICounterID
	{
		[DispId(1)]
		string System { [DispId(1)] [return: MarshalAs(UnmanagedType.BStr)] get; }
		[DispId(2)]
		int Version { [DispId(2)] get; }
		[DispId(3)]
		int ReleaseVersion { [DispId(3)] get; }
		[DispId(4)]
		DateTime FirmwareDate { [DispId(4)] get; }
		[DispId(5)]
		ProtocolType Protocol { [DispId(5)] get; }
		[DispId(6)]
		string Text { [DispId(6)] [return: MarshalAs(UnmanagedType.BStr)] get; }
	}

	/// <summary>
	/// Device and sensor identity strings with setters, a read-write TriggerLevel, and Valid, which
	/// has no setter here.
	/// </summary>
	public interface ICounterInfo
	{
		string DeviceID { [return: MarshalAs(UnmanagedType.BStr)] get; [param: In, MarshalAs(UnmanagedType.BStr)] set; }
		string DeviceSerial { [return: MarshalAs(UnmanagedType.BStr)] get; [param: In, MarshalAs(UnmanagedType.BStr)] set; }
		string SensorID { [return: MarshalAs(UnmanagedType.BStr)] get; [param: In, MarshalAs(UnmanagedType.BStr)] set; }
		string SensorSerial { [return: MarshalAs(UnmanagedType.BStr)] get; [param: In, MarshalAs(UnmanagedType.BStr)] set; }
		string Operator { [return: MarshalAs(UnmanagedType.BStr)] get; [param: In, MarshalAs(UnmanagedType.BStr)] set; }
		int TriggerLevel { get; [param: In] set; }
		bool Valid { get; }
	}

	public interface I4_20mAOutControlPoint
	{
		double ElectricCurrent { get; [param: In] set; }
		int DigitalValue { get; [param: In] set; }
	}

	public interface IDac4_20mAOutputData
	{
		int Index { get; [param: In] set; }
		int data { get; [param: In] set; }
	}

	public interface I4_20mAOutputOptions
	{
		string Source { [return: MarshalAs(UnmanagedType.BStr)] get; [param: In, MarshalAs(UnmanagedType.BStr)] set; }
		double MinimumSignal { get; [param: In] set; }
		double MaximumSignal { get; [param: In] set; }
		double Multiplier { get; [param: In] set; }
		/// <summary>
		/// Parameters is a VARIANT in both directions; Source is a BSTR, and the signal bounds and
		/// Multiplier are doubles.
		/// </summary>
		object Parameters { [return: MarshalAs(UnmanagedType.Struct)] get; [param: In, MarshalAs(UnmanagedType.Struct)] set; }
	}

	/// <summary>
	/// Addresses are kept as BSTR strings, not address types, so any string can be assigned from
	/// managed code.
	/// </summary>
	public interface IEthernetSetup
	{
		string MacAddress { [return: MarshalAs(UnmanagedType.BStr)] get; [param: In, MarshalAs(UnmanagedType.BStr)] set; }
		string IPAddress { [return: MarshalAs(UnmanagedType.BStr)] get; [param: In, MarshalAs(UnmanagedType.BStr)] set; }
		string NetworkMask { [return: MarshalAs(UnmanagedType.BStr)] get; [param: In, MarshalAs(UnmanagedType.BStr)] set; }
		string BroadcastAddress { [return: MarshalAs(UnmanagedType.BStr)] get; [param: In, MarshalAs(UnmanagedType.BStr)] set; }
		string GatewayAddress { [return: MarshalAs(UnmanagedType.BStr)] get; [param: In, MarshalAs(UnmanagedType.BStr)] set; }
		string ServerAddress { [return: MarshalAs(UnmanagedType.BStr)] get; [param: In, MarshalAs(UnmanagedType.BStr)] set; }
		int Flags { get; [param: In] set; }
		string DhcpHostName { [return: MarshalAs(UnmanagedType.BStr)] get; [param: In, MarshalAs(UnmanagedType.BStr)] set; }
		int DhcpRetryWait { get; [param: In] set; }
	}

	public interface IFindTriggerResults
	{
		int Maximum { get; }
		int Minimum { get; }
		int Average { get; }
	}

	/// <summary>
	/// State snapshot with DispIds 1 to 8: State and ExtendedState are enums, and the rest are
	/// ints.
	/// </summary>
	public interface IP40CounterState
	{
		[DispId(1)]
		P40State State { get; }
		[DispId(2)]
		int MeasurementState { get; }
		[DispId(3)]
		int SampleNumber { get; }
		[DispId(4)]
		int RunNumber { get; }
		[DispId(5)]
		int TimeRemaining { get; }
		[DispId(6)]
		int TotalTimeRemaining { get; }
		[DispId(7)]
		int HardwareError { get; }
		[DispId(8)]
		P40MeasState ExtendedState { get; }
	}

	/// <summary>
	/// Extends the IParticleCounts layout by repeating its DispIds 0 and 1 and adding Time,
	/// CurrentFlowRate and IsFlowRateDetected at 100 to 102, without deriving from IParticleCounts.
	/// </summary>
	public interface IParticleCounts2
	{
		[DispId(0)]
		double this[[In] int Index] { get; }
		[DispId(1)]
		int Count { get; }
		[DispId(100)]
		int Time { get; }
		[DispId(101)]
		double CurrentFlowRate { get; }
		[DispId(102)]
		bool IsFlowRateDetected { get; }
	}

	/// <summary>
	/// Counts are doubles read by Index through the default member (DispId 0), and Count gives the
	/// number of entries.
	/// </summary>
	public interface IParticleCounts
	{
		[DispId(0)]
		double this[[In] int Index] { get; }
		[DispId(1)]
		int Count { get; }
	}

	/// <summary>
	/// Read-write int limits whose setters carry no [In], unlike most interfaces here; for a
	/// by-value int this changes nothing, since by-value parameters are passed in only anyway.
	/// </summary>
	public interface IPeakCalcParams
	{
		int MinCalculationTime { get; set; }
		int MaxCalculationTime { get; set; }
		int CalculationTrigger { get; set; }
		int MinCalculationTrigger { get; set; }
		int MaxCalculationTrigger { get; set; }
		int CalculationTimeout { get; set; }
	}

	public interface IPeakRefParams
	{
		int MinPeakValue { get; set; }
		int MaxPeakValue { get; set; }
		int MinPeakWidth { get; set; }
		int MaxPeakWidth { get; set; }
	}

	public interface IPeakReference
	{
		double FlowRate { get; set; }
		double PeakWidth { get; set; }
	}

	/// <summary>
	/// ElectricCurrent and FlowRate are doubles, and Direction is a PumpDirection enum value.
	/// </summary>
	public interface IPumpSetup
	{
		double ElectricCurrent { get; set; }
		double FlowRate { get; set; }
		PumpDirection Direction { get; set; }
	}

	/// <summary>
	/// Address is a byte, so it holds 0 to 255, while BaudRate is a full int.
	/// </summary>
	public interface IRs485Options
	{
		int BaudRate { get; set; }
		byte Address { get; set; }
	}

	/// <summary>
	/// Each get_/set_ pair shares one DispId from 1 to 5, so late-bound callers see five
	/// properties; ProfileID and IsoReferences are VARIANTs, Name and Comment are BSTRs, and State
	/// is an enum.
	/// </summary>
	public interface IS40RoutingPoint
	{
		[return: MarshalAs(UnmanagedType.Struct)]
		[DispId(1)]
		object get_ProfileID();
		[DispId(1)]
		void set_ProfileID([In] [MarshalAs(UnmanagedType.Struct)] object pVal);
		[DispId(2)]
		[return: MarshalAs(UnmanagedType.BStr)]
		string get_Name();
		[DispId(2)]
		void set_Name([In] [MarshalAs(UnmanagedType.BStr)] string pVal);
		[return: MarshalAs(UnmanagedType.BStr)]
		[DispId(3)]
		string get_Comment();
		[DispId(3)]
		void set_Comment([In] [MarshalAs(UnmanagedType.BStr)] string pVal);
		[DispId(4)]
		S40RoutingPointState get_State();
		[DispId(4)]
		void set_State([In] S40RoutingPointState pVal);
		[return: MarshalAs(UnmanagedType.Struct)]
		[DispId(5)]
		object get_IsoReferences();
		[DispId(5)]
		void set_IsoReferences([In] [MarshalAs(UnmanagedType.Struct)] object pVal);
	}

	/// <summary>
	/// Peak limits, Flags and PumpCurrent as get_/set_ method pairs with no DispIds; PumpCurrent is
	/// the only double.
	/// </summary>
	public interface IS50CalibArgs
	{
		int get_MinPeak();
		void set_MinPeak([In] int pVal);
		int get_MaxPeak();
		void set_MaxPeak([In] int pVal);
		int get_MinPeakWidth();
		void set_MinPeakWidth([In] int pVal);
		int get_MaxPeakWidth();
		void set_MaxPeakWidth([In] int pVal);
		int get_Flags();
		void set_Flags([In] int pVal);
		double get_PumpCurrent();
		void set_PumpCurrent([In] double pVal);
	}

	/// <summary>
	/// S70 state snapshot with DispIds 1 to 10: State and Procedure are enums, the volumes are
	/// doubles, and the times, the measurement number and the three flag sets are ints.
	/// </summary>
	public interface IS70CounterState
	{
		[DispId(1)]
		S70State State { [DispId(1)] get; }
		[DispId(2)]
		S70Procedure Procedure { [DispId(2)] get; }
		[DispId(3)]
		double CurrentVolume { [DispId(3)] get; }
		[DispId(4)]
		double TotalVolume { [DispId(4)] get; }
		[DispId(5)]
		int ElapsedTime { [DispId(5)] get; }
		[DispId(6)]
		int TotalTime { [DispId(6)] get; }
		[DispId(7)]
		int CurrentMeasurement { [DispId(7)] get; }
		[DispId(8)]
		int EventFlags { [DispId(8)] get; }
		[DispId(9)]
		int StateFlags { [DispId(9)] get; }
		[DispId(10)]
		int ErrorFlags { [DispId(10)] get; }
	}

	/// <summary>
	/// get_Item with DispId 0 is the default member, so late-bound callers can index a sample
	/// directly, and each item is an IMeasRun.
	/// </summary>
	public interface ISample
	{
		[DispId(0)]
		[return: MarshalAs(UnmanagedType.Interface)]
		IMeasRun get_Item([In] int Index);
		[DispId(1)]
		int Count { [DispId(1)] get; }
		[DispId(2)]
		void Clear();
		[DispId(3)]
		void Remove([In] int startIndex, [In] int endIndex);
	}

	/// <summary>
	/// Works like ISample one level up, with items that are ISample objects.
	/// </summary>
	public interface ISamples
	{
		[DispId(0)]
		[return: MarshalAs(UnmanagedType.Interface)]
		ISample get_Item([In] int Index);
		[DispId(1)]
		int Count { [DispId(1)] get; }
		[DispId(2)]
		void Clear();
		[DispId(3)]
		void Remove([In] int startIndex, [In] int endIndex);
	}

	public interface ISizeThresholdPair
	{
		double Size { get; [param: In] set; }
		int Threshold { get; [param: In] set; }
	}

	/// <summary>
	/// Initialize takes both a row count and a channel count; rowCount reads back a row count, and
	/// get_Row hands out one IThresholdTableRow by Index.
	/// </summary>
	public interface IThresholdTable
	{
		void Initialize([In] int rowCount, [In] int ChannelCount);
		int rowCount { get; }
		[return: MarshalAs(UnmanagedType.Interface)]
		IThresholdTableRow get_Row([In] int Index);
	}

	/// <summary>
	/// ThresholdCount has no setter; single thresholds are read and written by Index through the
	/// get_/set_ pair, and FlowRate is the row's own double.
	/// </summary>
	public interface IThresholdTableRow
	{
		int ThresholdCount { get; }
		int get_Threshold([In] int Index);
		void set_Threshold([In] int Index, [In] int pVal);
		double FlowRate { get; [param: In] set; }
	}

	/// <summary>
	/// The DispIds start at the same value as in IFlowRateInfo and count up by one; Code and
	/// LineNumber are VARIANTs, and FileName is a BSTR.
	/// </summary>
	public interface IWatchDogInfo
	{
		[DispId(1610743808)]
		ResetInfoType ResetType { [DispId(1610743808)] get; }
		[DispId(1610743809)]
		object Code { [DispId(1610743809)] [return: MarshalAs(UnmanagedType.Struct)] get; }
		[DispId(1610743810)]
		object LineNumber { [DispId(1610743810)] [return: MarshalAs(UnmanagedType.Struct)] get; }
		[DispId(1610743811)]
		string FileName { [DispId(1610743811)] [return: MarshalAs(UnmanagedType.BStr)] get; }
	}

	/// <summary>
	/// Returned by S70CounterClass.GetMeasurement; no coclass here implements it, so it declares no
	/// members.
	/// </summary>
	public interface IMeasRun2
	{
	}

	/// <summary>
	/// Each coclass interface derives from exactly one default interface and adds nothing, so a
	/// value of one converts to its base without a cast.
	/// </summary>
	public interface ADCChannels : IADCChannels { }
	public interface CalibrationData : ICalibrationData { }
	public interface CalibrationInfo : ICalibrationInfo { }
	public interface ChannelSetup : IChannelSetup { }
	public interface Cleanliness : ICleanliness { }
	public interface CounterID : ICounterID { }
	public interface CounterID2 : ICounterID2 { }
	public interface CounterInfo : ICounterInfo { }
	public interface Dac4_20mAOutControlPoint : I4_20mAOutControlPoint { }
	public interface Dac4_20mAOutputData : IDac4_20mAOutputData { }
	public interface Dac4_20mAOutputOptions : I4_20mAOutputOptions { }
	public interface EthernetSetup : IEthernetSetup { }
	public interface FindTriggerResults : IFindTriggerResults { }
	public interface FlowRateInfo : IFlowRateInfo { }
	public interface HttpSetup : IHttpSetup { }
	public interface HumidityCalibrationResult : IHumidityCalibrationResult { }
	public interface HumiditySetup : IHumiditySetup { }
	/// <summary>
	/// IsoClasses, NasClasses and SaeClasses all derive from ICleanClasses and add nothing, so
	/// their member sets are identical.
	/// </summary>
	public interface IsoClasses : ICleanClasses { }
	public interface LedOutputData : ILedOutputData { }
	public interface MeasRun : IMeasRun { }
	public interface Measurement : IMeasurement { }
	public interface Measurements : IMeasurements { }
	public interface MemPoolInfo : IMemPoolInfo { }
	public interface NasClasses : ICleanClasses { }
	public interface OutputPropertiesSetup : IOutputPropertiesSetup { }
	public interface OutputProperty : IOutputProperty { }
	public interface P40CounterState : IP40CounterState { }
	public interface ParticleCounts : IParticleCounts { }
	public interface ParticleCounts2 : IParticleCounts2 { }
	public interface PeakCalcParams : IPeakCalcParams { }
	public interface PeakRefParams : IPeakRefParams { }
	public interface PeakReference : IPeakReference { }
	public interface PumpSetup : IPumpSetup { }
	public interface Rs485Options : IRs485Options { }
	public interface S40RoutingPoint : IS40RoutingPoint { }
	public interface S50CalibArgs : IS50CalibArgs { }
	public interface S70CounterState : IS70CounterState { }
	public interface SaeClasses : ICleanClasses { }
	public interface Sample : ISample { }
	public interface Samples : ISamples { }
	public interface SizeThresholdPair : ISizeThresholdPair { }
	public interface ThresholdTable : IThresholdTable { }
	public interface ThresholdTableRow : IThresholdTableRow { }
	public interface WatchDogInfo : IWatchDogInfo { }
}
