// Stand-in for the Windows COM runtime, which Mono does not have: class registration and
// CoCreateInstance for the [ComImport] coclasses of the interop and the programs, and connection
// points for the objects that raise events. It is built on .NET Remoting: every coclass that has a
// stand-in class (a class in a *.StandIn.dll beside this file whose [Guid] is the coclass's CLSID)
// is registered as a client-activated type of a private URL scheme, so "new XClass()" returns a
// proxy whose every call reaches the sink below and is carried out by a new stand-in object.
// Event accessors of interfaces marked [ComEventInterface] run through the interop's own
// EventProvider, handed the stand-in object, as the CLR does on Windows.
// Start a program through it: mono ComHost.exe Program.exe [arguments]
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Runtime.CompilerServices;
using System.Runtime.ExceptionServices;
using System.Runtime.InteropServices;
using System.Runtime.InteropServices.ComTypes;
using System.Runtime.Remoting;
using System.Runtime.Remoting.Activation;
using System.Runtime.Remoting.Channels;
using System.Runtime.Remoting.Messaging;
using System.Threading;

namespace ComHost
{
    public static class ComRuntime
    {
        private const string Scheme = "comstandin";
        private static readonly Dictionary<Type, Type> s_standInOf = new Dictionary<Type, Type>();
        private static readonly Dictionary<string, object> s_objects = new Dictionary<string, object>();
        private static readonly ConditionalWeakTable<object, Dictionary<Type, object>> s_providers = new ConditionalWeakTable<object, Dictionary<Type, object>>();
        private static bool s_channelRegistered;

        public static int Main(string[] args)
        {
            if (args.Length == 0)
            {
                Console.Error.WriteLine("usage: mono ComHost.exe <program.exe> [arguments]");
                return 2;
            }
            Assembly program = Assembly.LoadFrom(args[0]);
            Register(program);
            MethodInfo entry = program.EntryPoint;
            object[] entryArgs = entry.GetParameters().Length == 0 ? null : new object[] { args.Skip(1).ToArray() };
            try
            {
                object result = entry.Invoke(null, entryArgs);
                return result is int ? (int)result : 0;
            }
            catch (TargetInvocationException e)
            {
                ExceptionDispatchInfo.Capture(e.InnerException).Throw();
                throw;
            }
        }

        /// <summary>
        /// Registers the stand-ins for every coclass of the program and of the assemblies it
        /// references. Call it before any method that creates or calls a coclass is compiled.
        /// </summary>
        public static void Register(Assembly program)
        {
            lock (s_standInOf)
            {
                if (!s_channelRegistered)
                {
                    ChannelServices.RegisterChannel(new Channel(), false);
                    s_channelRegistered = true;
                }
                string folder = Path.GetDirectoryName(typeof(ComRuntime).Assembly.Location);
                Dictionary<Guid, Type> standIns = new Dictionary<Guid, Type>();
                foreach (string file in Directory.GetFiles(folder, "*.StandIn.dll"))
                {
                    foreach (Type type in Assembly.Load(AssemblyName.GetAssemblyName(file)).GetTypes())
                    {
                        if (type.IsClass && !type.IsImport && type.IsDefined(typeof(GuidAttribute), false))
                        {
                            standIns[type.GUID] = type;
                        }
                    }
                }
                List<Assembly> assemblies = new List<Assembly> { program };
                foreach (AssemblyName name in program.GetReferencedAssemblies())
                {
                    try { assemblies.Add(Assembly.Load(name)); }
                    catch (FileNotFoundException) { }
                }
                foreach (Type coclass in assemblies.SelectMany(a => a.GetTypes()))
                {
                    Type standIn;
                    if (coclass.IsClass && coclass.IsImport && !s_standInOf.ContainsKey(coclass) && standIns.TryGetValue(coclass.GUID, out standIn))
                    {
                        s_standInOf[coclass] = standIn;
                        RemotingConfiguration.RegisterActivatedClientType(coclass, Scheme + "://app");
                    }
                }
            }
        }

        /// <summary>
        /// The stand-in object behind a coclass proxy; any other object comes back as it is.
        /// </summary>
        public static object Unwrap(object value)
        {
            if (value == null || !RemotingServices.IsTransparentProxy(value))
            {
                return value;
            }
            lock (s_objects)
            {
                return s_objects[Key(RemotingServices.GetObjectUri((MarshalByRefObject)value))];
            }
        }

