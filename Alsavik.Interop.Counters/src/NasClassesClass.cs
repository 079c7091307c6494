/*
 * A runtime-wrapped COM class that exposes an indexed set of string entries: the default indexer
 * returns one entry by int position, Count gives how many there are, and MaxClass and Text are two
 * further string values. Every getter is an extern stub with no managed body that the runtime
 * forwards to the COM object. Each BSTR result is copied into a managed string. No value is cached
 * on the managed side, so every read asks the component again.
 */
namespace Alsavik.Interop {
    using System;
    using System.Runtime.InteropServices;
    using System.Runtime.CompilerServices;
    
    
    /// <summary>
    ///The NasClassesClass type exposes the following members.
    ///</summary>
    [System.Runtime.InteropServices.ClassInterfaceAttribute(System.Runtime.InteropServices.ClassInterfaceType.None)]
    [System.Runtime.InteropServices.ComImportAttribute()]
    [System.Runtime.InteropServices.GuidAttribute("2E9A4D43-7525-4524-8906-84F881A7DE03")]
    public class NasClassesClass : ICleanClasses, NasClasses {

        #region  NasClassesClass Constructors
        #endregion

        #region  NasClassesClass Properties
        /// <summary>
        /// Dispatch ID 0 makes this indexer the default member, as in IsoClassesClass.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(0)]
        public virtual extern string this[[System.Runtime.InteropServices.InAttribute()] int Index] {
            // Index is passed unchanged with no managed range check, so an out-of-range position
            // is judged by the component and comes back as an exception if it reports a failing
            // HRESULT.
            [System.Runtime.InteropServices.DispIdAttribute(0)]
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
            get;
        }

        /// <summary>
        /// Count is fetched anew on each read, so a loop bound read once reflects the collection
        /// only at that moment.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(1)]
        public virtual extern int Count {
            // Late-bound callers reach these members by dispatch IDs 0 to 3, so changing a number
            // here sends those calls to a different member.
            [System.Runtime.InteropServices.DispIdAttribute(1)]
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            get;
        }

        /// <summary>
        /// A null BSTR from the component arrives as a null string, not an empty one.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(2)]
        public virtual extern string MaxClass {
            [System.Runtime.InteropServices.DispIdAttribute(2)]
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
            get;
        }

        /// <summary>
        /// Text is marshaled like MaxClass: returned as a BSTR and copied into a new managed string
        /// on every call.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(3)]
        public virtual extern string Text {
            [System.Runtime.InteropServices.DispIdAttribute(3)]
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
            get;
        }
        #endregion

        #region  NasClassesClass Methods
        #endregion

        #region  NasClassesClass Events
        #endregion
        #region  NasClassesClass Explicit Interface Implementations
        #endregion
    }

}
