using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace Alsavik.Interop
{
	/// <summary>
	/// The members through which S40CounterClass implements its event interfaces, in the form of
	/// each: events for _IS40Events_Event, add_/remove_ methods for _IS40EventsCustom_Event. The
	/// runtime supplies them: adding a handler creates the interface's event provider
	/// (ComEventInterface) over the COM object.
	/// </summary>
	public partial class S40CounterClass
	{
		public virtual extern event _IS40Events_OnProgressChangedEventHandler OnProgressChanged;
		public virtual extern event _IS40Events_OnDownloadMeasurementProgressEventHandler OnDownloadMeasurementProgress;
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void add_OnProgressChanged(_IS40EventsCustom_OnProgressChangedEventHandler handler);
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void remove_OnProgressChanged(_IS40EventsCustom_OnProgressChangedEventHandler handler);
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void add_OnDownloadMeasurementProgress(_IS40EventsCustom_OnDownloadMeasurementProgressEventHandler handler);
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void remove_OnDownloadMeasurementProgress(_IS40EventsCustom_OnDownloadMeasurementProgressEventHandler handler);

		// IDispCounter is a property interface (P40CounterClass and S70CounterClass implement it so),
		// while this class declares these of its members as get_/set_ methods, which C# does not
		// take as property implementations; these route the properties to the same COM members.
		extern object IDispCounter.StateInfo { [MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.IDispatch)] get; }
		extern int IDispCounter.RunCounter { [MethodImpl(MethodImplOptions.InternalCall)] get; }
		extern IParticleCounts IDispCounter.CurrentParticleCounts { [MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.Interface)] get; }
		extern int IDispCounter.StatePollingInterval { [MethodImpl(MethodImplOptions.InternalCall)] get; [MethodImpl(MethodImplOptions.InternalCall)] [param: In] set; }
		extern bool IDispCounter.SaveMeasurements { [MethodImpl(MethodImplOptions.InternalCall)] get; [MethodImpl(MethodImplOptions.InternalCall)] [param: In] set; }
		extern IMeasurements IDispCounter.Measurements { [MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.Interface)] get; }
		extern bool IDispCounter.EnableEvents { [MethodImpl(MethodImplOptions.InternalCall)] get; [MethodImpl(MethodImplOptions.InternalCall)] [param: In] set; }
		extern bool IDispCounter.AutoDisconnect { [MethodImpl(MethodImplOptions.InternalCall)] get; [MethodImpl(MethodImplOptions.InternalCall)] [param: In] set; }
	}
}
