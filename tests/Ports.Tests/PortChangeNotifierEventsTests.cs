/*
 * Tests the port-change notifier's event providers. Each handler added with add_ advises its own
 * sink on the stub point, and raising an event calls every sink, but only sinks holding a handler
 * for that event respond. Removal, Dispose and finalization unadvise sinks, and the custom events
 * interface is checked to join its own source interface.
 */
using System;
using System.Collections.Generic;
using System.Runtime.InteropServices;
using Alsavik.Interop;
using Stubs;
using Xunit;

namespace Ports.Tests
{
    // The event providers, created as the runtime creates them: from the ComEventInterface
    // attribute of the _Event interface, over the stand-in notifier.
    public class PortChangeNotifierEventsTests
    {
        /// <summary>
        /// Each Provider call sets this to the point of the notifier it just built.
        /// </summary>
        private StubConnectionPoint point;
        /// <summary>
        /// xUnit makes a new instance for each test, so this list starts empty in each one.
        /// </summary>
        private readonly List<string> got = new List<string>();

        private T Provider<T>()
        {
            var join = (ComEventInterfaceAttribute)Attribute.GetCustomAttribute(typeof(T), typeof(ComEventInterfaceAttribute));
            var notifier = new StubConnectionPointContainer(join.SourceInterface.GUID);
            point = notifier.Points[join.SourceInterface.GUID];
            return (T)Activator.CreateInstance(join.EventProvider, notifier);
        }

        private _IPortChangeNotifierEvents_OnDeviceArrivalEventHandler Arrival(string name)
        {
            // Records the name, the connection type as a number and the identifier, for example "A
            // 3 usb-1".
            return (connType, id) => got.Add(name + " " + (int)connType + " " + id);
        }

        [Fact]
        public void AddAdvisesOneSinkPerHandlerAndRaiseReachesEachWithItsArguments()
        {
            var events = Provider<_IPortChangeNotifierEvents_Event>();
            events.add_OnDeviceArrival(Arrival("A"));
            events.add_OnDeviceArrival(Arrival("B"));

            Assert.Equal(2, point.Sinks.Count);
            point.Raise("OnDeviceArrival", (DeviceInterfaceType)3, "usb-1");
            // Sinks are raised in cookie order, so A, advised first, comes before B.
            Assert.Equal(new[] { "A 3 usb-1", "B 3 usb-1" }, got);
        }

        [Fact]
        public void SinkWithoutHandlerForTheRaisedEventIgnoresIt()
        {
            var events = Provider<_IPortChangeNotifierEvents_Event>();
            events.add_OnDeviceRemoval((connType, id) => got.Add("R " + (int)connType + " " + id));

            // The only sink holds a removal handler, so an arrival adds nothing.
            point.Raise("OnDeviceArrival", (DeviceInterfaceType)1, "usb-1");
            Assert.Empty(got);
            point.Raise("OnDeviceRemoval", (DeviceInterfaceType)2, "usb-2");
            Assert.Equal(new[] { "R 2 usb-2" }, got);
        }

        [Fact]
        public void RemoveUnadvisesTheMatchingSinkOnly()
        {
            var events = Provider<_IPortChangeNotifierEvents_Event>();
            var b = Arrival("B");
            events.add_OnDeviceRemoval((connType, id) => got.Add("R"));
            events.add_OnDeviceArrival(Arrival("A"));
            events.add_OnDeviceArrival(b);

            events.remove_OnDeviceArrival(b);

            // The removal sink and A's sink remain.
            Assert.Equal(2, point.Sinks.Count);
            point.Raise("OnDeviceArrival", (DeviceInterfaceType)1, "usb-1");
            Assert.Equal(new[] { "A 1 usb-1" }, got);
        }

        // Removing the last handler unadvises its sink, then releases the connection point with
        // Marshal.ReleaseComObject, which throws for the stand-in since it is no COM object.
        [Fact]
        public void RemovingTheLastHandlerUnadvisesItBeforeReleasingTheConnectionPoint()
        {
            var events = Provider<_IPortChangeNotifierEvents_Event>();
            var a = Arrival("A");
            events.add_OnDeviceArrival(a);

            Assert.Throws<ArgumentException>(() => events.remove_OnDeviceArrival(a));
            Assert.Empty(point.Sinks);
        }

        [Fact]
        public void DisposeOrCollectionUnadvisesAllSinks()
        {
            var events = Provider<_IPortChangeNotifierEvents_Event>();
            events.add_OnDeviceArrival(Arrival("A"));
            events.add_OnDeviceRemoval((connType, id) => got.Add("R"));

            ((IDisposable)events).Dispose();

            Assert.Empty(point.Sinks);

            // a provider that nobody disposes unadvises in its finalizer; it is made on another
            // thread, so that no stack slot of this one keeps it alive
            var thread = new System.Threading.Thread(() => Provider<_IPortChangeNotifierEvents_Event>().add_OnDeviceArrival(Arrival("B")));
            thread.Start();
            thread.Join();
            GC.Collect();
            GC.WaitForPendingFinalizers();
            Assert.Empty(point.Sinks);
        }

        [Fact]
        public void CustomEventsProviderJoinsItsOwnSourceInterface()
        {
            // This interface's attribute names a different source interface, and Provider keys the
            // stub's point by that interface's IID.
            var events = Provider<_IPortChangeNotifierCustomEvents_Event>();
            events.add_OnDeviceArrival((connType, id) => got.Add("A " + (int)connType + " " + id));
            events.add_OnDeviceRemoval((connType, id) => got.Add("R " + (int)connType + " " + id));

            point.Raise("OnDeviceRemoval", (DeviceInterfaceType)2, "usb-2");
            Assert.Equal(new[] { "R 2 usb-2" }, got);

            ((IDisposable)events).Dispose();
            Assert.Empty(point.Sinks);
        }
    }
}
