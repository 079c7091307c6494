/*
 * Exposes a COM coclass, identified by the Guid below, whose read-only properties report a P40
 * counter's state: two status enums, sample and run numbers, remaining times and a hardware error
 * code. Every getter is extern with InternalCall, so the runtime forwards each read to the
 * underlying COM object and no managed code runs.
 */
namespace Alsavik.Interop
{

using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

/// <summary>
/// The Guid is the CLSID, and with ClassInterfaceType.None no class interface is generated, so COM
/// clients bind through IP40CounterState.
/// </summary>
[Guid("A8649A1E-ABF5-4E36-AE40-B071CCB00661")]
[ClassInterface(ClassInterfaceType.None)]
[ComImport]
public class P40CounterStateClass : IP40CounterState, P40CounterState
{
    //virtual functions

    [DispId(1)]
    public virtual extern P40State State { [MethodImpl(MethodImplOptions.InternalCall)] get; }

    [DispId(2)]
    public virtual extern int MeasurementState { [MethodImpl(MethodImplOptions.InternalCall)] get; }

    [DispId(3)]
    public virtual extern int SampleNumber { [MethodImpl(MethodImplOptions.InternalCall)] get; }

    [DispId(4)]
    public virtual extern int RunNumber { [MethodImpl(MethodImplOptions.InternalCall)] get; }

    [DispId(5)]
    public virtual extern int TimeRemaining { [MethodImpl(MethodImplOptions.InternalCall)] get; }

    [DispId(6)]
    public virtual extern int TotalTimeRemaining { [MethodImpl(MethodImplOptions.InternalCall)] get; }

    [DispId(7)]
    public virtual extern int HardwareError { [MethodImpl(MethodImplOptions.InternalCall)] get; }

    [DispId(8)]
    public virtual extern P40MeasState ExtendedState { [MethodImpl(MethodImplOptions.InternalCall)] get; }
}
}
