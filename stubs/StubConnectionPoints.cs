// Stands in for a native COM event source (the ports library's port-change notifier, or a
// counter): its IConnectionPointContainer and the IConnectionPoint for each source interface.
// Each point keeps the advised sinks by cookie and can raise an event on them, which the native
// object does by calling the source interface's method on every sink.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Runtime.InteropServices.ComTypes;

namespace Stubs
{
    public class StubConnectionPointContainer : IConnectionPointContainer
    {
        /// <summary>The connection points by the IID of their source interface.</summary>
        public readonly Dictionary<Guid, StubConnectionPoint> Points = new Dictionary<Guid, StubConnectionPoint>();

        public StubConnectionPointContainer(params Guid[] sourceInterfaceIids)
        {
            foreach (Guid iid in sourceInterfaceIids)
                Points[iid] = new StubConnectionPoint(this, iid);
        }

        /// <summary>An IID the container does not know throws KeyNotFoundException.</summary>
        public void FindConnectionPoint(ref Guid riid, out IConnectionPoint ppCP)
        {
            ppCP = Points[riid];
        }

        public void EnumConnectionPoints(out IEnumConnectionPoints ppEnum)
        {
            throw new NotImplementedException();
        }
    }

    public class StubConnectionPoint : IConnectionPoint
    {
        private readonly StubConnectionPointContainer container;
        private readonly Guid iid;
        private int lastCookie;

        /// <summary>The advised sinks by cookie.</summary>
        public readonly Dictionary<int, object> Sinks = new Dictionary<int, object>();

        public StubConnectionPoint(StubConnectionPointContainer container, Guid iid)
        {
            this.container = container;
            this.iid = iid;
        }

        public void Advise(object pUnkSink, out int pdwCookie)
        {
            pdwCookie = ++lastCookie;
            Sinks.Add(pdwCookie, pUnkSink);
        }

        public void Unadvise(int dwCookie)
        {
            Sinks.Remove(dwCookie);
        }

        /// <summary>
        /// Calls the named method of the source interface (the sink's interface with this point's
        /// IID) on every advised sink, in the order they were advised.
        /// </summary>
        public void Raise(string method, params object[] args)
        {
            foreach (object sink in Sinks.OrderBy(s => s.Key).Select(s => s.Value).ToList())
            {
                Type source = sink.GetType().GetInterfaces().First(t => t.GUID == iid);
                source.GetMethod(method).Invoke(sink, args);
            }
        }

        public void GetConnectionInterface(out Guid pIID)
        {
            pIID = iid;
        }

        public void GetConnectionPointContainer(out IConnectionPointContainer ppCPC)
        {
            ppCPC = container;
        }

        public void EnumConnections(out IEnumConnections ppEnum)
        {
            throw new NotImplementedException();
        }
    }
}
