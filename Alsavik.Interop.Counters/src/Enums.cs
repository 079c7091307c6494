namespace Alsavik.Interop
{
	// The enums of the counters type library that the coclasses and sinks here take and return.
	// Each is declared without members: a value crosses as the integer the COM object sends or
	// receives, cast to the enum.
	public enum AsyncErrorType { }
	public enum CalibrationType { }
	public enum CleanlinessStandard { }
	public enum CounterPumpMode { }
	public enum CounterStopMode { }
	public enum DefaultSettingIndex { }
	public enum ExtendedPropertyIndex { }
	public enum P40MeasState { }
	public enum P40State { }
	public enum PressureMode { }
	public enum ProtocolType { }
	public enum PumpDirection { }
	public enum ResetInfoType { }
	public enum S40RoutingPointState { }
	public enum S70Procedure { }
	public enum S70State { }
}
