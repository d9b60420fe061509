/*
 * Runs one test per job, each starting like a program: the constructor registers the creation
 * callbacks, then a coclass is made with `new` and driven through its interop interface. Results
 * are checked against the call records kept by StandIn. Objects made with `new` are first
 * unwrapped with StandIn.Of. Objects returned from Add methods are cast directly. NewController is
 * shared with EventProviderTests.
 */
namespace CAOLib.Tests
{
    using System;
    using System.Collections.Generic;
    using System.Linq;
    using System.Runtime.InteropServices;
    using CAOLib.Stubs;
    using Xunit;

    /// <summary>
    /// One test a job, each starting as a program does: the stand-in registered, then a coclass
    /// made with `new`.
    /// </summary>
    public class JobTests
    {
        public JobTests()
        {
            StandIn.Register();
        }

        internal static Controller NewController()
        {
            // The direct cast, with no StandIn.Of, expects AddController to hand back the
            // Controller object itself.
            return (Controller)new CaoEngine().AddWorkspace("Workspace1").AddController("RC1", "Provider1", "Host1", "Option1");
        }

        private static string[] Calls(object source)
        {
            // Objects made with `new` are COM wrappers, so Of goes through their IUnknown to reach
            // the StandIn behind them before the record is read.
            return ((StandIn)StandIn.Of(source)).Calls;
        }

        [Fact]
        public void EngineIsComObjectThatAddsWorkspacesAndExecutes()
        {
            CaoEngine engine = new CaoEngine();

            Assert.True(Marshal.IsComObject(engine));
            Assert.Equal("Workspace1", ((StandIn)engine.AddWorkspace("Workspace1")).Name);
            // StandIn.Execute records the call and returns its parameter unchanged, so the array
            // comes back as sent.
            Assert.Equal(new[] { 1, 2 }, engine.Execute("Sum", new[] { 1, 2 }));
        }

        [Fact]
        public void WorkspaceAddsControllerAndExecutes()
        {
            CaoWorkspace workspace = new CaoEngine().AddWorkspace("Workspace1");
            Controller controller = (Controller)workspace.AddController("RC1", "Provider1", "Host1", "Option1");

            // The four AddController arguments are expected in Name, Provider, Machine and Option,
            // in that order.
            Assert.Equal(new[] { "RC1", "Provider1", "Host1", "Option1" }, new[] { controller.Name, controller.Provider, controller.Machine, controller.Option });
            Assert.Equal("x", workspace.Execute("Echo", "x"));
        }

        [Fact]
        public void ControllerListsNamesInOrderAdded()
        {
            CaoController controller = NewController();
            controller.AddRobot("R1");
            controller.AddRobot("R2");
            controller.AddTask("T1");
            controller.AddFile("F1");
            controller.AddVariable("V1");
            controller.AddCommand("C1");

            Assert.Equal(new[] { "R1", "R2" }, (string[])controller.get_RobotNames());
            Assert.Equal(new[] { "T1" }, (string[])controller.get_TaskNames());
            Assert.Equal(new[] { "F1" }, (string[])controller.get_FileNames());
            Assert.Equal(new[] { "V1" }, (string[])controller.get_VariableNames());
            Assert.Equal(new[] { "C1" }, (string[])controller.get_CommandNames());
        }

        [Fact]
        public void RobotMotionReachesServerWithArgumentsAndDefaults()
        {
            // The robot is made directly with `new`, with no controller, and its record starts
            // empty.
            CaoRobot robot = new CaoRobot();
            robot.Move(1, "P1", "Speed=50");
            robot.Rotate(new float[] { 0, 0, 1 }, 90f, "P0");
            robot.Drive(3, 10.5f);
            robot.Speed(-1, 80f);
            robot.Accelerate(-1, 50f);
            robot.Change("Tool1");
            robot.Chuck();
            robot.Unchuck();
            robot.Hold();
            robot.Unhold();
            robot.Halt("Now");
            robot.GoHome();

            // Format writes floats in invariant culture (90f as "90", 10.5f as "10.5") and arrays
            // in brackets. Each omitted optional argument shows how it arrives: null for Rotate's
            // fourth and Drive's third, 0 for Accelerate's third, and null for Chuck, Unchuck,
            // Hold and Unhold.
            Assert.Equal(
                new[] { "Move(1, P1, Speed=50)", "Rotate([0, 0, 1], 90, P0, null)", "Drive(3, 10.5, null)", "Speed(-1, 80)", "Accelerate(-1, 50, 0)", "Change(Tool1)", "Chuck(null)", "Unchuck(null)", "Hold(null)", "Unhold(null)", "Halt(Now)", "GoHome()" },
                Calls(robot));
            // With the parameter omitted, vntParam arrives as Missing.Value, the same object as
            // Type.Missing, and Execute returns it untouched.
            Assert.Same(Type.Missing, robot.Execute("Reset"));
        }

