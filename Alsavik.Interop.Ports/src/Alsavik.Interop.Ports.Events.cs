/*
 * The port-change notifier's two source interfaces, the delegates their sink helpers call, and the
 * _Event interfaces that join each source interface to its event provider. A runtime that meets
 * an add_/remove_ call on an _Event interface reads its ComEventInterface attribute and creates the
 * named provider with the COM object as the constructor's argument. The _Event interfaces are in
 * the add_X/remove_X form the providers implement, since one class (PortChangeNotifierClass)
 * cannot hold two C# events of one name with different delegates.
 */
namespace Alsavik.Interop
{
    using System;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;


    public delegate void _IPortChangeNotifierEvents_OnDeviceArrivalEventHandler(DeviceInterfaceType connType, string upnpIdentifier);

    public delegate void _IPortChangeNotifierEvents_OnDeviceRemovalEventHandler(DeviceInterfaceType connType, string upnpIdentifier);

    public delegate void _IPortChangeNotifierCustomEvents_OnDeviceArrivalEventHandler(DeviceInterfaceType connType, string upnpIdentifier);

    public delegate void _IPortChangeNotifierCustomEvents_OnDeviceRemovalEventHandler(DeviceInterfaceType connType, string upnpIdentifier);

    /// <summary>
    /// Dispatch sink; the DispIds follow the sink helper's order. Its IID is the one
    /// _IPortChangeNotifierEvents_EventProvider.Init asks the container for.
    /// </summary>
    [ComImport()]
    [TypeLibType(TypeLibTypeFlags.FDispatchable)]
    [Guid("15FE0558-6F7F-432A-A61D-2BA11C14F019")]
    [InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
    public interface _IPortChangeNotifierEvents
    {
        [MethodImpl(MethodImplOptions.InternalCall), DispId(1)]
        void OnDeviceArrival(DeviceInterfaceType connType, string upnpIdentifier);

        [MethodImpl(MethodImplOptions.InternalCall), DispId(2)]
        void OnDeviceRemoval(DeviceInterfaceType connType, string upnpIdentifier);
    }

    /// <summary>
    /// IUnknown sink, so calls bind by vtable slot in the sink helper's order. Its IID is the one
    /// _IPortChangeNotifierCustomEvents_EventProvider.Init asks the container for.
    /// </summary>
    [ComImport()]
    [TypeLibType(TypeLibTypeFlags.FNonExtensible | TypeLibTypeFlags.FOleAutomation)]
    [Guid("218F93D6-9B01-4226-B5F0-9CC96646BD8A")]
    [InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
    public interface _IPortChangeNotifierCustomEvents
    {
        [MethodImpl(MethodImplOptions.InternalCall)]
        void OnDeviceArrival(DeviceInterfaceType connType, string upnpIdentifier);

        [MethodImpl(MethodImplOptions.InternalCall)]
        void OnDeviceRemoval(DeviceInterfaceType connType, string upnpIdentifier);
    }

    [ComEventInterface(typeof(_IPortChangeNotifierEvents), typeof(_IPortChangeNotifierEvents_EventProvider))]
    [TypeLibType(TypeLibTypeFlags.FHidden)]
    [ComVisible(false)]
    public interface _IPortChangeNotifierEvents_Event
    {
        void add_OnDeviceArrival(_IPortChangeNotifierEvents_OnDeviceArrivalEventHandler handler);

        void remove_OnDeviceArrival(_IPortChangeNotifierEvents_OnDeviceArrivalEventHandler handler);

        void add_OnDeviceRemoval(_IPortChangeNotifierEvents_OnDeviceRemovalEventHandler handler);

        void remove_OnDeviceRemoval(_IPortChangeNotifierEvents_OnDeviceRemovalEventHandler handler);
    }

    [ComEventInterface(typeof(_IPortChangeNotifierCustomEvents), typeof(_IPortChangeNotifierCustomEvents_EventProvider))]
    [TypeLibType(TypeLibTypeFlags.FHidden)]
    [ComVisible(false)]
    public interface _IPortChangeNotifierCustomEvents_Event
    {
        void add_OnDeviceArrival(_IPortChangeNotifierCustomEvents_OnDeviceArrivalEventHandler handler);

        void remove_OnDeviceArrival(_IPortChangeNotifierCustomEvents_OnDeviceArrivalEventHandler handler);

        void add_OnDeviceRemoval(_IPortChangeNotifierCustomEvents_OnDeviceRemovalEventHandler handler);

        void remove_OnDeviceRemoval(_IPortChangeNotifierCustomEvents_OnDeviceRemovalEventHandler handler);
    }

    internal sealed partial class _IPortChangeNotifierEvents_EventProvider {

        /// <summary>
        /// The finalizer, which Dispose runs through object.Finalize and the garbage collector runs
        /// when Dispose was not called: unadvises every sink still listed and releases the
        /// connection point. Errors are swallowed, so a sink whose Unadvise fails ends the loop
        /// without an exception.
        /// </summary>
        ~_IPortChangeNotifierEvents_EventProvider() {
            lock(this) {
                try {
                    if ((null != m_ConnectionPoint)) {
                        foreach (_IPortChangeNotifierEvents_SinkHelper sinkHelper in m_aEventSinkHelpers) {
                            m_ConnectionPoint.Unadvise(sinkHelper.m_dwCookie);
                        }
                        Marshal.ReleaseComObject(m_ConnectionPoint);
                    }
                }
                catch (Exception) {
                }
            }
        }
    }

    internal sealed partial class _IPortChangeNotifierCustomEvents_EventProvider {

        /// <summary>
        /// Same as the other provider's finalizer, for the custom events' sinks.
        /// </summary>
        ~_IPortChangeNotifierCustomEvents_EventProvider() {
            lock(this) {
                try {
                    if ((null != m_ConnectionPoint)) {
                        foreach (_IPortChangeNotifierCustomEvents_SinkHelper sinkHelper in m_aEventSinkHelpers) {
                            m_ConnectionPoint.Unadvise(sinkHelper.m_dwCookie);
                        }
                        Marshal.ReleaseComObject(m_ConnectionPoint);
                    }
                }
                catch (Exception) {
                }
            }
        }
    }
}