        private static string Key(string uri)
        {
            return uri.Substring(uri.LastIndexOf('/') + 1);
        }

        private static IMessage Dispatch(IMethodCallMessage call)
        {
            try
            {
                IConstructionCallMessage construction = call.ArgCount == 1 ? call.GetArg(0) as IConstructionCallMessage : null;
                if (call.MethodName == "Activate" && construction != null)
                {
                    object created = Activator.CreateInstance(s_standInOf[construction.ActivationType]);
                    string key = Guid.NewGuid().ToString("N");
                    lock (s_objects)
                    {
                        s_objects[key] = created;
                    }
                    ObjRef reference = new ObjRef { URI = Scheme + "://app/" + key, ChannelInfo = null };
                    return new ReturnMessage(new ConstructionReturn(reference, construction), null, 0, call.LogicalCallContext, call);
                }
                object target;
                lock (s_objects)
                {
                    target = s_objects[Key(call.Uri)];
                }
                object[] args = call.Args.Select(Unwrap).ToArray();
                MethodBase method = call.MethodBase;
                object result;
                if (method.IsSpecialName && (method.Name.StartsWith("add_") || method.Name.StartsWith("remove_")))
                {
                    result = Event(target, method, (Delegate)args[0]);
                }
                else
                {
                    Type[] types = method.GetParameters().Select(p => p.ParameterType).ToArray();
                    MethodInfo member = target.GetType().GetMethod(method.Name, types)
                        ?? target.GetType().GetMethods().Single(m => m.Name == method.Name && m.GetParameters().Length == types.Length);
                    result = member.Invoke(target, args);
                }
                return new ReturnMessage(result, args, args.Length, call.LogicalCallContext, call);
            }
            catch (TargetInvocationException e)
            {
                return new ReturnMessage(e.InnerException, call);
            }
            catch (Exception e)
            {
                return new ReturnMessage(e, call);
            }
        }

        /// <summary>
        /// Adds or removes a handler: through the interop's EventProvider where the event's
        /// interface names one, otherwise through the stand-in's own event of that name.
        /// </summary>
        private static object Event(object target, MethodBase accessor, Delegate handler)
        {
            Type source = accessor.DeclaringType;
            if (!source.IsInterface)
            {
                source = source.GetInterfaces().First(i => source.GetInterfaceMap(i).TargetMethods.Contains(accessor));
            }
            ComEventInterfaceAttribute events = (ComEventInterfaceAttribute)Attribute.GetCustomAttribute(source, typeof(ComEventInterfaceAttribute));
            if (events != null && events.EventProvider.IsClass)
            {
                object provider;
                Dictionary<Type, object> providers = s_providers.GetOrCreateValue(target);
                lock (providers)
                {
                    if (!providers.TryGetValue(events.EventProvider, out provider))
                    {
                        provider = Activator.CreateInstance(events.EventProvider, BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic, null, new[] { target }, null);
                        providers[events.EventProvider] = provider;
                    }
                }
                return provider.GetType().GetMethod(accessor.Name).Invoke(provider, new object[] { handler });
            }
            EventInfo own = target.GetType().GetEvent(accessor.Name.Substring(accessor.Name.IndexOf('_') + 1));
            Delegate converted = handler.GetType() == own.EventHandlerType ? handler : Delegate.CreateDelegate(own.EventHandlerType, handler.Target, handler.Method);
            if (accessor.Name.StartsWith("add_"))
            {
                own.AddEventHandler(target, converted);
            }
            else
            {
                own.RemoveEventHandler(target, converted);
            }
            return null;
        }

        private class ConstructionReturn : ReturnMessage, IConstructionReturnMessage
        {
            public ConstructionReturn(ObjRef reference, IConstructionCallMessage call)
                : base(reference, null, 0, call.LogicalCallContext, call)
            {
            }
        }

        private class Channel : IChannelSender
        {
            public string ChannelName { get { return Scheme; } }

            public int ChannelPriority { get { return 1; } }

            public string Parse(string url, out string objectURI)
            {
                objectURI = url;
                return url.StartsWith(Scheme + ":") ? Scheme + "://app" : null;
            }

