/*
 * Reads identification data from a COM object through six read-only properties whose dispatch IDs
 * 1 to 6 let late-bound clients reach them by number; every get runs in native code.
 */
namespace Alsavik.Interop{
 
 using System;
 using System.Runtime.CompilerServices;
 using System.Runtime.InteropServices;
 
 [GuidAttribute("9B806CB3-8FFC-4386-B99F-38702777B337")]
[ComImport]
[ClassInterface(ClassInterfaceType.None)]
 public class CounterIDClass : ICounterID, CounterID
 {
  
  /// <summary>
  /// System names a property here, so inside this class the System namespace must be written with
  /// global:: if it is ever needed by name.
  /// </summary>
  [DispId(1)]
  public virtual extern string System {[DispId(1), MethodImpl(MethodImplOptions.InternalCall)] [return : MarshalAs(UnmanagedType.BStr)] get;}

  [DispId(2)]
  public virtual extern int Version {[DispId(2), MethodImpl(MethodImplOptions.InternalCall)] get;}

  [DispId(3)]
  public virtual extern int ReleaseVersion {[DispId(3), MethodImpl(MethodImplOptions.InternalCall)] get;}

  [DispId(4)]
  public virtual extern DateTime FirmwareDate {[DispId(4), MethodImpl(MethodImplOptions.InternalCall)] get;}

  [DispId(5)]
  public virtual extern ProtocolType Protocol {[DispId(5), MethodImpl(MethodImplOptions.InternalCall)] get;}

  [DispId(6)]
  public virtual extern string Text {[DispId(6), MethodImpl(MethodImplOptions.InternalCall)] [return : MarshalAs(UnmanagedType.BStr)] get;}
 }
}
