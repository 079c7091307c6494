/*
 * The interfaces, coclass interfaces, enums and structs of the ports type library that the
 * coclasses implement, take and return. Each interface holds the members its coclasses implement,
 * in the same form (property or get_/set_ method), with their DispIds and marshalling. None of
 * these is a ComImport interface, and the enums declare no named values.
 */
namespace Alsavik.Interop
{
    using System;
    using System.Runtime.InteropServices;


    /// <summary>
    /// The scripting runtime's dictionary, which ports hand through as a COM interface pointer;
    /// nothing here calls its members.
    /// </summary>
    public interface Dictionary
    {
    }

    /// <summary>
    /// The type of IPortInfo.type and of the PortType member on IPortConnectionInfo and every port
    /// interface. Its underlying type is the default int, so values coming from the component can
    /// only be held and compared as raw integers or cast from int.
    /// </summary>
    public enum PortType
    {
    }

    /// <summary>
    /// The type of the ReceiveEvent member that every port interface can read and write. Like the
    /// other enums here, any int value casts to it without error.
    /// </summary>
    public enum ReceiveEvent
    {
    }

    /// <summary>
    /// The type of ProtocolType on the RS485 port, port info, connection info and network
    /// enumerator. All four use this one enum, so a value read from one can be assigned to another.
    /// </summary>
    public enum Rs485Type
    {
    }

    /// <summary>
    /// Returned only by IFtd2xxPortInfo.ChipType.
    /// </summary>
    public enum Ftd2xxChipType
    {
    }

    /// <summary>
    /// The type of the connType argument that the port-change notifier's arrival and removal
    /// delegates receive.
    /// </summary>
    public enum DeviceInterfaceType
    {
    }

    /// <summary>
    /// Reported through IDataPacket.PacketStat's pType, where tagSTATSTG holds the same kind of
    /// information as a plain uint.
    /// </summary>
    public enum StorageType
    {
    }

    /// <summary>
    /// One 64-bit field under sequential layout, so the struct is 8 bytes. It is signed, so a
    /// negative value, such as a backward seek distance for RemoteSeek, can be represented.
    /// </summary>
    [StructLayout(LayoutKind.Sequential, Pack = 8)]
    public struct _LARGE_INTEGER
    {
        /// <summary>
        /// The whole 64-bit value sits in one field; there is no low/high split.
        /// </summary>
        public long QuadPart;
    }

    /// <summary>
    /// The unsigned counterpart, used for stream positions, sizes and byte counts in IStream and
    /// for tagSTATSTG.cbSize, where a negative value has no meaning.
    /// </summary>
    [StructLayout(LayoutKind.Sequential, Pack = 8)]
    public struct _ULARGE_INTEGER
    {
        public ulong QuadPart;
    }

    /// <summary>
    /// Sequential layout fixes each field's marshalled offset by declaration order, so reordering,
    /// adding or removing fields changes what native code reads. Pack = 8 lets the 64-bit and Guid
    /// fields keep natural alignment.
    /// </summary>
    [StructLayout(LayoutKind.Sequential, Pack = 8)]
    public struct tagSTATSTG
    {
        /// <summary>
        /// Marshalled as a pointer to a null-terminated UTF-16 string, unlike the BSTR strings used
        /// everywhere else in this file.
        /// </summary>
        [MarshalAs(UnmanagedType.LPWStr)]
        public string pwcsName;
        /// <summary>
        /// Kept as a raw uint; nothing here maps it to StorageType.
        /// </summary>
        public uint type;
        /// <summary>
        /// Size in bytes as an unsigned 64-bit value; IDataPacket.PacketStat reports size only as
        /// an int.
        /// </summary>
        public _ULARGE_INTEGER cbSize;
        /// <summary>
        /// FILETIME from System.Runtime.InteropServices.ComTypes holds a 64-bit count of
        /// 100-nanosecond intervals since 1601 (UTC) split into two 32-bit halves. PacketStat
        /// reports the same three times as DateTime instead.
        /// </summary>
        public System.Runtime.InteropServices.ComTypes.FILETIME mtime;
        public System.Runtime.InteropServices.ComTypes.FILETIME ctime;
        public System.Runtime.InteropServices.ComTypes.FILETIME atime;
        /// <summary>
        /// Flag words in this struct stay uint, so callers test bits directly.
        /// </summary>
        public uint grfMode;
        public uint grfLocksSupported;
        /// <summary>
        /// A binary Guid here, while PacketStat passes a class ID only as text in pClsidText.
        /// </summary>
        public Guid clsid;
        public uint grfStateBits;
        public uint reserved;
    }

