/*
 * Wraps a native collection of strings that is read by index, with its size and two further string
 * values alongside. Each string crosses as a BSTR, which the marshaller turns into a managed
 * string, so nothing here owns native memory.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace Alsavik.Interop
{
	[ComImport, ClassInterface(ClassInterfaceType.None), Guid("04E84736-9E5F-4527-9FB1-8AEF389A84D6")]
	public partial class SaeClassesClass : ICleanClasses, SaeClasses
	{
		[MethodImpl(MethodImplOptions.InternalCall),DispId(0)][return: MarshalAs(UnmanagedType.BStr)]
		extern public virtual string get_Item([In] int Index);

		[DispId(1)]
		extern public virtual int Count { [MethodImpl(MethodImplOptions.InternalCall),DispId(1)] get; }

		[DispId(2)]
		extern public virtual string MaxClass { [MethodImpl(MethodImplOptions.InternalCall),DispId(2)][return: MarshalAs(UnmanagedType.BStr)] get; }

		[DispId(3)]
		extern public virtual string Text { [DispId(3),MethodImpl(MethodImplOptions.InternalCall)][return: MarshalAs(UnmanagedType.BStr)] get; }
	}
}
