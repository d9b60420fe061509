// A plain stand-in of the engine server, not part of the library. The real server commands robot
// controllers; this one only keeps names and lists and records every call it receives.
namespace CAOLib.Stubs
{
    using System;
    using System.Collections;
    using System.Collections.Generic;
    using System.Globalization;
    using System.Linq;
    using System.Reflection;
    using System.Runtime.InteropServices;

    /// <summary>
    /// Registers the stand-in as the server of the 20 coclasses, and holds what every stand-in
    /// object shares: the name it was made with and the calls it received.
    /// </summary>
    [ComVisible(true)]
    public abstract class StandIn
    {
        private static readonly Dictionary<Type, Func<object>> coclasses = new Dictionary<Type, Func<object>>
        {
            { typeof(CaoCommandClass), () => new Command("CaoCommand", null) },
            { typeof(CaoCommandsClass), () => new Commands("CaoCommands") },
            { typeof(CaoControllerClass), () => new Controller("CaoController", null, null, null) },
            { typeof(CaoControllersClass), () => new Controllers("CaoControllers") },
            { typeof(CaoEngineClass), () => new Engine("CaoEngine") },
            { typeof(CaoEngineStatusClass), () => new EngineStatus("CaoEngineStatus") },
            { typeof(CaoExtensionClass), () => new Extension("CaoExtension") },
            { typeof(CaoExtensionsClass), () => new Extensions("CaoExtensions") },
            { typeof(CaoFileClass), () => new File("CaoFile", null) },
            { typeof(CaoFilesClass), () => new Files("CaoFiles") },
            { typeof(CaoMessageClass), () => new Message(null) },
            { typeof(CaoRobotClass), () => new Robot("CaoRobot") },
            { typeof(CaoRobotsClass), () => new Robots("CaoRobots") },
            { typeof(CaoTaskClass), () => new Task("CaoTask", null) },
            { typeof(CaoTasksClass), () => new Tasks("CaoTasks") },
            { typeof(CaoVariableClass), () => new Variable("CaoVariable") },
            { typeof(CaoVariablesClass), () => new Variables("CaoVariables") },
            { typeof(CaoWorkspaceClass), () => new Workspace("CaoWorkspace") },
            { typeof(CaoWorkspacesClass), () => new Workspaces("CaoWorkspaces") },
            { typeof(EventSinkClass), () => new Sink("EventSink") },
        };

        private readonly List<string> calls = new List<string>();

        protected StandIn(string name)
        {
            this.Name = name;
        }

        public string Name { get; internal set; }

        /// <summary>
        /// The calls received, in order, each with its arguments, such as "Move(1, P1, Speed=50)".
        /// </summary>
        public string[] Calls
        {
            get { lock (this.calls) return this.calls.ToArray(); }
        }

        /// <summary>
        /// Makes `new CaoEngine()` and every other coclass a COM object backed by a new stand-in
        /// object. Mono asks its ExtensibleClassFactory table for a creation callback before it
        /// tries CoCreateInstance, which Linux lacks.
        /// </summary>
        public static void Register()
        {
            Hashtable table = (Hashtable)typeof(ExtensibleClassFactory).GetField("hashtable", BindingFlags.NonPublic | BindingFlags.Static).GetValue(null);
            lock (table)
            {
                foreach (KeyValuePair<Type, Func<object>> coclass in coclasses)
                {
                    Func<object> create = coclass.Value;
                    table[coclass.Key] = (ObjectCreationDelegate)(aggregator => Marshal.GetIUnknownForObject(create()));
                }
            }
        }

        /// <summary>
        /// Execute, on every object that has it, records the call and gives back its parameter.
        /// </summary>
        public object Execute(string bstrCommand, object vntParam)
        {
            this.Record("Execute", bstrCommand, vntParam);
            return vntParam;
        }

        public void _PutIndex(int newVal)
        {
            this.Record("_PutIndex", newVal);
        }

        /// <summary>
        /// The stand-in object itself: a COM object made with `new` is unwrapped to the stand-in
        /// behind it, any other object is given back as it is.
        /// </summary>
        public static object Of(object source)
        {
            if (!Marshal.IsComObject(source))
            {
                return source;
            }
            IntPtr unknown = Marshal.GetIUnknownForObject(source);
            try
            {
                return Marshal.GetObjectForIUnknown(unknown);
            }
            finally
            {
                Marshal.Release(unknown);
            }
        }

        protected void Record(string member, params object[] args)
        {
            string call = member + "(" + string.Join(", ", args.Select(Format)) + ")";
            lock (this.calls)
            {
                this.calls.Add(call);
            }
        }

        public static string Format(object value)
        {
            if (value == null) return "null";
            if (value == Missing.Value) return "missing";
            if (value is StandIn) return ((StandIn)value).Name;
            if (value is string) return (string)value;
            if (value is Array) return "[" + string.Join(", ", ((Array)value).Cast<object>().Select(Format)) + "]";
            if (value is IFormattable) return ((IFormattable)value).ToString(null, CultureInfo.InvariantCulture);
            return value.ToString();
        }
    }
}
