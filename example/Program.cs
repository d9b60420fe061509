// Drives every CAOLib object as a program would, through the stand-in of the engine server in
// stubs/, and prints what comes back and the calls each object received.
namespace CAOLib.Example
{
    using System;
    using CAOLib.Stubs;

    public static class Program
    {
        public static void Main()
        {
            StandIn.Register();

            CaoEngine engine = new CaoEngine();
            Show("engine.Execute", engine.Execute("GetVersion", "full"));
            CaoWorkspace workspace = engine.AddWorkspace("Workspace1");
            Show("workspace.Execute", workspace.Execute("Ping", 1));
            CaoController controller = workspace.AddController("RC1", "CaoProv.Simulator", "Host1", "Conn=sim");

            CaoRobot robot = controller.AddRobot("Arm1");
            robot.Move(1, "P1", "Speed=50");
            robot.Rotate(new float[] { 0, 0, 1 }, 90f, "P0");
            robot.Drive(3, 10.5f);
            robot.Speed(-1, 80f);
            robot.Accelerate(-1, 50f);
            robot.Hold();
            robot.Unhold();
            robot.GoHome();

            CaoTask task = controller.AddTask("Pro1");
            task.Start(1);
            task.Stop();
            // Only Pro1 was added, so this shows one name.
            Show("task names", controller.get_TaskNames());

            // Trace: Pro1.pcs is listed, Copy lists Pro2.pcs, Move renames the first entry to
            // Pro3.pcs, and Old.pcs is listed and then unlisted by Delete. The names are then
            // Pro3.pcs, Pro2.pcs, and Run echoes Mode=Check.
            CaoFile file = controller.AddFile("Pro1.pcs");
            file.Copy("Pro2.pcs");
            file.Move("Pro3.pcs");
            controller.AddFile("Old.pcs").Delete();
            Show("file.Run", file.Run("Mode=Check"));
            Show("file names", controller.get_FileNames());

            CaoExtension extension = controller.AddExtension("Hand0");
            Show("extension.Execute", extension.Execute("Open", 2));

            // Only the controller and the file list the variables they add, while the others
            // return unlisted ones, so each list shown below holds one name.
            controller.AddVariable("@CURRENT_TIME");
            robot.AddVariable("@CURRENT_POSITION");
            task.AddVariable("@STATUS");
            file.AddVariable("@SIZE");
            extension.AddVariable("@STATE");
            Show("controller variables", controller.get_VariableNames());
            Show("file variables", file.get_VariableNames());

            // A command made by the controller has no owning collection, so its Execute raises no
            // ExecuteComplete.
            CaoCommand command = controller.AddCommand("Cmd1");
            command.Execute(1);
            command.Cancel();
            Show("command names", controller.get_CommandNames());

            _ICaoControllerEvents_OnMessageEventHandler onMessage = message =>
            {
                Show("OnMessage", message);
                message.Reply("OK");
            };
            // Through ComEvents, adding the handler makes an event provider advise on the
            // controller's connection point. Post then calls that sink, so the handler shows the
            // message and replies before Post returns.
            controller.OnMessage += onMessage;
            CaoMessage posted = ((Controller)controller).Post("Error 1000");
            // Only the posted message is queued, so the first GetMessage returns it and the second
            // returns null.
            Show("GetMessage", controller.GetMessage());
            Show("GetMessage again", controller.GetMessage());
            controller.OnMessage -= onMessage;
            // Disposes the controller's providers, which unadvise any sinks still listed and
            // release the connection point.
            ComEvents.Release(controller);

            // Mono has no [ComEventInterface] support: `commands.ExecuteComplete += ...` on an
            // object made with `new` throws, so the handler goes through ComEvents.
            CaoCommands commands = new CaoCommands();
            ComEvents.Add(commands, typeof(_ICaoCommandsEvents_Event), "ExecuteComplete", (_ICaoCommandsEvents_ExecuteCompleteEventHandler)(id => Show("ExecuteComplete", id)));
            commands.Add("Cmd1");
            // Cmd2 is at position 1, so its Execute raises ExecuteComplete with 1.
            commands.Add("Cmd2").Execute();
            ComEvents.Release(commands);

            CaoRobots robots = new CaoRobots();
            robots.Add("Arm1");
            robots.Add("Arm2");
            // Item takes a name or a position counted from 0, which gives Arm2 and then Arm1.
            Show("robots.Item(\"Arm2\")", robots.Item("Arm2"));
            Show("robots.Item(0)", robots.Item(0));

            CaoEngineStatus status = new CaoEngineStatus();
            Show("status.get_Values", status.get_Values("Version"));

            EventSink sink = new EventSink();
            // The handler is removed and the providers are released, so this Post runs no handler,
            // and its message stays queued unread.
            sink.OnMessage(((Controller)controller).Post("Done"), 1);

            Console.WriteLine();
            foreach (object item in new object[] { engine, workspace, controller, ((Controller)controller).Events, robot, task, file, extension, command, posted, commands, robots, status, sink })
            {
                StandIn standIn = (StandIn)StandIn.Of(item);
                Console.WriteLine(standIn.GetType().Name + " " + standIn.Name + ": " + string.Join("; ", standIn.Calls));
            }
        }

        private static void Show(string label, object value)
        {
            Console.WriteLine(label + ": " + StandIn.Format(value));
        }
    }
}
