/*
 * Exposes a native RS-232 port object to managed code through a class whose members are all extern
 * and have no managed body. Constructing the class creates the COM object registered under its
 * GUID, and the runtime forwards each call into that object. The same operations can be reached
 * three ways: public virtual members with dispatch IDs, an explicit IRs232Port implementation, and
 * an explicit IPort implementation of the properties. The last group of members carries
 * Win32-style serial settings as raw values passed by parameter.
 */
using System.Reflection;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace Alsavik.Interop
{
    /// <summary>
    /// ComImport with this Guid makes `new Rs232PortClass()` create the registered COM class rather
    /// than a managed object, so construction throws a COMException if that class is not registered
    /// on the machine. ClassInterfaceType.None adds no class interface, so callers see only the
    /// interfaces listed.
    /// </summary>
    [ComImport]
    [Guid("CC9694A7-A514-4E04-AAC7-253BFC347EF6")]
    [ClassInterface(ClassInterfaceType.None)]
    public class Rs232PortClass : IPort, Rs232Port, IRs232Port
    {
        /// <summary>
        /// The argument crosses as a VARIANT, so the managed side accepts any object convertible to
        /// a VARIANT. Nothing here checks its type before the call.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(1)]
        public virtual extern void Open([In][MarshalAs(UnmanagedType.Struct)] object arg);
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(2)]
        public virtual extern void Close();
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(3)]
        public virtual extern void Purge([In] int PurgeType);
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(4)]
        public virtual extern void Send([In][MarshalAs(UnmanagedType.Interface)] IDataPacket pPacket);
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(5)]
        public virtual extern void BeginReceive();
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(6)]
        public virtual extern void EndReceive([In][MarshalAs(UnmanagedType.Interface)] IDataPacket pData, [In] int timeout);
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(7)]
        public virtual extern void Receive([In][MarshalAs(UnmanagedType.Interface)] IDataPacket pVal);
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(8)]
        public virtual extern void BeginTransaction();
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(9)]
        public virtual extern void EndTransaction();
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(10)]
        public virtual extern void SignalCancel(bool cancel);
        [MethodImpl(MethodImplOptions.InternalCall)]
        [SpecialName]
        [DispId(11)]
        public virtual extern PortType get_PortType();
        /// <summary>
        /// A property's getter and setter share one dispatch ID, as ConnectionName shares 12 here.
        /// A late-bound caller chooses get or put through the invoke kind, not through a separate
        /// ID.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [SpecialName]
        [DispId(12)]
        public virtual extern void set_ConnectionName([In][MarshalAs(UnmanagedType.BStr)] string pName);
        [MethodImpl(MethodImplOptions.InternalCall)]
        [SpecialName]
        [DispId(12)]
        [return: MarshalAs(UnmanagedType.BStr)]
        public virtual extern string get_ConnectionName();
        [MethodImpl(MethodImplOptions.InternalCall)]
        [SpecialName]
        [DispId(13)]
        public virtual extern bool get_IsOpen();
        [MethodImpl(MethodImplOptions.InternalCall)]
        [SpecialName]
        [DispId(14)]
        public virtual extern int get_ReceiveTimeout();
        [MethodImpl(MethodImplOptions.InternalCall)]
        [SpecialName]
        [DispId(14)]
        public virtual extern void set_ReceiveTimeout([In] int pTimeout);
        [MethodImpl(MethodImplOptions.InternalCall)]
        [SpecialName]
        [DispId(15)]
        public virtual extern int get_SendTimeout();
        [MethodImpl(MethodImplOptions.InternalCall)]
        [SpecialName]
        [DispId(15)]
        public virtual extern void set_SendTimeout([In] int pTimeout);
        [MethodImpl(MethodImplOptions.InternalCall)]
        [SpecialName]
        [DispId(16)]
        public virtual extern ReceiveEvent get_ReceiveEvent();
        [MethodImpl(MethodImplOptions.InternalCall)]
        [SpecialName]
        [DispId(16)]
        public virtual extern void set_ReceiveEvent([In] ReceiveEvent pEventType);
        [MethodImpl(MethodImplOptions.InternalCall)]
        [SpecialName]
        [DispId(17)]
        public virtual extern byte get_PacketTerminator();
        [MethodImpl(MethodImplOptions.InternalCall)]
        [SpecialName]
        [DispId(17)]
        public virtual extern void set_PacketTerminator([In] byte pTerminator);
        /// <summary>
        /// Setting is indexed: both accessors take an int index, and the value crosses as a
        /// VARIANT. The caller therefore receives an object and must cast it to the type it
        /// expects.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [SpecialName]
        [DispId(18)]
        [return: MarshalAs(UnmanagedType.Struct)]
        public virtual extern object get_Setting([In] int index);
        [MethodImpl(MethodImplOptions.InternalCall)]
        [SpecialName]
        [DispId(18)]
        public virtual extern void set_Setting([In] int index, [In][MarshalAs(UnmanagedType.Struct)] object pVal);
        /// <summary>
        /// Settings exchanges the whole Dictionary as a single interface pointer, alongside the
        /// per-index Setting accessors with DispId 18.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [SpecialName]
        [DispId(19)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern Dictionary get_Settings();
        [MethodImpl(MethodImplOptions.InternalCall)]
        [SpecialName]
        [DispId(19)]
        public virtual extern void set_Settings([In][MarshalAs(UnmanagedType.Interface)] Dictionary ppVal);
        /// <summary>
        /// The connection info comes back as a COM interface that the runtime wraps. It has no
        /// setter, so it can only be read.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [SpecialName]
        [DispId(20)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern IPortConnectionInfo get_ConnectionInfo();
        [MethodImpl(MethodImplOptions.InternalCall)]
        [SpecialName]
        [DispId(21)]
        public virtual extern int get_TimeoutCount();
        [MethodImpl(MethodImplOptions.InternalCall)]
        [SpecialName]
        [DispId(21)]
        public virtual extern void set_TimeoutCount([In] int pVal);
        [MethodImpl(MethodImplOptions.InternalCall)]
        [SpecialName]
        [DispId(22)]
        public virtual extern int get_RetransmissionCount();
        [MethodImpl(MethodImplOptions.InternalCall)]
        [SpecialName]
        [DispId(22)]
        public virtual extern void set_RetransmissionCount([In] int pVal);
        [MethodImpl(MethodImplOptions.InternalCall)]
        [SpecialName]
        [DispId(23)]
        public virtual extern bool get_BuiltInCrc();
        [MethodImpl(MethodImplOptions.InternalCall)]
        [SpecialName]
        [DispId(24)]
        [return: ComAliasName("AlsavikPortsBaseLib.LONG_PTR")]
        public virtual extern int get_Handle();
        /// <summary>
        /// These explicit members are reached only through an IRs232Port reference. They use that
        /// interface's own slot layout and so carry no DispId of their own.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        extern void IRs232Port.Open([In][MarshalAs(UnmanagedType.Struct)] object arg);
        [MethodImpl(MethodImplOptions.InternalCall)]
        extern void IRs232Port.Close();
        [MethodImpl(MethodImplOptions.InternalCall)]
        extern void IRs232Port.Purge([In] int PurgeType);
        [MethodImpl(MethodImplOptions.InternalCall)]
        extern void IRs232Port.Send([In][MarshalAs(UnmanagedType.Interface)] IDataPacket pPacket);
        [MethodImpl(MethodImplOptions.InternalCall)]
        extern void IRs232Port.BeginReceive();
        [MethodImpl(MethodImplOptions.InternalCall)]
        extern void IRs232Port.EndReceive([In][MarshalAs(UnmanagedType.Interface)] IDataPacket pData, [In] int timeout);
        [MethodImpl(MethodImplOptions.InternalCall)]
        extern void IRs232Port.Receive([In][MarshalAs(UnmanagedType.Interface)] IDataPacket pVal);
        [MethodImpl(MethodImplOptions.InternalCall)]
        extern void IRs232Port.BeginTransaction();
        [MethodImpl(MethodImplOptions.InternalCall)]
        extern void IRs232Port.EndTransaction();
        [MethodImpl(MethodImplOptions.InternalCall)]
        extern void IRs232Port.SignalCancel(bool cancel);
        /// <summary>
        /// PortType has a getter only here, as do IsOpen, ConnectionInfo, BuiltInCrc and Handle
        /// below, so none of them can be assigned through IRs232Port.
        /// </summary>
        extern PortType IRs232Port.PortType
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;
        }
        extern string IRs232Port.ConnectionName
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [return: MarshalAs(UnmanagedType.BStr)]
            get;
            [MethodImpl(MethodImplOptions.InternalCall)]
            [param: In]
            [param: MarshalAs(UnmanagedType.BStr)]
            set;
        }
        extern bool IRs232Port.IsOpen
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;
        }
        extern int IRs232Port.ReceiveTimeout
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;
            [MethodImpl(MethodImplOptions.InternalCall)]
            [param: In]
            set;
        }
        extern int IRs232Port.SendTimeout
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;
            [MethodImpl(MethodImplOptions.InternalCall)]
            [param: In]
            set;
        }
        extern ReceiveEvent IRs232Port.ReceiveEvent
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;
            [MethodImpl(MethodImplOptions.InternalCall)]
            [param: In]
            set;
        }
        extern byte IRs232Port.PacketTerminator
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;
            [MethodImpl(MethodImplOptions.InternalCall)]
            [param: In]
            set;
        }
        /// <summary>
        /// Setting stays a get_/set_ method pair here, unlike its neighbouring properties, because
        /// C# cannot declare a named indexed property other than the default indexer.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [SpecialName]
        [return: MarshalAs(UnmanagedType.Struct)]
        extern object IRs232Port.get_Setting([In] int index);
        [MethodImpl(MethodImplOptions.InternalCall)]
        [SpecialName]
        extern void IRs232Port.set_Setting([In] int index, [In][MarshalAs(UnmanagedType.Struct)] object pVal);
        extern Dictionary IRs232Port.Settings
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [return: MarshalAs(UnmanagedType.Interface)]
            get;
            [MethodImpl(MethodImplOptions.InternalCall)]
            [param: In]
            [param: MarshalAs(UnmanagedType.Interface)]
            set;
        }
        extern IPortConnectionInfo IRs232Port.ConnectionInfo
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [return: MarshalAs(UnmanagedType.Interface)]
            get;
        }
        extern int IRs232Port.TimeoutCount
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;
            [MethodImpl(MethodImplOptions.InternalCall)]
            [param: In]
            set;
        }
        extern int IRs232Port.RetransmissionCount
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;
            [MethodImpl(MethodImplOptions.InternalCall)]
            [param: In]
            set;
        }
        extern bool IRs232Port.BuiltInCrc
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;
        }
        [ComAliasName("AlsavikPortsBaseLib.LONG_PTR")]
        extern int IRs232Port.Handle
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [return: ComAliasName("AlsavikPortsBaseLib.LONG_PTR")]
            get;
        }
        /// <summary>
        /// IPort declares these as properties, which the public get_/set_ methods above cannot
        /// implement in C#; like the IRs232Port block they reach the same native object.
        /// </summary>
        extern PortType IPort.PortType
        {
            // Like the IRs232Port accessors, this getter is reached only through an IPort
            // reference.
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;
        }
        extern string IPort.ConnectionName
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [return: MarshalAs(UnmanagedType.BStr)]
            get;
            [MethodImpl(MethodImplOptions.InternalCall)]
            [param: In]
            [param: MarshalAs(UnmanagedType.BStr)]
            set;
        }
        extern bool IPort.IsOpen
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;
        }
        extern int IPort.ReceiveTimeout
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;
            [MethodImpl(MethodImplOptions.InternalCall)]
            [param: In]
            set;
        }
        extern int IPort.SendTimeout
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;
            [MethodImpl(MethodImplOptions.InternalCall)]
            [param: In]
            set;
        }
        extern ReceiveEvent IPort.ReceiveEvent
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;
            [MethodImpl(MethodImplOptions.InternalCall)]
            [param: In]
            set;
        }
        extern byte IPort.PacketTerminator
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;
            [MethodImpl(MethodImplOptions.InternalCall)]
            [param: In]
            set;
        }
        /// <summary>
        /// Settings is read and replaced as one Dictionary interface through IPort, as through the
        /// other two routes.
        /// </summary>
        extern Dictionary IPort.Settings
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [return: MarshalAs(UnmanagedType.Interface)]
            get;
            [MethodImpl(MethodImplOptions.InternalCall)]
            [param: In]
            [param: MarshalAs(UnmanagedType.Interface)]
            set;
        }
        /// <summary>
        /// ConnectionInfo is read-only through IPort, matching the public get_ConnectionInfo, which
        /// has no setter.
        /// </summary>
        extern IPortConnectionInfo IPort.ConnectionInfo
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [return: MarshalAs(UnmanagedType.Interface)]
            get;
        }
        extern int IPort.TimeoutCount
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;
            [MethodImpl(MethodImplOptions.InternalCall)]
            [param: In]
            set;
        }
        extern int IPort.RetransmissionCount
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;
            [MethodImpl(MethodImplOptions.InternalCall)]
            [param: In]
            set;
        }
        extern bool IPort.BuiltInCrc
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;
        }
        [ComAliasName("AlsavikPortsBaseLib.LONG_PTR")]
        extern int IPort.Handle
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [return: ComAliasName("AlsavikPortsBaseLib.LONG_PTR")]
            get;
        }
        /// <summary>
        /// All twelve values are [In][Out] ref, so each must hold a value before the call, and each
        /// is marshaled back with what the native object returns. Their names and order follow the
        /// Win32 DCB fields from BaudRate to EvtChar, with pFlags where DCB keeps its bit fields.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void GetCommState([In][Out] ref int pBaudRate, [In][Out] ref int pFlags, [In][Out] ref short pXonLim, [In][Out] ref short pXoffLim, [In][Out] ref byte pByteSize, [In][Out] ref byte pParity, [In][Out] ref byte pStopBits, [In][Out] ref byte pXonChar, [In][Out] ref byte pXoffChar, [In][Out] ref byte pErrorChar, [In][Out] ref byte pEofChar, [In][Out] ref byte pEvtChar);
        /// <summary>
        /// This takes the same twelve values as GetCommState, by value and in the same order. To
        /// change one setting, read all twelve with GetCommState, change one (for example Baudrate
        /// to 9600) and pass all twelve back, so the other fields keep their values.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void SetCommState([In] int Baudrate, [In] int flags, [In] short xonLim, [In] short xoffLim, [In] byte byteSize, [In] byte Parity, [In] byte StopBits, [In] byte xonChar, [In] byte xoffChar, [In] byte errorChar, [In] byte eofChar, [In] byte evtChar);
        /// <summary>
        /// All four ref ints are sent in and read back. Their names follow Win32 ClearCommError: an
        /// error word, then flags and the input and output queue counts, as in COMSTAT.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void ClearCommError([In][Out] ref int pError, [In][Out] ref int pFlags, [In][Out] ref int pInQueue, [In][Out] ref int pOutQueue);
        /// <summary>
        /// The five values follow the Win32 COMMTIMEOUTS order, read interval first and write
        /// constant last. Each is [In][Out] ref and must be assigned before the call.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void GetCommTimeouts([In][Out] ref int pReadIntervalTimeout, [In][Out] ref int pReadTotalTimeoutMultiplier, [In][Out] ref int pReadTotalTimeoutConstant, [In][Out] ref int pWriteTotalTimeoutMultiplier, [In][Out] ref int pWriteTotalTimeoutConstant);
        /// <summary>
        /// This takes the same five values as GetCommTimeouts, by value and in the same order, so a
        /// read-modify-write can pass back the four values it did not change.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void SetCommTimeouts([In] int readIntervalTimeout, [In] int readTotalTimeoutMultiplier, [In] int readTotalTimeoutConstant, [In] int writeTotalTimeoutMultiplier, [In] int writeTotalTimeoutConstant);
        /// <summary>
        /// The argument order is input queue size, then output queue size.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void SetupComm([In] int inQueue, [In] int outQueue);
        /// <summary>
        /// CommMask is a get_/set_ method pair with no DispId, unlike the numbered accessors above.
        /// Its value is a plain int that the managed side does not check.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [SpecialName]
        public virtual extern int get_CommMask();
        [MethodImpl(MethodImplOptions.InternalCall)]
        [SpecialName]
        public virtual extern void set_CommMask([In] int pVal);
    }
}
