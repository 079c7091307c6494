/*
 * Checks the event providers that each _Event interface's ComEventInterface attribute names, built
 * over a StubConnectionPointContainer so their sinks land in a StubConnectionPoint the test can
 * inspect and raise on. Both the event form (+= and -=) and the method form (add_ and remove_) are
 * covered. Each added handler advises its own sink, a raise reaches only the handler for that
 * event, removal unadvises only the matching sink, and Dispose or finalization unadvises all
 * sinks.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Linq.Expressions;
using System.Reflection;
using System.Runtime.InteropServices;
using Alsavik.Interop;
using Stubs;
using Xunit;

namespace Counters.Tests
{
    public class EventProviderTests
    {
        // creates the provider that the _Event interface's ComEventInterface attribute names over a
        // stand-in COM object, as the runtime does; point is that object's connection point
        static object Provider(Type eventInterface, out StubConnectionPoint point)
        {
            var join = (ComEventInterfaceAttribute)Attribute.GetCustomAttribute(eventInterface, typeof(ComEventInterfaceAttribute));
            var source = new StubConnectionPointContainer(join.SourceInterface.GUID);
            // The container holds one point, keyed by the source interface's IID, which is the IID
            // the provider asks FindConnectionPoint for.
            point = source.Points[join.SourceInterface.GUID];
            return Activator.CreateInstance(join.EventProvider, source);
        }

        static T Provider<T>(out StubConnectionPoint point)
        {
            return (T)Provider(typeof(T), out point);
        }

        // the provider over a stand-in with two handlers added through its add method
        static object ProviderWithTwoHandlers(Type eventInterface, out StubConnectionPoint point)
        {
            object events = Provider(eventInterface, out point);
            // Only the first add_ method is used, since any event of the interface serves to
            // advise a sink.
            MethodInfo add = eventInterface.GetMethods().First(m => m.Name.StartsWith("add_"));
            Type handler = add.GetParameters()[0].ParameterType;
            for (int i = 0; i < 2; i++)
            {
                // Builds a handler that does nothing, using the delegate's own parameter types, so
                // the same code fits every handler signature, ref parameters included.
                var args = handler.GetMethod("Invoke").GetParameters().Select(p => Expression.Parameter(p.ParameterType));
                add.Invoke(events, new object[] { Expression.Lambda(handler, Expression.Empty(), args).Compile() });
            }
            return events;
        }

        [Theory]
        [InlineData(typeof(_ICounterEvents_Event))]
        [InlineData(typeof(_ICounterEventsCustom_Event))]
        [InlineData(typeof(_IS40Events_Event))]
        [InlineData(typeof(_IS40EventsCustom_Event))]
        [InlineData(typeof(_IS50Events_Event))]
        [InlineData(typeof(_IS50EventsCustom_Event))]
        [InlineData(typeof(_IS70Events_Event))]
        public void EachProvider_AdvisesItsSourceInterface_AndDisposeOrCollectionUnadvisesAll(Type eventInterface)
        {
            object events = ProviderWithTwoHandlers(eventInterface, out StubConnectionPoint point);
            Type sourceInterface = eventInterface.GetCustomAttribute<ComEventInterfaceAttribute>().SourceInterface;
            // Sinks are counted by the source interface, so both must implement the interface the
            // attribute names, not merely be present.
            Assert.Equal(2, point.Sinks.Values.Count(sourceInterface.IsInstanceOfType));

            ((IDisposable)events).Dispose();
            Assert.Empty(point.Sinks);

            // a provider that nobody disposes unadvises in its finalizer; it is made on another
            // thread, so that no stack slot of this one keeps it alive
            var thread = new System.Threading.Thread(() => ProviderWithTwoHandlers(eventInterface, out point));
            thread.Start();
            thread.Join();
            GC.Collect();
            GC.WaitForPendingFinalizers();
            Assert.Empty(point.Sinks);
        }

        [Fact]
        public void EventForm_AddAdvisesASinkPerHandler_RaiseReachesItsHandlerOnly()
        {
            var events = Provider<_IS40Events_Event>(out StubConnectionPoint point);
            var progress = new List<Tuple<int, double>>();
            var downloads = new List<string>();
            events.OnProgressChanged += (operation, value) => progress.Add(Tuple.Create(operation, value));
            events.OnDownloadMeasurementProgress += (ref object profileID, int sample, int run) =>
            {
                downloads.Add(profileID + " " + sample + " " + run);
                profileID = "seen";
            };
            // Two handlers for two different events give two sinks.
            Assert.Equal(2, point.Sinks.Count);

            // each sink gets every event; the one without a handler for it ignores it
            point.Raise("OnProgressChanged", 3, 0.5);
            object[] args = { "P1", 4, 5 };
            point.Raise("OnDownloadMeasurementProgress", args);

            Assert.Equal(new[] { Tuple.Create(3, 0.5) }, progress);
            Assert.Equal(new[] { "P1 4 5" }, downloads);
            // MethodInfo.Invoke copies ref arguments back into the args array, so the handler's
            // assignment to profileID shows up in args[0].
            Assert.Equal("seen", args[0]);
        }

        [Fact]
        public void EventForm_RemoveUnadvisesTheMatchingSinkOnly()
        {
            var events = Provider<_IS40Events_Event>(out StubConnectionPoint point);
            int first = 0, second = 0;
            _IS40Events_OnProgressChangedEventHandler h1 = (o, v) => first++, h2 = (o, v) => second++;
            events.OnProgressChanged += h1;
            events.OnProgressChanged += h2;

            // Each handler has its own sink, so removing h1 leaves h2's sink advised.
            events.OnProgressChanged -= h1;
            point.Raise("OnProgressChanged", 1, 1.0);
            Assert.Equal(0, first);
            Assert.Equal(1, second);

            // the last remove unadvises, then releases the connection point, which only a COM
            // object can be
            Assert.Throws<ArgumentException>(() => events.OnProgressChanged -= h2);
            // Unadvise runs before the release throws, so the sink is already gone.
            Assert.Empty(point.Sinks);
        }

        [Fact]
        public void MethodForm_AddAdvisesASinkPerHandler_RaiseReachesItsHandlerOnly()
        {
            var events = Provider<_IS70Events_Event>(out StubConnectionPoint point);
            var progress = new List<Tuple<int, int>>();
            var errors = new List<string>();
            events.add_OnProgressChanged((current, total) => progress.Add(Tuple.Create(current, total)));
            events.add_OnAsyncError((AsyncErrorType type, ref object error) => errors.Add((int)type + " " + error));
            Assert.Equal(2, point.Sinks.Count);

            point.Raise("OnProgressChanged", 30, 120);
            // The error type arrives as AsyncErrorType 2, and the string reaches the handler
            // through its ref object parameter.
            point.Raise("OnAsyncError", (AsyncErrorType)2, "timeout");

            Assert.Equal(new[] { Tuple.Create(30, 120) }, progress);
            Assert.Equal(new[] { "2 timeout" }, errors);
        }

        [Fact]
        public void MethodForm_RemoveUnadvisesTheMatchingSinkOnly()
        {
            var events = Provider<_IS70Events_Event>(out StubConnectionPoint point);
            int progress = 0, cancelled = 0;
            _IS70Events_OnProgressChangedEventHandler onProgress = (c, t) => progress++;
            events.add_OnProgressChanged(onProgress);
            events.add_OnCancelled(() => cancelled++);

            events.remove_OnProgressChanged(onProgress);
            point.Raise("OnProgressChanged", 1, 2);
            point.Raise("OnCancelled");
            Assert.Equal(0, progress);
            Assert.Equal(1, cancelled);
            // Only the OnCancelled sink is left.
            Assert.Single(point.Sinks);
        }
    }
}
