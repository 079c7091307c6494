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
        /// The dispatch ID has to match the one in the component's type library, or late-bound
        /// callers reach a different member or none at all. The same value is repeated on the
        /// getter so that both agree.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(1610743808)]
        public virtual extern double FlowRate {
            // An InternalCall extern on a ComImport class has no managed body. The runtime
            // forwards the call to the underlying COM object, and a failing HRESULT comes back as
            // an exception.
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [System.Runtime.InteropServices.DispIdAttribute(1610743808)]
            get;
        }

        /// <summary>
        /// This dispatch ID follows the one on FlowRate. Both must stay in step with the type
        /// library.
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
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            get;
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [param: System.Runtime.InteropServices.InAttribute()]
            set;
        }

        public virtual extern int MaxIdleTime {
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            get;
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [param: System.Runtime.InteropServices.InAttribute()]
            set;
        }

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
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [param: System.Runtime.InteropServices.InAttribute()]
            set;
        }

        /// <summary>
        /// A string crosses the boundary as a BSTR in both directions. A managed null is passed as
        /// a null BSTR, so the component sees no string rather than an empty one.
        /// </summary>
        public virtual extern string ServerId {
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
            get;
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [param: System.Runtime.InteropServices.InAttribute()]
            [param: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
            set;
        }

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
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            get;
        }

        public virtual extern int MinimumCount {
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            get;
        }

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
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [param: System.Runtime.InteropServices.InAttribute()]
            set;
        }

        /// <summary>
        /// UnmanagedType.Struct on an object maps it to a VARIANT. The getter can return any type a
        /// VARIANT can hold, such as a boxed array, and the setter must be given a value that
        /// converts to a VARIANT.
        /// </summary>
        public virtual extern object Coefficients {
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)]
            get;
            // A value that cannot be converted to a VARIANT fails here, before the component ever
            // sees it.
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
namespace Alsavik.Interop {
    using System;
    using System.Runtime.InteropServices;
    using System.Runtime.CompilerServices;
    
    
    /// <summary>
    ///The IsoClassesClass type exposes the following members.
    ///</summary>
    [System.Runtime.InteropServices.ClassInterfaceAttribute(System.Runtime.InteropServices.ClassInterfaceType.None)]
    [System.Runtime.InteropServices.ComImportAttribute()]
    [System.Runtime.InteropServices.GuidAttribute("7683D752-FA6B-456D-A32A-A5CD7927E0F4")]
    public class IsoClassesClass : ICleanClasses, IsoClasses {

        #region  IsoClassesClass Constructors
        #endregion

        #region  IsoClassesClass Properties
        /// <summary>
        /// Dispatch ID 0 is the default member in COM. Mapping the indexer to it lets
        /// collection-style callers write obj(i). The valid range for Index is decided by the
        /// component, not checked here.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(0)]
        public virtual extern string this[[System.Runtime.InteropServices.InAttribute()] int Index] {
            [System.Runtime.InteropServices.DispIdAttribute(0)]
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
            get;
        }

        /// <summary>
        /// Count and the indexer are separate calls. The collection can change between them, so
        /// reading Count once does not guarantee that every later index is still valid.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(1)]
        public virtual extern int Count {
            [System.Runtime.InteropServices.DispIdAttribute(1)]
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            get;
        }

        /// <summary>
        /// This returns a BSTR converted to a managed string. Its format comes from the component.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(2)]
        public virtual extern string MaxClass {
            [System.Runtime.InteropServices.DispIdAttribute(2)]
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
            get;
        }

        /// <summary>
        /// This is marshalled as a BSTR, like MaxClass.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(3)]
        public virtual extern string Text {
            [System.Runtime.InteropServices.DispIdAttribute(3)]
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
            get;
        }
        #endregion

        #region  IsoClassesClass Methods
        #endregion

        #region  IsoClassesClass Events
        #endregion
        #region  IsoClassesClass Explicit Interface Implementations
        #endregion
    }

}
namespace Alsavik.Interop {
    using System;
    using System.Runtime.InteropServices;
    using System.Runtime.CompilerServices;
    
    
    /// <summary>
    ///The LedOutputDataClass type exposes the following members.
    ///</summary>
    [System.Runtime.InteropServices.TypeLibTypeAttribute(System.Runtime.InteropServices.TypeLibTypeFlags.FCanCreate)]
    [System.Runtime.InteropServices.ClassInterfaceAttribute(System.Runtime.InteropServices.ClassInterfaceType.None)]
    [System.Runtime.InteropServices.ComImportAttribute()]
    [System.Runtime.InteropServices.GuidAttribute("FF651105-EC9C-4269-AB6E-A9A5B5200C21")]
    public class LedOutputDataClass : ILedOutputData, LedOutputData {

        #region  LedOutputDataClass Constructors
        #endregion

        #region  LedOutputDataClass Properties
        /// <summary>
        /// Index, UseBCD and data are plain properties that are set independently. This wrapper
        /// enforces no order between them.
        /// </summary>
        public virtual extern int Index {
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            get;
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [param: System.Runtime.InteropServices.InAttribute()]
            set;
        }

        /// <summary>
        /// A COM boolean is converted to bool here. Any non-zero value from the component reads as
        /// true.
        /// </summary>
        public virtual extern bool UseBCD {
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            get;
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [param: System.Runtime.InteropServices.InAttribute()]
            set;
        }

        public virtual extern int data {
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            get;
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [param: System.Runtime.InteropServices.InAttribute()]
            set;
        }
        #endregion

        #region  LedOutputDataClass Methods
        #endregion

