using System.Runtime.InteropServices;

namespace Alsavik.Interop
{
	/// <summary>
	/// Event interface of _IS40Events, in the form its provider implements (event accessors).
	/// </summary>
	[ComEventInterface(typeof(_IS40Events), typeof(_IS40Events_EventProvider))]
	[TypeLibType(TypeLibTypeFlags.FHidden)]
	[ComVisible(false)]
	public interface _IS40Events_Event
	{
		event _IS40Events_OnProgressChangedEventHandler OnProgressChanged;
		event _IS40Events_OnDownloadMeasurementProgressEventHandler OnDownloadMeasurementProgress;
	}

	/// <summary>
	/// Event interface of _IS40EventsCustom, in the form its provider implements (add_/remove_ methods).
	/// </summary>
	[ComEventInterface(typeof(_IS40EventsCustom), typeof(_IS40EventsCustom_EventProvider))]
	[TypeLibType(TypeLibTypeFlags.FHidden)]
	[ComVisible(false)]
	public interface _IS40EventsCustom_Event
	{
		void add_OnProgressChanged(_IS40EventsCustom_OnProgressChangedEventHandler handler);
		void remove_OnProgressChanged(_IS40EventsCustom_OnProgressChangedEventHandler handler);
		void add_OnDownloadMeasurementProgress(_IS40EventsCustom_OnDownloadMeasurementProgressEventHandler handler);
		void remove_OnDownloadMeasurementProgress(_IS40EventsCustom_OnDownloadMeasurementProgressEventHandler handler);
	}
}
