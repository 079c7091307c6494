/*
 * Wraps a creatable COM object holding two integers, Index and data, each read and written through
 * native code.
 */
namespace Alsavik.Interop{
 
 using System;
 using System.Runtime.CompilerServices;
 using System.Runtime.InteropServices;
 
 [GuidAttribute("6C300698-E44F-4EF9-853E-961A3626D40F")]
[ComImport]
[ClassInterface(ClassInterfaceType.None)]
[TypeLibType(TypeLibTypeFlags.FCanCreate)]
 public class Dac4_20mAOutputDataClass : IDac4_20mAOutputData, Dac4_20mAOutputData
 {
  
  public virtual extern int Index {[MethodImpl(MethodImplOptions.InternalCall)] get;
   [param : In]
   [MethodImpl(MethodImplOptions.InternalCall)] set;
  }

  /// <summary>
  /// Renaming data here alone would leave the interface member unimplemented, since the class
  /// implements it by matching name.
  /// </summary>
  public virtual extern int data {[MethodImpl(MethodImplOptions.InternalCall)] get;
   [param : In]
   [MethodImpl(MethodImplOptions.InternalCall)] set;
  }
 }
}
