/*
 * Wraps a creatable native list one level above SampleClass. Items come back as ISample, the
 * interface SampleClass implements. Count, Clear and Remove act directly on the native list, and
 * nothing is cached on the managed side.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace Alsavik.Interop
{
	[ComImport, Guid("A657D3CD-A348-49CA-BA92-85113532584C")]
	[ClassInterface(ClassInterfaceType.None)]
	[TypeLibType(TypeLibTypeFlags.FCanCreate)]
	public class SamplesClass : ISamples, Samples
	{
		[MethodImpl(MethodImplOptions.InternalCall),DispId(0)][return: MarshalAs(UnmanagedType.Interface)]
		extern public virtual ISample get_Item([In] int Index);

		[DispId(1)]
		extern public virtual int Count { [DispId(1),MethodImpl(MethodImplOptions.InternalCall)] get; }

		[DispId(2),MethodImpl(MethodImplOptions.InternalCall)]
		extern public virtual void Clear();

		[DispId(3),MethodImpl(MethodImplOptions.InternalCall)]
		extern public virtual void Remove([In] int startIndex, [In] int endIndex);
	}
}
