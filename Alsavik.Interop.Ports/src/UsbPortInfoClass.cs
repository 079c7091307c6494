/*
 * Describes one USB device that the native component has found, as a COM import: every extern
 * getter marked InternalCall runs in the native object behind the class GUID, not in managed code.
 * The five common values (Name, type, Description, FriendlyName, Manufacturer) each appear twice.
 * One copy is a public get_ method with dispatch numbers 0 to 4. The other is an explicit
 * IPortInfo property, the copy used by callers that hold only that interface, such as the items
 * the enumerator returns. The USB-specific values use dispatch numbers 100 to 116 and exist here
 * only as public methods on the class: descriptor fields, identifiers, paths, driver key, hub,
 * location, version and flags. Strings arrive as COM BSTRs and the marshaler copies them into
 * managed strings, while numbers come back as plain int. DefaultMember names Name, which matches
 * dispatch slot 0, so a late-bound caller that reads the object's default value gets the port
 * identifier.
 */
using System.Reflection;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace Alsavik.Interop
{
    // Summary:
    //     This class represents an USB port.
    [Guid("ED2ADC15-4528-41DD-9E91-B2B5ABF23947")]
    [ClassInterface(ClassInterfaceType.None)]
    [DefaultMember("Name")]
    [ComImport()]
    public class UsbPortInfoClass : IUsbPortInfo, UsbPortInfo, IPortInfo
    {
        //
        // Summary:
        //     (read only) Port Identifier.
        [DispId(0)]
        [SpecialName]
        [return: MarshalAs(UnmanagedType.BStr)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern string get_Name();
        //
        // Summary:
        //     (read only) Port Identifier.
        extern string IPortInfo.Name {
            // This property can only be reached through an IPortInfo reference, because an
            // explicit implementation has no public name on the class. It mirrors get_Name, and
            // the BStr attribute on the accessor tells the marshaler to convert the returned
            // native string into a managed string.
            [return: MarshalAs(UnmanagedType.BStr)]
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;
        }
        //
        // Summary:
        //     (read only) Specifies the type of the port object (for example USB).
        [SpecialName]
        [DispId(1)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern PortType get_type();
        //
        // Summary:
        //     (read only) Specifies the type of the port object (for example USB).
        extern PortType IPortInfo.type {
            // Unlike the string getters, this accessor has no MarshalAs attribute, so PortType
            // crosses the boundary as its underlying enum integer. A caller holding only an
            // IPortInfo can check this value to see which kind of port it has before using the
            // class type to read the USB descriptor getters.
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;
        }
        //
        // Summary:
        //     (read only) Device description.
        [DispId(2)]
        [SpecialName]
        [return: MarshalAs(UnmanagedType.BStr)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern string get_Description();
        //
        // Summary:
        //     (read only) Device description.
        extern string IPortInfo.Description {
            // This is the interface copy of get_Description, used when the object is held as
            // IPortInfo. The string return is marshaled from a BSTR in the same way as Name, so
            // each read makes a new call into the native object and a new managed string.
            [return: MarshalAs(UnmanagedType.BStr)]
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;
        }
        //
        // Summary:
        //     (read only) User friendly device name.
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(3)]
        [SpecialName]
        [return: MarshalAs(UnmanagedType.BStr)]
        public virtual extern string get_FriendlyName();
        //
        // Summary:
        //     (read only) User friendly device name.
        extern string IPortInfo.FriendlyName {
            // This is the interface copy of get_FriendlyName, available to code that works with
            // any IPortInfo.
            [MethodImpl(MethodImplOptions.InternalCall)]
            [return: MarshalAs(UnmanagedType.BStr)]
            get;
        }
        //
        // Summary:
        //     (read only) Device manufacturer.
        [return: MarshalAs(UnmanagedType.BStr)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(4)]
        [SpecialName]
        public virtual extern string get_Manufacturer();
        //
        // Summary:
        //     (read only) Device manufacturer.
        extern string IPortInfo.Manufacturer {
            // This is the interface copy of get_Manufacturer. The manufacturer string taken from
            // the USB device descriptor is a separate getter, get_ManufacturerUsb, with dispatch
            // number 103. Code that holds only an IPortInfo therefore sees this value and cannot
            // reach the descriptor one without the class type.
            [MethodImpl(MethodImplOptions.InternalCall)]
            [return: MarshalAs(UnmanagedType.BStr)]
            get;
        }
        //
        // Summary:
        //     (read only) returns the USB VendorID.
        [DispId(100)]
        [SpecialName]
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern int get_VendorID();
        //
        // Summary:
        //     (read only) returns the USB ProductID.
        [SpecialName]
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(101)]
        public virtual extern int get_ProductID();
        //
        // Summary:
        //     (read only) returns the USB device revision.
        [SpecialName]
        [DispId(102)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern int get_DeviceRevision();
        //
        // Summary:
        //     (read only) returns the USB manufacturer as available in the device descriptor.
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(103)]
        [SpecialName]
        [return: MarshalAs(UnmanagedType.BStr)]
        public virtual extern string get_ManufacturerUsb();
        //
        // Summary:
        //     (read only) returns the USB product name as available in the device descriptor.
        [SpecialName]
        [return: MarshalAs(UnmanagedType.BStr)]
        [DispId(104)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern string get_ProductName();
        //
        // Summary:
        //     (read only) returns the USB device serial number as available in the device descriptor.
        [DispId(105)]
        [SpecialName]
        [return: MarshalAs(UnmanagedType.BStr)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern string get_SerialNumber();
        //
        // Summary:
        //     (read only) returns the USB device registry path.
        [SpecialName]
        [DispId(106)]
        [return: MarshalAs(UnmanagedType.BStr)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern string get_DeviceInstanceID();
        //
        // Summary:
        //     (read only) returns the USB device path (can be used to open the device).
        [SpecialName]
        [DispId(107)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.BStr)]
        public virtual extern string get_DevicePath();
        //
        // Summary:
        //     (read only) returns the device driver key.
        [DispId(108)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.BStr)]
        [SpecialName]
        public virtual extern string get_DriverKey();
        //
        // Summary:
        //     (read only) returns the instance ID of the USB hub where this device is attached.
        [SpecialName]
        [return: MarshalAs(UnmanagedType.BStr)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(109)]
        public virtual extern string get_HubInstanceID();
        //
        // Summary:
        //     (read only) returns the USB hub device path (can be used to open the hub).
        [MethodImpl(MethodImplOptions.InternalCall)]
        [SpecialName]
        [DispId(110)]
        [return: MarshalAs(UnmanagedType.BStr)]
        public virtual extern string get_HubDevicePath();
        //
        // Summary:
        //     (read only) returns the location id.
        [DispId(111)]
        [SpecialName]
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern int get_LocationID();
        //
        // Summary:
        //     (read only) returns the usb version.
        [MethodImpl(MethodImplOptions.InternalCall)]
        [SpecialName]
        [DispId(112)]
        public virtual extern int get_UsbVersion();
        //
        // Summary:
        //     (read only) returns the USB device class as set in the device descriptor.
        [SpecialName]
        [DispId(113)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern int get_DeviceClass();
        //
        // Summary:
        //     (read only) returns the USB device subclass as set in the device descriptor.
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(114)]
        [SpecialName]
        public virtual extern int get_DeviceSubClass();
        //
        // Summary:
        //     (read only) returns the USB device protocol as set in the device descriptor.
        [DispId(115)]
        [SpecialName]
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern int get_DeviceProtocol();
        //
        // Summary:
        //     (read only) returns the USB device flags: 0x01 = USB3, 0x02 = USB supports enhanced pipe access.
        [SpecialName]
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(116)]
        public virtual extern int get_flags();
    }
}
