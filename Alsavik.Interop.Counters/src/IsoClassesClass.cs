/*
 * Read-only managed view of a COM collection of strings. Count gives the number of entries, the
 * indexer returns one entry as a string, and MaxClass and Text give further strings from the same
 * object. Every member is an extern getter into the coclass named by the Guid attribute, so
 * nothing is held on the managed side.
 */
namespace Alsavik.Interop {
    using System;
    using System.Runtime.InteropServices;
    using System.Runtime.CompilerServices;
    
    
    /// <summary>
    ///The IsoClassesClass type exposes the following members.
    ///</summary>
    [System.Runtime.InteropServices.ClassInterfaceAttribute(System.Runtime.InteropServices.ClassInterfaceType.None)]
    [System.Runtime.InteropServices.ComImportAttribute()]
    [System.Runtime.InteropServices.GuidAttribute("7683D752-FA6B-456D-A32A-A5CD7927E0F4")]
    public class IsoClassesClass : ICleanClasses, IsoClasses {

        #region  IsoClassesClass Constructors
        #endregion

        #region  IsoClassesClass Properties
        /// <summary>
        /// Dispatch identifier 0 makes this indexer the default member, so late-bound callers can
        /// index the object without naming it. Which Index values are valid is left to the COM
        /// object, which reports the length through Count.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(0)]
        public virtual extern string this[[System.Runtime.InteropServices.InAttribute()] int Index] {
            // Each string crosses as a BSTR that the marshaler copies into a managed string and
            // frees; a null BSTR comes back as null.
            [System.Runtime.InteropServices.DispIdAttribute(0)]
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
            get;
        }

        [System.Runtime.InteropServices.DispIdAttribute(1)]
        public virtual extern int Count {
            [System.Runtime.InteropServices.DispIdAttribute(1)]
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            get;
        }

        [System.Runtime.InteropServices.DispIdAttribute(2)]
        public virtual extern string MaxClass {
            [System.Runtime.InteropServices.DispIdAttribute(2)]
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
            get;
        }

        /// <summary>
        /// Text is read from the COM object on each access; no value is cached here.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(3)]
        public virtual extern string Text {
            [System.Runtime.InteropServices.DispIdAttribute(3)]
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
            get;
        }
        #endregion

        #region  IsoClassesClass Methods
        #endregion

        #region  IsoClassesClass Events
        #endregion
        #region  IsoClassesClass Explicit Interface Implementations
        #endregion
    }

}
