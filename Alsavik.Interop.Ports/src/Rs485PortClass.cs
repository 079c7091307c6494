using System;
using System.Reflection;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using Alsavik.Interop;

namespace Alsavik.Interop
{
	/// <summary>
	/// ClassInterfaceType.None stops the runtime from generating a class interface, so callers
	/// reach the object only through the interfaces it lists. Any member added here must also be
	/// extern and InternalCall, since a managed body cannot run on a ComImport class. DispIds 1 to
	/// 24 cover the general port members and 101 to 104 cover the RS-485 addressing and protocol
	/// members. Reordering or renumbering them changes which COM member a late-bound call reaches.
	/// </summary>
	[ClassInterface(ClassInterfaceType.None)]
	[ComImport]
	[Guid("193CABBE-C851-48A1-9D75-B42274634F9E")]
	public class Rs485PortClass : IRs485Port, Rs485Port, IPort
	{
		/// <remarks>
		/// Alsavik.Interop.IRs485Port.Open
		/// </remarks>
		[DispId(1)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void Open([In] [MarshalAs(UnmanagedType.Struct)] object arg);

		/// <remarks>
		/// Alsavik.Interop.IRs485Port.Close
		/// </remarks>
		[DispId(2)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void Close();

		/// <remarks>
		/// Alsavik.Interop.IRs485Port.Purge
		/// </remarks>
		[DispId(3)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void Purge([In] int PurgeType);

		/// <remarks>
		/// Alsavik.Interop.IRs485Port.Send
		/// </remarks>
		[DispId(4)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void Send([In] [MarshalAs(UnmanagedType.Interface)] IDataPacket pPacket);

		/// <remarks>
		/// Alsavik.Interop.IRs485Port.BeginReceive
		/// </remarks>
		[DispId(5)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void BeginReceive();

		/// <remarks>
		/// Alsavik.Interop.IRs485Port.EndReceive
		/// </remarks>
		[DispId(6)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void EndReceive([In] [MarshalAs(UnmanagedType.Interface)] IDataPacket pData, [In] int timeout);

		/// <remarks>
		/// Alsavik.Interop.IRs485Port.Receive
		/// </remarks>
		[DispId(7)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void Receive([In] [MarshalAs(UnmanagedType.Interface)] IDataPacket pVal);

		/// <remarks>
		/// Alsavik.Interop.IRs485Port.BeginTransaction
		/// </remarks>
		[DispId(8)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void BeginTransaction();

		/// <remarks>
		/// Alsavik.Interop.IRs485Port.EndTransaction
		/// </remarks>
		[DispId(9)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void EndTransaction();

		/// <remarks>
		/// Alsavik.Interop.IRs485Port.SignalCancel
		/// </remarks>
		[DispId(10)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void SignalCancel(bool cancel);

		/// <remarks>
		/// Alsavik.Interop.IRs485Port.PortType
		/// </remarks>
		[DispId(11)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern PortType get_PortType();

		/// <remarks>
		/// Alsavik.Interop.IRs485Port.ConnectionName
		/// </remarks>
		[DispId(12)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void set_ConnectionName([In] [MarshalAs(UnmanagedType.BStr)] string pName);

		/// <remarks>
		/// Alsavik.Interop.IRs485Port.ConnectionName
		/// </remarks>
		[DispId(12)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.BStr)]
		public virtual extern string get_ConnectionName();

		/// <remarks>
		/// Alsavik.Interop.IRs485Port.IsOpen
		/// </remarks>
		[DispId(13)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern bool get_IsOpen();

		/// <remarks>
		/// Alsavik.Interop.IRs485Port.ReceiveTimeout
		/// </remarks>
		[DispId(14)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void set_ReceiveTimeout([In] int pTimeout);

		/// <remarks>
		/// Alsavik.Interop.IRs485Port.ReceiveTimeout
		/// </remarks>
		[DispId(14)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern int get_ReceiveTimeout();

		/// <remarks>
		/// Alsavik.Interop.IRs485Port.SendTimeout
		/// </remarks>
		[DispId(15)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void set_SendTimeout([In] int pTimeout);

		/// <remarks>
		/// Alsavik.Interop.IRs485Port.SendTimeout
		/// </remarks>
		[DispId(15)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern int get_SendTimeout();

		/// <remarks>
		/// Alsavik.Interop.IRs485Port.ReceiveEvent
		/// </remarks>
		[DispId(16)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void set_ReceiveEvent([In] ReceiveEvent pEventType);

		/// <remarks>
		/// Alsavik.Interop.IRs485Port.ReceiveEvent
		/// </remarks>
		[DispId(16)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern ReceiveEvent get_ReceiveEvent();

		/// <remarks>
		/// Alsavik.Interop.IRs485Port.PacketTerminator
		/// </remarks>
		[DispId(17)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void set_PacketTerminator([In] byte pTerminator);

		/// <remarks>
		/// Alsavik.Interop.IRs485Port.PacketTerminator
		/// </remarks>
		[DispId(17)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern byte get_PacketTerminator();

		/// <remarks>
		/// Alsavik.Interop.IRs485Port.Setting
		/// </remarks>
		[DispId(18)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void set_Setting([In] int index, [In] [MarshalAs(UnmanagedType.Struct)] object pVal);

		/// <remarks>
		/// Alsavik.Interop.IRs485Port.Setting
		/// </remarks>
		[DispId(18)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.Struct)]
		public virtual extern object get_Setting([In] int index);

		/// <remarks>
		/// Alsavik.Interop.IRs485Port.Settings
		/// </remarks>
		[DispId(19)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void set_Settings([In] [MarshalAs(UnmanagedType.Interface)] Dictionary ppVal);

		/// <remarks>
		/// Alsavik.Interop.IRs485Port.Settings
		/// </remarks>
		[DispId(19)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.Interface)]
		public virtual extern Dictionary get_Settings();

		/// <remarks>
		/// Alsavik.Interop.IRs485Port.ConnectionInfo
		/// </remarks>
		[DispId(20)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.Interface)]
		public virtual extern IPortConnectionInfo get_ConnectionInfo();

		/// <remarks>
		/// Alsavik.Interop.IRs485Port.TimeoutCount
		/// </remarks>
		[DispId(21)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void set_TimeoutCount([In] int pVal);

		/// <remarks>
		/// Alsavik.Interop.IRs485Port.TimeoutCount
		/// </remarks>
		[DispId(21)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern int get_TimeoutCount();

		/// <remarks>
		/// Alsavik.Interop.IRs485Port.RetransmissionCount
		/// </remarks>
		[DispId(22)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void set_RetransmissionCount([In] int pVal);

		/// <remarks>
		/// Alsavik.Interop.IRs485Port.RetransmissionCount
		/// </remarks>
		[DispId(22)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern int get_RetransmissionCount();

		/// <remarks>
		/// Alsavik.Interop.IRs485Port.BuiltInCrc
		/// </remarks>
		[DispId(23)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern bool get_BuiltInCrc();

		/// <remarks>
		/// Alsavik.Interop.IRs485Port.Handle
		/// </remarks>
		[DispId(24)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		[return: ComAliasName("AlsavikPortsBaseLib.LONG_PTR")]
		public virtual extern int get_Handle();

		/// <remarks>
		/// Alsavik.Interop.IRs485Port.InternalPort
		/// </remarks>
		[DispId(101)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void set_InternalPort([In] [MarshalAs(UnmanagedType.Interface)] IPort ppVal);

		/// <remarks>
		/// Alsavik.Interop.IRs485Port.InternalPort
		/// </remarks>
		[DispId(101)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.Interface)]
		public virtual extern IPort get_InternalPort();

		/// <remarks>
		/// Alsavik.Interop.IRs485Port.LocalAddress
		/// </remarks>
		[DispId(102)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void set_LocalAddress([In] byte pVal);

		/// <remarks>
		/// Alsavik.Interop.IRs485Port.LocalAddress
		/// </remarks>
		[DispId(102)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern byte get_LocalAddress();

		/// <remarks>
		/// Alsavik.Interop.IRs485Port.RemoteAddress
		/// </remarks>
		[DispId(103)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void set_RemoteAddress([In] byte pVal);

		/// <remarks>
		/// Alsavik.Interop.IRs485Port.RemoteAddress
		/// </remarks>
		[DispId(103)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern byte get_RemoteAddress();

		/// <remarks>
		/// Alsavik.Interop.IRs485Port.ProtocolType
		/// </remarks>
		[DispId(104)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void set_ProtocolType([In] Rs485Type pVal);

		/// <remarks>
		/// Alsavik.Interop.IRs485Port.ProtocolType
		/// </remarks>
		[DispId(104)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern Rs485Type get_ProtocolType();

		#region IPort explicit interface definitions
		/// <remarks>
		/// Alsavik.Interop.IRs485Port.Open
		/// </remarks>
		[MethodImpl(MethodImplOptions.InternalCall)]
		extern void IPort.Open([In] [MarshalAs(UnmanagedType.Struct)] object arg);

		/// <remarks>
		/// Alsavik.Interop.IRs485Port.Close
		/// </remarks>
		[MethodImpl(MethodImplOptions.InternalCall)]
		extern void IPort.Close();

		/// <remarks>
		/// Alsavik.Interop.IRs485Port.Purge
		/// </remarks>
		[MethodImpl(MethodImplOptions.InternalCall)]
		extern void IPort.Purge([In] int PurgeType);

		/// <remarks>
		/// Alsavik.Interop.IRs485Port.Send
		/// </remarks>
		[MethodImpl(MethodImplOptions.InternalCall)]
		extern void IPort.Send([In] [MarshalAs(UnmanagedType.Interface)] IDataPacket pPacket);

		/// <remarks>
		/// Alsavik.Interop.IRs485Port.BeginReceive
		/// </remarks>
		[MethodImpl(MethodImplOptions.InternalCall)]
		extern void IPort.BeginReceive();

		/// <remarks>
		/// Alsavik.Interop.IRs485Port.EndReceive
		/// </remarks>
		[MethodImpl(MethodImplOptions.InternalCall)]
		extern void IPort.EndReceive([In] [MarshalAs(UnmanagedType.Interface)] IDataPacket pData, [In] int timeout);

		/// <remarks>
		/// Alsavik.Interop.IRs485Port.Receive
		/// </remarks>
		[MethodImpl(MethodImplOptions.InternalCall)]
		extern void IPort.Receive([In] [MarshalAs(UnmanagedType.Interface)] IDataPacket pVal);

		/// <remarks>
		/// Alsavik.Interop.IRs485Port.BeginTransaction
		/// </remarks>
		[MethodImpl(MethodImplOptions.InternalCall)]
		extern void IPort.BeginTransaction();

		/// <remarks>
		/// Alsavik.Interop.IRs485Port.EndTransaction
		/// </remarks>
		[MethodImpl(MethodImplOptions.InternalCall)]
		extern void IPort.EndTransaction();

		/// <remarks>
		/// Alsavik.Interop.IRs485Port.SignalCancel
		/// </remarks>
		[MethodImpl(MethodImplOptions.InternalCall)]
		extern void IPort.SignalCancel(bool cancel);

		/// <remarks>
		/// Alsavik.Interop.IRs485Port.PortType
		/// </remarks>
		extern PortType IPort.PortType
		{
			// PortType has only a getter in both the public and IPort forms. A caller holding an
			// IPort reference reads the same COM instance that the public get_PortType reads.
			[MethodImpl(MethodImplOptions.InternalCall)]
			get;
		}

		/// <remarks>
		/// Alsavik.Interop.IRs485Port.ConnectionName
		/// </remarks>
		extern string IPort.ConnectionName
		{
			// The BStr marshaling turns the COM string returned by the object into a managed
			// string. Removing it would leave the runtime to apply its default string conversion
			// to this return value.
			[MethodImpl(MethodImplOptions.InternalCall)]
			[return: MarshalAs(UnmanagedType.BStr)]
			get;
			// The managed string is marshaled into a BSTR and passed inward only, matching the
			// public set_ConnectionName, which declares the same BStr and In markings.
			[param: MarshalAs(UnmanagedType.BStr)]
			[param: In]
			[MethodImpl(MethodImplOptions.InternalCall)]
			set;
		}

		/// <remarks>
		/// Alsavik.Interop.IRs485Port.IsOpen
		/// </remarks>
		extern bool IPort.IsOpen
		{
			// IsOpen is read-only here, and the public side has no setter for it either. Its value
			// comes only from whatever state the COM object reports.
			[MethodImpl(MethodImplOptions.InternalCall)]
			get;
		}

		/// <remarks>
		/// Alsavik.Interop.IRs485Port.ReceiveTimeout
		/// </remarks>
		extern int IPort.ReceiveTimeout
		{
			// The receive timeout is passed as a plain int with no marshaling attribute. This
			// getter returns what the COM object holds, and the same value is visible through
			// get_ReceiveTimeout.
			[MethodImpl(MethodImplOptions.InternalCall)]
			get;
			// In marks the value as flowing to the COM object only, so the setter never writes
			// anything back to the caller's argument.
			[param: In]
			[MethodImpl(MethodImplOptions.InternalCall)]
			set;
		}

		/// <remarks>
		/// Alsavik.Interop.IRs485Port.SendTimeout
		/// </remarks>
		extern int IPort.SendTimeout
		{
			// The send timeout mirrors the receive timeout pair: an int read straight from the COM
			// object under DispId 15 on the public side.
			[MethodImpl(MethodImplOptions.InternalCall)]
			get;
			// The setter is In-only like the other scalar setters. Any range checking on the value
			// would have to happen inside the COM object, because this declaration has no body to
			// do it.
			[param: In]
			[MethodImpl(MethodImplOptions.InternalCall)]
			set;
		}

		/// <remarks>
		/// Alsavik.Interop.IRs485Port.ReceiveEvent
		/// </remarks>
		extern ReceiveEvent IPort.ReceiveEvent
		{
			// ReceiveEvent travels as the enum type itself. The public get_ReceiveEvent and this
			// accessor return the same value for one instance.
			[MethodImpl(MethodImplOptions.InternalCall)]
			get;
			// The enum value is passed inward only. A value outside the enum's named members is
			// still a valid int and reaches the COM object unchanged.
			[param: In]
			[MethodImpl(MethodImplOptions.InternalCall)]
			set;
		}

		/// <remarks>
		/// Alsavik.Interop.IRs485Port.PacketTerminator
		/// </remarks>
		extern byte IPort.PacketTerminator
		{
			// The packet terminator is a single byte, so it can hold only values 0 to 255. For
			// example, a newline would be 10.
			[MethodImpl(MethodImplOptions.InternalCall)]
			get;
			// The byte setter is In-only and shares its target with set_PacketTerminator, which is
			// DispId 17 on the public side.
			[param: In]
			[MethodImpl(MethodImplOptions.InternalCall)]
			set;
		}

		/// <remarks>
		/// Alsavik.Interop.IRs485Port.Setting
		/// </remarks>
		[MethodImpl(MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.Struct)]
		extern object IPort.get_Setting([In] int index);

		/// <remarks>
		/// Alsavik.Interop.IRs485Port.Setting
		/// </remarks>
		[MethodImpl(MethodImplOptions.InternalCall)]
		extern void IPort.set_Setting([In] int index, [In] [MarshalAs(UnmanagedType.Struct)] object pVal);

		/// <remarks>
		/// Alsavik.Interop.IRs485Port.Settings
		/// </remarks>
		extern Dictionary IPort.Settings
		{
			// Settings is marshaled as a COM interface pointer. The getter therefore hands back a
			// runtime wrapper around the COM-side Dictionary object rather than a managed
			// collection.
			[MethodImpl(MethodImplOptions.InternalCall)]
			[return: MarshalAs(UnmanagedType.Interface)]
			get;
			// The setter passes a Dictionary interface pointer in. Both In and Interface are
			// required so the parameter matches the public set_Settings, which uses DispId 19.
			[param: In]
			[param: MarshalAs(UnmanagedType.Interface)]
			[MethodImpl(MethodImplOptions.InternalCall)]
			set;
		}

		/// <remarks>
		/// Alsavik.Interop.IRs485Port.ConnectionInfo
		/// </remarks>
		extern IPortConnectionInfo IPort.ConnectionInfo
		{
			// ConnectionInfo is read-only and returned as an IPortConnectionInfo interface
			// reference wrapped by the runtime, just like the public get_ConnectionInfo with
			// DispId 20.
			[MethodImpl(MethodImplOptions.InternalCall)]
			[return: MarshalAs(UnmanagedType.Interface)]
			get;
		}

		/// <remarks>
		/// Alsavik.Interop.IRs485Port.TimeoutCount
		/// </remarks>
		extern int IPort.TimeoutCount
		{
			// TimeoutCount is a plain int property forwarded to the COM object. It has the same
			// value as get_TimeoutCount for the same instance.
			[MethodImpl(MethodImplOptions.InternalCall)]
			get;
			// The count is passed by value and In-only. Zero, negative or very large values are
			// not filtered here.
			[param: In]
			[MethodImpl(MethodImplOptions.InternalCall)]
			set;
		}

		/// <remarks>
		/// Alsavik.Interop.IRs485Port.RetransmissionCount
		/// </remarks>
		extern int IPort.RetransmissionCount
		{
			// RetransmissionCount follows the same int get and set pattern as TimeoutCount, using
			// DispId 22 on the public side.
			[MethodImpl(MethodImplOptions.InternalCall)]
			get;
			// The setter forwards the int inward only, and nothing on the managed side validates
			// it before it reaches the COM object.
			[param: In]
			[MethodImpl(MethodImplOptions.InternalCall)]
			set;
		}

		/// <remarks>
		/// Alsavik.Interop.IRs485Port.BuiltInCrc
		/// </remarks>
		extern bool IPort.BuiltInCrc
		{
			// BuiltInCrc has no setter in either form, so managed callers can read it but cannot
			// change it through this class.
			[MethodImpl(MethodImplOptions.InternalCall)]
			get;
		}

		/// <remarks>
		/// Alsavik.Interop.IRs485Port.Handle
		/// </remarks>
		[ComAliasName("AlsavikPortsBaseLib.LONG_PTR")]
		extern int IPort.Handle
		{
			// The ComAliasName on both the property and its getter return records the COM-side
			// type name, while the value itself reaches managed code as an int. The explicit
			// region ends here and does not include InternalPort, LocalAddress, RemoteAddress or
			// ProtocolType. Those members are reachable only through the public methods.
			[MethodImpl(MethodImplOptions.InternalCall)]
			[return: ComAliasName("AlsavikPortsBaseLib.LONG_PTR")]
			get;
		}

		#endregion
	}
}
