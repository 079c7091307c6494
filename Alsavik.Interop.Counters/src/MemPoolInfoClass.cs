/*
 * Read-only managed view of a COM object that reports memory-pool figures: block size and the
 * total, minimum and free block counts. Each is an extern int getter that calls the coclass named
 * by the Guid attribute on every read. Figures read one after another are therefore separate calls
 * and can come from different moments.
 */
namespace Alsavik.Interop {
    using System;
    using System.Runtime.InteropServices;
    using System.Runtime.CompilerServices;
    
    
    /// <summary>
    ///The MemPoolInfoClass type exposes the following members.
    ///</summary>
    [System.Runtime.InteropServices.ClassInterfaceAttribute(System.Runtime.InteropServices.ClassInterfaceType.None)]
    [System.Runtime.InteropServices.ComImportAttribute()]
    [System.Runtime.InteropServices.GuidAttribute("11F4F19B-5F8E-460B-B259-E6DDF2BBF011")]
    public class MemPoolInfoClass : IMemPoolInfo, MemPoolInfo {

        #region  MemPoolInfoClass Constructors
        #endregion

        #region  MemPoolInfoClass Properties
        /// <summary>
        /// No setters are declared, so managed code can only read these counts through this class.
        /// </summary>
        public virtual extern int BlockSize {
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            get;
        }

        public virtual extern int TotalBlockCount {
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            get;
        }

        /// <summary>
        /// MinimumBlockCount is passed through unchanged from the COM object; no conversion or
        /// check happens here.
        /// </summary>
        public virtual extern int MinimumBlockCount {
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            get;
        }

        public virtual extern int FreeBlockCount {
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            get;
        }
        #endregion

        #region  MemPoolInfoClass Methods
        #endregion

        #region  MemPoolInfoClass Events
        #endregion
        #region  MemPoolInfoClass Explicit Interface Implementations
        #endregion
    }

}
