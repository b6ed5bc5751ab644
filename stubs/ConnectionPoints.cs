// Stand-in for the signature component's connection points. The component is a Windows COM
// control and a device that cannot run here, so this plays the part of its connection point
// container for the library's event providers: it finds, advises and unadvises sinks as a COM
// container does, and lets a test raise an event on every advised sink as the control would.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Runtime.InteropServices;
using System.Runtime.InteropServices.ComTypes;

namespace Obrinix.Stubs
{
    /// <summary>
    /// A connection point container for the source interfaces it is built with.
    /// </summary>
    public sealed class ConnectionPointContainer : IConnectionPointContainer
    {
        /// <summary>CONNECT_E_NOCONNECTION: no such connection point, or no such cookie.</summary>
        public const int CONNECT_E_NOCONNECTION = unchecked((int)0x80040200);
        /// <summary>CONNECT_E_CANNOTCONNECT: the sink does not implement the source interface.</summary>
        public const int CONNECT_E_CANNOTCONNECT = unchecked((int)0x80040202);

        private readonly Dictionary<Guid, ConnectionPoint> points = new Dictionary<Guid, ConnectionPoint>();

        /// <summary>The IIDs that FindConnectionPoint was asked for, in order.</summary>
        public List<Guid> Requested { get; } = new List<Guid>();

        public ConnectionPointContainer(params Type[] sourceInterfaces)
        {
            foreach (Type source in sourceInterfaces)
            {
                points.Add(source.GUID, new ConnectionPoint(source.GUID));
            }
        }

        /// <summary>The connection point of a source interface, by its IID.</summary>
        public ConnectionPoint PointOf(Type sourceInterface)
        {
            return points[sourceInterface.GUID];
        }

        public void FindConnectionPoint(ref Guid riid, out IConnectionPoint ppCP)
        {
            Requested.Add(riid);
            ConnectionPoint point;
            if (!points.TryGetValue(riid, out point))
            {
                throw new COMException("No connection point for " + riid, CONNECT_E_NOCONNECTION);
            }
            ppCP = point;
        }

        public void EnumConnectionPoints(out IEnumConnectionPoints ppEnum)
        {
            throw new NotImplementedException();
        }
    }

    /// <summary>
    /// One connection point: the sinks advised on one source interface, by cookie.
    /// </summary>
    public sealed class ConnectionPoint : IConnectionPoint
    {
        private readonly Guid source;
        private readonly SortedDictionary<int, object> sinks = new SortedDictionary<int, object>();
        private int lastCookie;

        public ConnectionPoint(Guid source)
        {
            this.source = source;
        }

        /// <summary>The cookies of the sinks still advised.</summary>
        public IList<int> Cookies
        {
            get { return sinks.Keys.ToList(); }
        }

        public void Advise(object pUnkSink, out int pdwCookie)
        {
            if (SourceInterfaceOf(pUnkSink) == null)
            {
                throw new COMException("The sink does not implement " + source, ConnectionPointContainer.CONNECT_E_CANNOTCONNECT);
            }
            pdwCookie = ++lastCookie;
            sinks.Add(pdwCookie, pUnkSink);
        }

        public void Unadvise(int dwCookie)
        {
            if (!sinks.Remove(dwCookie))
            {
                throw new COMException("No sink advised under cookie " + dwCookie, ConnectionPointContainer.CONNECT_E_NOCONNECTION);
            }
        }

        /// <summary>
        /// Raises an event as the control does: calls the source interface's method on every sink
        /// still advised, in the order they were advised, passing the same arguments on. By-ref
        /// arguments are read back into the array, so it holds what the handlers left there.
        /// </summary>
        public object[] Raise(string method, params object[] args)
        {
            foreach (object sink in sinks.Values.ToList())
            {
                MethodInfo target = SourceInterfaceOf(sink).GetMethod(method);
                try
                {
                    target.Invoke(sink, args);
                }
                catch (TargetInvocationException e)
                {
                    throw e.InnerException;
                }
            }
            return args;
        }

        private Type SourceInterfaceOf(object sink)
        {
            return sink.GetType().GetInterfaces().FirstOrDefault(i => i.GUID == source);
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