    /// <summary>
    /// This library's own stream interface, separate from
    /// System.Runtime.InteropServices.ComTypes.IStream, so the two are not interchangeable in
    /// signatures. Its methods carry no DispIds, unlike IDataPacket's.
    /// </summary>
    public interface IStream
    {
        /// <summary>
        /// cb gives how many bytes to read, and pcbRead reports how many were read, which under the
        /// COM stream contract can be fewer than cb at the end of the stream.
        /// </summary>
        void RemoteRead(out byte pv, [In] uint cb, out uint pcbRead);
        void RemoteWrite([In] ref byte pv, [In] uint cb, out uint pcbWritten);
        /// <summary>
        /// The signed move is applied relative to the origin chosen by dwOrigin, and the resulting
        /// absolute position comes back unsigned in plibNewPosition.
        /// </summary>
        void RemoteSeek([In] _LARGE_INTEGER dlibMove, [In] uint dwOrigin, out _ULARGE_INTEGER plibNewPosition);
        void SetSize([In] _ULARGE_INTEGER libNewSize);
        /// <summary>
        /// Read and written counts are reported separately because the target may accept fewer
        /// bytes than were read from the source.
        /// </summary>
        void RemoteCopyTo([In] [MarshalAs(UnmanagedType.Interface)] IStream pstm, [In] _ULARGE_INTEGER cb, out _ULARGE_INTEGER pcbRead, out _ULARGE_INTEGER pcbWritten);
        void Commit([In] uint grfCommitFlags);
        void Revert();
        /// <summary>
        /// Under the COM stream contract, an UnlockRegion call must pass the same offset, length
        /// and lock type that were locked.
        /// </summary>
        void LockRegion([In] _ULARGE_INTEGER libOffset, [In] _ULARGE_INTEGER cb, [In] uint dwLockType);
        void UnlockRegion([In] _ULARGE_INTEGER libOffset, [In] _ULARGE_INTEGER cb, [In] uint dwLockType);
        void Stat(out tagSTATSTG pstatstg, [In] uint grfStatFlag);
        /// <summary>
        /// Under the COM stream contract the clone shares the same bytes but has its own seek
        /// position.
        /// </summary>
        void Clone([MarshalAs(UnmanagedType.Interface)] out IStream ppstm);
    }

    /// <summary>
    /// An automation-style counterpart of IStream: each method takes the place of one stream call,
    /// but offsets, counts and sizes are int, so they are limited to the Int32 range, and data
    /// travels as VARIANTs. DispIds run 1 to 13 in declaration order.
    /// </summary>
    public interface IDataPacket
    {
        /// <summary>
        /// UnmanagedType.Struct on an object marks a VARIANT, so the data comes back as whatever
        /// variant type the component fills in.
        /// </summary>
        [DispId(1)]
        [return: MarshalAs(UnmanagedType.Struct)]
        object ReadPacket([In] int count);
        /// <summary>
        /// The data is a VARIANT passed by reference; the int result is the interface's return
        /// value rather than an out parameter.
        /// </summary>
        [DispId(2)]
        int WritePacket([In] [MarshalAs(UnmanagedType.Struct)] ref object pData, [In] int count);
        /// <summary>
        /// Move and origin are both int here, so seeks beyond the Int32 range cannot be expressed
        /// through this interface.
        /// </summary>
        [DispId(3)]
        int SeekPacket([In] int move, [In] int origin);
        [DispId(4)]
        void SetPacketSize([In] int newSize);
        /// <summary>
        /// The target is typed only as IUnknown, so any COM object can be passed. pRead and
        /// pWritten are in/out, so callers must initialise them before the call.
        /// </summary>
        [DispId(5)]
        void CopyToPacket([In] [MarshalAs(UnmanagedType.IUnknown)] object pStream, [In] int count, [In] [Out] ref int pRead, [In] [Out] ref int pWritten);
        [DispId(6)]
        void CommitPacket([In] int commitFlags);
        [DispId(7)]
        void RevertPacket();
        [DispId(8)]
        void LockPacketRegion([In] int offset, [In] int count, [In] int LockType);
        [DispId(9)]
        void UnlockPacketRegion([In] int offset, [In] int count, [In] int LockType);
        /// <summary>
        /// Flattens the stream statistics into ten in/out references in place of a tagSTATSTG: the
        /// name and class ID as BSTR text, times as DateTime (marshalled as an automation date),
        /// and size as int.
        /// </summary>
        [DispId(10)]
        void PacketStat([In] [Out] [MarshalAs(UnmanagedType.BStr)] ref string pName, [In] [Out] ref StorageType pType, [In] [Out] ref int pSize, [In] [Out] ref DateTime pModificationDate, [In] [Out] ref DateTime pCreationDate, [In] [Out] ref DateTime pAccessDate, [In] [Out] ref int pAccessMode, [In] [Out] ref int pSupportedLocking, [In] [Out] [MarshalAs(UnmanagedType.BStr)] ref string pClsidText, [In] [Out] ref int pStateBits);
        /// <summary>
        /// Returned as a bare IUnknown, so the caller must cast it to the interface it needs.
        /// </summary>
        [DispId(11)]
        [return: MarshalAs(UnmanagedType.IUnknown)]
        object ClonePacket();
        /// <summary>
        /// The ComAliasName records the type-library type name; the managed signature declares an
        /// int return.
        /// </summary>
        [DispId(12)]
        [return: ComAliasName("AlsavikPortsBaseLib.LONG_PTR")]
        int get_HGlobal();
        /// <summary>
        /// Returns this file's IStream, linking a packet to the 64-bit stream methods.
        /// </summary>
        [DispId(13)]
        [return: MarshalAs(UnmanagedType.Interface)]
        IStream get_InternalStream();
    }

    /// <summary>
    /// Declares nothing of its own; every member comes from IDataPacket.
    /// </summary>
    public interface DataPacket : IDataPacket
    {
    }

