/*
 * Wraps a creatable COM coclass with a read-write flow rate and peak width, both doubles held by
 * the COM object; each accessor is extern and forwarded there by the runtime.
 */
namespace Alsavik.Interop
{
 
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

[Guid("C63649EC-23F3-4E21-82AC-C355349232E7")]
[TypeLibType(TypeLibTypeFlags.FCanCreate)]
[ClassInterface(ClassInterfaceType.None)]
[ComImport]
public class PeakReferenceClass : IPeakReference, PeakReference
{
    //virtual functions

    public virtual extern double FlowRate { [MethodImpl(MethodImplOptions.InternalCall)]
        get; [MethodImpl(MethodImplOptions.InternalCall)]
        set; }

    public virtual extern double PeakWidth { [MethodImpl(MethodImplOptions.InternalCall)]
        get; [MethodImpl(MethodImplOptions.InternalCall)]
        set; }
}
}
