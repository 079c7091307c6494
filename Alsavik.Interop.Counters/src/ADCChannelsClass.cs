/*
 * Wraps a COM object that holds channel counts. The runtime binds this class to the COM coclass
 * named by its Guid attribute and routes every extern member to that object, so no data is kept on
 * the managed side. Counts are reached through plain get_ methods and the two Local methods.
 */
namespace Alsavik.Interop
{
    using System;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;
    using System.Security;

    [ComImport, Guid("4B6DCAF8-0EBB-45B8-8583-7641E7A6B3E9"), ClassInterface(ClassInterfaceType.None)]
    public class ADCChannelsClass : IADCChannels, ADCChannels
    {
        /// <summary>
        /// Size goes in by value and the result comes back through the out parameter; the COM
        /// object decides what it writes there.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void GetCumulativeLocal([In] uint Size, out int pArray);
        /// <summary>
        /// The VARIANT result becomes a boxed value, a managed array, or null if the COM side
        /// returns an empty VARIANT.
        /// </summary>
        [return: MarshalAs(UnmanagedType.Struct)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern object get_CumulativeCounts();
        [return: MarshalAs(UnmanagedType.Struct)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern object get_DifferentialCounts();
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void GetDifferentialLocal([In] uint Size, out int pArray);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern int get_Item([In] int Index);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern int get_Count();
    }
}
