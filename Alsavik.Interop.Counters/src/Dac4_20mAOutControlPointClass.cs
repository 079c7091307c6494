/*
 * Wraps a creatable COM object that stores a double ElectricCurrent and an int DigitalValue; each
 * get and set runs in native code.
 */
namespace Alsavik.Interop{
 using System.Runtime.CompilerServices;
 using System.Runtime.InteropServices;
 
 [GuidAttribute("D64D164F-99CB-492D-A91F-9E230132CD27")]
[ComImport]
[ClassInterface(ClassInterfaceType.None)]
[TypeLibType(TypeLibTypeFlags.FCanCreate)]
 public class Dac4_20mAOutControlPointClass : I4_20mAOutControlPoint, Dac4_20mAOutControlPoint
 {
  /// <summary>
  /// Nothing here links the two values; any link between them lives in the native object.
  /// </summary>
  public virtual extern double ElectricCurrent {[MethodImpl(MethodImplOptions.InternalCall)] get;
   [param : In]
   [MethodImpl(MethodImplOptions.InternalCall)] set;
  }

  public virtual extern int DigitalValue {[MethodImpl(MethodImplOptions.InternalCall)] get;
   [param : In]
   [MethodImpl(MethodImplOptions.InternalCall)] set;
  }
 }
}
