/*
 * Declares download progress events on an IUnknown-based interface, plus handler delegates for it
 * and for _IS40Events. The server calls the methods through vtable slots in declaration order.
 * PreserveSig keeps the declared void signatures unchanged, so no HRESULT is checked or turned
 * into an exception.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace Alsavik.Interop
{
	/// <summary>
	///
	///					64-bit safe interface for download event handling.
	///					If the minimum required target framework is NET, use _IS40Events
	///				
	///</summary>
	[ComImport]
	[TypeLibType(TypeLibTypeFlags.FNonExtensible | TypeLibTypeFlags.FOleAutomation)]
	[Guid("8A934529-C292-4066-975B-D3760E5756EC")]
	[InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
	public interface _IS40EventsCustom
	{
		[MethodImpl(MethodImplOptions.InternalCall|MethodImplOptions.PreserveSig)]
		void OnProgressChanged([In] int operation, [In] double progress);

		/// <summary>
		/// profileID arrives as a by-ref VARIANT boxed into object, next to plain int sample and
		/// run indices.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall|MethodImplOptions.PreserveSig)]
		void OnDownloadMeasurementProgress([In, MarshalAs(UnmanagedType.Struct)] ref object profileID, [In] int sampleIndex, [In] int runIndex);
	}

	/// <summary>
	/// These delegates mirror the two event methods' parameters and marshalling and are kept out of
	/// COM by ComVisible(false).
	/// </summary>
	[ComVisible(false)]
	public delegate void _IS40EventsCustom_OnDownloadMeasurementProgressEventHandler([In, MarshalAs(UnmanagedType.Struct)] ref object profileID, [In] int sampleIndex, [In] int runIndex);

	[ComVisible(false)]
	public delegate void _IS40EventsCustom_OnProgressChangedEventHandler([In] int operation, [In] double progress);

	[ComVisible(false)]
	public delegate void _IS40Events_OnProgressChangedEventHandler([In] int operation, [In] double progress);

	[ComVisible(false)]
	public delegate void _IS40Events_OnDownloadMeasurementProgressEventHandler([In, MarshalAs(UnmanagedType.Struct)] ref object profileID, [In] int sampleIndex, [In] int runIndex);
}
