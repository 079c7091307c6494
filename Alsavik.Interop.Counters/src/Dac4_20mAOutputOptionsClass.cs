/*
 * Wraps a creatable COM object with output options: a string Source, three doubles for minimum
 * signal, maximum signal and multiplier, and a Parameters value of any type; each access runs in
 * native code.
 */
namespace Alsavik.Interop{
 using System.Runtime.CompilerServices;
 using System.Runtime.InteropServices;
 
 [GuidAttribute("AFAFEBC2-D863-47D4-900D-6F2BCCAFABB3")]
[ComImport]
[ClassInterface(ClassInterfaceType.None)]
[TypeLibType(TypeLibTypeFlags.FCanCreate)]
 public class Dac4_20mAOutputOptionsClass : I4_20mAOutputOptions, Dac4_20mAOutputOptions
 {
  
  public virtual extern string Source {[MethodImpl(MethodImplOptions.InternalCall)] [return : MarshalAs(UnmanagedType.BStr)] get;
   [param : In, MarshalAs(UnmanagedType.BStr)]
   [MethodImpl(MethodImplOptions.InternalCall)] set;
  }

  public virtual extern double MinimumSignal {[MethodImpl(MethodImplOptions.InternalCall)] get;
   [param : In]
   [MethodImpl(MethodImplOptions.InternalCall)] set;
  }

  public virtual extern double MaximumSignal {[MethodImpl(MethodImplOptions.InternalCall)] get;
   [param : In]
   [MethodImpl(MethodImplOptions.InternalCall)] set;
  }

  public virtual extern double Multiplier {[MethodImpl(MethodImplOptions.InternalCall)] get;
   [param : In]
   [MethodImpl(MethodImplOptions.InternalCall)] set;
  }

  /// <summary>
  /// UnmanagedType.Struct marshals the object as a COM VARIANT, so only values that can become a
  /// VARIANT, such as numbers, strings or arrays of them, can be assigned.
  /// </summary>
  public virtual extern object Parameters {[MethodImpl(MethodImplOptions.InternalCall)] [return : MarshalAs(UnmanagedType.Struct)] get;
   [param : In, MarshalAs(UnmanagedType.Struct)]
   [MethodImpl(MethodImplOptions.InternalCall)] set;
  }
 }
}
