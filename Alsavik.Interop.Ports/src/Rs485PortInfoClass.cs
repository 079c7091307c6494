/*
 * Declares the managed face of a COM object that describes one RS485 port through get_ methods.
 * Dispatch IDs 0 to 4 are the fields shared with IPortInfo. IDs 100 to 111 add an IPort, local and
 * remote byte addresses, the protocol type, two int version numbers, a release date, an ID text,
 * and model and serial strings for both device and sensor. None of these has a managed body: the
 * runtime forwards each call to the COM object, marshals strings as BSTRs, and converts the
 * release date from a COM DATE into a DateTime.
 */
using System;
using System.Reflection;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using Alsavik.Interop;

namespace Alsavik.Interop
{
	/// <summary>
	/// ClassInterfaceType.None means no extra class interface is generated, so callers reach the
	/// object through the interfaces listed. DefaultMember makes Name the default for late-bound
	/// use.
	/// </summary>
	[Guid("C483C721-F878-42B4-9E7D-6B1A2335194C")]
	[DefaultMember("Name")]
	[ComImport]
	[ClassInterface(ClassInterfaceType.None)]
	public class Rs485PortInfoClass : IRs485PortInfo, Rs485PortInfo, IPortInfo
	{
		/// <remarks>
		/// Alsavik.Interop.IRs485PortInfo.get_Name
		/// </remarks>
		[DispId(0)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.BStr)]
		public virtual extern string get_Name();

		/// <remarks>
		/// Alsavik.Interop.IRs485PortInfo.get_type
		/// </remarks>
		[DispId(1)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern PortType get_type();

		/// <remarks>
		/// Alsavik.Interop.IRs485PortInfo.get_Description
		/// </remarks>
		[DispId(2)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.BStr)]
		public virtual extern string get_Description();

		/// <remarks>
		/// Alsavik.Interop.IRs485PortInfo.get_FriendlyName
		/// </remarks>
		[DispId(3)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.BStr)]
		public virtual extern string get_FriendlyName();

		/// <remarks>
		/// Alsavik.Interop.IRs485PortInfo.get_Manufacturer
		/// </remarks>
		[DispId(4)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.BStr)]
		public virtual extern string get_Manufacturer();

		/// <remarks>
		/// Alsavik.Interop.IRs485PortInfo.get_InternalPort
		/// </remarks>
		[DispId(100)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.Interface)]
		public virtual extern IPort get_InternalPort();

		/// <remarks>
		/// Alsavik.Interop.IRs485PortInfo.get_LocalAddress
		/// </remarks>
		[DispId(101)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern byte get_LocalAddress();

		/// <remarks>
		/// Alsavik.Interop.IRs485PortInfo.get_RemoteAddress
		/// </remarks>
		[DispId(102)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern byte get_RemoteAddress();

		/// <remarks>
		/// Alsavik.Interop.IRs485PortInfo.get_ProtocolType
		/// </remarks>
		[DispId(103)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern Rs485Type get_ProtocolType();

		/// <remarks>
		/// Alsavik.Interop.IRs485PortInfo.get_Version
		/// </remarks>
		[DispId(104)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern int get_Version();

		/// <remarks>
		/// Alsavik.Interop.IRs485PortInfo.get_ReleaseVersion
		/// </remarks>
		[DispId(105)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern int get_ReleaseVersion();

		/// <remarks>
		/// Alsavik.Interop.IRs485PortInfo.get_ReleaseDate
		/// </remarks>
		[DispId(106)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern DateTime get_ReleaseDate();

		/// <remarks>
		/// Alsavik.Interop.IRs485PortInfo.get_IdText
		/// </remarks>
		[DispId(107)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.BStr)]
		public virtual extern string get_IdText();

		/// <remarks>
		/// Alsavik.Interop.IRs485PortInfo.get_DeviceModel
		/// </remarks>
		[DispId(108)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.BStr)]
		public virtual extern string get_DeviceModel();

		/// <remarks>
		/// Alsavik.Interop.IRs485PortInfo.get_DeviceSerial
		/// </remarks>
		[DispId(109)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.BStr)]
		public virtual extern string get_DeviceSerial();

		/// <remarks>
		/// Alsavik.Interop.IRs485PortInfo.get_SensorModel
		/// </remarks>
		[DispId(110)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.BStr)]
		public virtual extern string get_SensorModel();

		/// <remarks>
		/// Alsavik.Interop.IRs485PortInfo.get_SensorSerial
		/// </remarks>
		[DispId(111)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.BStr)]
		public virtual extern string get_SensorSerial();

		#region IPortInfo explicit interface definitions
		/// <remarks>
		/// Alsavik.Interop.IRs485PortInfo.get_Name
		/// </remarks>
		extern string IPortInfo.Name
		{
			// The explicit IPortInfo getters have no DispId. Callers that hold the object only as
			// IPortInfo reach the five shared fields through them.
			[MethodImpl(MethodImplOptions.InternalCall)]
			[return: MarshalAs(UnmanagedType.BStr)]
			get;
		}

		/// <remarks>
		/// Alsavik.Interop.IRs485PortInfo.get_type
		/// </remarks>
		extern PortType IPortInfo.type
		{
			// The port type comes back as a PortType value, carried across as its underlying
			// integer.
			[MethodImpl(MethodImplOptions.InternalCall)]
			get;
		}

		/// <remarks>
		/// Alsavik.Interop.IRs485PortInfo.get_Description
		/// </remarks>
		extern string IPortInfo.Description
		{
			// Description, FriendlyName and Manufacturer each return a BSTR, which the marshaler
			// converts to a .NET string and then frees.
			[MethodImpl(MethodImplOptions.InternalCall)]
			[return: MarshalAs(UnmanagedType.BStr)]
			get;
		}

		/// <remarks>
		/// Alsavik.Interop.IRs485PortInfo.get_FriendlyName
		/// </remarks>
		extern string IPortInfo.FriendlyName
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			[return: MarshalAs(UnmanagedType.BStr)]
			get;
		}

		/// <remarks>
		/// Alsavik.Interop.IRs485PortInfo.get_Manufacturer
		/// </remarks>
		extern string IPortInfo.Manufacturer
		{
			// Manufacturer is the last of the five shared fields, and none of the RS485 values at
			// dispatch IDs 100 and above has an explicit interface counterpart here.
			[MethodImpl(MethodImplOptions.InternalCall)]
			[return: MarshalAs(UnmanagedType.BStr)]
			get;
		}

		#endregion
	}
}
