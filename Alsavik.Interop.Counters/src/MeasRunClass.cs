/*
 * Read-only managed view of a COM measurement-run object. Counts come from two parameterized
 * accessors that take a CalibrationType and return an IParticleCounts wrapper. The remaining
 * properties give the run's start and end times, an aborted flag, a volume, a cleanliness object
 * and an error value. Every member is an extern call into the coclass named by the Guid attribute,
 * so each read goes to the COM object and nothing is cached.
 */
namespace Alsavik.Interop {
    using System;
    using System.Runtime.InteropServices;
    using System.Runtime.CompilerServices;
    
    
    /// <summary>
    ///The MeasRunClass type exposes the following members.
    ///</summary>
    [System.Runtime.InteropServices.ClassInterfaceAttribute(System.Runtime.InteropServices.ClassInterfaceType.None)]
    [System.Runtime.InteropServices.ComImportAttribute()]
    [System.Runtime.InteropServices.GuidAttribute("66359017-B52E-4979-8855-88CA0C885944")]
    public class MeasRunClass : IMeasRun, MeasRun {

        #region  MeasRunClass Constructors
        #endregion

        #region  MeasRunClass Properties
        /// <summary>
        /// SpecialName marks this as the getter of a property that takes a parameter, which C#
        /// cannot declare as a named property. Managed callers therefore call get_ParticleCountsCum
        /// directly, passing calibrationTye.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(1)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.CompilerServices.SpecialNameAttribute()]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
        public virtual extern IParticleCounts get_ParticleCountsCum([System.Runtime.InteropServices.InAttribute()] CalibrationType calibrationTye);

        /// <summary>
        /// Has the same shape as get_ParticleCountsCum under dispatch identifier 2; the returned
        /// interface pointer becomes a wrapper, or null if COM returns none.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(2)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.CompilerServices.SpecialNameAttribute()]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
        public virtual extern IParticleCounts get_ParticleCountsDiff([System.Runtime.InteropServices.InAttribute()] CalibrationType calibrationTye);

        /// <summary>
        /// COM date values arrive as DateTime through the marshaler's default DATE conversion.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(3)]
        public virtual extern DateTime StartDate {
            [System.Runtime.InteropServices.DispIdAttribute(3)]
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            get;
        }

        [System.Runtime.InteropServices.DispIdAttribute(4)]
        public virtual extern DateTime EndDate {
            [System.Runtime.InteropServices.DispIdAttribute(4)]
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            get;
        }

        /// <summary>
        /// IsAborted crosses as a COM boolean mapped to bool.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(5)]
        public virtual extern bool IsAborted {
            [System.Runtime.InteropServices.DispIdAttribute(5)]
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            get;
        }

        [System.Runtime.InteropServices.DispIdAttribute(6)]
        public virtual extern double Volume {
            [System.Runtime.InteropServices.DispIdAttribute(6)]
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            get;
        }

        /// <summary>
        /// Cleanliness returns another COM object through an interface pointer, wrapped for managed
        /// use.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(7)]
        public virtual extern ICleanliness Cleanliness {
            [System.Runtime.InteropServices.DispIdAttribute(7)]
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
            get;
        }

        /// <summary>
        /// Error comes back as a VARIANT, so the managed value may be a boxed number, a string, a
        /// managed array, or null for an empty VARIANT. Callers must test its type before use.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(8)]
        public virtual extern object Error {
            [System.Runtime.InteropServices.DispIdAttribute(8)]
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)]
            get;
        }
        #endregion

        #region  MeasRunClass Methods
        #endregion

        #region  MeasRunClass Events
        #endregion
        #region  MeasRunClass Explicit Interface Implementations
        #endregion
    }

}
