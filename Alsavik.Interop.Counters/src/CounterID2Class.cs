/*
 * Reads identification data from a COM object through read-only properties, each get forwarded to
 * native code. Dispatch IDs 1 to 6 match those in CounterIDClass, and 100 to 103 add four more
 * values, so late-bound callers that use only the first six see the same layout in both classes.
 */
namespace Alsavik.Interop{
 
 using System;
 using System.Runtime.CompilerServices;
 using System.Runtime.InteropServices;
 
 [GuidAttribute("8C1CD7AD-E91E-408B-9553-5D78177E34BC")]
[ComImport]
[ClassInterface(ClassInterfaceType.None)]
 public class CounterID2Class : ICounterID2, CounterID2
 {
  
  [DispId(1)]
  public virtual extern string System {[DispId(1), MethodImpl(MethodImplOptions.InternalCall)] [return : MarshalAs(UnmanagedType.BStr)] get;}

  [DispId(2)]
  public virtual extern int Version {[DispId(2), MethodImpl(MethodImplOptions.InternalCall)] get;}

  [DispId(3)]
  public virtual extern int ReleaseVersion {[DispId(3), MethodImpl(MethodImplOptions.InternalCall)] get;}

  /// <summary>
  /// FirmwareDate and SopcBuilderDate arrive as COM DATE values converted to DateTime.
  /// </summary>
  [DispId(4)]
  public virtual extern DateTime FirmwareDate {[DispId(4), MethodImpl(MethodImplOptions.InternalCall)] get;}

  [DispId(5)]
  public virtual extern ProtocolType Protocol {[DispId(5), MethodImpl(MethodImplOptions.InternalCall)] get;}

  [DispId(6)]
  public virtual extern string Text {[DispId(6), MethodImpl(MethodImplOptions.InternalCall)] [return : MarshalAs(UnmanagedType.BStr)] get;}

  [DispId(100)]
  public virtual extern string SopcBuilderId {[DispId(100), MethodImpl(MethodImplOptions.InternalCall)] [return : MarshalAs(UnmanagedType.BStr)] get;}

  [DispId(101)]
  public virtual extern int GlueBoardId {[DispId(101), MethodImpl(MethodImplOptions.InternalCall)] get;}

  [DispId(102)]
  public virtual extern DateTime SopcBuilderDate {[DispId(102), MethodImpl(MethodImplOptions.InternalCall)] get;}

  [DispId(103)]
  public virtual extern string Text2 {[DispId(103), MethodImpl(MethodImplOptions.InternalCall)] [return : MarshalAs(UnmanagedType.BStr)] get;}
 }
}
