namespace Alsavik.Interop
{
    using System;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;
    
    
    /// <summary>
    /// Same relay as the sink above, bound to the custom events interface; both sinks must keep the
    /// same callback signatures as their interfaces.
    /// </summary>
    [TypeLibType(TypeLibTypeFlags.FHidden)]
    [ClassInterface(ClassInterfaceType.None)]
    public sealed class _IPortChangeNotifierCustomEvents_SinkHelper : _IPortChangeNotifierCustomEvents
    {
        
        public _IPortChangeNotifierCustomEvents_OnDeviceArrivalEventHandler m_OnDeviceArrivalDelegate;
        
        public _IPortChangeNotifierCustomEvents_OnDeviceRemovalEventHandler m_OnDeviceRemovalDelegate;
        
        public int m_dwCookie;
        
        internal _IPortChangeNotifierCustomEvents_SinkHelper()
        {
            this.m_dwCookie = 0;
            this.m_OnDeviceArrivalDelegate = null;
            this.m_OnDeviceRemovalDelegate = null;
        }
        
        /// <summary>
        /// A missing handler makes this a no-op, so the notifier can fire before anyone subscribes.
        /// </summary>
        public void OnDeviceArrival(Alsavik.Interop.DeviceInterfaceType connType, string upnpIdentifier)
        {
            if ((this.m_OnDeviceArrivalDelegate != null))
            {
                this.m_OnDeviceArrivalDelegate(connType, upnpIdentifier);
            }
        }
        
        public void OnDeviceRemoval(Alsavik.Interop.DeviceInterfaceType connType, string upnpIdentifier)
        {
            if ((this.m_OnDeviceRemovalDelegate != null))
            {
                this.m_OnDeviceRemovalDelegate(connType, upnpIdentifier);
            }
        }
    }
}
