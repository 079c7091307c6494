namespace Alsavik.Interop
{
    using System;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;
    
    
    /// <summary>
    /// Managed sink that the native port notifier calls back into; it relays plug-in and removal
    /// events to whichever delegates are set.
    /// </summary>
    [TypeLibType(TypeLibTypeFlags.FHidden)]
    [ClassInterface(ClassInterfaceType.None)]
    public sealed class _IPortChangeNotifierEvents_SinkHelper : _IPortChangeNotifierEvents
    {
        
        public _IPortChangeNotifierEvents_OnDeviceArrivalEventHandler m_OnDeviceArrivalDelegate;
        
        public _IPortChangeNotifierEvents_OnDeviceRemovalEventHandler m_OnDeviceRemovalDelegate;
        
        /// <summary>
        /// Connection cookie, 0 until a connection is made; it must stay set so the sink can be
        /// disconnected later.
        /// </summary>
        public int m_dwCookie;
        
        /// <summary>
        /// Internal so that only this assembly can create sinks and attach them to a notifier.
        /// </summary>
        internal _IPortChangeNotifierEvents_SinkHelper()
        {
            this.m_dwCookie = 0;
            this.m_OnDeviceArrivalDelegate = null;
            this.m_OnDeviceRemovalDelegate = null;
        }
        
        /// <summary>
        /// With no arrival subscriber set the event is dropped without error; an exception thrown
        /// by the subscriber passes back into the native caller.
        /// </summary>
        public void OnDeviceArrival(Alsavik.Interop.DeviceInterfaceType connType, string upnpIdentifier)
        {
            if ((this.m_OnDeviceArrivalDelegate != null))
            {
                this.m_OnDeviceArrivalDelegate(connType, upnpIdentifier);
            }
        }
        
        /// <summary>
        /// Same rule as arrival: a null delegate means the removal notice is ignored.
        /// </summary>
        public void OnDeviceRemoval(Alsavik.Interop.DeviceInterfaceType connType, string upnpIdentifier)
        {
            if ((this.m_OnDeviceRemovalDelegate != null))
            {
                this.m_OnDeviceRemovalDelegate(connType, upnpIdentifier);
            }
        }
    }
    
    /// <summary>
    /// Same relay as the sink above, bound to the custom events interface; both sinks must keep the
    /// same callback signatures as their interfaces.
    /// </summary>
    [TypeLibType(TypeLibTypeFlags.FHidden)]
    [ClassInterface(ClassInterfaceType.None)]
    public sealed class _IPortChangeNotifierCustomEvents_SinkHelper : _IPortChangeNotifierCustomEvents
    {
        
        public _IPortChangeNotifierCustomEvents_OnDeviceArrivalEventHandler m_OnDeviceArrivalDelegate;
        
        public _IPortChangeNotifierCustomEvents_OnDeviceRemovalEventHandler m_OnDeviceRemovalDelegate;
        
        public int m_dwCookie;
        
        internal _IPortChangeNotifierCustomEvents_SinkHelper()
        {
            this.m_dwCookie = 0;
            this.m_OnDeviceArrivalDelegate = null;
            this.m_OnDeviceRemovalDelegate = null;
        }
        
        /// <summary>
        /// A missing handler makes this a no-op, so the notifier can fire before anyone subscribes.
        /// </summary>
        public void OnDeviceArrival(Alsavik.Interop.DeviceInterfaceType connType, string upnpIdentifier)
        {
            if ((this.m_OnDeviceArrivalDelegate != null))
            {
                this.m_OnDeviceArrivalDelegate(connType, upnpIdentifier);
            }
        }
        
        public void OnDeviceRemoval(Alsavik.Interop.DeviceInterfaceType connType, string upnpIdentifier)
        {
            if ((this.m_OnDeviceRemovalDelegate != null))
            {
                this.m_OnDeviceRemovalDelegate(connType, upnpIdentifier);
            }
        }
    }
    
    /// <summary>
    /// Runtime-callable wrapper: the runtime creates the COM object for this GUID, and every extern
    /// member forwards to it, so member order and signatures must match the native type library.
    /// </summary>
    [ComImport()]
    [Guid("AA3A859A-B2A2-4225-AE26-8A1A4512745D")]
    [TypeLibType(TypeLibTypeFlags.FCanCreate)]
    [ClassInterface(ClassInterfaceType.None)]
    public class DataPacketClass : IDataPacket, DataPacket, IStream
    {
        
        /// <summary>
        /// The result is a VARIANT; what it holds for a given count is decided by the native
        /// object.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(1)]
        [return: MarshalAs(UnmanagedType.Struct)]
        public virtual extern object ReadPacket([In()] int count);
        
        /// <summary>
        /// pData is passed by reference as a VARIANT, so the native side may replace the caller's
        /// object.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(2)]
        public virtual extern int WritePacket(
                        [In()]
                        [MarshalAs(UnmanagedType.Struct)]
                        ref object pData, 
                        [In()]
                        int count);
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(3)]
        public virtual extern int SeekPacket([In()] int move, [In()] int origin);
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(4)]
        public virtual extern void SetPacketSize([In()] int newSize);
        
        /// <summary>
        /// pStream is marshaled as IUnknown, so any COM object can be passed; pRead and pWritten
        /// are in/out, so their incoming values also reach the native side.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(5)]
        public virtual extern void CopyToPacket(
                        [In()]
                        [MarshalAs(UnmanagedType.IUnknown)]
                        object pStream, 
                        [In()]
                        int count, 
                        [In()]
                        [Out()]
                        ref int pRead, 
                        [In()]
                        [Out()]
                        ref int pWritten);
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(6)]
        public virtual extern void CommitPacket([In()] int commitFlags);
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(7)]
        public virtual extern void RevertPacket();
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(8)]
        public virtual extern void LockPacketRegion([In()] int offset, [In()] int count, [In()] int LockType);
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(9)]
        public virtual extern void UnlockPacketRegion([In()] int offset, [In()] int count, [In()] int LockType);
        
        /// <summary>
        /// Every argument is in/out, so callers must pass initialized variables; the two strings
        /// travel as BSTRs.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(10)]
        public virtual extern void PacketStat(
                        [In()]
                        [Out()]
                        [MarshalAs(UnmanagedType.BStr)]
                        ref string pName, 
                        [In()]
                        [Out()]
                        ref StorageType pType, 
                        [In()]
                        [Out()]
                        ref int pSize, 
                        [In()]
                        [Out()]
                        ref System.DateTime pModificationDate, 
                        [In()]
                        [Out()]
                        ref System.DateTime pCreationDate, 
                        [In()]
                        [Out()]
                        ref System.DateTime pAccessDate, 
                        [In()]
                        [Out()]
                        ref int pAccessMode, 
                        [In()]
                        [Out()]
                        ref int pSupportedLocking, 
                        [In()]
                        [Out()]
                        [MarshalAs(UnmanagedType.BStr)]
                        ref string pClsidText, 
                        [In()]
                        [Out()]
                        ref int pStateBits);
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(11)]
        [return: MarshalAs(UnmanagedType.IUnknown)]
        public virtual extern object ClonePacket();

        /// <summary>
        /// The value is marked as LONG_PTR but declared as int, so only 32 bits of it reach managed
        /// code.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(12)]
        [return: ComAliasName("AlsavikPortsBaseLib.LONG_PTR")]
        public virtual extern int get_HGlobal();

        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(13)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern IStream get_InternalStream();

        /// <summary>
        /// The members from here on implement IStream, and DispIds 1-13 above belong to the packet
        /// interface; changing either group changes which native slot a call reaches.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void RemoteRead(out byte pv, [In()] uint cb, out uint pcbRead);

        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void RemoteWrite([In()] ref byte pv, [In()] uint cb, out uint pcbWritten);

        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void RemoteSeek([In()] _LARGE_INTEGER dlibMove, [In()] uint dwOrigin, out _ULARGE_INTEGER plibNewPosition);

        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void SetSize([In()] _ULARGE_INTEGER libNewSize);

        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void RemoteCopyTo([In()] [MarshalAs(UnmanagedType.Interface)] IStream pstm, [In()] _ULARGE_INTEGER cb, out _ULARGE_INTEGER pcbRead, out _ULARGE_INTEGER pcbWritten);

        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void Commit([In()] uint grfCommitFlags);

        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void Revert();

        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void LockRegion([In()] _ULARGE_INTEGER libOffset, [In()] _ULARGE_INTEGER cb, [In()] uint dwLockType);

        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void UnlockRegion([In()] _ULARGE_INTEGER libOffset, [In()] _ULARGE_INTEGER cb, [In()] uint dwLockType);

        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void Stat(out tagSTATSTG pstatstg, [In()] uint grfStatFlag);

        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void Clone([MarshalAs(UnmanagedType.Interface)] out IStream ppstm);
    }
    
    /// <summary>
    /// COM-creatable enumerator for FTDI D2XX devices; call Enumerate before reading count or
    /// items.
    /// </summary>
    [ComImport()]
    [Guid("08699FEA-BAE7-4096-9370-B0D5B8F62D7E")]
    [TypeLibType(TypeLibTypeFlags.FCanCreate)]
    [ClassInterface(ClassInterfaceType.None)]
    public class Ftd2xxEnumeratorClass : IFtd2xxEnumerator, Ftd2xxEnumerator, IPortEnumerator
    {
        
        /// <summary>
        /// DispId 0 makes this the default member, which late-bound callers use as the indexer.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(0)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern IPortInfo get_Item([In()] int index);
        
        /// <summary>
        /// options is passed as a VARIANT, so a null reference reaches the native side as an empty
        /// variant.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(1)]
        public virtual extern void Enumerate([In()] [MarshalAs(UnmanagedType.Struct)] object options);
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(2)]
        public virtual extern int get_count();

        /// <summary>
        /// Explicit implementations of the generic port enumerator; they forward to the same native
        /// object as the public members.
        /// </summary>
        extern IPortInfo IPortEnumerator.this[[In()] int index]
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [return: MarshalAs(UnmanagedType.Interface)]
            get;
        }

        [MethodImpl(MethodImplOptions.InternalCall)]
        extern void IPortEnumerator.Enumerate([In()] [MarshalAs(UnmanagedType.Struct)] object options);

        extern int IPortEnumerator.count
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;
        }
    }
    
    /// <summary>
    /// FTDI connection details; this class has no FCanCreate flag, so instances come from the
    /// enumerator rather than being created directly.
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

        /// <summary>
        /// The FTDI-specific getters use DispIds from 100 up, which keeps them apart from the
        /// generic connection fields numbered 1-3.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(100)]
        [return: MarshalAs(UnmanagedType.BStr)]
        public virtual extern string get_Manufacturer();

        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(101)]
        [return: MarshalAs(UnmanagedType.BStr)]
        public virtual extern string get_ManufacturerID();

        /// <summary>
        /// The product ID comes back as a signed int even though USB IDs are 16-bit values.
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
        /// The explicit IPortConnectionInfo members let callers treat this class like any other
        /// port type without casting to the FTDI interface.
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
