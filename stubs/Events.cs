// A plain stand-in of the engine server, not part of the library: its connection points, and the
// part of the runtime that Mono lacks for events (see ComEvents).
namespace CAOLib.Stubs
{
    using System;
    using System.Collections.Generic;
    using System.Linq;
    using System.Reflection;
    using System.Runtime.CompilerServices;
    using System.Runtime.ExceptionServices;
    using System.Runtime.InteropServices;
    using System.Runtime.InteropServices.ComTypes;

    /// <summary>
    /// One source interface's connection point: Advise lists a sink under a new cookie, Unadvise
    /// unlists it, and Fire calls every listed sink.
    /// </summary>
    [ComVisible(true), ClassInterface(ClassInterfaceType.None)]
    public class ConnectionPoint : StandIn, IConnectionPoint
    {
        private const int CONNECT_E_NOCONNECTION = unchecked((int)0x80040200);

        private readonly Guid iid;
        private readonly List<KeyValuePair<int, object>> sinks = new List<KeyValuePair<int, object>>();
        private int lastCookie;

        internal ConnectionPoint(string name, Guid iid) : base(name)
        {
            this.iid = iid;
        }

        public void Advise(object pUnkSink, out int pdwCookie)
        {
            lock (this.sinks)
            {
                pdwCookie = ++this.lastCookie;
                this.sinks.Add(new KeyValuePair<int, object>(pdwCookie, pUnkSink));
            }
            this.Record("Advise", pdwCookie);
        }

        public void Unadvise(int dwCookie)
        {
            this.Record("Unadvise", dwCookie);
            lock (this.sinks)
            {
                this.sinks.RemoveAll(sink => sink.Key == dwCookie);
            }
        }

        public void GetConnectionInterface(out Guid pIID)
        {
            pIID = this.iid;
        }

        public void GetConnectionPointContainer(out IConnectionPointContainer ppCPC)
        {
            throw new NotImplementedException();
        }

        public void EnumConnections(out IEnumConnections ppEnum)
        {
            throw new NotImplementedException();
        }

        /// <summary>
        /// Hands this connection point out as a COM object, as a real server's would be: the event
        /// providers release it with Marshal.ReleaseComObject, which refuses a managed object.
        /// </summary>
        internal IConnectionPoint Find(Guid riid)
        {
            if (riid != this.iid)
            {
                throw new COMException("No connection point for " + riid, CONNECT_E_NOCONNECTION);
            }
            IntPtr unknown = Marshal.GetIUnknownForObject(this);
            try
            {
                return (IConnectionPoint)Marshal.GetTypedObjectForIUnknown(unknown, typeof(ConnectionPointObject));
            }
            finally
            {
                Marshal.Release(unknown);
            }
        }

        internal void Fire<TSink>(Action<TSink> call)
        {
            object[] listed;
            lock (this.sinks)
            {
                listed = this.sinks.Select(sink => sink.Value).ToArray();
            }
            foreach (object sink in listed)
            {
                call((TSink)sink);
            }
        }

        [ComImport, Guid("61381a21-5b12-4bbc-a97b-2654cffd4a4d")]
        private class ConnectionPointObject
        {
        }
    }

    /// <summary>
    /// What the .NET Framework runtime does for a COM object's events and Mono does not: for a
    /// source and its event interface, it creates the provider named by [ComEventInterface] once,
    /// with that source, forwards add and remove to the provider's event, and disposes the
    /// source's providers when the source is released. A COM object made with `new` is taken as
    /// the stand-in behind it.
    /// </summary>
    public static class ComEvents
    {
        private static readonly ConditionalWeakTable<object, Dictionary<Type, object>> providers = new ConditionalWeakTable<object, Dictionary<Type, object>>();

        public static void Add(object source, Type eventInterface, string eventName, Delegate handler)
        {
            object provider = Provider(source, eventInterface);
            provider.GetType().GetEvent(eventName).AddEventHandler(provider, handler);
        }

        public static void Remove(object source, Type eventInterface, string eventName, Delegate handler)
        {
            object provider = Provider(source, eventInterface);
            provider.GetType().GetEvent(eventName).RemoveEventHandler(provider, handler);
        }

        /// <summary>
        /// The final release of the source: every provider made for it is disposed.
        /// </summary>
        public static void Release(object source)
        {
            source = StandIn.Of(source);
            Dictionary<Type, object> made;
            lock (providers)
            {
                if (!providers.TryGetValue(source, out made))
                {
                    return;
                }
                providers.Remove(source);
            }
            foreach (object provider in made.Values)
            {
                ((IDisposable)provider).Dispose();
            }
        }

        private static object Provider(object source, Type eventInterface)
        {
            source = StandIn.Of(source);
            lock (providers)
            {
                Dictionary<Type, object> made = providers.GetOrCreateValue(source);
                object provider;
                if (!made.TryGetValue(eventInterface, out provider))
                {
                    Type providerType = ((ComEventInterfaceAttribute)Attribute.GetCustomAttribute(eventInterface, typeof(ComEventInterfaceAttribute))).EventProvider;
                    try
                    {
                        provider = Activator.CreateInstance(providerType, BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic, null, new[] { source }, null);
                    }
                    catch (TargetInvocationException e)
                    {
                        ExceptionDispatchInfo.Capture(e.InnerException).Throw();
                    }
                    made.Add(eventInterface, provider);
                }
                return provider;
            }
        }
    }
}
