/*
 * Wraps a COM coclass holding a second form of particle counts: an indexed list of double values
 * and its count, plus a time, the current flow rate and a flag for whether flow was detected. It
 * also implements IParticleCounts, so callers using the older interface read the same data.
 */
namespace Alsavik.Interop
{
 
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

[Guid("DBD9C23A-8C61-4535-B4ED-F9A46DDB3394")]
[ClassInterface(ClassInterfaceType.None)]
[ComImport]
public class ParticleCounts2Class : IParticleCounts2, ParticleCounts2, IParticleCounts
{
    //virtual functions

    [DispId(0)]
    public virtual extern double this[[In] int Index] { [MethodImpl(MethodImplOptions.InternalCall)] get; }

    [DispId(1)]
    public virtual extern int Count { [MethodImpl(MethodImplOptions.InternalCall)] get; }

    /// <summary>
    /// The added members take dispatch IDs from 100 upward, apart from the 0 and 1 used by the
    /// indexer and Count.
    /// </summary>
    [DispId(100)]
    public virtual extern int Time { [MethodImpl(MethodImplOptions.InternalCall)] get; }

    [DispId(101)]
    public virtual extern double CurrentFlowRate { [MethodImpl(MethodImplOptions.InternalCall)] get; }

    [DispId(102)]
    public virtual extern bool IsFlowRateDetected { [MethodImpl(MethodImplOptions.InternalCall)] get; }

    /// <summary>
    /// These explicit IParticleCounts members give callers holding that interface their own
    /// bindings to the indexer and Count.
    /// </summary>
    extern double Alsavik.Interop.IParticleCounts.this[[In] int Index]
    {
        [MethodImpl(MethodImplOptions.InternalCall)]
        get;
    }

    extern int Alsavik.Interop.IParticleCounts.Count
    {
        [MethodImpl(MethodImplOptions.InternalCall)]
        get;
    }

}
}
