// A plain stand-in of the engine server, not part of the library: the eight collections.
namespace CAOLib.Stubs
{
    using System;
    using System.Collections;
    using System.Collections.Generic;
    using System.Globalization;
    using System.Runtime.InteropServices;
    using System.Runtime.InteropServices.ComTypes;

    /// <summary>
    /// Keeps its items in order. An index is a position from 0 or a name; Item and Remove throw a
    /// COMException for an unknown one.
    /// </summary>
    [ComVisible(true)]
    public abstract class Collection<T> : StandIn where T : class
    {
        private const int DISP_E_BADINDEX = unchecked((int)0x8002000B);

        private readonly List<StandIn> items = new List<StandIn>();

        protected Collection(string name) : base(name)
        {
        }

        public T Item(object Index)
        {
            this.Record("Item", Index);
            lock (this.items)
            {
                return (T)(object)this.items[this.Find(Index)];
            }
        }

        public void Remove(object Index)
        {
            this.Record("Remove", Index);
            lock (this.items)
            {
                this.items.RemoveAt(this.Find(Index));
            }
        }

        public void Clear()
        {
            this.Record("Clear");
            lock (this.items)
            {
                this.items.Clear();
            }
        }

        public bool IsMember(object Index)
        {
            this.Record("IsMember", Index);
            lock (this.items)
            {
                return this.IndexOf(Index) >= 0;
            }
        }

        public IEnumerator GetEnumerator()
        {
            lock (this.items)
            {
                return this.items.ToArray().GetEnumerator();
            }
        }

        internal int Position(StandIn item)
        {
            lock (this.items)
            {
                return this.items.IndexOf(item);
            }
        }

        protected T Add(StandIn item, params object[] args)
        {
            this.Record("Add", args);
            lock (this.items)
            {
                this.items.Add(item);
            }
            return (T)(object)item;
        }

        private int Find(object index)
        {
            int position = this.IndexOf(index);
            if (position < 0)
            {
                throw new COMException("No item " + Format(index) + " in " + this.Name, DISP_E_BADINDEX);
            }
            return position;
        }

        private int IndexOf(object index)
        {
            string name = index as string;
            if (name != null)
            {
                return this.items.FindIndex(item => item.Name == name);
            }
            int position = Convert.ToInt32(index, CultureInfo.InvariantCulture);
            return position >= 0 && position < this.items.Count ? position : -1;
        }
    }

    [ComVisible(true), ClassInterface(ClassInterfaceType.None)]
    public class Commands : Collection<CaoCommand>, CaoCommands, IConnectionPointContainer
    {
        public Commands(string name) : base(name)
        {
            this.Events = new ConnectionPoint("ExecuteComplete events", typeof(_ICaoCommandsEvents).GUID);
        }

        public ConnectionPoint Events { get; }

        public event _ICaoCommandsEvents_ExecuteCompleteEventHandler ExecuteComplete
        {
            add { ComEvents.Add(this, typeof(_ICaoCommandsEvents_Event), "ExecuteComplete", value); }
            remove { ComEvents.Remove(this, typeof(_ICaoCommandsEvents_Event), "ExecuteComplete", value); }
        }

        public CaoCommand Add(string bstrName, string bstrOption)
        {
            return this.Add(new Command(bstrName, this), bstrName, bstrOption);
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

        internal void Completed(Command command)
        {
            int position = this.Position(command);
            this.Events.Fire<_ICaoCommandsEvents>(sink => sink.ExecuteComplete(position));
        }
    }

    [ComVisible(true), ClassInterface(ClassInterfaceType.None)]
    public class Controllers : Collection<CaoController>, CaoControllers
    {
        public Controllers(string name) : base(name)
        {
        }

        public CaoController Add(string bstrController, string bstrProvider, string bstrMachine, string bstrOption)
        {
            return this.Add(new Controller(bstrController, bstrProvider, bstrMachine, bstrOption), bstrController, bstrProvider, bstrMachine, bstrOption);
        }
    }

    [ComVisible(true), ClassInterface(ClassInterfaceType.None)]
    public class Extensions : Collection<CaoExtension>, CaoExtensions
    {
        public Extensions(string name) : base(name)
        {
        }

        public CaoExtension Add(string bstrName, string bstrOption)
        {
            return this.Add(new Extension(bstrName), bstrName, bstrOption);
        }
    }

    [ComVisible(true), ClassInterface(ClassInterfaceType.None)]
    public class Files : Collection<CaoFile>, CaoFiles
    {
        public Files(string name) : base(name)
        {
        }

        public CaoFile Add(string bstrName, string bstrOption)
        {
            return this.Add(new File(bstrName, null), bstrName, bstrOption);
        }
    }

    [ComVisible(true), ClassInterface(ClassInterfaceType.None)]
    public class Robots : Collection<CaoRobot>, CaoRobots
    {
        public Robots(string name) : base(name)
        {
        }

        public CaoRobot Add(string bstrName, string bstrOption)
        {
            return this.Add(new Robot(bstrName), bstrName, bstrOption);
        }
    }

    [ComVisible(true), ClassInterface(ClassInterfaceType.None)]
    public class Tasks : Collection<CaoTask>, CaoTasks
    {
        public Tasks(string name) : base(name)
        {
        }

        public CaoTask Add(string bstrName, string bstrOption)
        {
            return this.Add(new Task(bstrName, null), bstrName, bstrOption);
        }
    }

    [ComVisible(true), ClassInterface(ClassInterfaceType.None)]
    public class Variables : Collection<CaoVariable>, CaoVariables
    {
        public Variables(string name) : base(name)
        {
        }

        public CaoVariable Add(string bstrName, string bstrOption)
        {
            return this.Add(new Variable(bstrName), bstrName, bstrOption);
        }
    }

    [ComVisible(true), ClassInterface(ClassInterfaceType.None)]
    public class Workspaces : Collection<CaoWorkspace>, CaoWorkspaces
    {
        public Workspaces(string name) : base(name)
        {
        }

        public CaoWorkspace Add(string bstrName, string bstrOption)
        {
            return this.Add(new Workspace(bstrName), bstrName, bstrOption);
        }
    }
}
