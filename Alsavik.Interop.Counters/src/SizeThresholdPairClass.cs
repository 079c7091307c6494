/*
 * Pairs a double Size with an int Threshold inside a creatable COM object. Both properties are
 * read and written by calls into that object, so a set takes effect there rather than in a managed
 * field.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace Alsavik.Interop
{
	[ComImport, Guid("CA65587D-A637-43DB-8B41-454CFBFE6187")]
	[ClassInterface(ClassInterfaceType.None)]
	[TypeLibType(TypeLibTypeFlags.FCanCreate)]
	public class SizeThresholdPairClass : ISizeThresholdPair, SizeThresholdPair
	{
		extern public virtual double Size { [MethodImpl(MethodImplOptions.InternalCall)] get; [param: In] [MethodImpl(MethodImplOptions.InternalCall)] set; }

		extern public virtual int Threshold { [MethodImpl(MethodImplOptions.InternalCall)] get; [param: In] [MethodImpl(MethodImplOptions.InternalCall)] set; }
	}
}
