/*
 * Wraps a COM calibration-data object: each extern member is a call into the coclass named by the
 * Guid attribute, and interface results come back as runtime-callable wrappers. Properties appear
 * as get_/set_ methods, so callers change ChannelCount or Valid by calling set_ChannelCount or
 * set_Valid.
 */
namespace Alsavik.Interop
{
    using System;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;
    using System.Security;

    [ComImport, ClassInterface(ClassInterfaceType.None), Guid("05290DED-7399-4EB8-85A2-FD98FB67CE01")]
    public class CalibrationDataClass : ICalibrationData, CalibrationData
    {
        /// <summary>
        /// Returns the object through an interface pointer; a null pointer from COM becomes null
        /// here.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern ICalibrationInfo CreateCalibrationInfo();
        [return: MarshalAs(UnmanagedType.Interface)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern ICalibrationInfo get_CalibrationInfo();
        [return: MarshalAs(UnmanagedType.Interface)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern ISizeThresholdPair get_ChannelSetting([In] int Index);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern int get_ChannelCount();
        /// <summary>
        /// The bool crosses as a COM boolean, and the marshaler converts it in both directions.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern bool get_Valid();
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void set_ChannelCount([In] int pVal);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void set_Valid([In] bool pVal);
    }
}