        [Fact]
        public void TaskStartsStopsAndDeletes()
        {
            CaoController controller = NewController();
            CaoTask task = controller.AddTask("Pro1");
            task.Start(1, "Cycle");
            task.Stop();
            task.Delete();

            Assert.Equal(new[] { "Start(1, Cycle)", "Stop(0, null)", "Delete(null)" }, Calls(task));
            Assert.Same(Type.Missing, task.Execute("GetStatus"));
            // Delete is expected to take the task off its controller's list, which leaves it
            // empty.
            Assert.Empty((string[])controller.get_TaskNames());
        }

        [Fact]
        public void FilesAreCopiedMovedDeletedAndRun()
        {
            CaoController controller = NewController();
            CaoFile file = controller.AddFile("Pro1.pcs");
            file.Copy("Pro2.pcs");
            file.Move("Pro3.pcs");
            controller.AddFile("Old.pcs").Delete();

            // Move renames Pro1 in its place, Copy appends Pro2, and Old is added and then
            // deleted. Pro3 therefore comes first.
            Assert.Equal(new[] { "Pro3.pcs", "Pro2.pcs" }, (string[])controller.get_FileNames());
            Assert.Equal("Mode=Check", file.Run("Mode=Check"));
            Assert.Same(Type.Missing, file.Execute("Check"));
        }

        [Fact]
        public void VariablesBindOnEveryOwner()
        {
            CaoController controller = NewController();
            CaoFile file = controller.AddFile("F1");
            CaoVariable[] variables =
            {
                controller.AddVariable("V1"),
                controller.AddRobot("R1").AddVariable("V2"),
                controller.AddTask("T1").AddVariable("V3"),
                file.AddVariable("V4"),
                controller.AddExtension("E1").AddVariable("V5"),
            };

            Assert.Equal(new[] { "V1", "V2", "V3", "V4", "V5" }, variables.Select(v => ((StandIn)v).Name));
            // Each owner keeps its own list, so the controller shows only V1, and the file shows
            // only V4.
            Assert.Equal(new[] { "V1" }, (string[])controller.get_VariableNames());
            Assert.Equal(new[] { "V4" }, (string[])file.get_VariableNames());
        }

        [Fact]
        public void ExtensionExecutes()
        {
            CaoExtension extension = new CaoExtension();

            Assert.Equal(2, extension.Execute("Open", 2));
            Assert.Same(Type.Missing, extension.Execute("Close"));
            // The omitted parameter of Close is recorded as "missing", through Format's check for
            // Missing.Value.
            Assert.Equal(new[] { "Execute(Open, 2)", "Execute(Close, missing)" }, Calls(extension));
        }

        [Fact]
        public void CommandExecutesAndCancels()
        {
            CaoCommand command = new CaoCommand();
            command.Execute();
            command.Cancel();

            // The omitted argument of Execute is recorded as 0.
            Assert.Equal(new[] { "Execute(0)", "Cancel()" }, Calls(command));
        }

        [Fact]
        public void PostedMessageReachesHandlerThatRepliesAndStaysForGetMessage()
        {
            Controller controller = NewController();
            List<CaoMessage> received = new List<CaoMessage>();
            controller.OnMessage += message =>
            {
                received.Add(message);
                message.Reply("OK");
            };

            CaoMessage posted = controller.Post("Error 1000");

            Assert.Equal(new[] { posted }, received);
            Assert.Equal(new[] { "Reply(OK)" }, Calls(posted));
            // GetMessage hands back the posted message once, and a second call finds none and
            // returns null.
            Assert.Same(posted, controller.GetMessage());
            Assert.Null(controller.GetMessage());
        }

