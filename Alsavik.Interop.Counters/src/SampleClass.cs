/*
 * Wraps a creatable native list of measurement runs. Items come back as interface pointers wrapped
 * as IMeasRun, and Clear and Remove change the list inside the native object. The bounds of Remove
 * and its response to bad indices are set by that object.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace Alsavik.Interop
{
	[ComImport, ClassInterface(ClassInterfaceType.None), Guid("C71171FD-4C9D-41C1-9B07-CB5E89023BA2")]
	[TypeLibType(TypeLibTypeFlags.FCanCreate)]
	public class SampleClass : ISample, Sample
	{
		[MethodImpl(MethodImplOptions.InternalCall),DispId(0)][return: MarshalAs(UnmanagedType.Interface)]
		extern public virtual IMeasRun get_Item([In] int Index);

		[DispId(1)]
		extern public virtual int Count { [MethodImpl(MethodImplOptions.InternalCall),DispId(1)] get; }

		[MethodImpl(MethodImplOptions.InternalCall),DispId(2)]
		extern public virtual void Clear();

		[DispId(3),MethodImpl(MethodImplOptions.InternalCall)]
		extern public virtual void Remove([In] int startIndex, [In] int endIndex);
	}
}
