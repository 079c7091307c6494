using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace Alsavik.Interop
{
	/// <summary>
	///
	///					Interface for download event handling within NET environment.
	///					If the minimum required target framework is not NET, use _IS40EventsCustom
	///				
	///</summary>
	[ComImport]
	[TypeLibType(TypeLibTypeFlags.FDispatchable)]
	[Guid("68A959C0-D7DA-44E2-A9B2-93968ED5754D")]
	[InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
	public interface _IS40Events
	{
		/// <summary>
		/// PreserveSig stops a failing HRESULT being turned into an exception, because the methods
		/// return void.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall|MethodImplOptions.PreserveSig),DispId(1)]
		void OnProgressChanged([In] int operation, [In] double progress);

		/// <summary>
		/// profileID is a VARIANT; sampleIndex and runIndex give the position of the run being
		/// downloaded.
		/// </summary>
		[DispId(2),MethodImpl(MethodImplOptions.InternalCall|MethodImplOptions.PreserveSig)]
		void OnDownloadMeasurementProgress([MarshalAs(UnmanagedType.Struct), In] ref object profileID, [In] int sampleIndex, [In] int runIndex);
	}
}
