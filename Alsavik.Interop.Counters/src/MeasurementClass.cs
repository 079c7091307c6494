/*
 * Managed wrapper for a creatable COM measurement object that exposes its samples and profile
 * information. With FCanCreate set, new MeasurementClass() makes the runtime create the COM object
 * for the Guid attribute's CLSID, and both properties read straight from it.
 */
namespace Alsavik.Interop {
    using System;
    using System.Runtime.InteropServices;
    using System.Runtime.CompilerServices;
    
    
    /// <summary>
    ///The MeasurementClass type exposes the following members.
    ///</summary>
    [System.Runtime.InteropServices.TypeLibTypeAttribute(System.Runtime.InteropServices.TypeLibTypeFlags.FCanCreate)]
    [System.Runtime.InteropServices.ClassInterfaceAttribute(System.Runtime.InteropServices.ClassInterfaceType.None)]
    [System.Runtime.InteropServices.ComImportAttribute()]
    [System.Runtime.InteropServices.GuidAttribute("98C496B3-D1CA-4AC2-90FB-740DF42365FB")]
    public class MeasurementClass : IMeasurement, Measurement {

        #region  MeasurementClass Constructors
        #endregion

        #region  MeasurementClass Properties
        /// <summary>
        /// Samples returns a wrapper around the COM object's ISamples interface pointer, or null if
        /// that pointer is null.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(1)]
        public virtual extern ISamples Samples {
            [System.Runtime.InteropServices.DispIdAttribute(1)]
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
            get;
        }

        /// <summary>
        /// ProfileInfo is typed as the COM-facing Dictionary, not the generic collection. It
        /// crosses as an interface pointer that is wrapped for managed use.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(2)]
        public virtual extern Dictionary ProfileInfo {
            [System.Runtime.InteropServices.DispIdAttribute(2)]
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
            get;
        }
        #endregion

        #region  MeasurementClass Methods
        #endregion

        #region  MeasurementClass Events
        #endregion
        #region  MeasurementClass Explicit Interface Implementations
        #endregion
    }

}