        [Fact]
        public void ExecuteCompleteReachesHandlerWithCommandPosition()
        {
            CaoCommands commands = new CaoCommands();
            List<int> completed = new List<int>();
            // A CaoCommands made with `new` has no event to attach to directly, so the handler
            // goes through ComEvents.Add with the event interface and the event's name.
            ComEvents.Add(commands, typeof(_ICaoCommandsEvents_Event), "ExecuteComplete", (_ICaoCommandsEvents_ExecuteCompleteEventHandler)completed.Add);
            commands.Add("Cmd1");
            commands.Add("Cmd2").Execute();

            // Only Cmd2 was executed, and it reports its zero-based position, 1.
            Assert.Equal(new[] { 1 }, completed);
        }

        [Fact]
        public void ReleasingSourceDisposesProvidersAndUnadvisesEverySink()
        {
            Controller controller = NewController();
            int calls = 0;
            controller.OnMessage += message => calls++;
            controller.OnMessage += message => calls++;

            ComEvents.Release(controller);
            controller.Post("After release");

            Assert.Equal(0, calls);
            // Each handler gets its own Advise cookie, 1 and 2. Release unadvises both in the same
            // order, so the later Post reaches neither handler.
            Assert.Equal(new[] { "Advise(1)", "Advise(2)", "Unadvise(1)", "Unadvise(2)" }, controller.Events.Calls);
        }

        /// <summary>
        /// Supplies the eight collection interface types, one per run of the theory below.
        /// </summary>
        public static IEnumerable<object[]> Collections()
        {
            Type[] coclasses = { typeof(CaoCommands), typeof(CaoControllers), typeof(CaoExtensions), typeof(CaoFiles), typeof(CaoRobots), typeof(CaoTasks), typeof(CaoVariables), typeof(CaoWorkspaces) };
            return coclasses.Select(coclass => new object[] { coclass });
        }

        [Theory]
        [MemberData(nameof(Collections))]
        public void CollectionMadeWithNewAddsFindsRemovesAndClears(Type coclass)
        {
            // The interface's CoClassAttribute names the class to create, so creation passes
            // through the callbacks that Register installed.
            object collection = Activator.CreateInstance(((CoClassAttribute)Attribute.GetCustomAttribute(coclass, typeof(CoClassAttribute))).CoClass);
            // Picks the interface named "I" plus the type name, for example ICaoCommands for
            // CaoCommands.
            Type members = coclass.GetInterfaces().Single(type => type.Name == "I" + coclass.Name);
            Func<string, object[], object> call = (name, args) =>
            {
                try
                {
                    return members.GetMethod(name).Invoke(collection, args);
                }
                catch (System.Reflection.TargetInvocationException e)
                {
                    // Rethrows the inner exception so that Assert.Throws sees the COMException
                    // itself rather than the reflection wrapper.
                    throw e.InnerException;
                }
            };
            Func<string, object> add = name =>
            {
                // Add takes a different number of parameters in different collections, so the
                // array is sized from Add itself and only the first slot, the name, is filled.
                object[] args = new object[members.GetMethod("Add").GetParameters().Length];
                args[0] = name;
                return call("Add", args);
            };

            Assert.True(Marshal.IsComObject(collection));
            object first = add("A");
            object second = add("B");
            Assert.Same(second, call("Item", new object[] { "B" }));
            Assert.Same(first, call("Item", new object[] { 0 }));
            Assert.True((bool)call("IsMember", new object[] { "A" }));
            // Items are found by name or by zero-based index: with two items, index 1 is a member
            // and index 2 is not.
            Assert.True((bool)call("IsMember", new object[] { 1 }));
            Assert.False((bool)call("IsMember", new object[] { 2 }));
            Assert.Throws<COMException>(() => call("Item", new object[] { "C" }));
            Assert.Throws<COMException>(() => call("Item", new object[] { -1 }));
            Assert.Throws<COMException>(() => call("Remove", new object[] { "C" }));

            call("Remove", new object[] { "A" });
            // Removing A shifts B down from index 1 to index 0.
            Assert.Same(second, call("Item", new object[] { 0 }));
            call("Clear", new object[0]);
            Assert.False((bool)call("IsMember", new object[] { "B" }));
        }

        [Fact]
        public void EngineStatusGivesValues()
        {
            // The test expects get_Values to return the key it was given.
            Assert.Equal("Version", new CaoEngineStatus().get_Values("Version"));
        }

        [Fact]
        public void EventSinkTakesMessage()
        {
            EventSink sink = new EventSink();
            sink.OnMessage(NewController().Post("Done"));

            // The message appears as "Done", its Name written by Format, followed by 0.
            Assert.Equal(new[] { "OnMessage(Done, 0)" }, Calls(sink));
        }
    }
}
