// Stand-in for the connection point of the reader's ActiveX controls (COM's
// IConnectionPointContainer and IConnectionPoint): it keeps the advised sinks of one event
// interface under their cookies, and the control raises an event by calling every sink it keeps.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Runtime.InteropServices;
using System.Runtime.InteropServices.ComTypes;

namespace ReaderStandIn
{
    public abstract class ConnectionPointStandIn<TSink> : IConnectionPointContainer, IConnectionPoint where TSink : class
    {
        // CONNECT_E_NOCONNECTION, what COM answers for an unknown event interface or cookie.
        private const int NoConnection = unchecked((int)0x80040200);

        private readonly Dictionary<int, TSink> sinks = new Dictionary<int, TSink>();
        private int lastCookie;

        /// <summary>
        /// The sinks advised now, copied, so that a handler may unadvise while an event is raised.
        /// </summary>
        protected List<TSink> Sinks
        {
            get { return sinks.Values.ToList(); }
        }

        public void FindConnectionPoint(ref Guid riid, out IConnectionPoint ppCP)
        {
            if (riid != typeof(TSink).GUID)
            {
                throw new COMException("No connection point for " + riid, NoConnection);
            }
            ppCP = this;
        }

        public void Advise(object pUnkSink, out int pdwCookie)
        {
            pdwCookie = ++lastCookie;
            sinks.Add(pdwCookie, (TSink)pUnkSink);
        }

        public void Unadvise(int dwCookie)
        {
            if (!sinks.Remove(dwCookie))
            {
                throw new COMException("No connection for cookie " + dwCookie, NoConnection);
            }
        }

        public void EnumConnectionPoints(out IEnumConnectionPoints ppEnum)
        {
            throw new NotImplementedException();
        }

        public void GetConnectionInterface(out Guid pIID)
        {
            throw new NotImplementedException();
        }

        public void GetConnectionPointContainer(out IConnectionPointContainer ppCPC)
        {
            throw new NotImplementedException();
        }

        public void EnumConnections(out IEnumConnections ppEnum)
        {
            throw new NotImplementedException();
        }
    }
}
