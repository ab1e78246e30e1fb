// Stand-in for a COM event source: a connection point container with one connection point.
namespace Components
{
    using System;
    using System.Collections.Generic;
    using System.Linq;
    using System.Runtime.InteropServices;
    using System.Runtime.InteropServices.ComTypes;

    public class EventSource : IConnectionPointContainer, IConnectionPoint
    {
        private readonly Guid m_iid;
        private readonly Dictionary<int, object> m_sinks = new Dictionary<int, object>();
        private int m_lastCookie;

        /// <summary>
        /// The one connection point is for the source interface given here, under its GUID.
        /// </summary>
        public EventSource(Type sourceInterface)
        {
            m_iid = sourceInterface.GUID;
        }

        /// <summary>
        /// The advised sinks, as a copy, so that a sink may be unadvised while they are called.
        /// </summary>
        public T[] Sinks<T>()
        {
            return m_sinks.Values.Cast<T>().ToArray();
        }

        /// <summary>
        /// The point is handed out as a COM object, so that the caller can release it with
        /// Marshal.ReleaseComObject; calls through it reach this object.
        /// </summary>
        public void FindConnectionPoint(ref Guid riid, out IConnectionPoint ppCP)
        {
            if (riid != m_iid)
            {
                throw new COMException("CONNECT_E_NOCONNECTION", unchecked((int) 0x80040200));
            }
            IntPtr unknown = Marshal.GetComInterfaceForObject(this, typeof(IConnectionPoint));
            ppCP = (IConnectionPoint) Marshal.GetTypedObjectForIUnknown(unknown, Type.GetType("System.__ComObject"));
        }

        public void Advise(object pUnkSink, out int pdwCookie)
        {
            pdwCookie = ++m_lastCookie;
            m_sinks.Add(pdwCookie, pUnkSink);
        }

        public void Unadvise(int dwCookie)
        {
            m_sinks.Remove(dwCookie);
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
