// A plain stand-in of the engine server, not part of the library: a controller's robots, tasks,
// files, variables, extensions, commands and messages. Motion and the like are only recorded.
namespace CAOLib.Stubs
{
    using System.Collections.Generic;
    using System.Runtime.InteropServices;

    [ComVisible(true), ClassInterface(ClassInterfaceType.None)]
    public class Robot : StandIn, CaoRobot
    {
        public Robot(string name) : base(name)
        {
        }

        public void Accelerate(int lAxis, float fAccel, float fDecel) { this.Record("Accelerate", lAxis, fAccel, fDecel); }

        public CaoVariable AddVariable(string bstrName, string bstrOption)
        {
            this.Record("AddVariable", bstrName, bstrOption);
            return new Variable(bstrName);
        }

        public void Change(string bstrName) { this.Record("Change", bstrName); }

        public void Chuck(string bstrOption) { this.Record("Chuck", bstrOption); }

        public void Drive(int lNo, float fMov, string bstrOpt) { this.Record("Drive", lNo, fMov, bstrOpt); }

        public void GoHome() { this.Record("GoHome"); }

        public void Halt(string bstrOption) { this.Record("Halt", bstrOption); }

        public void Hold(string bstrOption) { this.Record("Hold", bstrOption); }

        public void Move(int lComp, object vntPose, string bstrOpt) { this.Record("Move", lComp, vntPose, bstrOpt); }

        public void Rotate(object vntRotSuf, float fDeg, object vntPivot, string bstrOpt) { this.Record("Rotate", vntRotSuf, fDeg, vntPivot, bstrOpt); }

        public void Speed(int lAxis, float fSpeed) { this.Record("Speed", lAxis, fSpeed); }

        public void Unchuck(string bstrOption) { this.Record("Unchuck", bstrOption); }

        public void Unhold(string bstrOption) { this.Record("Unhold", bstrOption); }
    }

    /// <summary>
    /// A task listed on its controller; Delete takes it off that list.
    /// </summary>
    [ComVisible(true), ClassInterface(ClassInterfaceType.None)]
    public class Task : StandIn, CaoTask
    {
        private readonly List<StandIn> owner;

        public Task(string name, List<StandIn> owner) : base(name)
        {
            this.owner = owner;
        }

        public CaoVariable AddVariable(string bstrName, string bstrOption)
        {
            this.Record("AddVariable", bstrName, bstrOption);
            return new Variable(bstrName);
        }

        public void Delete(string bstrOption)
        {
            this.Record("Delete", bstrOption);
            Controller.Unlist(this.owner, this);
        }

        public void Start(int lMode, string bstrOption) { this.Record("Start", lMode, bstrOption); }

        public void Stop(int lMode, string bstrOption) { this.Record("Stop", lMode, bstrOption); }
    }

    /// <summary>
    /// A file listed on its controller: Copy lists a new file, Move renames this one, Delete takes
    /// it off the list. A file lists its own variables.
    /// </summary>
    [ComVisible(true), ClassInterface(ClassInterfaceType.None)]
    public class File : StandIn, CaoFile
    {
        private readonly List<StandIn> owner;
        private readonly List<StandIn> variables = new List<StandIn>();

        public File(string name, List<StandIn> owner) : base(name)
        {
            this.owner = owner;
        }

        public object get_VariableNames(string bstrOption)
        {
            this.Record("get_VariableNames", bstrOption);
            return Controller.Names(this.variables);
        }

        public CaoFile AddFile(string bstrName, string bstrOption)
        {
            this.Record("AddFile", bstrName, bstrOption);
            return new File(bstrName, this.owner);
        }

        public CaoVariable AddVariable(string bstrName, string bstrOption)
        {
            this.Record("AddVariable", bstrName, bstrOption);
            return Controller.List(this.variables, new Variable(bstrName));
        }

        public void Copy(string bstrName, string bstrOption)
        {
            this.Record("Copy", bstrName, bstrOption);
            if (this.owner != null)
            {
                Controller.List(this.owner, new File(bstrName, this.owner));
            }
        }

        public void Delete(string bstrOption)
        {
            this.Record("Delete", bstrOption);
            Controller.Unlist(this.owner, this);
        }

        public void Move(string bstrName, string bstrOption)
        {
            this.Record("Move", bstrName, bstrOption);
            this.Name = bstrName;
        }

        public string Run(string bstrOption)
        {
            this.Record("Run", bstrOption);
            return bstrOption;
        }
    }

    [ComVisible(true), ClassInterface(ClassInterfaceType.None)]
    public class Variable : StandIn, CaoVariable
    {
        public Variable(string name) : base(name)
        {
        }
    }

    [ComVisible(true), ClassInterface(ClassInterfaceType.None)]
    public class Extension : StandIn, CaoExtension
    {
        public Extension(string name) : base(name)
        {
        }

        public CaoVariable AddVariable(string bstrName, string bstrOption)
        {
            this.Record("AddVariable", bstrName, bstrOption);
            return new Variable(bstrName);
        }
    }

    /// <summary>
    /// A command; one added through a CaoCommands tells that collection when it is executed.
    /// </summary>
    [ComVisible(true), ClassInterface(ClassInterfaceType.None)]
    public class Command : StandIn, CaoCommand
    {
        private readonly Commands owner;

        public Command(string name, Commands owner) : base(name)
        {
            this.owner = owner;
        }

        public void Cancel() { this.Record("Cancel"); }

        public void Execute(int lMode)
        {
            this.Record("Execute", lMode);
            if (this.owner != null)
            {
                this.owner.Completed(this);
            }
        }
    }

    /// <summary>
    /// A message posted by a controller, named after the data it carries.
    /// </summary>
    [ComVisible(true), ClassInterface(ClassInterfaceType.None)]
    public class Message : StandIn, CaoMessage
    {
        public Message(object data) : base(Format(data))
        {
        }

        public void Clear() { this.Record("Clear"); }

        public void Reply(object vntData) { this.Record("Reply", vntData); }
    }
}
