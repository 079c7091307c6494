/*
 * Wraps a COM coclass holding six read/write settings: four int peak values, an int Flags value
 * and a double PumpCurrent, each a get_/set_ pair that the runtime forwards to the native object.
 * No DispId values or source interfaces are declared here, and ClassInterfaceType.None means no
 * class interface is generated, so callers reach the members through IS50CalibArgs.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
namespace Alsavik.Interop
{
	[Guid("51804969-2633-437D-9BFA-C3AEA49FC6D9")]
	[ComImport]
	[ClassInterface(ClassInterfaceType.None)]
	public class S50CalibArgsClass : IS50CalibArgs, S50CalibArgs
	{
		// Implemented methods
		[MethodImpl(MethodImplOptions.InternalCall)]
		[SpecialName]
		public virtual extern int get_MinPeak();

		[MethodImpl(MethodImplOptions.InternalCall)]
		[SpecialName]
		public virtual extern void set_MinPeak([In] int pVal);

		[SpecialName]
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern int get_MaxPeak();

		[MethodImpl(MethodImplOptions.InternalCall)]
		[SpecialName]
		public virtual extern void set_MaxPeak([In] int pVal);

		[MethodImpl(MethodImplOptions.InternalCall)]
		[SpecialName]
		public virtual extern int get_MinPeakWidth();

		[SpecialName]
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void set_MinPeakWidth([In] int pVal);

		[MethodImpl(MethodImplOptions.InternalCall)]
		[SpecialName]
		public virtual extern int get_MaxPeakWidth();

		[MethodImpl(MethodImplOptions.InternalCall)]
		[SpecialName]
		public virtual extern void set_MaxPeakWidth([In] int pVal);

		/// <summary>
		/// Flags is passed through as a plain int; the managed wrapper applies no masking or
		/// validation.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		[SpecialName]
		public virtual extern int get_Flags();

		[MethodImpl(MethodImplOptions.InternalCall)]
		[SpecialName]
		public virtual extern void set_Flags([In] int pVal);

		/// <summary>
		/// PumpCurrent crosses as a native 8-byte floating-point value with no conversion.
		/// </summary>
		[SpecialName]
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern double get_PumpCurrent();

		[SpecialName]
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void set_PumpCurrent([In] double pVal);
	}
}
