/*
 * Wraps a COM object that holds calibration data: each extern property has no managed body, so the
 * runtime forwards every get and set to the native object and marshals the values across.
 */
namespace Alsavik.Interop{
 
 using System;
 using System.Runtime.CompilerServices;
 using System.Runtime.InteropServices;
 
 /// <summary>
 /// The GUID is the COM class identifier; new CalibrationInfoClass() makes the runtime create the
 /// native object registered under it.
 /// </summary>
 [GuidAttribute("268B588B-3238-40AD-9C3C-7B9E49B0D70C")]
[ComImport]
[ClassInterface(ClassInterfaceType.None)]
 public class CalibrationInfoClass : ICalibrationInfo, CalibrationInfo
 {
  
  /// <summary>
  /// Date is converted to and from the COM DATE type on each get and set.
  /// </summary>
  public virtual extern DateTime Date {[MethodImpl(MethodImplOptions.InternalCall)] get;
   [param : In]
   [MethodImpl(MethodImplOptions.InternalCall)] set;
  }

  public virtual extern string SensorSerial {[MethodImpl(MethodImplOptions.InternalCall)] [return : MarshalAs(UnmanagedType.BStr)] get;
   [param : In, MarshalAs(UnmanagedType.BStr)]
   [MethodImpl(MethodImplOptions.InternalCall)] set;
  }

  public virtual extern double FlowRate {[MethodImpl(MethodImplOptions.InternalCall)] get;
   [param : In]
   [MethodImpl(MethodImplOptions.InternalCall)] set;
  }

  public virtual extern CalibrationType CalibrationType {[MethodImpl(MethodImplOptions.InternalCall)] get;
   [param : In]
   [MethodImpl(MethodImplOptions.InternalCall)] set;
  }

  public virtual extern PressureMode PressureMode {[MethodImpl(MethodImplOptions.InternalCall)] get;
   [param : In]
   [MethodImpl(MethodImplOptions.InternalCall)] set;
  }
 }
}
