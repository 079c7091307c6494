/*
 * Wraps a creatable COM enumerator of RS232 ports. Besides the Enumerate, count and indexer
 * members shared with IPortEnumerator, it holds a list of excluded device class names. That list
 * can be set whole as a VARIANT, extended one BSTR at a time, or cleared. How the list affects
 * Enumerate is decided by the COM object.
 */
#pragma warning disable 1591

namespace Alsavik.Interop
{
    using System;
    using System.Reflection;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;

    /// <summary>
    /// Enumerates the available RS232 ports.
    /// </summary>
    [GuidAttribute("7D1026B6-979F-44AA-BD28-FD4953020FA1")]
    [ClassInterfaceAttribute(ClassInterfaceType.None)]
    [TypeLibTypeAttribute((TypeLibTypeFlags.FCanCreate))]
    [ComImportAttribute()]
    public class Rs232EnumeratorClass : IRs232Enumerator, Rs232Enumerator, IPortEnumerator
    {
        
        // Properties
        [DispId(0)]
        public virtual extern IPortInfo this[[In] int index]
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [return: MarshalAs(UnmanagedType.Interface)]
            get;
        }
        
        [DispId(2)]
        public virtual extern int count
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;
        }
        
        /// <summary>
        /// ExcludedDeviceClasses is typed object and marshaled as a VARIANT, so the setter compiles
        /// with any value, and the COM object decides which values it accepts.
        /// </summary>
        [DispId(100)]
        public virtual extern object ExcludedDeviceClasses
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [return: MarshalAs(UnmanagedType.Struct)]
            get;
            [MethodImpl(MethodImplOptions.InternalCall)]
            [param: In]
            [param: MarshalAs(UnmanagedType.Struct)]
            set;
        }
        
        /// <summary>
        /// The indexer and count reached through IPortEnumerator are separate explicit members, but
        /// like the public ones they have no managed body.
        /// </summary>
        extern IPortInfo IPortEnumerator.this[[In] int index]
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [return: MarshalAs(UnmanagedType.Interface)]
            get;
        }
        
        extern int IPortEnumerator.count
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;
        }
        
        // Methods
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(1)]
        public virtual extern void Enumerate([In] [MarshalAs(UnmanagedType.Struct)] object options);
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        extern void IPortEnumerator.Enumerate([In] [MarshalAs(UnmanagedType.Struct)] object options);
        
        /// <summary>
        /// Adds one name to the exclusion list, passing the string as a BSTR.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(101)]
        public virtual extern void AddExcludedClassName([In] [MarshalAs(UnmanagedType.BStr)] string newVal);
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(102)]
        public virtual extern void ClearExcludedClassNames();
    }
}
