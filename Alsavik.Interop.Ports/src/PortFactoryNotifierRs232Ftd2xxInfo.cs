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
            // The BStr return attribute tells the marshaler to convert the native BSTR into a
            // managed string; without it the string would be marshaled with the default for extern
            // members.
            [MethodImpl(MethodImplOptions.InternalCall)]
            [return: MarshalAs(UnmanagedType.BStr)]
            get;
        }
        
        /// <summary>
        /// DispIds must match the native type library; a changed number makes late-bound calls
        /// reach a different member.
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
        
        /// <summary>
        /// The USB-specific members start at DispId 100, apart from the shared port-info range 0 to
        /// 4.
        /// </summary>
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
        
        [DispId(103)]
        public virtual extern int LocationID
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;
        }
        
        [DispId(104)]
        public virtual extern Ftd2xxChipType ChipType
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;
        }
        
        /// <summary>
        /// Explicit IPortInfo implementations route calls made through that interface to the native
        /// getters too, so callers holding an IPortInfo reach the same COM object as callers
        /// holding the class.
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

    /// <summary>
    /// Monitors the addition or removal of ports relative to an existing port info
    /// provider.
    /// </summary>
    [GuidAttribute("D4E20733-6785-4E64-B364-3D102D6BBF1D")]
    [ClassInterfaceAttribute(ClassInterfaceType.None)]
    [TypeLibTypeAttribute((TypeLibTypeFlags.FCanCreate))]
    [ComSourceInterfacesAttribute("Alsavik.Interop._IPortChangeNotifierEvents\0Alsavik.Interop._IPortChangeN" +
        "otifierCustomEvents, Alsavik.Interop.Ports.Base, Version=2.4.1.0, Culture=neutral" +
        ", PublicKeyToken=null\0\0")]
    [ComImportAttribute()]
    public class PortChangeNotifierClass : IPortChangeNotifier, PortChangeNotifier, _IPortChangeNotifierEvents_Event, _IPortChangeNotifierCustomEvents_Event
    {
        
        // Properties
        [DispId(1)]
        public virtual extern bool EventsEnabled
        {
            // InternalCall marks the accessor as implemented by the runtime, which forwards the
            // call to the COM object; there is no managed body.
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;
            // The In attribute marshals the value to the native side only; nothing is copied back.
            [MethodImpl(MethodImplOptions.InternalCall)]
            [param: In]
            set;
        }

        // Events, in the add_/remove_ form of both _Event interfaces; the runtime passes each call
        // to the event provider that the interface's ComEventInterface attribute names.
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void add_OnDeviceArrival(_IPortChangeNotifierEvents_OnDeviceArrivalEventHandler handler);

        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void remove_OnDeviceArrival(_IPortChangeNotifierEvents_OnDeviceArrivalEventHandler handler);

        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void add_OnDeviceRemoval(_IPortChangeNotifierEvents_OnDeviceRemovalEventHandler handler);

        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void remove_OnDeviceRemoval(_IPortChangeNotifierEvents_OnDeviceRemovalEventHandler handler);

        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void add_OnDeviceArrival(_IPortChangeNotifierCustomEvents_OnDeviceArrivalEventHandler handler);

        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void remove_OnDeviceArrival(_IPortChangeNotifierCustomEvents_OnDeviceArrivalEventHandler handler);

        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void add_OnDeviceRemoval(_IPortChangeNotifierCustomEvents_OnDeviceRemovalEventHandler handler);

        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void remove_OnDeviceRemoval(_IPortChangeNotifierCustomEvents_OnDeviceRemovalEventHandler handler);
    }

    /// <summary>
    /// Creates ports.
    /// </summary>
    [GuidAttribute("DF42990A-57E0-4382-BF5E-90F61CDCD3EE")]
    [ClassInterfaceAttribute(ClassInterfaceType.None)]
    [TypeLibTypeAttribute((TypeLibTypeFlags.FCanCreate))]
    [ComImportAttribute()]
    public class PortFactoryClass : IPortFactory, PortFactory
    {
        
        // Methods
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        [DispId(1)]
        public virtual extern IPort CreatePort([In] [MarshalAs(UnmanagedType.Struct)] object args);
    }

    /// <summary>
    /// Provides generic information about a RS232 port connection.
    /// </summary>
    [GuidAttribute("B140B84E-3E00-4A50-A503-9C9363D466B1")]
    [ClassInterfaceAttribute(ClassInterfaceType.None)]
    [ComImportAttribute()]
    public class Rs232ConnectionInfoClass : IPortConnectionInfo, Rs232ConnectionInfo
    {
        
        // Properties
        [DispId(1)]
        public virtual extern PortType PortType
        {
            // Reports which kind of port this connection describes.
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;
        }
        
        [DispId(2)]
        public virtual extern string ConnectionName
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [return: MarshalAs(UnmanagedType.BStr)]
            get;
        }
        
        [DispId(3)]
        public virtual extern string DeviceName
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [return: MarshalAs(UnmanagedType.BStr)]
            get;
        }
    }

    /// <summary>
    /// Enumerates the available RS232 ports.
    /// </summary>
    [GuidAttribute("7D1026B6-979F-44AA-BD28-FD4953020FA1")]
    [ClassInterfaceAttribute(ClassInterfaceType.None)]
    [TypeLibTypeAttribute((TypeLibTypeFlags.FCanCreate))]
    [ComImportAttribute()]
    public class Rs232EnumeratorClass : IRs232Enumerator, Rs232Enumerator, IPortEnumerator
    {
        
        // Properties
        [DispId(0)]
        public virtual extern IPortInfo this[[In] int index]
        {
            // The indexer is DispId 0, the default member, so late-bound callers can index the
            // enumerator directly; the Interface return hands back a COM interface pointer wrapped
            // as IPortInfo.
            [MethodImpl(MethodImplOptions.InternalCall)]
            [return: MarshalAs(UnmanagedType.Interface)]
            get;
        }
        
        /// <summary>
        /// Gives the number of entries that the indexer can reach.
        /// </summary>
        [DispId(2)]
        public virtual extern int count
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;
        }
        
        /// <summary>
        /// Exclusions use DispIds 100 to 102, apart from the generic enumerator members.
        /// </summary>
        [DispId(100)]
        public virtual extern object ExcludedDeviceClasses
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [return: MarshalAs(UnmanagedType.Struct)]
            get;
            // The value is marshaled as a VARIANT (UnmanagedType.Struct), so any object the COM
            // layer can turn into a VARIANT may be assigned; what the native side accepts is
            // decided there.
            [MethodImpl(MethodImplOptions.InternalCall)]
            [param: In]
            [param: MarshalAs(UnmanagedType.Struct)]
            set;
        }
        
        /// <summary>
        /// Explicit IPortEnumerator members let the enumerator be used through the generic
        /// interface; they bind to the native methods just as the public DispId members do.
        /// </summary>
        extern IPortInfo IPortEnumerator.this[[In] int index]
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [return: MarshalAs(UnmanagedType.Interface)]
            get;
        }
        
        extern int IPortEnumerator.count
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;
        }
        
        // Methods
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(1)]
        public virtual extern void Enumerate([In] [MarshalAs(UnmanagedType.Struct)] object options);
        
        /// <summary>
        /// Takes the same VARIANT options as the public Enumerate.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        extern void IPortEnumerator.Enumerate([In] [MarshalAs(UnmanagedType.Struct)] object options);
        
        /// <summary>
        /// Adds one class name to the exclusion set; it is passed as a BSTR.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(101)]
        public virtual extern void AddExcludedClassName([In] [MarshalAs(UnmanagedType.BStr)] string newVal);
        
        /// <summary>
        /// Empties the exclusion set so that device classes left out before are listed again.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(102)]
        public virtual extern void ClearExcludedClassNames();
    }
}
