/*
 * Reads three integer results, Maximum, Minimum and Average, from a COM object; all are read-only
 * and come from native code.
 */
namespace Alsavik.Interop{
 using System.Runtime.CompilerServices;
 using System.Runtime.InteropServices;
 
 [GuidAttribute("9A6997EA-4854-4F50-9DC9-62B2F2515B49")]
[ComImport]
[ClassInterface(ClassInterfaceType.None)]
 public class FindTriggerResultsClass : IFindTriggerResults, FindTriggerResults
 {
  
  public virtual extern int Maximum {[MethodImpl(MethodImplOptions.InternalCall)] get;}

  public virtual extern int Minimum {[MethodImpl(MethodImplOptions.InternalCall)] get;}

  /// <summary>
  /// Average is an int, so it carries no fractional part.
  /// </summary>
  public virtual extern int Average {[MethodImpl(MethodImplOptions.InternalCall)] get;}
 }
}
