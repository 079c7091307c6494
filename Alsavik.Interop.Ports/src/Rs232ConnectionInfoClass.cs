/*
 * Wraps a registered COM class, found by its Guid, that describes one RS232 connection. Each read
 * of its three read-only properties goes to the native object, and the string getters marshal
 * BSTRs into new managed strings.
 */
#pragma warning disable 1591

namespace Alsavik.Interop
{
    using System;
    using System.Reflection;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;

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
        
        /// <summary>
        /// DispId 2 is the id that late-bound callers use for ConnectionName, so changing it would
        /// break calls made by id.
        /// </summary>
        [DispId(2)]
        public virtual extern string ConnectionName
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [return: MarshalAs(UnmanagedType.BStr)]
            get;
        }
        
        /// <summary>
        /// DeviceName has no setter, so it can only be read here.
        /// </summary>
        [DispId(3)]
        public virtual extern string DeviceName
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [return: MarshalAs(UnmanagedType.BStr)]
            get;
        }
    }
}
