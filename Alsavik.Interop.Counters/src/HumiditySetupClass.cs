/*
 * Managed wrapper for a creatable COM humidity-setup object. The FCanCreate flag marks the coclass
 * as creatable, so new HumiditySetupClass() makes the runtime create the COM object for the Guid
 * attribute's CLSID. Both properties read and write straight through to that object with no
 * managed copy, so a read after a set returns whatever the COM object reports.
 */
namespace Alsavik.Interop {
    using System;
    using System.Runtime.InteropServices;
    using System.Runtime.CompilerServices;
    
    
    /// <summary>
    ///The HumiditySetupClass type exposes the following members.
    ///</summary>
    [System.Runtime.InteropServices.TypeLibTypeAttribute(System.Runtime.InteropServices.TypeLibTypeFlags.FCanCreate)]
    [System.Runtime.InteropServices.ClassInterfaceAttribute(System.Runtime.InteropServices.ClassInterfaceType.None)]
    [System.Runtime.InteropServices.ComImportAttribute()]
    [System.Runtime.InteropServices.GuidAttribute("E0E51387-90B7-4E7A-B721-98F177C39694")]
    public class HumiditySetupClass : IHumiditySetup, HumiditySetup {

        #region  HumiditySetupClass Constructors
        #endregion

        #region  HumiditySetupClass Properties
        public virtual extern int interval {
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            get;
            // The setter passes the value in only; nothing is copied back from COM.
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [param: System.Runtime.InteropServices.InAttribute()]
            set;
        }

        public virtual extern object Coefficients {
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)]
            get;
            // The value is converted to a VARIANT on the way in: a managed array goes across as a
            // SAFEARRAY, and null as an empty VARIANT.
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [param: System.Runtime.InteropServices.InAttribute()]
            [param: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)]
            set;
        }
        #endregion

        #region  HumiditySetupClass Methods
        #endregion

        #region  HumiditySetupClass Events
        #endregion
        #region  HumiditySetupClass Explicit Interface Implementations
        #endregion
    }

}
