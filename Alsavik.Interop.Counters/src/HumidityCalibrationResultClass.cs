/*
 * Wraps a COM object that reports a humidity calibration result as four read-only integers: a sum
 * and a count for the minimum, and a sum and a count for the maximum. Every read is forwarded to
 * the component, and nothing is cached or validated in this wrapper.
 */
namespace Alsavik.Interop {
    using System;
    using System.Runtime.InteropServices;
    using System.Runtime.CompilerServices;
    
    
    /// <summary>
    ///The HumidityCalibrationResultClass type exposes the following members.
    ///</summary>
    [System.Runtime.InteropServices.ClassInterfaceAttribute(System.Runtime.InteropServices.ClassInterfaceType.None)]
    [System.Runtime.InteropServices.ComImportAttribute()]
    [System.Runtime.InteropServices.GuidAttribute("AC8884D6-8463-4506-A421-6B0C8468D0B6")]
    public class HumidityCalibrationResultClass : IHumidityCalibrationResult, HumidityCalibrationResult {

        #region  HumidityCalibrationResultClass Constructors
        #endregion

        #region  HumidityCalibrationResultClass Properties
        /// <summary>
        /// All four values are read-only here. Nothing in this wrapper ties a Sum to its matching
        /// Count, so any such relation is up to the component.
        /// </summary>
        public virtual extern int MinimumSum {
            // Each property read is a separate call, so reading MinimumSum and then MinimumCount
            // is not guaranteed to give one consistent snapshot.
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            get;
        }

        public virtual extern int MinimumCount {
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            get;
        }

        /// <summary>
        /// The wrapper does not check that MaximumSum is at least MinimumSum, and any ordering
        /// between the values is up to the component.
        /// </summary>
        public virtual extern int MaximumSum {
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            get;
        }

        public virtual extern int MaximumCount {
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            get;
        }
        #endregion

        #region  HumidityCalibrationResultClass Methods
        #endregion

        #region  HumidityCalibrationResultClass Events
        #endregion
        #region  HumidityCalibrationResultClass Explicit Interface Implementations
        #endregion
    }

}
