/*
 * Exposes one indexed COM property: given a cleanliness standard, the native object returns the
 * matching set of classes.
 */
namespace Alsavik.Interop{
 using System.Runtime.CompilerServices;
 using System.Runtime.InteropServices;
 
 [GuidAttribute("27B8E95C-980A-469B-98CD-9B3927FD071F")]
[ComImport]
[ClassInterface(ClassInterfaceType.None)]
 public class CleanlinessClass : ICleanliness, Cleanliness
 {
  
  /// <summary>
  /// DispId 0 makes this the default member, so late-bound clients can read it without naming it.
  /// </summary>
  [DispId(0)]
  public virtual extern ICleanClasses this[[In] CleanlinessStandard standard] { [DispId(0), MethodImpl(MethodImplOptions.InternalCall)] [return : MarshalAs(UnmanagedType.Interface)] get; }
 }
}
