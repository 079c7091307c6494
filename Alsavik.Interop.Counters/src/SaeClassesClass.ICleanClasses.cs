using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace Alsavik.Interop
{
	/// <summary>
	/// ICleanClasses is an indexer interface (IsoClassesClass and NasClassesClass implement it so),
	/// while this class declares its default member as get_Item, which C# does not take as an
	/// indexer implementation; this routes the indexer to the same COM member.
	/// </summary>
	public partial class SaeClassesClass
	{
		[DispId(0)]
		extern string ICleanClasses.this[[In] int Index] { [MethodImpl(MethodImplOptions.InternalCall), DispId(0)] [return: MarshalAs(UnmanagedType.BStr)] get; }
	}
}
