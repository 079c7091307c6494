/*
 * Wraps a COM coclass exposing read-only particle counts as doubles read by index, with Count
 * giving the number of entries; both getters run inside the COM object.
 */
namespace Alsavik.Interop
{
 
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

[Guid("5AB3E9E4-41AF-450B-BB74-0D903D4AF033")]
[ClassInterface(ClassInterfaceType.None)]
[ComImport]
public class ParticleCountsClass : IParticleCounts, ParticleCounts
{
    //virtual functions

    [DispId(0)]
    public virtual extern double this[[In] int Index] { [MethodImpl(MethodImplOptions.InternalCall)] get; }

    [DispId(1)]
    public virtual extern int Count { [MethodImpl(MethodImplOptions.InternalCall)] get; }
}
}