    /// <summary>
    /// Read-only description of one port. DispId 0 is the default member under automation, so a
    /// late-bound caller that reads the object as a value gets Name.
    /// </summary>
    public interface IPortInfo
    {
        [DispId(0)]
        string Name { [return: MarshalAs(UnmanagedType.BStr)] get; }
        /// <summary>
        /// The lowercase property name is kept as the type library gives it; renaming it would
        /// change the managed member name callers use.
        /// </summary>
        [DispId(1)]
        PortType type { get; }
        [DispId(2)]
        string Description { [return: MarshalAs(UnmanagedType.BStr)] get; }
        [DispId(3)]
        string FriendlyName { [return: MarshalAs(UnmanagedType.BStr)] get; }
        [DispId(4)]
        string Manufacturer { [return: MarshalAs(UnmanagedType.BStr)] get; }
    }

    /// <summary>
    /// A read-only connection summary: port type plus connection and device names as BSTRs.
    /// </summary>
    public interface IPortConnectionInfo
    {
        [DispId(1)]
        PortType PortType { get; }
        [DispId(2)]
        string ConnectionName { [return: MarshalAs(UnmanagedType.BStr)] get; }
        [DispId(3)]
        string DeviceName { [return: MarshalAs(UnmanagedType.BStr)] get; }
    }

    /// <summary>
    /// The indexer carries DispId 0, making it the default member for late-bound callers, and takes
    /// a plain int index.
    /// </summary>
    public interface IPortEnumerator
    {
        [DispId(0)]
        IPortInfo this[[In] int index] { [return: MarshalAs(UnmanagedType.Interface)] get; }
        /// <summary>
        /// Options arrive as a VARIANT, so their shape is not fixed by this signature.
        /// </summary>
        [DispId(1)]
        void Enumerate([In] [MarshalAs(UnmanagedType.Struct)] object options);
        [DispId(2)]
        int count { get; }
    }

    /// <summary>
    /// The generic port, in property form as Ftd2xxPortClass implements it publicly and the
    /// RS485 and RS232 port classes implement it explicitly.
    /// </summary>
    public interface IPort
    {
        /// <summary>
        /// The open argument is a VARIANT, so its type is not fixed by this signature.
        /// </summary>
        [DispId(1)]
        void Open([In] [MarshalAs(UnmanagedType.Struct)] object arg);
        [DispId(2)]
        void Close();
        [DispId(3)]
        void Purge([In] int PurgeType);
        /// <summary>
        /// Packets are passed as IDataPacket interface pointers, linking port I/O to the packet
        /// interface above.
        /// </summary>
        [DispId(4)]
        void Send([In] [MarshalAs(UnmanagedType.Interface)] IDataPacket pPacket);
        [DispId(5)]
        void BeginReceive();
        /// <summary>
        /// Takes a packet and a timeout in one call; the timeout is a plain int with no unit given
        /// in the signature.
        /// </summary>
        [DispId(6)]
        void EndReceive([In] [MarshalAs(UnmanagedType.Interface)] IDataPacket pData, [In] int timeout);
        [DispId(7)]
        void Receive([In] [MarshalAs(UnmanagedType.Interface)] IDataPacket pVal);
        [DispId(8)]
        void BeginTransaction();
        [DispId(9)]
        void EndTransaction();
        /// <summary>
        /// No MarshalAs is given, so the default interop marshalling for bool applies.
        /// </summary>
        [DispId(10)]
        void SignalCancel(bool cancel);
        [DispId(11)]
        PortType PortType { get; }
        [DispId(12)]
        string ConnectionName { [return: MarshalAs(UnmanagedType.BStr)] get; [param: In, MarshalAs(UnmanagedType.BStr)] set; }
        [DispId(13)]
        bool IsOpen { get; }
        [DispId(14)]
        int ReceiveTimeout { get; [param: In] set; }
        [DispId(15)]
        int SendTimeout { get; [param: In] set; }
        [DispId(16)]
        ReceiveEvent ReceiveEvent { get; [param: In] set; }
        [DispId(17)]
        byte PacketTerminator { get; [param: In] set; }
        /// <summary>
        /// Setting is an indexed property, which C# cannot declare with parameters, so it is split
        /// into get_Setting and set_Setting sharing DispId 18.
        /// </summary>
        [DispId(18)]
        [return: MarshalAs(UnmanagedType.Struct)]
        object get_Setting([In] int index);
        [DispId(18)]
        void set_Setting([In] int index, [In] [MarshalAs(UnmanagedType.Struct)] object pVal);
        /// <summary>
        /// Both the getter and the setter pass the Dictionary as an interface pointer.
        /// </summary>
        [DispId(19)]
        Dictionary Settings { [return: MarshalAs(UnmanagedType.Interface)] get; [param: In, MarshalAs(UnmanagedType.Interface)] set; }
        [DispId(20)]
        IPortConnectionInfo ConnectionInfo { [return: MarshalAs(UnmanagedType.Interface)] get; }
        [DispId(21)]
        int TimeoutCount { get; [param: In] set; }
        [DispId(22)]
        int RetransmissionCount { get; [param: In] set; }
        [DispId(23)]
        bool BuiltInCrc { get; }
        /// <summary>
        /// Handle has a getter only; the alias names the library's pointer-sized type while the
        /// managed type is int.
        /// </summary>
        [DispId(24)]
        [ComAliasName("AlsavikPortsBaseLib.LONG_PTR")]
        int Handle { [return: ComAliasName("AlsavikPortsBaseLib.LONG_PTR")] get; }
    }

