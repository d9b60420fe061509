// A plain stand-in of the engine server, not part of the library: the engine, its workspaces and
// controllers, engine status and the event sink.
namespace CAOLib.Stubs
{
    using System;
    using System.Collections.Generic;
    using System.Linq;
    using System.Runtime.InteropServices;
    using System.Runtime.InteropServices.ComTypes;

    [ComVisible(true), ClassInterface(ClassInterfaceType.None)]
    public class Engine : StandIn, CaoEngine
    {
        public Engine(string name) : base(name)
        {
        }

        public CaoWorkspace AddWorkspace(string bstrName, string bstrOption)
        {
            this.Record("AddWorkspace", bstrName, bstrOption);
            return new Workspace(bstrName);
        }
    }

    [ComVisible(true), ClassInterface(ClassInterfaceType.None)]
    public class Workspace : StandIn, CaoWorkspace
    {
        public Workspace(string name) : base(name)
        {
        }

        public CaoController AddController(string bstrController, string bstrProvider, string bstrMachine, string bstrOption)
        {
            this.Record("AddController", bstrController, bstrProvider, bstrMachine, bstrOption);
            return new Controller(bstrController, bstrProvider, bstrMachine, bstrOption);
        }
    }

    /// <summary>
    /// A controller keeps what it was made with, lists the objects added to it, queues the
    /// messages posted to it and raises OnMessage through its connection point.
    /// </summary>
    [ComVisible(true), ClassInterface(ClassInterfaceType.None)]
    public class Controller : StandIn, CaoController, IConnectionPointContainer
    {
        private readonly List<StandIn> robots = new List<StandIn>();
        private readonly List<StandIn> tasks = new List<StandIn>();
        private readonly List<StandIn> files = new List<StandIn>();
        private readonly List<StandIn> variables = new List<StandIn>();
        private readonly List<StandIn> commands = new List<StandIn>();
        private readonly List<StandIn> extensions = new List<StandIn>();
        private readonly Queue<Message> messages = new Queue<Message>();

        public Controller(string name, string provider, string machine, string option) : base(name)
        {
            this.Provider = provider;
            this.Machine = machine;
            this.Option = option;
            this.Events = new ConnectionPoint("OnMessage events", typeof(_ICaoControllerEvents).GUID);
        }

        public string Provider { get; }

        public string Machine { get; }

        public string Option { get; }

        /// <summary>
        /// The connection point that FindConnectionPoint hands out, with the Advise and Unadvise
        /// calls it received.
        /// </summary>
        public ConnectionPoint Events { get; }

        public event _ICaoControllerEvents_OnMessageEventHandler OnMessage
        {
            add { ComEvents.Add(this, typeof(_ICaoControllerEvents_Event), "OnMessage", value); }
            remove { ComEvents.Remove(this, typeof(_ICaoControllerEvents_Event), "OnMessage", value); }
        }

        /// <summary>
        /// The controller's own side: queues a message carrying data and raises OnMessage with it
        /// on every advised sink.
        /// </summary>
        public CaoMessage Post(object data)
        {
            Message message = new Message(data);
            lock (this.messages)
            {
                this.messages.Enqueue(message);
            }
            this.Events.Fire<_ICaoControllerEvents>(sink => sink.OnMessage(message));
            return message;
        }

        public object get_FileNames(string bstrOption)
        {
            this.Record("get_FileNames", bstrOption);
            return Names(this.files);
        }

        public object get_RobotNames(string bstrOption)
        {
            this.Record("get_RobotNames", bstrOption);
            return Names(this.robots);
        }

        public object get_TaskNames(string bstrOption)
        {
            this.Record("get_TaskNames", bstrOption);
            return Names(this.tasks);
        }

        public object get_VariableNames(string bstrOption)
        {
            this.Record("get_VariableNames", bstrOption);
            return Names(this.variables);
        }

        public object get_CommandNames(string bstrOption)
        {
            this.Record("get_CommandNames", bstrOption);
            return Names(this.commands);
        }

        public CaoExtension AddExtension(string bstrName, string bstrOption)
        {
            this.Record("AddExtension", bstrName, bstrOption);
            return List(this.extensions, new Extension(bstrName));
        }

        public CaoFile AddFile(string bstrName, string bstrOption)
        {
            this.Record("AddFile", bstrName, bstrOption);
            return List(this.files, new File(bstrName, this.files));
        }

        public CaoRobot AddRobot(string bstrName, string bstrOption)
        {
            this.Record("AddRobot", bstrName, bstrOption);
            return List(this.robots, new Robot(bstrName));
        }

        public CaoTask AddTask(string bstrName, string bstrOption)
        {
            this.Record("AddTask", bstrName, bstrOption);
            return List(this.tasks, new Task(bstrName, this.tasks));
        }

        public CaoVariable AddVariable(string bstrName, string bstrOption)
        {
            this.Record("AddVariable", bstrName, bstrOption);
            return List(this.variables, new Variable(bstrName));
        }

        public CaoCommand AddCommand(string bstrName, string bstrOption)
        {
            this.Record("AddCommand", bstrName, bstrOption);
            return List(this.commands, new Command(bstrName, null));
        }

        public CaoMessage GetMessage()
        {
            this.Record("GetMessage");
            lock (this.messages)
            {
                return this.messages.Count == 0 ? null : this.messages.Dequeue();
            }
        }

        public void FindConnectionPoint(ref Guid riid, out IConnectionPoint ppCP)
        {
            this.Record("FindConnectionPoint", riid);
            ppCP = this.Events.Find(riid);
        }

        /// <summary>
        /// This stub throws NotImplementedException, whereas under the COM contract
        /// EnumConnectionPoints returns an enumerator over the container's connection points.
        /// </summary>
        public void EnumConnectionPoints(out IEnumConnectionPoints ppEnum)
        {
            throw new NotImplementedException();
        }

        internal static T List<T>(List<StandIn> list, T item) where T : StandIn
        {
            lock (list)
            {
                list.Add(item);
            }
            return item;
        }

        internal static void Unlist(List<StandIn> list, StandIn item)
        {
            if (list != null)
            {
                lock (list)
                {
                    list.Remove(item);
                }
            }
        }

        internal static string[] Names(List<StandIn> list)
        {
            lock (list)
            {
                return list.Select(item => item.Name).ToArray();
            }
        }
    }

    [ComVisible(true), ClassInterface(ClassInterfaceType.None)]
    public class EngineStatus : StandIn, CaoEngineStatus
    {
        public EngineStatus(string name) : base(name)
        {
        }

        public object get_Values(object vntName)
        {
            this.Record("get_Values", vntName);
            return vntName;
        }
    }

    [ComVisible(true), ClassInterface(ClassInterfaceType.None)]
    public class Sink : StandIn, EventSink
    {
        public Sink(string name) : base(name)
        {
        }

        public void OnMessage(object pVal, int lOption)
        {
            this.Record("OnMessage", pVal, lOption);
        }
    }
}
