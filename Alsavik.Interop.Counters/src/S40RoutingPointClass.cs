/*
 * Wraps a COM coclass whose members form five read/write properties, each a get_ and set_ pair
 * that the runtime forwards to the native object. Matching DispId values tie each pair to one
 * dispatch member, so late-bound IDispatch callers see ProfileID (1), Name (2), Comment (3), State
 * (4) and IsoReferences (5) as single properties with a get and a put.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
namespace Alsavik.Interop
{
	[ClassInterface(ClassInterfaceType.None)]
	[Guid("BAA6F786-346B-45F8-A88C-E1A94CC12389")]
	[TypeLibType(TypeLibTypeFlags.FCanCreate)]
	[ComImport]
	public class S40RoutingPointClass : IS40RoutingPoint, S40RoutingPoint
	{
		// Implemented methods
		[return: MarshalAs(UnmanagedType.Struct)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		[SpecialName]
		[DispId(1)]
		public virtual extern object get_ProfileID();

		[DispId(1)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		[SpecialName]
		public virtual extern void set_ProfileID([In] [MarshalAs(UnmanagedType.Struct)] object pVal);

		[SpecialName]
		[DispId(2)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.BStr)]
		public virtual extern string get_Name();

		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(2)]
		[SpecialName]
		public virtual extern void set_Name([In] [MarshalAs(UnmanagedType.BStr)] string pVal);

		[SpecialName]
		[return: MarshalAs(UnmanagedType.BStr)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(3)]
		public virtual extern string get_Comment();

		[SpecialName]
		[DispId(3)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void set_Comment([In] [MarshalAs(UnmanagedType.BStr)] string pVal);

		/// <summary>
		/// State is an enum, so it crosses by value as its underlying integer type.
		/// </summary>
		[DispId(4)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		[SpecialName]
		public virtual extern S40RoutingPointState get_State();

		[SpecialName]
		[DispId(4)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void set_State([In] S40RoutingPointState pVal);

		/// <summary>
		/// IsoReferences is a VARIANT in both directions: the setter's argument must be convertible
		/// to a VARIANT, and the getter returns whatever VARIANT the native side supplies.
		/// </summary>
		[return: MarshalAs(UnmanagedType.Struct)]
		[DispId(5)]
		[SpecialName]
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern object get_IsoReferences();

		[DispId(5)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		[SpecialName]
		public virtual extern void set_IsoReferences([In] [MarshalAs(UnmanagedType.Struct)] object pVal);
	}
}
