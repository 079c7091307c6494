/*
 * Wraps a creatable native threshold table. Initialize is given a row count and a channel count,
 * rowCount reports the rows, and get_Row hands back one row as an IThresholdTableRow pointer that
 * stays tied to the native table.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace Alsavik.Interop
{
	[ComImport, Guid("C7E39A41-800A-423A-8C17-5857AFFC41DC"), ClassInterface(ClassInterfaceType.None)]
	[TypeLibType(TypeLibTypeFlags.FCanCreate)]
	public class ThresholdTableClass : IThresholdTable, ThresholdTable
	{
		[MethodImpl(MethodImplOptions.InternalCall)]
		extern public virtual void Initialize([In] int rowCount, [In] int ChannelCount);

		extern public virtual int rowCount { [MethodImpl(MethodImplOptions.InternalCall)] get; }

		[MethodImpl(MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.Interface)]
		extern public virtual IThresholdTableRow get_Row([In] int Index);
	}
}
