/*
 * Exposes what a COM object reports about one RS232 port through get_ methods marked SpecialName
 * rather than through properties. Dispatch IDs 0 to 4 are the fields shared with IPortInfo, which
 * are also reachable through its explicit members, and dispatch ID 100 adds the port name.
 * DefaultMember makes Name the default for late-bound callers.
 */
using System.Reflection;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace Alsavik.Interop
{
    [ComImport]
    [DefaultMember("Name")]
    [ClassInterface(ClassInterfaceType.None)]
    [Guid("0AA08EA2-FD51-4AFA-AEC1-34B132D07E73")]
    public class Rs232PortInfoClass : IRs232PortInfo, Rs232PortInfo, IPortInfo
    {
        /// <summary>
        /// Dispatch ID 0 is the COM default value ID, so reading the object itself in a late-bound
        /// language returns this name.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [SpecialName]
        [DispId(0)]
        [return: MarshalAs(UnmanagedType.BStr)]
        public virtual extern string get_Name();
        [MethodImpl(MethodImplOptions.InternalCall)]
        [SpecialName]
        [DispId(1)]
        public virtual extern PortType get_type();
        [MethodImpl(MethodImplOptions.InternalCall)]
        [SpecialName]
        [DispId(2)]
        [return: MarshalAs(UnmanagedType.BStr)]
        public virtual extern string get_Description();
        [MethodImpl(MethodImplOptions.InternalCall)]
        [SpecialName]
        [DispId(3)]
        [return: MarshalAs(UnmanagedType.BStr)]
        public virtual extern string get_FriendlyName();
        [MethodImpl(MethodImplOptions.InternalCall)]
        [SpecialName]
        [DispId(4)]
        [return: MarshalAs(UnmanagedType.BStr)]
        public virtual extern string get_Manufacturer();
        /// <summary>
        /// PortName, at dispatch ID 100, is not among the IPortInfo members this class repeats
        /// below.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [SpecialName]
        [DispId(100)]
        [return: MarshalAs(UnmanagedType.BStr)]
        public virtual extern string get_PortName();
        /// <summary>
        /// Callers holding only IPortInfo use these explicit getters, which are also forwarded to
        /// the COM object.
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
}
