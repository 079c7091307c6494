/*
 * A COM-creatable class that wraps one output entry with five read-write values: a double channel,
 * the ints Min, Max and Output, and the bool Serialize. These are the same five values, in the
 * same order, that OutputPropertiesSetupClass.Add takes. Every getter and setter is its own extern
 * call into the COM object. The wrapper keeps no copy, so a read after a set returns whatever the
 * component stored, not the value that was passed.
 */
namespace Alsavik.Interop {
    using System;
    using System.Runtime.InteropServices;
    using System.Runtime.CompilerServices;
    
    
    /// <summary>
    ///The OutputPropertyClass type exposes the following members.
    ///</summary>
    [System.Runtime.InteropServices.TypeLibTypeAttribute(System.Runtime.InteropServices.TypeLibTypeFlags.FCanCreate)]
    [System.Runtime.InteropServices.ClassInterfaceAttribute(System.Runtime.InteropServices.ClassInterfaceType.None)]
    [System.Runtime.InteropServices.ComImportAttribute()]
    [System.Runtime.InteropServices.GuidAttribute("74AD5720-0FEC-436A-B7F0-35A191CB0E95")]
    public class OutputPropertyClass : IOutputProperty, OutputProperty {

        #region  OutputPropertyClass Constructors
        #endregion

        #region  OutputPropertyClass Properties
        /// <summary>
        /// The channel is a double both here and in Add. It must keep that type to match the
        /// component's declaration.
        /// </summary>
        public virtual extern double channel {
            // Each read crosses into the COM object and returns the 8-byte double as the component
            // holds it.
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            get;
            // The double is sent bit for bit with no rounding here, so setting 0.1 sends the
            // nearest double to 0.1, not an exact tenth.
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [param: System.Runtime.InteropServices.InAttribute()]
            set;
        }

        /// <summary>
        /// Nothing here checks that Min is no greater than Max. Each setter sends its value on its
        /// own.
        /// </summary>
        public virtual extern int Min {
            // Moving a range takes two calls, so the object can pass through a crossed state:
            // changing 0..10 to 20..30 by setting Min first leaves Min 20 and Max 10 until Max is
            // set.
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            get;
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [param: System.Runtime.InteropServices.InAttribute()]
            set;
        }

        /// <summary>
        /// Max, like Min, is an int sent unchanged, with no managed check against Min or against
        /// any limit.
        /// </summary>
        public virtual extern int Max {
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            get;
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [param: System.Runtime.InteropServices.InAttribute()]
            set;
        }

        /// <summary>
        /// Serialize crosses as a COM boolean, and a nonzero value read back becomes true.
        /// </summary>
        public virtual extern bool Serialize {
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            get;
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [param: System.Runtime.InteropServices.InAttribute()]
            set;
        }

        /// <summary>
        /// Output is passed unchanged as an int; only the component can refuse a value, which the
        /// caller sees as an exception.
        /// </summary>
        public virtual extern int Output {
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            get;
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [param: System.Runtime.InteropServices.InAttribute()]
            set;
        }
        #endregion

        #region  OutputPropertyClass Methods
        #endregion

        #region  OutputPropertyClass Events
        #endregion
        #region  OutputPropertyClass Explicit Interface Implementations
        #endregion
    }

}
