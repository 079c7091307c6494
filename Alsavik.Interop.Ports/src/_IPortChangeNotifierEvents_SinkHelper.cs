namespace Alsavik.Interop
{
    using System;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;
    
    
    /// <summary>
    /// Managed sink that the native port notifier calls back into; it relays plug-in and removal
    /// events to whichever delegates are set.
    /// </summary>
    [TypeLibType(TypeLibTypeFlags.FHidden)]
    [ClassInterface(ClassInterfaceType.None)]
    public sealed class _IPortChangeNotifierEvents_SinkHelper : _IPortChangeNotifierEvents
    {
        
        public _IPortChangeNotifierEvents_OnDeviceArrivalEventHandler m_OnDeviceArrivalDelegate;
        
        public _IPortChangeNotifierEvents_OnDeviceRemovalEventHandler m_OnDeviceRemovalDelegate;
        
        /// <summary>
        /// Connection cookie, 0 until a connection is made; it must stay set so the sink can be
        /// disconnected later.
        /// </summary>
        public int m_dwCookie;
        
        /// <summary>
        /// Internal so that only this assembly can create sinks and attach them to a notifier.
        /// </summary>
        internal _IPortChangeNotifierEvents_SinkHelper()
        {
            this.m_dwCookie = 0;
            this.m_OnDeviceArrivalDelegate = null;
            this.m_OnDeviceRemovalDelegate = null;
        }
        
        /// <summary>
        /// With no arrival subscriber set the event is dropped without error; an exception thrown
        /// by the subscriber passes back into the native caller.
        /// </summary>
        public void OnDeviceArrival(Alsavik.Interop.DeviceInterfaceType connType, string upnpIdentifier)
        {
            if ((this.m_OnDeviceArrivalDelegate != null))
            {
                this.m_OnDeviceArrivalDelegate(connType, upnpIdentifier);
            }
        }
        
        /// <summary>
        /// Same rule as arrival: a null delegate means the removal notice is ignored.
        /// </summary>
        public void OnDeviceRemoval(Alsavik.Interop.DeviceInterfaceType connType, string upnpIdentifier)
        {
            if ((this.m_OnDeviceRemovalDelegate != null))
            {
                this.m_OnDeviceRemovalDelegate(connType, upnpIdentifier);
            }
        }
    }
}
