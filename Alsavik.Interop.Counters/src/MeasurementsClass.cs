/*
 * Managed view of a COM collection of measurements. Count gives its size, the indexer returns one
 * IMeasurement wrapper per Index, and Clear and Remove act on the collection held by the COM
 * object. All members are extern calls into the coclass named by the Guid attribute, so Count is
 * read again from the COM object after each change rather than from a managed copy.
 */
namespace Alsavik.Interop {
    using System;
    using System.Runtime.InteropServices;
    using System.Runtime.CompilerServices;
    
    
    /// <summary>
    ///The MeasurementsClass type exposes the following members.
    ///</summary>
    [System.Runtime.InteropServices.ClassInterfaceAttribute(System.Runtime.InteropServices.ClassInterfaceType.None)]
    [System.Runtime.InteropServices.ComImportAttribute()]
    [System.Runtime.InteropServices.GuidAttribute("758D2976-0872-40CE-9CDC-277CE0D97CD3")]
    public class MeasurementsClass : IMeasurements, Measurements {

        #region  MeasurementsClass Constructors
        #endregion

        #region  MeasurementsClass Properties
        /// <summary>
        /// Dispatch identifier 0 makes the indexer the default member for late-bound callers; the
        /// returned interface pointer is wrapped, or null if COM returns none.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(0)]
        public virtual extern IMeasurement this[[System.Runtime.InteropServices.InAttribute()] int Index] {
            [System.Runtime.InteropServices.DispIdAttribute(0)]
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
            get;
        }

        [System.Runtime.InteropServices.DispIdAttribute(1)]
        public virtual extern int Count {
            [System.Runtime.InteropServices.DispIdAttribute(1)]
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            get;
        }
        #endregion

        #region  MeasurementsClass Methods
        [System.Runtime.InteropServices.DispIdAttribute(2)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void Clear();

        /// <summary>
        /// Both indices go in by value. How the range between startIndex and endIndex is applied,
        /// and what happens when it is out of bounds, is up to the COM object.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(3)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void Remove([System.Runtime.InteropServices.InAttribute()] int startIndex, [System.Runtime.InteropServices.InAttribute()] int endIndex);
        #endregion

        #region  MeasurementsClass Events
        #endregion
        #region  MeasurementsClass Explicit Interface Implementations
        #endregion
    }

}
