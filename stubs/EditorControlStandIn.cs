// Stand-in for the native editor control's event source, which can't be had here: it is the
// control's IConnectionPointContainer, with the one connection point for _IPiEditorControlEvents,
// and it keeps the sinks that are advised on it so that a caller can raise the control's events on
// them. The point is handed out as a COM object, as the control does. It is no control: it draws
// and edits nothing.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Runtime.InteropServices;
using System.Runtime.InteropServices.ComTypes;
using torneTec.CmnDSEditorControlAutomationLib3;

namespace torneTec.CmnDSEditorControlAutomationLib3.Stubs
{
    /// <summary>
    /// The control's event source. Each FindConnectionPoint hands out a new COM object over the
    /// same connection point, so the sinks outlive the object that a caller releases.
    /// </summary>
    public sealed class EditorControlStandIn : IConnectionPointContainer
    {
        /// <summary>
        /// CONNECT_E_NOCONNECTION: no such connection point, or no such cookie.
        /// </summary>
        private const int CONNECT_E_NOCONNECTION = unchecked((int)0x80040200);

        private readonly EventsConnectionPoint m_Point = new EventsConnectionPoint();

        /// <summary>
        /// How many connection points FindConnectionPoint has handed out.
        /// </summary>
        public int ConnectionPointsHandedOut { get; private set; }

        /// <summary>
        /// The sinks advised now, in advise order. The control raises an event by calling its
        /// method on each of them.
        /// </summary>
        public IList<_IPiEditorControlEvents> Sinks
        {
            get { return m_Point.Sinks.Values.Cast<_IPiEditorControlEvents>().ToList(); }
        }

        public void FindConnectionPoint(ref Guid riid, out IConnectionPoint ppCP)
        {
            if (riid != typeof(_IPiEditorControlEvents).GUID)
            {
                throw new COMException("No connection point for " + riid, CONNECT_E_NOCONNECTION);
            }
            IntPtr unknown = Marshal.GetIUnknownForObject(m_Point);
            try
            {
                ppCP = (IConnectionPoint)Marshal.GetTypedObjectForIUnknown(unknown, typeof(ConnectionPointObject));
            }
            finally
            {
                Marshal.Release(unknown);
            }
            ConnectionPointsHandedOut = ConnectionPointsHandedOut + 1;
        }

        public void EnumConnectionPoints(out IEnumConnectionPoints ppEnum)
        {
            throw new NotImplementedException();
        }

        /// <summary>
        /// The connection point for _IPiEditorControlEvents: every Advise keeps its sink under a
        /// new cookie, and Unadvise drops it.
        /// </summary>
        private sealed class EventsConnectionPoint : IConnectionPoint
        {
            public readonly SortedDictionary<int, object> Sinks = new SortedDictionary<int, object>();

            private int m_LastCookie = 0;

            public void Advise(object pUnkSink, out int pdwCookie)
            {
                m_LastCookie = m_LastCookie + 1;
                Sinks.Add(m_LastCookie, pUnkSink);
                pdwCookie = m_LastCookie;
            }

            public void Unadvise(int dwCookie)
            {
                if (!Sinks.Remove(dwCookie))
                {
                    throw new COMException("No sink under cookie " + dwCookie, CONNECT_E_NOCONNECTION);
                }
            }

            public void GetConnectionInterface(out Guid pIID)
            {
                pIID = typeof(_IPiEditorControlEvents).GUID;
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

        /// <summary>
        /// The COM class that a handed-out connection point is wrapped in.
        /// </summary>
        [ComImport]
        [Guid("B28D65A4-06A0-4B41-94C3-90BB9C9E2DC3")]
        private class ConnectionPointObject
        {
        }
    }
}
