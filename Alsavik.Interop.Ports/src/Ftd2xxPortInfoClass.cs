/*
 * Exposes what a COM object reports about one FTD2XX port as read-only properties. Dispatch IDs 0
 * to 4 hold the fields shared with IPortInfo, and only those five are repeated by the explicit
 * IPortInfo members. IDs 100 to 104 add the USB identity, location and chip type, which a caller
 * reaches through this class. Nothing is computed in managed code, and DefaultMember makes Name
 * the value late-bound callers get when they use the object itself.
 */
#pragma warning disable 1591

namespace Alsavik.Interop
{
    using System;
    using System.Reflection;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;

    /// <summary>
    /// Provides information about an FTD2XX port.
    /// </summary>
    [GuidAttribute("DB43CA3E-05F3-4582-9B5F-270E07C342ED")]
    [ClassInterfaceAttribute(ClassInterfaceType.None)]
    [DefaultMember("Name")]
    [ComImportAttribute()]
    public class Ftd2xxPortInfoClass : IFtd2xxPortInfo, Ftd2xxPortInfo, IPortInfo
    {
        
        // Properties
        [DispId(0)]
        public virtual extern string Name
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [return: MarshalAs(UnmanagedType.BStr)]
            get;
        }
        
        /// <summary>
        /// The lowercase name matches the IPortInfo member of the same name that is implemented
        /// explicitly below.
        /// </summary>
        [DispId(1)]
        public virtual extern PortType type
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;
        }
        
        [DispId(2)]
        public virtual extern string Description
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [return: MarshalAs(UnmanagedType.BStr)]
            get;
        }
        
        [DispId(3)]
        public virtual extern string FriendlyName
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [return: MarshalAs(UnmanagedType.BStr)]
            get;
        }
        
        [DispId(4)]
        public virtual extern string Manufacturer
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [return: MarshalAs(UnmanagedType.BStr)]
            get;
        }
        
        [DispId(100)]
        public virtual extern int VendorID
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;
        }
        
        [DispId(101)]
        public virtual extern int ProductID
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;
        }
        
        [DispId(102)]
        public virtual extern string SerialNumber
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [return: MarshalAs(UnmanagedType.BStr)]
            get;
        }
        
        /// <summary>
        /// LocationID comes back as a plain int with no interpretation in this class.
        /// </summary>
        [DispId(103)]
        public virtual extern int LocationID
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;
        }
        
        /// <summary>
        /// The chip type is carried across as the underlying integer of an Ftd2xxChipType value.
        /// </summary>
        [DispId(104)]
        public virtual extern Ftd2xxChipType ChipType
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;
        }
        
        /// <summary>
        /// These explicit IPortInfo members carry no DispId. They serve callers that hold the
        /// object as IPortInfo and cover the same five fields named by the properties at dispatch
        /// IDs 0 to 4.
        /// </summary>
        extern string IPortInfo.Name
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [return: MarshalAs(UnmanagedType.BStr)]
            get;
        }
        
        extern PortType IPortInfo.type
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;
        }

        extern string IPortInfo.Description
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [return: MarshalAs(UnmanagedType.BStr)]
            get;
        }
        
        extern string IPortInfo.FriendlyName
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [return: MarshalAs(UnmanagedType.BStr)]
            get;
        }
        
        extern string IPortInfo.Manufacturer
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [return: MarshalAs(UnmanagedType.BStr)]
            get;
        }
    }
}
