#pragma warning disable 1591

namespace Alsavik.Interop
{
    using System;
    using System.Reflection;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;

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
}