    /// <summary>
    /// The RS232 port as its coclasses implement it explicitly: the IPort members, without CommMask
    /// and the Win32-style calls.
    /// </summary>
    public interface IRs232Port
    {
        /// <summary>
        /// The members and DispIds match IPort one for one, yet IRs232Port does not inherit IPort,
        /// so an IPort reference cannot be used where IRs232Port is expected without a cast.
        /// </summary>
        [DispId(1)]
        void Open([In] [MarshalAs(UnmanagedType.Struct)] object arg);
        [DispId(2)]
        void Close();
        [DispId(3)]
        void Purge([In] int PurgeType);
        [DispId(4)]
        void Send([In] [MarshalAs(UnmanagedType.Interface)] IDataPacket pPacket);
        [DispId(5)]
        void BeginReceive();
        [DispId(6)]
        void EndReceive([In] [MarshalAs(UnmanagedType.Interface)] IDataPacket pData, [In] int timeout);
        [DispId(7)]
        void Receive([In] [MarshalAs(UnmanagedType.Interface)] IDataPacket pVal);
        [DispId(8)]
        void BeginTransaction();
        [DispId(9)]
        void EndTransaction();
        [DispId(10)]
        void SignalCancel(bool cancel);
        [DispId(11)]
        PortType PortType { get; }
        [DispId(12)]
        string ConnectionName { [return: MarshalAs(UnmanagedType.BStr)] get; [param: In, MarshalAs(UnmanagedType.BStr)] set; }
        [DispId(13)]
        bool IsOpen { get; }
        [DispId(14)]
        int ReceiveTimeout { get; [param: In] set; }
        [DispId(15)]
        int SendTimeout { get; [param: In] set; }
        [DispId(16)]
        ReceiveEvent ReceiveEvent { get; [param: In] set; }
        [DispId(17)]
        byte PacketTerminator { get; [param: In] set; }
        [DispId(18)]
        [return: MarshalAs(UnmanagedType.Struct)]
        object get_Setting([In] int index);
        [DispId(18)]
        void set_Setting([In] int index, [In] [MarshalAs(UnmanagedType.Struct)] object pVal);
        [DispId(19)]
        Dictionary Settings { [return: MarshalAs(UnmanagedType.Interface)] get; [param: In, MarshalAs(UnmanagedType.Interface)] set; }
        [DispId(20)]
        IPortConnectionInfo ConnectionInfo { [return: MarshalAs(UnmanagedType.Interface)] get; }
        [DispId(21)]
        int TimeoutCount { get; [param: In] set; }
        [DispId(22)]
        int RetransmissionCount { get; [param: In] set; }
        [DispId(23)]
        bool BuiltInCrc { get; }
        [DispId(24)]
        [ComAliasName("AlsavikPortsBaseLib.LONG_PTR")]
        int Handle { [return: ComAliasName("AlsavikPortsBaseLib.LONG_PTR")] get; }
    }

    /// <summary>
    /// The FTDI port's Win32-style interface: the IRs232Port members plus CommMask and the comm
    /// calls, which carry no DispId on the coclass.
    /// </summary>
    public interface IFtd2xxWin32
    {
        /// <summary>
        /// Repeats IRs232Port's DispIds 1 to 24 without inheriting it, then adds the comm members
        /// at the end.
        /// </summary>
        [DispId(1)]
        void Open([In] [MarshalAs(UnmanagedType.Struct)] object arg);
        [DispId(2)]
        void Close();
        [DispId(3)]
        void Purge([In] int PurgeType);
        [DispId(4)]
        void Send([In] [MarshalAs(UnmanagedType.Interface)] IDataPacket pPacket);
        [DispId(5)]
        void BeginReceive();
        [DispId(6)]
        void EndReceive([In] [MarshalAs(UnmanagedType.Interface)] IDataPacket pData, [In] int timeout);
        [DispId(7)]
        void Receive([In] [MarshalAs(UnmanagedType.Interface)] IDataPacket pVal);
        [DispId(8)]
        void BeginTransaction();
        [DispId(9)]
        void EndTransaction();
        [DispId(10)]
        void SignalCancel(bool cancel);
        [DispId(11)]
        PortType PortType { get; }
        [DispId(12)]
        string ConnectionName { [return: MarshalAs(UnmanagedType.BStr)] get; [param: In, MarshalAs(UnmanagedType.BStr)] set; }
        [DispId(13)]
        bool IsOpen { get; }
        [DispId(14)]
        int ReceiveTimeout { get; [param: In] set; }
        [DispId(15)]
        int SendTimeout { get; [param: In] set; }
        [DispId(16)]
        ReceiveEvent ReceiveEvent { get; [param: In] set; }
        [DispId(17)]
        byte PacketTerminator { get; [param: In] set; }
        [DispId(18)]
        [return: MarshalAs(UnmanagedType.Struct)]
        object get_Setting([In] int index);
        [DispId(18)]
        void set_Setting([In] int index, [In] [MarshalAs(UnmanagedType.Struct)] object pVal);
        [DispId(19)]
        Dictionary Settings { [return: MarshalAs(UnmanagedType.Interface)] get; [param: In, MarshalAs(UnmanagedType.Interface)] set; }
        [DispId(20)]
        IPortConnectionInfo ConnectionInfo { [return: MarshalAs(UnmanagedType.Interface)] get; }
        [DispId(21)]
        int TimeoutCount { get; [param: In] set; }
        [DispId(22)]
        int RetransmissionCount { get; [param: In] set; }
        [DispId(23)]
        bool BuiltInCrc { get; }
        [DispId(24)]
        [ComAliasName("AlsavikPortsBaseLib.LONG_PTR")]
        int Handle { [return: ComAliasName("AlsavikPortsBaseLib.LONG_PTR")] get; }
        /// <summary>
        /// CommMask is a read/write int with no DispId.
        /// </summary>
        int CommMask { get; [param: In] set; }
        /// <summary>
        /// All four values are in/out references, so each must be initialised before the call.
        /// </summary>
        void ClearCommError([In, Out] ref int pError, [In, Out] ref int pFlags, [In, Out] ref int pInQueue, [In, Out] ref int pOutQueue);
        /// <summary>
        /// Each field of the comm state is returned through its own in/out reference. SetCommState
        /// takes the same twelve values in the same order by value, so values read here can be
        /// passed straight back.
        /// </summary>
        void GetCommState([In, Out] ref int pBaudRate, [In, Out] ref int pFlags, [In, Out] ref short pXonLim, [In, Out] ref short pXoffLim, [In, Out] ref byte pByteSize, [In, Out] ref byte pParity, [In, Out] ref byte pStopBits, [In, Out] ref byte pXonChar, [In, Out] ref byte pXoffChar, [In, Out] ref byte pErrorChar, [In, Out] ref byte pEofChar, [In, Out] ref byte pEvtChar);
        /// <summary>
        /// The five timeout values come back in the same order that SetCommTimeouts takes them.
        /// </summary>
        void GetCommTimeouts([In, Out] ref int pReadIntervalTimeout, [In, Out] ref int pReadTotalTimeoutMultiplier, [In, Out] ref int pReadTotalTimeoutConstant, [In, Out] ref int pWriteTotalTimeoutMultiplier, [In, Out] ref int pWriteTotalTimeoutConstant);
        void SetCommState([In] int Baudrate, [In] int flags, [In] short xonLim, [In] short xoffLim, [In] byte byteSize, [In] byte Parity, [In] byte StopBits, [In] byte xonChar, [In] byte xoffChar, [In] byte errorChar, [In] byte eofChar, [In] byte evtChar);
        void SetCommTimeouts([In] int readIntervalTimeout, [In] int readTotalTimeoutMultiplier, [In] int readTotalTimeoutConstant, [In] int writeTotalTimeoutMultiplier, [In] int writeTotalTimeoutConstant);
        /// <summary>
        /// Takes the input and output queue sizes as two ints.
        /// </summary>
        void SetupComm([In] int inQueue, [In] int outQueue);
    }

