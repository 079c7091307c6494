/*
 * Declares the managed face of a COM object that describes one RS485 connection. Dispatch IDs 1 to
 * 3 return the port type, connection name and device name shared with IPortConnectionInfo. IDs 100
 * to 103 add another IPortConnectionInfo, a one-byte local address, a one-byte remote address and
 * an Rs485Type protocol value. Every member is extern with MethodCodeType.Runtime, so the runtime
 * supplies each body by calling into the COM object. All names are qualified with global::, so the
 * file needs no using directives.
 */
namespace Alsavik.Interop {
    /// <summary>
    /// The Guid is the COM class ID, and the type library does not mark this class creatable.
    /// </summary>
    [global::System.Runtime.InteropServices.ComImport]
    [global::System.Runtime.InteropServices.Guid("C3CE1EEF-68C1-4104-BF55-12C18E77E3C7")]
    [global::System.Runtime.InteropServices.ClassInterface(global::System.Runtime.InteropServices.ClassInterfaceType.None)]
    public class Rs485ConnectionInfoClass : IRs485ConnectionInfo, Rs485ConnectionInfo, IPortConnectionInfo {
        /// <summary>
        /// SpecialName flags the name to tools, but C# still sees an ordinary method that is called
        /// as get_PortType().
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall, MethodCodeType=global::System.Runtime.CompilerServices.MethodCodeType.Runtime)]
        [global::System.Runtime.InteropServices.DispId(1)]
        [global::System.Runtime.CompilerServices.SpecialName]
        public virtual extern PortType get_PortType();
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall, MethodCodeType=global::System.Runtime.CompilerServices.MethodCodeType.Runtime)]
        [return: global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.BStr)]
        [global::System.Runtime.InteropServices.DispId(2)]
        [global::System.Runtime.CompilerServices.SpecialName]
        public virtual extern string get_ConnectionName();
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall, MethodCodeType=global::System.Runtime.CompilerServices.MethodCodeType.Runtime)]
        [return: global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.BStr)]
        [global::System.Runtime.InteropServices.DispId(3)]
        [global::System.Runtime.CompilerServices.SpecialName]
        public virtual extern string get_DeviceName();
        /// <summary>
        /// Returns another IPortConnectionInfo as a COM interface pointer wrapped for managed use.
        /// The caller sees only that interface, so its PortType has to be read to learn what kind
        /// of connection it describes.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall, MethodCodeType=global::System.Runtime.CompilerServices.MethodCodeType.Runtime)]
        [return: global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.Interface)]
        [global::System.Runtime.InteropServices.DispId(100)]
        [global::System.Runtime.CompilerServices.SpecialName]
        public virtual extern IPortConnectionInfo get_InnerConnectionInfo();
        /// <summary>
        /// Each address is a single byte, so it lies in the range 0 to 255, and no further check is
        /// made here.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall, MethodCodeType=global::System.Runtime.CompilerServices.MethodCodeType.Runtime)]
        [global::System.Runtime.InteropServices.DispId(101)]
        [global::System.Runtime.CompilerServices.SpecialName]
        public virtual extern byte get_LocalAddress();
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall, MethodCodeType=global::System.Runtime.CompilerServices.MethodCodeType.Runtime)]
        [global::System.Runtime.InteropServices.DispId(102)]
        [global::System.Runtime.CompilerServices.SpecialName]
        public virtual extern byte get_RemoteAddress();
        /// <summary>
        /// The protocol comes back as an Rs485Type value, carried across as its underlying integer.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall, MethodCodeType=global::System.Runtime.CompilerServices.MethodCodeType.Runtime)]
        [global::System.Runtime.InteropServices.DispId(103)]
        [global::System.Runtime.CompilerServices.SpecialName]
        public virtual extern Rs485Type get_ProtocolType();
        /// <summary>
        /// The explicit IPortConnectionInfo getters carry no DispId of their own. They serve
        /// callers holding the interface and cover the same three fields as dispatch IDs 1 to 3.
        /// </summary>
        extern PortType IPortConnectionInfo.PortType {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall, MethodCodeType=global::System.Runtime.CompilerServices.MethodCodeType.Runtime)]
            get;
        }
        extern string IPortConnectionInfo.ConnectionName {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall, MethodCodeType=global::System.Runtime.CompilerServices.MethodCodeType.Runtime)]
            [return: global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.BStr)]
            get;
        }
        extern string IPortConnectionInfo.DeviceName {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall, MethodCodeType=global::System.Runtime.CompilerServices.MethodCodeType.Runtime)]
            [return: global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.BStr)]
            get;
        }
    
    }
}
