/*
 * Wraps a creatable COM coclass holding read-write reference limits for peaks: minimum and maximum
 * peak value and minimum and maximum peak width, all ints. Reads and writes go straight to the COM
 * object through InternalCall accessors, and this class does not check that each minimum stays
 * below its maximum.
 */
namespace Alsavik.Interop
{
 
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

[Guid("9CDB2890-8D66-401F-8DF6-0A62109AC4AD")]
[TypeLibType(TypeLibTypeFlags.FCanCreate)]
[ClassInterface(ClassInterfaceType.None)]
[ComImport]
public class PeakRefParamsClass : IPeakRefParams, PeakRefParams
{
    //virtual functions

    public virtual extern int MinPeakValue { [MethodImpl(MethodImplOptions.InternalCall)]
        get; [MethodImpl(MethodImplOptions.InternalCall)]
        set; }

    public virtual extern int MaxPeakValue { [MethodImpl(MethodImplOptions.InternalCall)]
        get; [MethodImpl(MethodImplOptions.InternalCall)]
        set; }

    public virtual extern int MinPeakWidth { [MethodImpl(MethodImplOptions.InternalCall)]
        get; [MethodImpl(MethodImplOptions.InternalCall)]
        set; }

    public virtual extern int MaxPeakWidth { [MethodImpl(MethodImplOptions.InternalCall)]
        get; [MethodImpl(MethodImplOptions.InternalCall)]
        set; }
}
}
