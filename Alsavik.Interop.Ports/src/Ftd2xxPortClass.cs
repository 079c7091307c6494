/*
 * Declares a managed proxy for a COM port object: constructing Ftd2xxPortClass with new asks COM
 * to create the object registered under the class Guid. Every member is an extern stub whose body
 * the runtime supplies by forwarding the call to that object, so no logic of its own runs in
 * managed code. Most operations appear up to three times: as public virtual members, as explicit
 * implementations for IRs232Port, and as explicit implementations for IFtd2xxWin32. The marshaling
 * attributes on each member decide how its values cross to COM: strings as BSTR, object as
 * VARIANT, interface types as interface pointers, and ref values copied in and back out.
 */
namespace Alsavik.Interop
{
    using System;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;

    /// <summary>
    /// The Guid is the class identifier COM uses to create the object when new is called.
    /// ClassInterfaceType.None means the runtime generates no class interface, so COM sees this
    /// object only through the interfaces it implements. Public members match interface members by
    /// signature; the explicit ones below serve callers holding an IRs232Port or IFtd2xxWin32
    /// reference.
    /// </summary>
    [ComImport, Guid("201C80BF-BD3B-4551-94E2-25264677A866"), ClassInterface(ClassInterfaceType.None)]
    public class Ftd2xxPortClass : IPort, Ftd2xxPort, IRs232Port, IFtd2xxWin32
    {
        /// <summary>
        /// Late-bound callers reach this read-only property by DispId 11, while code holding an
        /// interface reference reaches the explicit copies that follow. The getter returns whatever
        /// PortType value the COM object reports.
        /// </summary>
        [DispId(11)]
        public virtual extern PortType PortType { [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(11)] get; }

