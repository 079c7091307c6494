/*
 * Managed wrapper for a creatable COM list of output properties. new OutputPropertiesSetupClass()
 * creates the COM object, Add passes five values for a new entry, Clear empties it, and Count and
 * the indexer read entries back as IOutputProperty wrappers. All state lives in the COM object,
 * and the managed class only forwards calls.
 */
namespace Alsavik.Interop {
    using System;
    using System.Runtime.InteropServices;
    using System.Runtime.CompilerServices;
    
    
    /// <summary>
    ///The OutputPropertiesSetupClass type exposes the following members.
    ///</summary>
    [System.Runtime.InteropServices.TypeLibTypeAttribute(System.Runtime.InteropServices.TypeLibTypeFlags.FCanCreate)]
    [System.Runtime.InteropServices.ClassInterfaceAttribute(System.Runtime.InteropServices.ClassInterfaceType.None)]
    [System.Runtime.InteropServices.ComImportAttribute()]
    [System.Runtime.InteropServices.GuidAttribute("22ADBF6C-979D-4938-9E0C-1F618519F58A")]
    public class OutputPropertiesSetupClass : IOutputPropertiesSetup, OutputPropertiesSetup {

        #region  OutputPropertiesSetupClass Constructors
        #endregion

        #region  OutputPropertiesSetupClass Properties
        /// <summary>
        /// Entries come back as interface pointers wrapped for managed use. Which Index values are
        /// valid is decided by the COM object, which reports the number of entries through Count.
        /// </summary>
        public virtual extern IOutputProperty this[[System.Runtime.InteropServices.InAttribute()] int Index] {
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
            get;
        }

        public virtual extern int Count {
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            get;
        }
        #endregion

        #region  OutputPropertiesSetupClass Methods
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void Clear();

        /// <summary>
        /// Every argument goes in by value and only in. channel is a double while Min, Max and
        /// Output are ints, and Serialize crosses as a COM boolean.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void Add([System.Runtime.InteropServices.InAttribute()] double channel, [System.Runtime.InteropServices.InAttribute()] int Min, [System.Runtime.InteropServices.InAttribute()] int Max, [System.Runtime.InteropServices.InAttribute()] bool Serialize, [System.Runtime.InteropServices.InAttribute()] int Output);
        #endregion

        #region  OutputPropertiesSetupClass Events
        #endregion
        #region  OutputPropertiesSetupClass Explicit Interface Implementations
        #endregion
    }

}
