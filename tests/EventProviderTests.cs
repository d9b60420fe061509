/*
 * Tests the OnMessage event of a Controller from JobTests.NewController by adding and removing
 * handlers, posting messages and counting how often each handler ran. Counts also cover the
 * connection-point calls recorded on the controller and on its Events object. xUnit builds a new
 * instance for each test, so the constructor registers the creation callbacks, makes a new
 * controller and leaves both counters at zero.
 */
namespace CAOLib.Tests
{
    using System;
    using System.Linq;
    using CAOLib.Stubs;
    using Xunit;

    /// <summary>
    /// The event providers' rules, as the comments in Interop.CAOLib.cs state them, through a
    /// controller's OnMessage.
    /// </summary>
    public class EventProviderTests
    {
        private readonly Controller controller;
        private int firstCalls;
        private int secondCalls;

        /// <summary>
        /// Register has to run before NewController, because NewController starts with `new
        /// CaoEngine()`, which needs the creation callbacks in place.
        /// </summary>
        public EventProviderTests()
        {
            StandIn.Register();
            this.controller = JobTests.NewController();
        }

        private void First(CaoMessage message)
        {
            this.firstCalls++;
        }

        private void Second(CaoMessage message)
        {
            this.secondCalls++;
        }

        private int Count(string call)
        {
            // Matches by prefix over the controller's calls and its Events calls, so "Unadvise"
            // counts "Unadvise(1)" but not "Advise(1)".
            return this.controller.Calls.Concat(this.controller.Events.Calls).Count(c => c.StartsWith(call));
        }

        [Fact]
        public void RemovingHandlerNeverAddedDoesNothing()
        {
            // Nothing is attached yet, so neither this removal nor the Release that follows may
            // look up a connection point.
            this.controller.OnMessage -= this.First;
            ComEvents.Release(this.controller);
            Assert.Equal(0, this.Count("FindConnectionPoint"));

            this.controller.OnMessage += this.First;
            // Second was never added, so this removal must leave First attached and must not
            // unadvise anything.
            this.controller.OnMessage -= this.Second;
            this.controller.Post("Hello");

            Assert.Equal(1, this.firstCalls);
            Assert.Equal(0, this.Count("Unadvise"));
        }

        [Fact]
        public void HandlerAddedTwiceNeedsTwoRemovals()
        {
            this.controller.OnMessage += this.First;
            this.controller.OnMessage += this.First;
            // One of the two subscriptions remains, so "Once" runs First a single time and "Never"
            // runs it not at all, for a total of 1.
            this.controller.OnMessage -= this.First;
            this.controller.Post("Once");
            this.controller.OnMessage -= this.First;
            this.controller.Post("Never");

            Assert.Equal(1, this.firstCalls);
        }

        [Fact]
        public void RemovingOneOfTwoHandlersKeepsTheOther()
        {
            this.controller.OnMessage += this.First;
            this.controller.OnMessage += this.Second;
            this.controller.OnMessage -= this.First;
            this.controller.Post("Hello");

            Assert.Equal(new[] { 0, 1 }, new[] { this.firstCalls, this.secondCalls });
        }

        [Fact]
        public void LastRemovalReleasesConnectionPointAndNextAddFindsItAgain()
        {
            // The removal drops the last handler, so the add that follows must look the connection
            // point up again, which makes two FindConnectionPoint calls in all.
            this.controller.OnMessage += this.First;
            this.controller.OnMessage -= this.First;
            this.controller.Post("Never");
            this.controller.OnMessage += this.First;
            this.controller.Post("Hello");

            Assert.Equal(1, this.firstCalls);
            Assert.Equal(2, this.Count("FindConnectionPoint"));
        }

        [Fact]
        public void SinkWithoutDelegateDropsEvent()
        {
            ((_ICaoControllerEvents_SinkHelper)Activator.CreateInstance(typeof(_ICaoControllerEvents_SinkHelper), true)).OnMessage(null);
            ((_ICaoCommandsEvents_SinkHelper)Activator.CreateInstance(typeof(_ICaoCommandsEvents_SinkHelper), true)).ExecuteComplete(1);
        }

        /// <summary>
        /// A workspace used with the controller event interface is expected to fail with
        /// InvalidCastException.
        /// </summary>
        [Fact]
        public void ProviderOnObjectThatIsNoConnectionPointContainerThrowsInvalidCast()
        {
            CaoWorkspace workspace = new CaoEngine().AddWorkspace("Workspace1");

            Assert.Throws<InvalidCastException>(() => ComEvents.Add(workspace, typeof(_ICaoControllerEvents_Event), "OnMessage", (_ICaoControllerEvents_OnMessageEventHandler)this.First));
        }
    }
}
