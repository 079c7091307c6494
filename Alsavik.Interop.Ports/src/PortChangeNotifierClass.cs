/*
 * Declares a creatable COM object that raises device arrival and removal events, with
 * EventsEnabled letting the caller read or switch whether events are raised. ComSourceInterfaces
 * names two source interfaces, so each event can be subscribed with a delegate type from either
 * one. The add_ and remove_ overloads differ only in their handler type, and the delegate type
 * passed selects which source interface is used.
 */
#pragma warning disable 1591

namespace Alsavik.Interop
{
    using System;
    using System.Reflection;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;

    /// <summary>
    /// Monitors the addition or removal of ports relative to an existing port info
    /// provider.
    /// </summary>
    [GuidAttribute("D4E20733-6785-4E64-B364-3D102D6BBF1D")]
    [ClassInterfaceAttribute(ClassInterfaceType.None)]
    [TypeLibTypeAttribute((TypeLibTypeFlags.FCanCreate))]
    [ComSourceInterfacesAttribute("Alsavik.Interop._IPortChangeNotifierEvents\0Alsavik.Interop._IPortChangeN" +
        "otifierCustomEvents, Alsavik.Interop.Ports.Base, Version=2.4.1.0, Culture=neutral" +
        ", PublicKeyToken=null\0\0")]
    [ComImportAttribute()]
    public class PortChangeNotifierClass : IPortChangeNotifier, PortChangeNotifier, _IPortChangeNotifierEvents_Event, _IPortChangeNotifierCustomEvents_Event
    {
        
        // Properties
        [DispId(1)]
        public virtual extern bool EventsEnabled
        {
            // EventsEnabled is read and written on the COM object itself, because the class holds
            // no field of its own.
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;
            [MethodImpl(MethodImplOptions.InternalCall)]
            [param: In]
            set;
        }

        // Events, in the add_/remove_ form of both _Event interfaces; the runtime passes each call
        // to the event provider that the interface's ComEventInterface attribute names.
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void add_OnDeviceArrival(_IPortChangeNotifierEvents_OnDeviceArrivalEventHandler handler);

        /// <summary>
        /// To detach a handler, pass the same delegate instance that was given to
        /// add_OnDeviceArrival.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void remove_OnDeviceArrival(_IPortChangeNotifierEvents_OnDeviceArrivalEventHandler handler);

        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void add_OnDeviceRemoval(_IPortChangeNotifierEvents_OnDeviceRemovalEventHandler handler);

        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void remove_OnDeviceRemoval(_IPortChangeNotifierEvents_OnDeviceRemovalEventHandler handler);

        /// <summary>
        /// These four overloads take the custom-events delegate types. A handler subscribed through
        /// one source interface has to be removed through the overload of that same interface,
        /// since the delegate types differ.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void add_OnDeviceArrival(_IPortChangeNotifierCustomEvents_OnDeviceArrivalEventHandler handler);

        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void remove_OnDeviceArrival(_IPortChangeNotifierCustomEvents_OnDeviceArrivalEventHandler handler);

        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void add_OnDeviceRemoval(_IPortChangeNotifierCustomEvents_OnDeviceRemovalEventHandler handler);

        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void remove_OnDeviceRemoval(_IPortChangeNotifierCustomEvents_OnDeviceRemovalEventHandler handler);
    }
}
