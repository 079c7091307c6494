/*
 * Wraps a creatable COM enumerator of FTD2XX ports. Enumerate takes its options as a VARIANT,
 * get_count reports how many entries the object holds, and get_Item returns each entry as an
 * IPortInfo interface. The same three calls are also reachable through the explicit
 * IPortEnumerator members.
 */
namespace Alsavik.Interop
{
    using System;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;
    
    
    [ComImport()]
    [Guid("08699FEA-BAE7-4096-9370-B0D5B8F62D7E")]
    [TypeLibType(TypeLibTypeFlags.FCanCreate)]
    [ClassInterface(ClassInterfaceType.None)]
    public class Ftd2xxEnumeratorClass : IFtd2xxEnumerator, Ftd2xxEnumerator, IPortEnumerator
    {
        
        /// <summary>
        /// Dispatch ID 0 is the COM default member, so late-bound callers can index the enumerator
        /// object directly.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(0)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern IPortInfo get_Item([In()] int index);
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(1)]
        public virtual extern void Enumerate([In()] [MarshalAs(UnmanagedType.Struct)] object options);
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(2)]
        public virtual extern int get_count();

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
}
