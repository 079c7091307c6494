/*
 * Managed wrapper for a creatable COM object that carries LED output settings. Because the
 * TypeLibType attribute carries FCanCreate, new LedOutputDataClass() creates a fresh COM object
 * for the Guid attribute's CLSID. Its three properties then read and write straight through to
 * that object, and no state is held on the managed side.
 */
namespace Alsavik.Interop {
    using System;
    using System.Runtime.InteropServices;
    using System.Runtime.CompilerServices;
    
    
    /// <summary>
    ///The LedOutputDataClass type exposes the following members.
    ///</summary>
    [System.Runtime.InteropServices.TypeLibTypeAttribute(System.Runtime.InteropServices.TypeLibTypeFlags.FCanCreate)]
    [System.Runtime.InteropServices.ClassInterfaceAttribute(System.Runtime.InteropServices.ClassInterfaceType.None)]
    [System.Runtime.InteropServices.ComImportAttribute()]
    [System.Runtime.InteropServices.GuidAttribute("FF651105-EC9C-4269-AB6E-A9A5B5200C21")]
    public class LedOutputDataClass : ILedOutputData, LedOutputData {

        #region  LedOutputDataClass Constructors
        #endregion

        #region  LedOutputDataClass Properties
        /// <summary>
        /// Index and data are plain ints passed by value; the range each accepts is decided by the
        /// COM object.
        /// </summary>
        public virtual extern int Index {
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            get;
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [param: System.Runtime.InteropServices.InAttribute()]
            set;
        }

        /// <summary>
        /// UseBCD crosses as a COM boolean, and the marshaler maps it to and from the managed bool.
        /// </summary>
        public virtual extern bool UseBCD {
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            get;
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [param: System.Runtime.InteropServices.InAttribute()]
            set;
        }

        public virtual extern int data {
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            get;
            // [In] on the setter's value marks it as flowing only to the COM object.
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [param: System.Runtime.InteropServices.InAttribute()]
            set;
        }
        #endregion

        #region  LedOutputDataClass Methods
        #endregion

        #region  LedOutputDataClass Events
        #endregion
        #region  LedOutputDataClass Explicit Interface Implementations
        #endregion
    }

}
