/*
 * Wraps a creatable COM coclass holding settings for a peak calculation: minimum and maximum
 * calculation time, a trigger value with its minimum and maximum, and a timeout. Every property is
 * read-write, and each get and set is forwarded to the COM object, so no bound is checked in
 * managed code.
 */
namespace Alsavik.Interop
{
 
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

/// <summary>
/// FCanCreate marks the coclass as creatable, so constructing it in managed code creates a new COM
/// instance from this CLSID.
/// </summary>
[Guid("D2A74D99-70B6-44D0-A824-263AA9803E5F")]
[TypeLibType(TypeLibTypeFlags.FCanCreate)]
[ClassInterface(ClassInterfaceType.None)]
[ComImport]
public class PeakCalcParamsClass : IPeakCalcParams, PeakCalcParams
{
    //virtual functions

    public virtual extern int MinCalculationTime { [MethodImpl(MethodImplOptions.InternalCall)]
        get; [MethodImpl(MethodImplOptions.InternalCall)]
        set; }

    public virtual extern int MaxCalculationTime { [MethodImpl(MethodImplOptions.InternalCall)]
        get; [MethodImpl(MethodImplOptions.InternalCall)]
        set; }

    public virtual extern int CalculationTrigger { [MethodImpl(MethodImplOptions.InternalCall)]
        get; [MethodImpl(MethodImplOptions.InternalCall)]
        set; }

    public virtual extern int MinCalculationTrigger { [MethodImpl(MethodImplOptions.InternalCall)]
        get; [MethodImpl(MethodImplOptions.InternalCall)]
        set; }

    public virtual extern int MaxCalculationTrigger { [MethodImpl(MethodImplOptions.InternalCall)]
        get; [MethodImpl(MethodImplOptions.InternalCall)]
        set; }

    public virtual extern int CalculationTimeout { [MethodImpl(MethodImplOptions.InternalCall)]
        get; [MethodImpl(MethodImplOptions.InternalCall)]
        set; }
}
}
