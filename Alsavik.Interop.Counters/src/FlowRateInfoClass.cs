/*
 * Read-only managed view of a COM flow-rate object. Both properties are extern getters that call
 * into the coclass named by the Guid attribute each time they are read, so two reads can return
 * different values if the COM object changes in between.
 */
namespace Alsavik.Interop {
    using System;
    using System.Runtime.InteropServices;
    using System.Runtime.CompilerServices;
    
    
    /// <summary>
    ///The FlowRateInfoClass type exposes the following members.
    ///</summary>
    [System.Runtime.InteropServices.ClassInterfaceAttribute(System.Runtime.InteropServices.ClassInterfaceType.None)]
    [System.Runtime.InteropServices.ComImportAttribute()]
    [System.Runtime.InteropServices.GuidAttribute("2E4D8825-CC89-4573-B723-1A2AF3646ABB")]
    public class FlowRateInfoClass : IFlowRateInfo, FlowRateInfo {

        #region  FlowRateInfoClass Constructors
        #endregion

        #region  FlowRateInfoClass Properties
        /// <summary>
        /// The property and its getter carry the same dispatch identifier, which late-bound
        /// IDispatch callers use to reach this member.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(1610743808)]
        public virtual extern double FlowRate {
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [System.Runtime.InteropServices.DispIdAttribute(1610743808)]
            get;
        }

        /// <summary>
        /// No setter is declared, so managed code can only read Detected through this class.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(1610743809)]
        public virtual extern bool Detected {
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [System.Runtime.InteropServices.DispIdAttribute(1610743809)]
            get;
        }
        #endregion

        #region  FlowRateInfoClass Methods
        #endregion

        #region  FlowRateInfoClass Events
        #endregion
        #region  FlowRateInfoClass Explicit Interface Implementations
        #endregion
    }

}
