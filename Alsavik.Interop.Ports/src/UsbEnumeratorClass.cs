/*
 * Searches for USB ports through the native component. The class is a creatable COM import, so
 * constructing it makes the native object registered under its GUID, and every InternalCall method
 * runs there. A caller sets filters first: one vendor ID, one manufacturer string, and lists of
 * product IDs and product names. The lists are grown with the Add methods, emptied with the Clear
 * methods or replaced whole through the set_ methods. The caller then calls Enumerate, reads
 * count, and fetches each result with get_Item as an IPortInfo. Each getter and setter pair shares
 * one dispatch number, so late-bound callers see each filter as a single property, and the lists
 * and the options argument travel as VARIANTs.
 */
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace Alsavik.Interop
{
    // Summary:
    //     This class enumerates the USB ports.
    [ComImport()]
    [TypeLibType(TypeLibTypeFlags.FCanCreate)]
    [ClassInterface(ClassInterfaceType.None)]
    [Guid("7C740FF4-AEC0-4383-BB71-416141387E5C")]
    public class UsbEnumeratorClass : IUsbEnumerator, UsbEnumerator, IPortEnumerator
    {
        //
        // Summary:
        //     (read only) Returns the port at the given index.
        [MethodImpl(MethodImplOptions.InternalCall)]
        [SpecialName]
        [DispId(0)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern IPortInfo get_Item([In] int index);
        //
        // Summary:
        //     Enumerates the ports.
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(1)]
        public virtual extern void Enumerate([In] [MarshalAs(UnmanagedType.Struct)] object options);
        //
        // Summary:
        //     (read only) Number of enumerated ports.
        [MethodImpl(MethodImplOptions.InternalCall)]
        [SpecialName]
        [DispId(2)]
        public virtual extern int get_count();
        //
        // Summary:
        //     USB VendorID filter.
        [MethodImpl(MethodImplOptions.InternalCall)]
        [SpecialName]
        [DispId(100)]
        public virtual extern int get_VendorIDFilter();
        //
        // Summary:
        //     USB VendorID filter.
        [MethodImpl(MethodImplOptions.InternalCall)]
        [SpecialName]
        [DispId(100)]
        public virtual extern void set_VendorIDFilter([In] int pVal);
        //
        // Summary:
        //     Manufacturer filter.
        [MethodImpl(MethodImplOptions.InternalCall)]
        [SpecialName]
        [DispId(101)]
        [return: MarshalAs(UnmanagedType.BStr)]
        public virtual extern string get_ManufacturerFilter();
        //
        // Summary:
        //     Manufacturer filter.
        [MethodImpl(MethodImplOptions.InternalCall)]
        [SpecialName]
        [DispId(101)]
        public virtual extern void set_ManufacturerFilter([In] [MarshalAs(UnmanagedType.BStr)] string pVal);
        //
        // Summary:
        //     Adds a USB ProductID to the filter.
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(102)]
        public virtual extern void AddProductIDFilter([In] int newVal);
        //
        // Summary:
        //     Clears the USB ProductID filter.
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(103)]
        public virtual extern void ClearProductIDFilter();
        //
        // Summary:
        //     USB ProductID filter.
        [MethodImpl(MethodImplOptions.InternalCall)]
        [SpecialName]
        [DispId(104)]
        [return: MarshalAs(UnmanagedType.Struct)]
        public virtual extern object get_ProductIDFilter();
        //
        // Summary:
        //     USB ProductID filter.
        [MethodImpl(MethodImplOptions.InternalCall)]
        [SpecialName]
        [DispId(104)]
        public virtual extern void set_ProductIDFilter([In] [MarshalAs(UnmanagedType.Struct)] object pVal);
        //
        // Summary:
        //     Adds a product name to the filter.
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(105)]
        public virtual extern void AddProductNameFilter([In] [MarshalAs(UnmanagedType.BStr)] string newVal);
        //
        // Summary:
        //     Clears the product name filter.
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(106)]
        public virtual extern void ClearProductNameFilter();
        //
        // Summary:
        //     Product name filter.
        [MethodImpl(MethodImplOptions.InternalCall)]
        [SpecialName]
        [DispId(107)]
        [return: MarshalAs(UnmanagedType.Struct)]
        public virtual extern object get_ProductNameFilter();
        //
        // Summary:
        //     Product name filter.
        [MethodImpl(MethodImplOptions.InternalCall)]
        [SpecialName]
        [DispId(107)]
        public virtual extern void set_ProductNameFilter([In] [MarshalAs(UnmanagedType.Struct)] object pVal);
        //
        // Summary:
        //     (read only) Returns the port at the given index.
        extern IPortInfo IPortEnumerator.this[[In] int index] {
            // This is the explicit IPortEnumerator form of get_Item, so code that holds only the
            // general enumerator interface can index the results with brackets. The native pointer
            // is marshaled as a COM interface and handed back as IPortInfo, which UsbPortInfoClass
            // implements. Reading vendor, product or path values therefore needs the class type
            // rather than this interface.
            [MethodImpl(MethodImplOptions.InternalCall)]
            [return: MarshalAs(UnmanagedType.Interface)]
            get;
        }
        //
        // Summary:
        //     Enumerates the ports.
        [MethodImpl(MethodImplOptions.InternalCall)]
        extern void IPortEnumerator.Enumerate([In] [MarshalAs(UnmanagedType.Struct)] object options);
        //
        // Summary:
        //     (read only) Number of enumerated ports.
        extern int IPortEnumerator.count {
            // This is the explicit IPortEnumerator form of get_count, read from the native object
            // on each access. Enumerate is the call that runs the search, so read this value after
            // it. It then gives the loop bound for the indexer for the filters that were set when
            // Enumerate last ran.
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;
        }
    }
}