    /// <summary>
    /// Declares nothing and inherits IPort, so an Ftd2xxPort reference exposes every IPort member.
    /// </summary>
    public interface Ftd2xxPort : IPort
    {
    }

    /// <summary>
    /// Inherits IPort, not IRs232Port.
    /// </summary>
    public interface Rs232Port : IPort
    {
    }

    /// <summary>
    /// The RS485 port in get_/set_ method form, with each setter declared ahead of its getter under
    /// a shared DispId. It adds DispIds 101 to 104: an inner IPort, byte local and remote
    /// addresses, and the protocol type.
    /// </summary>
    public interface IRs485Port
    {
        [DispId(1)]
        void Open([In] [MarshalAs(UnmanagedType.Struct)] object arg);
        [DispId(2)]
        void Close();
        [DispId(3)]
        void Purge([In] int PurgeType);
        [DispId(4)]
        void Send([In] [MarshalAs(UnmanagedType.Interface)] IDataPacket pPacket);
        [DispId(5)]
        void BeginReceive();
        [DispId(6)]
        void EndReceive([In] [MarshalAs(UnmanagedType.Interface)] IDataPacket pData, [In] int timeout);
        [DispId(7)]
        void Receive([In] [MarshalAs(UnmanagedType.Interface)] IDataPacket pVal);
        [DispId(8)]
        void BeginTransaction();
        [DispId(9)]
        void EndTransaction();
        [DispId(10)]
        void SignalCancel(bool cancel);
        [DispId(11)]
        PortType get_PortType();
        [DispId(12)]
        void set_ConnectionName([In] [MarshalAs(UnmanagedType.BStr)] string pName);
        [DispId(12)]
        [return: MarshalAs(UnmanagedType.BStr)]
        string get_ConnectionName();
        [DispId(13)]
        bool get_IsOpen();
        [DispId(14)]
        void set_ReceiveTimeout([In] int pTimeout);
        [DispId(14)]
        int get_ReceiveTimeout();
        [DispId(15)]
        void set_SendTimeout([In] int pTimeout);
        [DispId(15)]
        int get_SendTimeout();
        [DispId(16)]
        void set_ReceiveEvent([In] ReceiveEvent pEventType);
        [DispId(16)]
        ReceiveEvent get_ReceiveEvent();
        [DispId(17)]
        void set_PacketTerminator([In] byte pTerminator);
        [DispId(17)]
        byte get_PacketTerminator();
        [DispId(18)]
        void set_Setting([In] int index, [In] [MarshalAs(UnmanagedType.Struct)] object pVal);
        [DispId(18)]
        [return: MarshalAs(UnmanagedType.Struct)]
        object get_Setting([In] int index);
        [DispId(19)]
        void set_Settings([In] [MarshalAs(UnmanagedType.Interface)] Dictionary ppVal);
        [DispId(19)]
        [return: MarshalAs(UnmanagedType.Interface)]
        Dictionary get_Settings();
        [DispId(20)]
        [return: MarshalAs(UnmanagedType.Interface)]
        IPortConnectionInfo get_ConnectionInfo();
        [DispId(21)]
        void set_TimeoutCount([In] int pVal);
        [DispId(21)]
        int get_TimeoutCount();
        [DispId(22)]
        void set_RetransmissionCount([In] int pVal);
        [DispId(22)]
        int get_RetransmissionCount();
        [DispId(23)]
        bool get_BuiltInCrc();
        [DispId(24)]
        [return: ComAliasName("AlsavikPortsBaseLib.LONG_PTR")]
        int get_Handle();
        /// <summary>
        /// The inner port is typed as IPort, so any IPort implementation can be handed in.
        /// </summary>
        [DispId(101)]
        void set_InternalPort([In] [MarshalAs(UnmanagedType.Interface)] IPort ppVal);
        [DispId(101)]
        [return: MarshalAs(UnmanagedType.Interface)]
        IPort get_InternalPort();
        /// <summary>
        /// Addresses are bytes, so only 0 to 255 can be set.
        /// </summary>
        [DispId(102)]
        void set_LocalAddress([In] byte pVal);
        [DispId(102)]
        byte get_LocalAddress();
        [DispId(103)]
        void set_RemoteAddress([In] byte pVal);
        [DispId(103)]
        byte get_RemoteAddress();
        [DispId(104)]
        void set_ProtocolType([In] Rs485Type pVal);
        [DispId(104)]
        Rs485Type get_ProtocolType();
    }

