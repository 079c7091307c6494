/*
 * Wraps a COM object with five string properties, an int TriggerLevel and a read-only Valid flag;
 * every get and set is forwarded to native code, and the strings cross as BSTRs.
 */
namespace Alsavik.Interop{
 using System.Runtime.CompilerServices;
 using System.Runtime.InteropServices;
 
 [GuidAttribute("C812CD33-1569-4575-83A7-0FB86B893FDA")]
[ComImport]
[ClassInterface(ClassInterfaceType.None)]
 public class CounterInfoClass : ICounterInfo, CounterInfo
 {
  
  /// <summary>
  /// Setting a string passes it to the native object as a BSTR for the call.
  /// </summary>
  public virtual extern string DeviceID {[MethodImpl(MethodImplOptions.InternalCall)] [return : MarshalAs(UnmanagedType.BStr)] get;
   [param : In, MarshalAs(UnmanagedType.BStr)]
   [MethodImpl(MethodImplOptions.InternalCall)] set;
  }

  public virtual extern string DeviceSerial {[MethodImpl(MethodImplOptions.InternalCall)] [return : MarshalAs(UnmanagedType.BStr)] get;
   [param : In, MarshalAs(UnmanagedType.BStr)]
   [MethodImpl(MethodImplOptions.InternalCall)] set;
  }

  public virtual extern string SensorID {[MethodImpl(MethodImplOptions.InternalCall)] [return : MarshalAs(UnmanagedType.BStr)] get;
   [param : In, MarshalAs(UnmanagedType.BStr)]
   [MethodImpl(MethodImplOptions.InternalCall)] set;
  }

  public virtual extern string SensorSerial {[MethodImpl(MethodImplOptions.InternalCall)] [return : MarshalAs(UnmanagedType.BStr)] get;
   [param : In, MarshalAs(UnmanagedType.BStr)]
   [MethodImpl(MethodImplOptions.InternalCall)] set;
  }

  public virtual extern string Operator {[MethodImpl(MethodImplOptions.InternalCall)] [return : MarshalAs(UnmanagedType.BStr)] get;
   [param : In, MarshalAs(UnmanagedType.BStr)]
   [MethodImpl(MethodImplOptions.InternalCall)] set;
  }

  /// <summary>
  /// TriggerLevel is passed as a plain 32-bit integer; no range check happens on the managed side.
  /// </summary>
  public virtual extern int TriggerLevel {[MethodImpl(MethodImplOptions.InternalCall)] get;
   [param : In]
   [MethodImpl(MethodImplOptions.InternalCall)] set;
  }

  /// <summary>
  /// Valid has no setter, so its value comes only from the native object; how it relates to the
  /// settable properties is decided there, not here.
  /// </summary>
  public virtual extern bool Valid {[MethodImpl(MethodImplOptions.InternalCall)] get;}
 }
}
