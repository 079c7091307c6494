/*
 * Wraps a COM object that holds HTTP server settings: four integer limits, a Flags integer and
 * three strings. A caller creates the object with new, assigns values through the setters and
 * reads them back through the getters. Every accessor is forwarded straight to the COM object,
 * with no managed field behind it, so a get returns the component's current value. The wrapper
 * checks no ranges and imposes no order for setting the values.
 */
namespace Alsavik.Interop {
    using System;
    using System.Runtime.InteropServices;
    using System.Runtime.CompilerServices;
    
    
    /// <summary>
    ///The HttpSetupClass type exposes the following members.
    ///</summary>
    [System.Runtime.InteropServices.TypeLibTypeAttribute(System.Runtime.InteropServices.TypeLibTypeFlags.FCanCreate)]
    [System.Runtime.InteropServices.ClassInterfaceAttribute(System.Runtime.InteropServices.ClassInterfaceType.None)]
    [System.Runtime.InteropServices.ComImportAttribute()]
    [System.Runtime.InteropServices.GuidAttribute("94317D47-C7FE-4223-A9A8-A4D24A5B3131")]
    public class HttpSetupClass : IHttpSetup, HttpSetup {

        #region  HttpSetupClass Constructors
        #endregion

        #region  HttpSetupClass Properties
        /// <summary>
        /// Without FCanCreate on the class this could not be created with new. HttpSetupClass has
        /// the flag, so it can be created directly and then filled in through these setters.
        /// </summary>
        public virtual extern int port {
            // The getter returns whatever int the component holds, without any check or
            // conversion, so any rule for valid ports belongs to the component.
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            get;
            // InAttribute marks the value as travelling only toward the component. The int is
            // passed as a plain 32-bit value, and this wrapper neither clamps nor rejects
            // anything.
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [param: System.Runtime.InteropServices.InAttribute()]
            set;
        }

        /// <summary>
        /// MaxIdleTime, MaxSessionIdleTime and MaxSocketWait are independent integers. The wrapper
        /// records no unit for them and no relation between them, such as one limit having to stay
        /// below another.
        /// </summary>
        public virtual extern int MaxIdleTime {
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            get;
            // The new value goes to the COM object immediately, so the next get reads it from the
            // component and not from a managed copy.
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [param: System.Runtime.InteropServices.InAttribute()]
            set;
        }

        /// <summary>
        /// This value is set and read on its own, and setting MaxIdleTime does not change it in
        /// this wrapper.
        /// </summary>
        public virtual extern int MaxSessionIdleTime {
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            get;
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [param: System.Runtime.InteropServices.InAttribute()]
            set;
        }

        public virtual extern int MaxSocketWait {
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            get;
            // A zero or negative value is passed through unchanged, and what it means is left to
            // the component.
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [param: System.Runtime.InteropServices.InAttribute()]
            set;
        }

        /// <summary>
        /// A string crosses the boundary as a BSTR in both directions. A managed null is passed as
        /// a null BSTR, so the component sees no string rather than an empty one.
        /// </summary>
        public virtual extern string ServerId {
            // The returned BSTR is converted to a managed string, and a null BSTR from the
            // component reads as null.
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
            get;
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [param: System.Runtime.InteropServices.InAttribute()]
            [param: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
            set;
        }

        /// <summary>
        /// Flags is passed as a plain int with no named bits defined here, so the meaning of each
        /// bit comes from the component.
        /// </summary>
        public virtual extern int Flags {
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            get;
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [param: System.Runtime.InteropServices.InAttribute()]
            set;
        }

        /// <summary>
        /// This is marshalled as a BSTR in both directions, like ServerId.
        /// </summary>
        public virtual extern string HomePage {
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
            get;
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [param: System.Runtime.InteropServices.InAttribute()]
            [param: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
            set;
        }

        /// <summary>
        /// This is marshalled as a BSTR in both directions, like ServerId.
        /// </summary>
        public virtual extern string SoapUrl {
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
            get;
            // Nothing here checks that the text is a well-formed URL, and the component receives
            // the string exactly as given.
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [param: System.Runtime.InteropServices.InAttribute()]
            [param: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
            set;
        }
        #endregion

        #region  HttpSetupClass Methods
        #endregion

        #region  HttpSetupClass Events
        #endregion
        #region  HttpSetupClass Explicit Interface Implementations
        #endregion
    }

}