    public interface Rs485Port : IRs485Port
    {
    }

    /// <summary>
    /// DispIds 0 to 4 repeat IPortInfo's in method form without inheriting it, and PortName is
    /// added at 100.
    /// </summary>
    public interface IRs232PortInfo
    {
        [DispId(0)]
        [return: MarshalAs(UnmanagedType.BStr)]
        string get_Name();
        [DispId(1)]
        PortType get_type();
        [DispId(2)]
        [return: MarshalAs(UnmanagedType.BStr)]
        string get_Description();
        [DispId(3)]
        [return: MarshalAs(UnmanagedType.BStr)]
        string get_FriendlyName();
        [DispId(4)]
        [return: MarshalAs(UnmanagedType.BStr)]
        string get_Manufacturer();
        [DispId(100)]
        [return: MarshalAs(UnmanagedType.BStr)]
        string get_PortName();
    }

    public interface Rs232PortInfo : IRs232PortInfo
    {
    }

    /// <summary>
    /// Shares IPortInfo's first five DispIds, then adds read-only members from 100 to 111; every
    /// member here is a getter.
    /// </summary>
    public interface IRs485PortInfo
    {
        [DispId(0)]
        [return: MarshalAs(UnmanagedType.BStr)]
        string get_Name();
        [DispId(1)]
        PortType get_type();
        [DispId(2)]
        [return: MarshalAs(UnmanagedType.BStr)]
        string get_Description();
        [DispId(3)]
        [return: MarshalAs(UnmanagedType.BStr)]
        string get_FriendlyName();
        [DispId(4)]
        [return: MarshalAs(UnmanagedType.BStr)]
        string get_Manufacturer();
        [DispId(100)]
        [return: MarshalAs(UnmanagedType.Interface)]
        IPort get_InternalPort();
        [DispId(101)]
        byte get_LocalAddress();
        [DispId(102)]
        byte get_RemoteAddress();
        [DispId(103)]
        Rs485Type get_ProtocolType();
        [DispId(104)]
        int get_Version();
        [DispId(105)]
        int get_ReleaseVersion();
        /// <summary>
        /// Returned as DateTime, which automation carries as a date value.
        /// </summary>
        [DispId(106)]
        DateTime get_ReleaseDate();
        [DispId(107)]
        [return: MarshalAs(UnmanagedType.BStr)]
        string get_IdText();
        [DispId(108)]
        [return: MarshalAs(UnmanagedType.BStr)]
        string get_DeviceModel();
        [DispId(109)]
        [return: MarshalAs(UnmanagedType.BStr)]
        string get_DeviceSerial();
        [DispId(110)]
        [return: MarshalAs(UnmanagedType.BStr)]
        string get_SensorModel();
        [DispId(111)]
        [return: MarshalAs(UnmanagedType.BStr)]
        string get_SensorSerial();
    }

    public interface Rs485PortInfo : IRs485PortInfo
    {
    }

