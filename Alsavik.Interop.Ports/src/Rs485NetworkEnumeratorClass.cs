namespace Alsavik.Interop {
    /// <summary>
    /// ComImport with this Guid makes the class a runtime-callable wrapper, so constructing it with
    /// new asks COM to create the object registered under that CLSID, and the constructor throws a
    /// COMException if no such class is registered. ClassInterfaceType.None means no class
    /// interface is generated, so clients reach the object only through the three interfaces
    /// listed. FCanCreate records that the type library marks the coclass as creatable.
    /// </summary>
    [global::System.Runtime.InteropServices.ComImport]
    [global::System.Runtime.InteropServices.Guid("10328B43-ADF2-4B41-9806-D53048BC1A04")]
    [global::System.Runtime.InteropServices.TypeLibType(global::System.Runtime.InteropServices.TypeLibTypeFlags.FCanCreate)]
    [global::System.Runtime.InteropServices.ClassInterface(global::System.Runtime.InteropServices.ClassInterfaceType.None)]
    public class Rs485NetworkEnumeratorClass : IRs485NetworkEnumerator, Rs485NetworkEnumerator, IPortEnumerator {
        /// <summary>
        /// Every member here is extern with InternalCall and MethodCodeType.Runtime, so none has a
        /// managed body. The runtime forwards each call to the COM object, and a failing HRESULT
        /// comes back as an exception. DispId 0 is the dispatch default member, so late-bound
        /// callers that index the object reach get_Item. The returned interface pointer is wrapped
        /// as an IPortInfo.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall, MethodCodeType=global::System.Runtime.CompilerServices.MethodCodeType.Runtime)]
        [return: global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.Interface)]
        [global::System.Runtime.InteropServices.DispId(0)]
        [global::System.Runtime.CompilerServices.SpecialName]
        public virtual extern IPortInfo get_Item([global::System.Runtime.InteropServices.In] int index);
        /// <summary>
        /// UnmanagedType.Struct on an object parameter marshals it as a VARIANT. A boxed value is
        /// converted to the matching VARIANT type, and null arrives as an empty VARIANT.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall, MethodCodeType=global::System.Runtime.CompilerServices.MethodCodeType.Runtime)]
        [global::System.Runtime.InteropServices.DispId(1)]
        public virtual extern void Enumerate(
            [global::System.Runtime.InteropServices.In, global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.Struct)] object options);
        /// <summary>
        /// No managed field backs this count. Each call queries the COM object, so the value
        /// reflects whatever the object holds at the moment of the call.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall, MethodCodeType=global::System.Runtime.CompilerServices.MethodCodeType.Runtime)]
        [global::System.Runtime.InteropServices.DispId(2)]
        [global::System.Runtime.CompilerServices.SpecialName]
        public virtual extern int get_count();
        /// <summary>
        /// The Port getter and the setter below share DispId 100, the way a COM property get and
        /// put do, so late-bound clients see one Port property.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall, MethodCodeType=global::System.Runtime.CompilerServices.MethodCodeType.Runtime)]
        [return: global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.Interface)]
        [global::System.Runtime.InteropServices.DispId(100)]
        [global::System.Runtime.CompilerServices.SpecialName]
        public virtual extern IPort get_Port();
        /// <summary>
        /// The managed IPort is passed as an interface pointer, and passing null sends a null
        /// pointer.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall, MethodCodeType=global::System.Runtime.CompilerServices.MethodCodeType.Runtime)]
        [global::System.Runtime.InteropServices.DispId(100)]
        [global::System.Runtime.CompilerServices.SpecialName]
        public virtual extern void set_Port(
            [global::System.Runtime.InteropServices.In, global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.Interface)] IPort ppVal);
        /// <summary>
        /// A byte marshals as an unsigned 8-bit value, so this address can only take values from 0
        /// to 255. The getter and setter share DispId 101.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall, MethodCodeType=global::System.Runtime.CompilerServices.MethodCodeType.Runtime)]
        [global::System.Runtime.InteropServices.DispId(101)]
        [global::System.Runtime.CompilerServices.SpecialName]
        public virtual extern byte get_LocalAddress();
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall, MethodCodeType=global::System.Runtime.CompilerServices.MethodCodeType.Runtime)]
        [global::System.Runtime.InteropServices.DispId(101)]
        [global::System.Runtime.CompilerServices.SpecialName]
        public virtual extern void set_LocalAddress([global::System.Runtime.InteropServices.In] byte pVal);
        /// <summary>
        /// StartAddress is another unsigned 8-bit value in the range 0 to 255. Its getter and
        /// setter share DispId 102.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall, MethodCodeType=global::System.Runtime.CompilerServices.MethodCodeType.Runtime)]
        [global::System.Runtime.InteropServices.DispId(102)]
        [global::System.Runtime.CompilerServices.SpecialName]
        public virtual extern byte get_StartAddress();
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall, MethodCodeType=global::System.Runtime.CompilerServices.MethodCodeType.Runtime)]
        [global::System.Runtime.InteropServices.DispId(102)]
        [global::System.Runtime.CompilerServices.SpecialName]
        public virtual extern void set_StartAddress([global::System.Runtime.InteropServices.In] byte pVal);
        /// <summary>
        /// EndAddress is likewise limited to 0 to 255 and shares DispId 103 with its setter. No
        /// ordering against StartAddress is enforced on the managed side, because both calls go
        /// straight to the COM object.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall, MethodCodeType=global::System.Runtime.CompilerServices.MethodCodeType.Runtime)]
        [global::System.Runtime.InteropServices.DispId(103)]
        [global::System.Runtime.CompilerServices.SpecialName]
        public virtual extern byte get_EndAddress();
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall, MethodCodeType=global::System.Runtime.CompilerServices.MethodCodeType.Runtime)]
        [global::System.Runtime.InteropServices.DispId(103)]
        [global::System.Runtime.CompilerServices.SpecialName]
        public virtual extern void set_EndAddress([global::System.Runtime.InteropServices.In] byte pVal);
        /// <summary>
        /// The timeout crosses as a 32-bit int, and its getter and setter share DispId 104.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall, MethodCodeType=global::System.Runtime.CompilerServices.MethodCodeType.Runtime)]
        [global::System.Runtime.InteropServices.DispId(104)]
        [global::System.Runtime.CompilerServices.SpecialName]
        public virtual extern int get_timeout();
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall, MethodCodeType=global::System.Runtime.CompilerServices.MethodCodeType.Runtime)]
        [global::System.Runtime.InteropServices.DispId(104)]
        [global::System.Runtime.CompilerServices.SpecialName]
        public virtual extern void set_timeout([global::System.Runtime.InteropServices.In] int pVal);
        /// <summary>
        /// The Rs485Type enum marshals as its underlying integer. An undefined numeric value cast
        /// to Rs485Type still crosses unchanged. The getter and setter share DispId 105.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall, MethodCodeType=global::System.Runtime.CompilerServices.MethodCodeType.Runtime)]
        [global::System.Runtime.InteropServices.DispId(105)]
        [global::System.Runtime.CompilerServices.SpecialName]
        public virtual extern Rs485Type get_ProtocolType();
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall, MethodCodeType=global::System.Runtime.CompilerServices.MethodCodeType.Runtime)]
        [global::System.Runtime.InteropServices.DispId(105)]
        [global::System.Runtime.CompilerServices.SpecialName]
        public virtual extern void set_ProtocolType([global::System.Runtime.InteropServices.In] Rs485Type pVal);
        /// <summary>
        /// This and the next two members are explicit IPortEnumerator implementations, so calls
        /// made through an IPortEnumerator reference land here rather than on the public methods
        /// above. Because they are extern too, the runtime dispatches them through that interface
        /// to the same COM object.
        /// </summary>
        extern IPortInfo IPortEnumerator.this[[global::System.Runtime.InteropServices.In] int index] {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall, MethodCodeType=global::System.Runtime.CompilerServices.MethodCodeType.Runtime)]
            [return: global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.Interface)]
            get;
        }
        /// <summary>
        /// This explicit Enumerate marshals options as a VARIANT, exactly like the public
        /// Enumerate.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall, MethodCodeType=global::System.Runtime.CompilerServices.MethodCodeType.Runtime)]
        extern void IPortEnumerator.Enumerate(
            [global::System.Runtime.InteropServices.In, global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.Struct)] object options);
        /// <summary>
        /// Only a getter is declared, so count is read-only through IPortEnumerator. Its value
        /// comes from the COM object on every read.
        /// </summary>
        extern int IPortEnumerator.count {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall, MethodCodeType=global::System.Runtime.CompilerServices.MethodCodeType.Runtime)]
            get;
        }
    
    }
}
