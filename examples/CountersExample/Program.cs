// Joins a handler to the S40 counter's progress event the way the runtime does for a COM
// object, with the stand-in event source from stubs/ in place of the native counter.
using System;
using System.Runtime.InteropServices;
using Alsavik.Interop;
using Stubs;

class Program
{
    static void Main()
    {
        var join = (ComEventInterfaceAttribute)Attribute.GetCustomAttribute(
            typeof(_IS40Events_Event), typeof(ComEventInterfaceAttribute));
        Guid iid = join.SourceInterface.GUID;
        var counter = new StubConnectionPointContainer(iid);

        var events = (_IS40Events_Event)Activator.CreateInstance(join.EventProvider, counter);
        events.OnProgressChanged += (operation, progress) =>
            Console.WriteLine("OnProgressChanged: operation " + operation + ", progress " + progress);

        counter.Points[iid].Raise("OnProgressChanged", 2, 37.5);
    }
}