            public IMessageSink CreateMessageSink(string url, object remoteChannelData, out string objectURI)
            {
                objectURI = url;
                return url != null && url.StartsWith(Scheme + ":") ? new Sink() : null;
            }
        }

        private class Sink : IMessageSink
        {
            public IMessageSink NextSink { get { return null; } }

            public IMessage SyncProcessMessage(IMessage msg)
            {
                return Dispatch((IMethodCallMessage)msg);
            }

            public IMessageCtrl AsyncProcessMessage(IMessage msg, IMessageSink replySink)
            {
                replySink.SyncProcessMessage(SyncProcessMessage(msg));
                return null;
            }
        }
    }

    /// <summary>
    /// Stand-in for the connection points of a COM object that raises events: it keeps the sinks
    /// that the interop's EventProviders advise and calls them back. A sink is called on the
    /// thread whose synchronization context advised it, as COM calls an apartment's sinks.
    /// </summary>
    public class ConnectionPointContainer : IConnectionPointContainer
    {
        private readonly Dictionary<Guid, Point> m_points = new Dictionary<Guid, Point>();

        protected ConnectionPointContainer(params Type[] sourceInterfaces)
        {
            foreach (Type source in sourceInterfaces)
            {
                m_points[source.GUID] = new Point(this, source);
            }
        }

        public void FindConnectionPoint(ref Guid riid, out IConnectionPoint ppCP)
        {
            Point point;
            if (!m_points.TryGetValue(riid, out point))
            {
                throw new COMException("No connection point for " + riid, unchecked((int)0x80040200));
            }
            ppCP = point;
        }

        public void EnumConnectionPoints(out IEnumConnectionPoints ppEnum)
        {
            // In this stub the method always throws NotImplementedException, whereas a COM
            // connection point container returns an enumerator over its connection points.
            throw new NotImplementedException();
        }

        /// <summary>
        /// Calls the named method of the source interface on every advised sink.
        /// </summary>
        protected void Fire(Type source, string method, params object[] args)
        {
            m_points[source.GUID].Fire(source.GetMethod(method), args);
        }

        private class Point : IConnectionPoint
        {
            private readonly ConnectionPointContainer m_container;
            private readonly Type m_source;
            private readonly Dictionary<int, KeyValuePair<object, SynchronizationContext>> m_sinks = new Dictionary<int, KeyValuePair<object, SynchronizationContext>>();
            private int m_nextCookie = 1;

            public Point(ConnectionPointContainer container, Type source)
            {
                m_container = container;
                m_source = source;
            }

            /// <summary>
            /// Any object is accepted as a sink and stored as it is, and cookies count up from 1
            /// for each point. COM instead queries the sink for the source interface and refuses
            /// the advise if the sink lacks it.
            /// </summary>
            public void Advise(object pUnkSink, out int pdwCookie)
            {
                lock (m_sinks)
                {
                    pdwCookie = m_nextCookie++;
                    m_sinks[pdwCookie] = new KeyValuePair<object, SynchronizationContext>(pUnkSink, SynchronizationContext.Current);
                }
            }

            /// <summary>
            /// In this stub, an unknown or already removed cookie is ignored, whereas a COM
            /// connection point reports an error for it.
            /// </summary>
            public void Unadvise(int dwCookie)
            {
                lock (m_sinks)
                {
                    m_sinks.Remove(dwCookie);
                }
            }

            public void GetConnectionInterface(out Guid pIID)
            {
                pIID = m_source.GUID;
            }

            public void GetConnectionPointContainer(out IConnectionPointContainer ppCPC)
            {
                ppCPC = m_container;
            }

            public void EnumConnections(out IEnumConnections ppEnum)
            {
                // In this stub the method always throws, whereas a COM connection point returns an
                // enumerator over its advised connections.
                throw new NotImplementedException();
            }

            public void Fire(MethodInfo method, object[] args)
            {
                KeyValuePair<object, SynchronizationContext>[] sinks;
                lock (m_sinks)
                {
                    sinks = m_sinks.OrderBy(s => s.Key).Select(s => s.Value).ToArray();
                }
                foreach (KeyValuePair<object, SynchronizationContext> sink in sinks)
                {
                    object target = sink.Key;
                    if (sink.Value == null)
                    {
                        method.Invoke(target, args);
                    }
                    else
                    {
                        sink.Value.Send(state => method.Invoke(target, args), null);
                    }
                }
            }
        }
    }
}
