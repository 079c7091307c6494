/*
 * Wraps a native COM list of size and threshold pairs together with a calibration type; Add,
 * Clear, Count and the indexer all run in native code, which keeps the entries.
 */
namespace Alsavik.Interop{
 
 using System;
 using System.Runtime.CompilerServices;
 using System.Runtime.InteropServices;
 
 [GuidAttribute("D0701ADE-3C3B-4068-BFEA-7424D9AC9F9B")]
[ComImport]
[ClassInterface(ClassInterfaceType.None)]
[TypeLibType(TypeLibTypeFlags.FCanCreate)]
 public class ChannelSetupClass : IChannelSetup, ChannelSetup
 {
  
  /// <summary>
  /// Each entry comes back as a COM interface reference; check Index against Count first, since the
  /// valid range is set by the native object.
  /// </summary>
  public virtual extern ISizeThresholdPair this[[In] int Index] { [MethodImpl(MethodImplOptions.InternalCall)] [return : MarshalAs(UnmanagedType.Interface)] get; }

  public virtual extern int Count {[MethodImpl(MethodImplOptions.InternalCall)] get;}

  [MethodImpl(MethodImplOptions.InternalCall)]
  public virtual extern void Clear();
  
  [MethodImpl(MethodImplOptions.InternalCall)]
  public virtual extern void Add([In] double Size, [In] int Threshold);
  
  public virtual extern CalibrationType CalibrationType {[MethodImpl(MethodImplOptions.InternalCall)] get;
   [param : In]
   [MethodImpl(MethodImplOptions.InternalCall)] set;
  }
 }
}
