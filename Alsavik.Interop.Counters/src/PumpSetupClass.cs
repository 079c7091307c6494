/*
 * Wraps a creatable COM coclass holding pump settings: an electric current and a flow rate as
 * doubles and a PumpDirection value. All three properties are read-write, and the runtime forwards
 * every get and set to the COM object.
 */
namespace Alsavik.Interop
{
 
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

[Guid("1961D10D-B439-4DB2-99DC-DFA84B884E51")]
[TypeLibType(TypeLibTypeFlags.FCanCreate)]
[ClassInterface(ClassInterfaceType.None)]
[ComImport]
public class PumpSetupClass : IPumpSetup, PumpSetup
{
    //virtual functions

    public virtual extern double ElectricCurrent { [MethodImpl(MethodImplOptions.InternalCall)]
        get; [MethodImpl(MethodImplOptions.InternalCall)]
        set; }

    public virtual extern double FlowRate { [MethodImpl(MethodImplOptions.InternalCall)]
        get; [MethodImpl(MethodImplOptions.InternalCall)]
        set; }

    public virtual extern PumpDirection Direction { [MethodImpl(MethodImplOptions.InternalCall)]
        get; [MethodImpl(MethodImplOptions.InternalCall)]
        set; }
}
}
