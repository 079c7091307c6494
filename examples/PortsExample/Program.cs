// Joins a handler to the port-change notifier's events the way the runtime does for a COM
// object, with the stand-in notifier from stubs/ in place of the native one.
using System;
using System.Runtime.InteropServices;
using Alsavik.Interop;
using Stubs;

class Program
{
    static void Main()
    {
        var join = (ComEventInterfaceAttribute)Attribute.GetCustomAttribute(
            typeof(_IPortChangeNotifierEvents_Event), typeof(ComEventInterfaceAttribute));
        Guid iid = join.SourceInterface.GUID;
        var notifier = new StubConnectionPointContainer(iid);

        var events = (_IPortChangeNotifierEvents_Event)Activator.CreateInstance(join.EventProvider, notifier);
        events.add_OnDeviceArrival((connType, upnpIdentifier) =>
            Console.WriteLine("OnDeviceArrival: connType " + connType + ", upnpIdentifier " + upnpIdentifier));

        notifier.Points[iid].Raise("OnDeviceArrival", (DeviceInterfaceType)1, @"USB\VID_0403&PID_6001\FT0001");
    }
}