        #region  LedOutputDataClass Events
        #endregion
        #region  LedOutputDataClass Explicit Interface Implementations
        #endregion
    }

}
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
        /// C# cannot declare a named property that takes a parameter. SpecialName on a get_ method
        /// keeps it recognised as the getter of the COM property ParticleCountsCum. Renaming it
        /// breaks that link.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(1)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.CompilerServices.SpecialNameAttribute()]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
        public virtual extern IParticleCounts get_ParticleCountsCum([System.Runtime.InteropServices.InAttribute()] CalibrationType calibrationTye);

        /// <summary>
        /// This is a parameterized property getter, like get_ParticleCountsCum, but for the
        /// differential counts. The dispatch ID must stay 2.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(2)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.CompilerServices.SpecialNameAttribute()]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
        public virtual extern IParticleCounts get_ParticleCountsDiff([System.Runtime.InteropServices.InAttribute()] CalibrationType calibrationTye);

        /// <summary>
        /// A COM DATE is converted to DateTime. Any time zone meaning is whatever the component
        /// puts in the value.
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
        /// A COM boolean is converted to bool, as with the other flags.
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
        /// This is returned as a COM interface pointer wrapped in a runtime-callable wrapper. The
        /// returned object keeps the COM object alive until the wrapper is released.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(7)]
        public virtual extern ICleanliness Cleanliness {
            [System.Runtime.InteropServices.DispIdAttribute(7)]
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
            get;
        }

        /// <summary>
        /// This is returned as a VARIANT converted to object, so callers must test its runtime type
        /// before using it. An empty VARIANT comes back as null.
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
        /// This is returned as an interface pointer wrapped by the runtime. Each call can give a
        /// wrapper over whatever the component hands back at that moment.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(1)]
        public virtual extern ISamples Samples {
            [System.Runtime.InteropServices.DispIdAttribute(1)]
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
            get;
        }

        /// <summary>
        /// This is returned as a COM interface pointer typed as Dictionary.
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
        /// Dispatch ID 0 makes this indexer the default member, as in IsoClassesClass.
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
        /// <summary>
        /// Clear and Remove change the collection on the component side. Counts or indexes read
        /// before these calls may no longer apply afterwards.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(2)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void Clear();

        /// <summary>
        /// Both bounds are passed unchanged. Whether endIndex is inclusive, and what happens when
        /// it is below startIndex, is decided by the component.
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
        /// These four counts are read-only snapshots taken when each getter is called. Reading them
        /// one after another does not give a consistent set if the pool changes in between.
        /// </summary>
        public virtual extern int BlockSize {
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            get;
        }

        public virtual extern int TotalBlockCount {
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            get;
        }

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
namespace Alsavik.Interop {
    using System;
    using System.Runtime.InteropServices;
    using System.Runtime.CompilerServices;
    
    
    /// <summary>
    ///The NasClassesClass type exposes the following members.
    ///</summary>
    [System.Runtime.InteropServices.ClassInterfaceAttribute(System.Runtime.InteropServices.ClassInterfaceType.None)]
    [System.Runtime.InteropServices.ComImportAttribute()]
    [System.Runtime.InteropServices.GuidAttribute("2E9A4D43-7525-4524-8906-84F881A7DE03")]
    public class NasClassesClass : ICleanClasses, NasClasses {

        #region  NasClassesClass Constructors
        #endregion

        #region  NasClassesClass Properties
        /// <summary>
        /// Dispatch ID 0 makes this indexer the default member, as in IsoClassesClass.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(0)]
        public virtual extern string this[[System.Runtime.InteropServices.InAttribute()] int Index] {
            [System.Runtime.InteropServices.DispIdAttribute(0)]
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
            get;
        }

        [System.Runtime.InteropServices.DispIdAttribute(1)]
        public virtual extern int Count {
            [System.Runtime.InteropServices.DispIdAttribute(1)]
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            get;
        }

        [System.Runtime.InteropServices.DispIdAttribute(2)]
        public virtual extern string MaxClass {
            [System.Runtime.InteropServices.DispIdAttribute(2)]
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
            get;
        }

        [System.Runtime.InteropServices.DispIdAttribute(3)]
        public virtual extern string Text {
            [System.Runtime.InteropServices.DispIdAttribute(3)]
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
            get;
        }
        #endregion

        #region  NasClassesClass Methods
        #endregion

        #region  NasClassesClass Events
        #endregion
        #region  NasClassesClass Explicit Interface Implementations
        #endregion
    }

}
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
        /// This indexer has no DispIdAttribute, so its dispatch ID comes from the interface
        /// declaration.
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
        /// <summary>
        /// This empties the list on the component side. Earlier IOutputProperty references may no
        /// longer be part of it.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void Clear();

        /// <summary>
        /// The arguments are given in the same order as the OutputProperty properties: channel,
        /// Min, Max, Serialize, Output. They are passed by position, so reordering them here
        /// changes which value the component receives.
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
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            get;
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [param: System.Runtime.InteropServices.InAttribute()]
            set;
        }

        /// <summary>
        /// Nothing here checks that Min is no greater than Max. Each setter sends its value on its
        /// own.
        /// </summary>
        public virtual extern int Min {
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            get;
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [param: System.Runtime.InteropServices.InAttribute()]
            set;
        }

        public virtual extern int Max {
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            get;
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [param: System.Runtime.InteropServices.InAttribute()]
            set;
        }

        public virtual extern bool Serialize {
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            get;
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [param: System.Runtime.InteropServices.InAttribute()]
            set;
        }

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
