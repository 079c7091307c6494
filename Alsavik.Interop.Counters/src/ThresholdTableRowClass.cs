/*
 * Represents one table row as an indexed list of int thresholds plus a FlowRate. Thresholds are
 * reached through separate get_Threshold and set_Threshold calls taking an index, and
 * ThresholdCount gives the length. Every access goes into the native object.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace Alsavik.Interop
{
	[ComImport, ClassInterface(ClassInterfaceType.None), Guid("5009D0D6-6EDE-4280-9C6D-F729521533B6")]
	public class ThresholdTableRowClass : IThresholdTableRow, ThresholdTableRow
	{
		extern public virtual int ThresholdCount { [MethodImpl(MethodImplOptions.InternalCall)] get; }

		[MethodImpl(MethodImplOptions.InternalCall)]
		extern public virtual int get_Threshold([In] int Index);

		[MethodImpl(MethodImplOptions.InternalCall)]
		extern public virtual void set_Threshold([In] int Index, [In] int pVal);

		extern public virtual double FlowRate { [MethodImpl(MethodImplOptions.InternalCall)] get; [param: In] [MethodImpl(MethodImplOptions.InternalCall)] set; }
	}
}
