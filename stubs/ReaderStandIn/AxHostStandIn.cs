// Stand-in for AxHost's own part on Windows, which Mono's AxHost lacks (it creates no ActiveX
// control and GetOcx throws): it puts a stand-in control behind a wrapper, as AttachInterfaces does
// through GetOcx, and advises a new event multicaster of the wrapper on the control's connection
// point, as CreateSink does through ConnectionPointCookie. Nothing else.
using System;
using System.Reflection;
using System.Runtime.InteropServices.ComTypes;
using AxDORLETIA;
using DORLETIA;

namespace ReaderStandIn
{
    public static class AxHostStandIn
    {
        public static void Attach(AxScanerCtrl wrapper, ScanerCtrlStandIn control)
        {
            Attach(typeof(AxScanerCtrl), wrapper, control, new AxScanerCtrlEventMulticaster(wrapper), typeof(__ScanerCtrl));
        }

        public static void Attach(AxFingerprintImage wrapper, FingerprintImageStandIn control)
        {
            Attach(typeof(AxFingerprintImage), wrapper, control, new AxFingerprintImageEventMulticaster(wrapper), typeof(__FingerprintImage));
        }

        private static void Attach(Type wrapperType, object wrapper, IConnectionPointContainer control, object multicaster, Type events)
        {
            wrapperType.GetField("ocx", BindingFlags.NonPublic | BindingFlags.Instance).SetValue(wrapper, control);
            Guid eventsId = events.GUID;
            IConnectionPoint connectionPoint;
            control.FindConnectionPoint(ref eventsId, out connectionPoint);
            int cookie;
            connectionPoint.Advise(multicaster, out cookie);
        }
    }
}
