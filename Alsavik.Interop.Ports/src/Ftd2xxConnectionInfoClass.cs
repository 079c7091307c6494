/*
 * Declares the managed face of a COM object that reports details of one FTD2XX connection. It
 * offers the three values shared with IPortConnectionInfo (port type, connection name and device
 * name) and, at dispatch IDs 100 to 104, manufacturer, vendor, product and serial identity. No
 * member has a managed body: the runtime forwards each call to the COM object, and the marshaler
 * turns returned BSTRs into .NET strings.
 */
namespace Alsavik.Interop
{
    using System;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;
    
    
    /// <summary>
    /// The Guid is the COM class ID. Unlike the enumerator classes, this class carries no
    /// FCanCreate flag.
    /// </summary>
    [ComImport()]
    [Guid("1A984FBA-EF4A-4C07-B04C-3817CD3D92E6")]
    [ClassInterface(ClassInterfaceType.None)]
    public class Ftd2xxConnectionInfoClass : IFtd2xxConnectionInfo, Ftd2xxConnectionInfo, IPortConnectionInfo
    {

        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(1)]
        public virtual extern PortType get_PortType();

        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(2)]
        [return: MarshalAs(UnmanagedType.BStr)]
        public virtual extern string get_ConnectionName();

        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(3)]
        [return: MarshalAs(UnmanagedType.BStr)]
        public virtual extern string get_DeviceName();

        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(100)]
        [return: MarshalAs(UnmanagedType.BStr)]
        public virtual extern string get_Manufacturer();

        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(101)]
        [return: MarshalAs(UnmanagedType.BStr)]
        public virtual extern string get_ManufacturerID();

        /// <summary>
        /// Vendor and product IDs come back as plain ints, while ManufacturerID comes back as a
        /// string.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(102)]
        public virtual extern int get_ProductID();

        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(103)]
        [return: MarshalAs(UnmanagedType.BStr)]
        public virtual extern string get_SerialNumber();

        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(104)]
        public virtual extern int get_VendorID();

        /// <summary>
        /// Calls made through IPortConnectionInfo land on these explicit members, not on the public
        /// get_ methods above. The COM object answers both sets.
        /// </summary>
        extern PortType IPortConnectionInfo.PortType
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;
        }

        extern string IPortConnectionInfo.ConnectionName
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [return: MarshalAs(UnmanagedType.BStr)]
            get;
        }

        extern string IPortConnectionInfo.DeviceName
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [return: MarshalAs(UnmanagedType.BStr)]
            get;
        }
    }
}