        /// <summary>
        /// An explicit implementation is reachable only through an IRs232Port reference, never by
        /// its name on the class. InternalCall with MethodCodeType.Runtime means the runtime, not
        /// compiled IL, provides the body and routes the call to the COM object.
        /// </summary>
        extern PortType IRs232Port.PortType
        {
            [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
            get;
        }

        /// <summary>
        /// The setter copies the managed string into a BSTR, and the getter copies the returned
        /// BSTR into a new managed string. A null string crosses as a null BSTR.
        /// </summary>
        extern string IRs232Port.ConnectionName
        {
            [return: MarshalAs(UnmanagedType.BStr)]
            [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
            get;
            [param: In, MarshalAs(UnmanagedType.BStr)]
            [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
            set;
        }

        /// <summary>
        /// With no MarshalAs, a bool in COM interop crosses as VARIANT_BOOL, so the COM side's true
        /// and false map to the managed true and false.
        /// </summary>
        extern bool IRs232Port.IsOpen
        {
            [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
            get;
        }

        /// <summary>
        /// [param: In] on the setter means the value only flows to COM; nothing is copied back. The
        /// declaration gives no unit or range beyond int.
        /// </summary>
        extern int IRs232Port.ReceiveTimeout
        {
            [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
            get;
            [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
            [param: In]
            set;
        }

        extern int IRs232Port.SendTimeout
        {
            [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
            get;
            [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
            [param: In]
            set;
        }

        /// <summary>
        /// The value crosses as the declared ReceiveEvent type with no conversion in managed code.
        /// </summary>
        extern ReceiveEvent IRs232Port.ReceiveEvent
        {
            [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
            get;
            [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
            [param: In]
            set;
        }

        /// <summary>
        /// A single byte, so the terminator is limited to the values 0 through 255.
        /// </summary>
        extern byte IRs232Port.PacketTerminator
        {
            [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
            get;
            [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
            [param: In]
            set;
        }

        /// <summary>
        /// A parameterised property written as a getter method: the index goes in as an int and the
        /// result comes back as a VARIANT turned into an object, such as a boxed int for VT_I4 or a
        /// string for VT_BSTR. Valid indexes are decided by the COM object.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [return: MarshalAs(UnmanagedType.Struct)]
        extern object IRs232Port.get_Setting([In] int index);
        /// <summary>
        /// The object is packed into a VARIANT before the call; for example, a boxed 9600 travels
        /// as VT_I4 and null travels as VT_EMPTY.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        extern void IRs232Port.set_Setting([In] int index, [In, MarshalAs(UnmanagedType.Struct)] object pVal);

        /// <summary>
        /// Unlike get_Setting, the whole settings collection crosses as an interface pointer, which
        /// the runtime wraps for managed callers.
        /// </summary>
        extern Dictionary IRs232Port.Settings
        {
            [return: MarshalAs(UnmanagedType.Interface)]
            [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
            get;
            [param: In, MarshalAs(UnmanagedType.Interface)]
            [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
            set;
        }

        /// <summary>
        /// Read-only; the interface pointer the COM object returns is wrapped for managed use.
        /// </summary>
        extern IPortConnectionInfo IRs232Port.ConnectionInfo
        {
            [return: MarshalAs(UnmanagedType.Interface)]
            [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
            get;
        }

        /// <summary>
        /// TimeoutCount and RetransmissionCount below are plain ints in both directions. Their
        /// meaning and limits are up to the COM object.
        /// </summary>
        extern int IRs232Port.TimeoutCount
        {
            [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
            get;
            [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
            [param: In]
            set;
        }

        extern int IRs232Port.RetransmissionCount
        {
            [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
            get;
            [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
            [param: In]
            set;
        }

        /// <summary>
        /// Read-only flag, marshaled as VARIANT_BOOL like IsOpen.
        /// </summary>
        extern bool IRs232Port.BuiltInCrc
        {
            [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
            get;
        }

        /// <summary>
        /// ComAliasName only records the type library's name for the type; managed callers receive
        /// the int declared here.
        /// </summary>
        [ComAliasName("AlsavikPortsBaseLib.LONG_PTR")]
        extern int IRs232Port.Handle
        {
            [return: ComAliasName("AlsavikPortsBaseLib.LONG_PTR")]
            [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
            get;
        }

        /// <summary>
        /// The explicit IFtd2xxWin32 members from here repeat, in the same order, every IRs232Port
        /// member declared above. IFtd2xxWin32 then adds CommMask and the ClearCommError,
        /// GetCommState, GetCommTimeouts, SetCommState, SetCommTimeouts and SetupComm calls.
        /// </summary>
        extern PortType IFtd2xxWin32.PortType
        {
            [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
            get;
        }

        extern string IFtd2xxWin32.ConnectionName
        {
            [return: MarshalAs(UnmanagedType.BStr)]
            [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
            get;
            [param: In, MarshalAs(UnmanagedType.BStr)]
            [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
            set;
        }

        extern bool IFtd2xxWin32.IsOpen
        {
            [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
            get;
        }

        extern int IFtd2xxWin32.ReceiveTimeout
        {
            [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
            get;
            [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
            [param: In]
            set;
        }

        extern int IFtd2xxWin32.SendTimeout
        {
            [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
            get;
            [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
            [param: In]
            set;
        }

        extern ReceiveEvent IFtd2xxWin32.ReceiveEvent
        {
            [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
            get;
            [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
            [param: In]
            set;
        }

        extern byte IFtd2xxWin32.PacketTerminator
        {
            [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
            get;
            [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
            [param: In]
            set;
        }

        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [return: MarshalAs(UnmanagedType.Struct)]
        extern object IFtd2xxWin32.get_Setting([In] int index);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        extern void IFtd2xxWin32.set_Setting([In] int index, [In, MarshalAs(UnmanagedType.Struct)] object pVal);

        /// <summary>
        /// Same interface-pointer marshaling as the IRs232Port version, but the runtime reaches the
        /// COM object through the IFtd2xxWin32 interface.
        /// </summary>
        extern Dictionary IFtd2xxWin32.Settings
        {
            [return: MarshalAs(UnmanagedType.Interface)]
            [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
            get;
            [param: In, MarshalAs(UnmanagedType.Interface)]
            [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
            set;
        }

        extern IPortConnectionInfo IFtd2xxWin32.ConnectionInfo
        {
            [return: MarshalAs(UnmanagedType.Interface)]
            [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
            get;
        }

        extern int IFtd2xxWin32.TimeoutCount
        {
            [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
            get;
            [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
            [param: In]
            set;
        }

        extern int IFtd2xxWin32.RetransmissionCount
        {
            [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
            get;
            [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
            [param: In]
            set;
        }

        extern bool IFtd2xxWin32.BuiltInCrc
        {
            [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
            get;
        }

        [ComAliasName("AlsavikPortsBaseLib.LONG_PTR")]
        extern int IFtd2xxWin32.Handle
        {
            [return: ComAliasName("AlsavikPortsBaseLib.LONG_PTR")]
            [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
            get;
        }

        /// <summary>
        /// CommMask exists only on IFtd2xxWin32 among the explicit members here. Its public twin
        /// below is also reachable directly on the class.
        /// </summary>
        extern int IFtd2xxWin32.CommMask
        {
            [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
            get;
            [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
            [param: In]
            set;
        }

        /// <summary>
        /// The public CommMask carries no DispId attribute, unlike PortType and the DispId 12 to 24
        /// properties.
        /// </summary>
        public virtual extern int CommMask { [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] get; [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] [param: In] set; }

        /// <summary>
        /// The Begin and End methods are declared in separate pairs, but nothing in these
        /// declarations enforces calling one before the other; any required order is checked, if at
        /// all, by the COM object.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        extern void IFtd2xxWin32.BeginReceive();
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        extern void IFtd2xxWin32.BeginTransaction();
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        extern void IRs232Port.BeginReceive();
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        extern void IRs232Port.BeginTransaction();
        /// <summary>
        /// Each [In, Out] ref int sends the caller's current value and overwrites it with the value
        /// the COM method writes back. For example, four variables set to 0 before the call hold
        /// the returned error, flags and queue values afterwards.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void ClearCommError([In, Out] ref int pError, [In, Out] ref int pFlags, [In, Out] ref int pInQueue, [In, Out] ref int pOutQueue);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        extern void IFtd2xxWin32.Close();
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        extern void IFtd2xxWin32.ClearCommError([In, Out] ref int pError, [In, Out] ref int pFlags, [In, Out] ref int pInQueue, [In, Out] ref int pOutQueue);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        extern void IRs232Port.Close();
        /// <summary>
        /// The packet crosses as an in-only interface pointer and the method returns void, so the
        /// caller creates and keeps the packet object. Results can reach the caller only through
        /// that object, or as an exception, because a failing COM result is raised as an exception.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        extern void IFtd2xxWin32.EndReceive([In, MarshalAs(UnmanagedType.Interface)] IDataPacket pData, [In] int timeout);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        extern void IFtd2xxWin32.EndTransaction();
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        extern void IRs232Port.EndReceive([In, MarshalAs(UnmanagedType.Interface)] IDataPacket pData, [In] int timeout);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        extern void IRs232Port.EndTransaction();
        /// <summary>
        /// Twelve separate ref values stand in for one settings record, in this order: baud rate,
        /// flags, two shorts, five bytes up to the error char, then eof and event chars. The order
        /// is the same as SetCommState's parameters, so values read here can be passed back
        /// unchanged.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        extern void IFtd2xxWin32.GetCommState([In, Out] ref int pBaudRate, [In, Out] ref int pFlags, [In, Out] ref short pXonLim, [In, Out] ref short pXoffLim, [In, Out] ref byte pByteSize, [In, Out] ref byte pParity, [In, Out] ref byte pStopBits, [In, Out] ref byte pXonChar, [In, Out] ref byte pXoffChar, [In, Out] ref byte pErrorChar, [In, Out] ref byte pEofChar, [In, Out] ref byte pEvtChar);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void GetCommState([In, Out] ref int pBaudRate, [In, Out] ref int pFlags, [In, Out] ref short pXonLim, [In, Out] ref short pXoffLim, [In, Out] ref byte pByteSize, [In, Out] ref byte pParity, [In, Out] ref byte pStopBits, [In, Out] ref byte pXonChar, [In, Out] ref byte pXoffChar, [In, Out] ref byte pErrorChar, [In, Out] ref byte pEofChar, [In, Out] ref byte pEvtChar);
        /// <summary>
        /// The five ints come back in the same order that SetCommTimeouts takes them, so a read,
        /// adjust one value, write back sequence keeps the rest as they were.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        extern void IFtd2xxWin32.GetCommTimeouts([In, Out] ref int pReadIntervalTimeout, [In, Out] ref int pReadTotalTimeoutMultiplier, [In, Out] ref int pReadTotalTimeoutConstant, [In, Out] ref int pWriteTotalTimeoutMultiplier, [In, Out] ref int pWriteTotalTimeoutConstant);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void GetCommTimeouts([In, Out] ref int pReadIntervalTimeout, [In, Out] ref int pReadTotalTimeoutMultiplier, [In, Out] ref int pReadTotalTimeoutConstant, [In, Out] ref int pWriteTotalTimeoutMultiplier, [In, Out] ref int pWriteTotalTimeoutConstant);
        /// <summary>
        /// The argument is packed into a VARIANT, so any value with a VARIANT form can be passed,
        /// and null becomes VT_EMPTY. Which forms Open accepts is decided by the COM object.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        extern void IFtd2xxWin32.Open([In, MarshalAs(UnmanagedType.Struct)] object arg);
        /// <summary>
        /// The int is passed through unchanged; any flag meaning belongs to the COM object.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        extern void IFtd2xxWin32.Purge([In] int PurgeType);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        extern void IFtd2xxWin32.Receive([In, MarshalAs(UnmanagedType.Interface)] IDataPacket pVal);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        extern void IRs232Port.Open([In, MarshalAs(UnmanagedType.Struct)] object arg);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        extern void IRs232Port.Purge([In] int PurgeType);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        extern void IRs232Port.Receive([In, MarshalAs(UnmanagedType.Interface)] IDataPacket pVal);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        extern void IFtd2xxWin32.Send([In, MarshalAs(UnmanagedType.Interface)] IDataPacket pPacket);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        extern void IRs232Port.Send([In, MarshalAs(UnmanagedType.Interface)] IDataPacket pPacket);
        /// <summary>
        /// All twelve values are in-only, so nothing is written back. The short parameters take
        /// -32768 through 32767 and the byte parameters 0 through 255, which limits what can be
        /// sent.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        extern void IFtd2xxWin32.SetCommState([In] int Baudrate, [In] int flags, [In] short xonLim, [In] short xoffLim, [In] byte byteSize, [In] byte Parity, [In] byte StopBits, [In] byte xonChar, [In] byte xoffChar, [In] byte errorChar, [In] byte eofChar, [In] byte evtChar);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void SetCommState([In] int Baudrate, [In] int flags, [In] short xonLim, [In] short xoffLim, [In] byte byteSize, [In] byte Parity, [In] byte StopBits, [In] byte xonChar, [In] byte xoffChar, [In] byte errorChar, [In] byte eofChar, [In] byte evtChar);
        /// <summary>
        /// The same five ints in the same order as GetCommTimeouts, in-only.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        extern void IFtd2xxWin32.SetCommTimeouts([In] int readIntervalTimeout, [In] int readTotalTimeoutMultiplier, [In] int readTotalTimeoutConstant, [In] int writeTotalTimeoutMultiplier, [In] int writeTotalTimeoutConstant);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void SetCommTimeouts([In] int readIntervalTimeout, [In] int readTotalTimeoutMultiplier, [In] int readTotalTimeoutConstant, [In] int writeTotalTimeoutMultiplier, [In] int writeTotalTimeoutConstant);
        /// <summary>
        /// Two in-only ints, passed unchanged to the COM object.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        extern void IFtd2xxWin32.SetupComm([In] int inQueue, [In] int outQueue);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void SetupComm([In] int inQueue, [In] int outQueue);
        /// <summary>
        /// The parameter has no [In] attribute, but a by-value parameter is in-only by default. It
        /// crosses as VARIANT_BOOL.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        extern void IFtd2xxWin32.SignalCancel(bool cancel);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        extern void IRs232Port.SignalCancel(bool cancel);

        /// <summary>
        /// Public members from here on carry DispIds 1 through 24 for dispatch callers.
        /// </summary>
        [DispId(12)]
        public virtual extern string ConnectionName
        {
            // The getter and setter share DispId 12 with the property, as IDispatch expects for
            // one property's get and put.
            [DispId(12), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
            [return: MarshalAs(UnmanagedType.BStr)]
            get;
            [DispId(12), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
            [param: In, MarshalAs(UnmanagedType.BStr)]
            set;
        }

        /// <summary>
        /// A read-only flag under DispId 13; its value comes from the COM object, so it reflects
        /// the object's state at the moment of the call.
        /// </summary>
        [DispId(13)]
        public virtual extern bool IsOpen { [DispId(13), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] get; }

        /// <summary>
        /// The get and put both use DispId 14, so a late-bound caller reads and writes the same
        /// DispId.
        /// </summary>
        [DispId(14)]
        public virtual extern int ReceiveTimeout { [DispId(14), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] get; [DispId(14), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] [param: In] set; }

        [DispId(15)]
        public virtual extern int SendTimeout { [DispId(15), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] get; [DispId(15), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] [param: In] set; }

        /// <summary>
        /// The attribute order differs from its neighbours, but attribute order has no effect;
        /// DispId 16 still applies to both accessors.
        /// </summary>
        [DispId(16)]
        public virtual extern ReceiveEvent ReceiveEvent { [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(16)] get; [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(16)] [param: In] set; }

        [DispId(17)]
        public virtual extern byte PacketTerminator { [DispId(17), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] get; [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(17)] [param: In] set; }

        /// <summary>
        /// get_Setting and set_Setting share DispId 18, which makes them the get and put halves of
        /// one indexed property for dispatch callers.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(18)]
        [return: MarshalAs(UnmanagedType.Struct)]
        public virtual extern object get_Setting([In] int index);
        /// <summary>
        /// The index selects the entry and the VARIANT carries the new value; both are in-only.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(18)]
        public virtual extern void set_Setting([In] int index, [In, MarshalAs(UnmanagedType.Struct)] object pVal);

        /// <summary>
        /// Settings is exposed to dispatch callers under DispId 19 and crosses as an interface
        /// pointer.
        /// </summary>
        [DispId(19)]
        public virtual extern Dictionary Settings
        {
            [DispId(19), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
            [return: MarshalAs(UnmanagedType.Interface)]
            get;
            [DispId(19), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
            [param: In, MarshalAs(UnmanagedType.Interface)]
            set;
        }

        /// <summary>
        /// Read-only under DispId 20; there is no setter for dispatch callers either.
        /// </summary>
        [DispId(20)]
        public virtual extern IPortConnectionInfo ConnectionInfo
        {
            [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(20)]
            [return: MarshalAs(UnmanagedType.Interface)]
            get;
        }

        [DispId(21)]
        public virtual extern int TimeoutCount { [DispId(21), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] get; [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(21)] [param: In] set; }

        [DispId(22)]
        public virtual extern int RetransmissionCount { [DispId(22), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] get; [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(22)] [param: In] set; }

        [DispId(23)]
        public virtual extern bool BuiltInCrc { [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(23)] get; }

        /// <summary>
        /// The alias appears both on the property and on the getter's return so the type library
        /// name stays attached on each level; managed callers still get an int.
        /// </summary>
        [DispId(24), ComAliasName("AlsavikPortsBaseLib.LONG_PTR")]
        public virtual extern int Handle
        {
            [DispId(24), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
            [return: ComAliasName("AlsavikPortsBaseLib.LONG_PTR")]
            get;
        }

        /// <summary>
        /// Method DispIds run from 1 to 10: Open 1, Close 2, Purge 3, Send 4, BeginReceive 5,
        /// EndReceive 6, Receive 7, BeginTransaction 8, EndTransaction 9 and SignalCancel 10.
        /// Source order does not change them, which is why SignalCancel can sit between Close and
        /// Purge.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(1)]
        public virtual extern void Open([In, MarshalAs(UnmanagedType.Struct)] object arg);

        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(2)]
        public virtual extern void Close();

        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(10)]
        public virtual extern void SignalCancel(bool cancel);

        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(3)]
        public virtual extern void Purge([In] int PurgeType);

        /// <summary>
        /// The packet crosses as an interface pointer; the method returns nothing, so failure shows
        /// up only as an exception.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(4)]
        public virtual extern void Send([In, MarshalAs(UnmanagedType.Interface)] IDataPacket pPacket);

        /// <summary>
        /// BeginReceive takes no arguments, so any receive state it sets up is held by the COM
        /// object until EndReceive runs.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(5)]
        public virtual extern void BeginReceive();

        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(6)]
        public virtual extern void EndReceive([In, MarshalAs(UnmanagedType.Interface)] IDataPacket pData, [In] int timeout);

        /// <summary>
        /// Receive, like EndReceive, hands in a packet object that the caller owns and keeps after
        /// the call.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(7)]
        public virtual extern void Receive([In, MarshalAs(UnmanagedType.Interface)] IDataPacket pVal);

        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(8)]
        public virtual extern void BeginTransaction();

        [DispId(9), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void EndTransaction();

        /// <summary>
        /// LatencyTimer carries no DispId, like SetUSBParameters and SetChars below. A byte limits
        /// it to 0 through 255.
        /// </summary>
        public virtual extern byte LatencyTimer { [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] get; [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] [param: In] set; }

        /// <summary>
        /// Two in-only ints passed unchanged; the declaration sets no range beyond int.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void SetUSBParameters([In] int inTransferSize, [In] int outTransferSize);

        /// <summary>
        /// The enable flags are bytes rather than bools, so callers pass numeric values directly;
        /// nothing is converted to VARIANT_BOOL. Each character and its flag travel as a pair in
        /// the order given.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void SetChars([In] byte eventChar, [In] byte eventCharEnabled, [In] byte errorChar, [In] byte errorCharEnabled);
    }
}