    /// <summary>
    /// The USB port info repeats IPortInfo's DispIds 0 to 4, then adds USB descriptor and location
    /// members from 100 to 116, all read-only.
    /// </summary>
    public interface IUsbPortInfo
    {
        [DispId(0)]
        [return: MarshalAs(UnmanagedType.BStr)]
        string get_Name();
        [DispId(1)]
        PortType get_type();
        [DispId(2)]
        [return: MarshalAs(UnmanagedType.BStr)]
        string get_Description();
        [DispId(3)]
        [return: MarshalAs(UnmanagedType.BStr)]
        string get_FriendlyName();
        [DispId(4)]
        [return: MarshalAs(UnmanagedType.BStr)]
        string get_Manufacturer();
        [DispId(100)]
        int get_VendorID();
        [DispId(101)]
        int get_ProductID();
        [DispId(102)]
        int get_DeviceRevision();
        [DispId(103)]
        [return: MarshalAs(UnmanagedType.BStr)]
        string get_ManufacturerUsb();
        [DispId(104)]
        [return: MarshalAs(UnmanagedType.BStr)]
        string get_ProductName();
        [DispId(105)]
        [return: MarshalAs(UnmanagedType.BStr)]
        string get_SerialNumber();
        [DispId(106)]
        [return: MarshalAs(UnmanagedType.BStr)]
        string get_DeviceInstanceID();
        [DispId(107)]
        [return: MarshalAs(UnmanagedType.BStr)]
        string get_DevicePath();
        [DispId(108)]
        [return: MarshalAs(UnmanagedType.BStr)]
        string get_DriverKey();
        [DispId(109)]
        [return: MarshalAs(UnmanagedType.BStr)]
        string get_HubInstanceID();
        [DispId(110)]
        [return: MarshalAs(UnmanagedType.BStr)]
        string get_HubDevicePath();
        [DispId(111)]
        int get_LocationID();
        [DispId(112)]
        int get_UsbVersion();
        [DispId(113)]
        int get_DeviceClass();
        [DispId(114)]
        int get_DeviceSubClass();
        [DispId(115)]
        int get_DeviceProtocol();
        [DispId(116)]
        int get_flags();
    }

    public interface UsbPortInfo : IUsbPortInfo
    {
    }

    /// <summary>
    /// Unlike the other port-info interfaces, this one uses property form.
    /// </summary>
    public interface IFtd2xxPortInfo
    {
        [DispId(0)]
        string Name { [return: MarshalAs(UnmanagedType.BStr)] get; }
        [DispId(1)]
        PortType type { get; }
        [DispId(2)]
        string Description { [return: MarshalAs(UnmanagedType.BStr)] get; }
        [DispId(3)]
        string FriendlyName { [return: MarshalAs(UnmanagedType.BStr)] get; }
        [DispId(4)]
        string Manufacturer { [return: MarshalAs(UnmanagedType.BStr)] get; }
        [DispId(100)]
        int VendorID { get; }
        [DispId(101)]
        int ProductID { get; }
        [DispId(102)]
        string SerialNumber { [return: MarshalAs(UnmanagedType.BStr)] get; }
        [DispId(103)]
        int LocationID { get; }
        [DispId(104)]
        Ftd2xxChipType ChipType { get; }
    }

    public interface Ftd2xxPortInfo : IFtd2xxPortInfo
    {
    }

    /// <summary>
    /// DispId 100 returns an inner IPortConnectionInfo, so the underlying connection can be reached
    /// through the RS485 connection info.
    /// </summary>
    public interface IRs485ConnectionInfo
    {
        [DispId(1)]
        PortType get_PortType();
        [DispId(2)]
        [return: MarshalAs(UnmanagedType.BStr)]
        string get_ConnectionName();
        [DispId(3)]
        [return: MarshalAs(UnmanagedType.BStr)]
        string get_DeviceName();
        [DispId(100)]
        [return: MarshalAs(UnmanagedType.Interface)]
        IPortConnectionInfo get_InnerConnectionInfo();
        [DispId(101)]
        byte get_LocalAddress();
        [DispId(102)]
        byte get_RemoteAddress();
        [DispId(103)]
        Rs485Type get_ProtocolType();
    }

    public interface Rs485ConnectionInfo : IRs485ConnectionInfo
    {
    }

    /// <summary>
    /// ManufacturerID is a BSTR, while VendorID and ProductID are ints.
    /// </summary>
    public interface IFtd2xxConnectionInfo
    {
        [DispId(1)]
        PortType get_PortType();
        [DispId(2)]
        [return: MarshalAs(UnmanagedType.BStr)]
        string get_ConnectionName();
        [DispId(3)]
        [return: MarshalAs(UnmanagedType.BStr)]
        string get_DeviceName();
        [DispId(100)]
        [return: MarshalAs(UnmanagedType.BStr)]
        string get_Manufacturer();
        [DispId(101)]
        [return: MarshalAs(UnmanagedType.BStr)]
        string get_ManufacturerID();
        [DispId(102)]
        int get_ProductID();
        [DispId(103)]
        [return: MarshalAs(UnmanagedType.BStr)]
        string get_SerialNumber();
        [DispId(104)]
        int get_VendorID();
    }

    public interface Ftd2xxConnectionInfo : IFtd2xxConnectionInfo
    {
    }

    /// <summary>
    /// Declares nothing and inherits IPortConnectionInfo.
    /// </summary>
    public interface Rs232ConnectionInfo : IPortConnectionInfo
    {
    }

    /// <summary>
    /// Members are not declared in DispId order (0, 2, 100, 1, 101, 102); late-bound callers reach
    /// members by DispId, not by position in this list.
    /// </summary>
    public interface IRs232Enumerator
    {
        [DispId(0)]
        IPortInfo this[[In] int index] { [return: MarshalAs(UnmanagedType.Interface)] get; }
        [DispId(2)]
        int count { get; }
        /// <summary>
        /// The excluded classes travel as a VARIANT in both directions, while AddExcludedClassName
        /// adds one BSTR at a time.
        /// </summary>
        [DispId(100)]
        object ExcludedDeviceClasses { [return: MarshalAs(UnmanagedType.Struct)] get; [param: In, MarshalAs(UnmanagedType.Struct)] set; }
        [DispId(1)]
        void Enumerate([In] [MarshalAs(UnmanagedType.Struct)] object options);
        [DispId(101)]
        void AddExcludedClassName([In] [MarshalAs(UnmanagedType.BStr)] string newVal);
        [DispId(102)]
        void ClearExcludedClassNames();
    }

    public interface Rs232Enumerator : IRs232Enumerator
    {
    }

    /// <summary>
    /// The same DispIds 0 to 2 as IPortEnumerator, but in method form, so C# code calls get_Item(i)
    /// and get_count() rather than an indexer and property.
    /// </summary>
    public interface IFtd2xxEnumerator
    {
        [DispId(0)]
        [return: MarshalAs(UnmanagedType.Interface)]
        IPortInfo get_Item([In] int index);
        [DispId(1)]
        void Enumerate([In] [MarshalAs(UnmanagedType.Struct)] object options);
        [DispId(2)]
        int get_count();
    }

    public interface Ftd2xxEnumerator : IFtd2xxEnumerator
    {
    }

    /// <summary>
    /// Here each getter is declared before its setter. Port, LocalAddress, StartAddress and
    /// EndAddress are all settable, and the three address members are bytes.
    /// </summary>
    public interface IRs485NetworkEnumerator
    {
        [DispId(0)]
        [return: MarshalAs(UnmanagedType.Interface)]
        IPortInfo get_Item([In] int index);
        [DispId(1)]
        void Enumerate([In] [MarshalAs(UnmanagedType.Struct)] object options);
        [DispId(2)]
        int get_count();
        [DispId(100)]
        [return: MarshalAs(UnmanagedType.Interface)]
        IPort get_Port();
        [DispId(100)]
        void set_Port([In] [MarshalAs(UnmanagedType.Interface)] IPort ppVal);
        [DispId(101)]
        byte get_LocalAddress();
        [DispId(101)]
        void set_LocalAddress([In] byte pVal);
        [DispId(102)]
        byte get_StartAddress();
        [DispId(102)]
        void set_StartAddress([In] byte pVal);
        [DispId(103)]
        byte get_EndAddress();
        [DispId(103)]
        void set_EndAddress([In] byte pVal);
        /// <summary>
        /// The timeout is a plain int; the lowercase name is kept as given.
        /// </summary>
        [DispId(104)]
        int get_timeout();
        [DispId(104)]
        void set_timeout([In] int pVal);
        [DispId(105)]
        Rs485Type get_ProtocolType();
        [DispId(105)]
        void set_ProtocolType([In] Rs485Type pVal);
    }

    public interface Rs485NetworkEnumerator : IRs485NetworkEnumerator
    {
    }

    /// <summary>
    /// A USB enumerator with filters: vendor ID and manufacturer are single values, while product
    /// ID and product name each offer add, clear and a whole-list VARIANT getter and setter.
    /// </summary>
    public interface IUsbEnumerator
    {
        [DispId(0)]
        [return: MarshalAs(UnmanagedType.Interface)]
        IPortInfo get_Item([In] int index);
        [DispId(1)]
        void Enumerate([In] [MarshalAs(UnmanagedType.Struct)] object options);
        [DispId(2)]
        int get_count();
        [DispId(100)]
        int get_VendorIDFilter();
        [DispId(100)]
        void set_VendorIDFilter([In] int pVal);
        [DispId(101)]
        [return: MarshalAs(UnmanagedType.BStr)]
        string get_ManufacturerFilter();
        [DispId(101)]
        void set_ManufacturerFilter([In] [MarshalAs(UnmanagedType.BStr)] string pVal);
        [DispId(102)]
        void AddProductIDFilter([In] int newVal);
        [DispId(103)]
        void ClearProductIDFilter();
        /// <summary>
        /// The whole product ID filter is read or replaced as one VARIANT, while AddProductIDFilter
        /// appends one int at a time.
        /// </summary>
        [DispId(104)]
        [return: MarshalAs(UnmanagedType.Struct)]
        object get_ProductIDFilter();
        [DispId(104)]
        void set_ProductIDFilter([In] [MarshalAs(UnmanagedType.Struct)] object pVal);
        [DispId(105)]
        void AddProductNameFilter([In] [MarshalAs(UnmanagedType.BStr)] string newVal);
        [DispId(106)]
        void ClearProductNameFilter();
        [DispId(107)]
        [return: MarshalAs(UnmanagedType.Struct)]
        object get_ProductNameFilter();
        [DispId(107)]
        void set_ProductNameFilter([In] [MarshalAs(UnmanagedType.Struct)] object pVal);
    }

    public interface UsbEnumerator : IUsbEnumerator
    {
    }

    /// <summary>
    /// One factory call takes a VARIANT of arguments and returns the result as an IPort interface
    /// pointer.
    /// </summary>
    public interface IPortFactory
    {
        [DispId(1)]
        [return: MarshalAs(UnmanagedType.Interface)]
        IPort CreatePort([In] [MarshalAs(UnmanagedType.Struct)] object args);
    }

    public interface PortFactory : IPortFactory
    {
    }

    /// <summary>
    /// Exposes only the EventsEnabled flag, a read/write bool under DispId 1; the arrival and
    /// removal callbacks are declared on the notifier's two source interfaces in the events file.
    /// </summary>
    public interface IPortChangeNotifier
    {
        [DispId(1)]
        bool EventsEnabled { get; [param: In] set; }
    }

    /// <summary>
    /// Declares nothing and inherits IPortChangeNotifier.
    /// </summary>
    public interface PortChangeNotifier : IPortChangeNotifier
    {
    }
}
