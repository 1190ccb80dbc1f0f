/*
 * Exercises the event provider that the ComEventInterface attribute on
 * _IPiEditorControlEvents_Event names. Each test builds that provider by reflection with an
 * EditorControlStandIn as its container, adds and removes delegates, and checks the control's
 * Sinks list and ConnectionPointsHandedOut counter. The rules checked: each add advises one sink,
 * and calling that sink runs the delegate and returns its answer. All sinks share one connection
 * point, which is fetched on the first add and dropped after the last remove. Each remove detaches
 * one matching add, Dispose unadvises whatever is left, and construction fails for a container
 * without connection points.
 */
using System;
using System.Collections.Generic;
using System.Reflection;
using System.Runtime.InteropServices;
using torneTec.CmnDSEditorControlAutomationLib3;
using torneTec.CmnDSEditorControlAutomationLib3.Stubs;
using Xunit;

namespace torneTec.CmnDSEditorControlAutomationLib3.Tests
{
    public class EventTests
    {
        // As the runtime does for a control: the provider that ComEventInterface names, made with
        // the control as container.
        static _IPiEditorControlEvents_Event Connect(object control)
        {
            var provider = typeof(_IPiEditorControlEvents_Event).GetCustomAttribute<ComEventInterfaceAttribute>().EventProvider;
            // CreateInstance passes the control to the provider's constructor and wraps anything
            // that constructor throws in TargetInvocationException, which
            // AContainerWithNoConnectionPointsIsRefused depends on.
            return (_IPiEditorControlEvents_Event)Activator.CreateInstance(provider, control);
        }

        [Fact]
        public void MarginClickedReachesTheHandlerAndItsAnswerReachesTheControl()
        {
            var control = new EditorControlStandIn();
            var events = Connect(control);
            var calls = new List<string>();
            _IPiEditorControlEvents_OnMarginClickedEventHandler handler = (row, column, type) =>
            {
                calls.Add(row + "," + column + "," + type);
                return true;
            };

            events.add_OnMarginClicked(handler);
            // The single sink is the one advised for this handler; its true answer travels back
            // out through the sink's method.
            Assert.True(Assert.Single(control.Sinks).OnMarginClicked(3, 7, MarginType.MarginType_Folding));
            Assert.Equal(new[] { "3,7,MarginType_Folding" }, calls);

            events.remove_OnMarginClicked(handler);
            Assert.Empty(control.Sinks);
        }

        [Fact]
        public void HandlersShareOneConnectionPointUntilTheLastIsRemoved()
        {
            var control = new EditorControlStandIn();
            var events = Connect(control);
            _IPiEditorControlEvents_OnPrintEventHandler print = () => true;
            var modified = new List<bool>();
            _IPiEditorControlEvents_OnModifiedEventHandler onModified = value => modified.Add(value);

            events.add_OnPrint(print);
            events.add_OnModified(onModified);
            // Two handlers give two sinks, but the provider takes the control's connection point
            // only once.
            Assert.Equal(2, control.Sinks.Count);
            Assert.Equal(1, control.ConnectionPointsHandedOut);

            events.remove_OnPrint(print);
            Assert.Single(control.Sinks).OnModified(true);
            Assert.Equal(new[] { true }, modified);

            events.remove_OnModified(onModified);
            Assert.Empty(control.Sinks);
            // With the last sink gone the connection point was let go, so this add fetches it
            // again and the count becomes 2.
            events.add_OnPrint(print);
            Assert.Equal(2, control.ConnectionPointsHandedOut);
            Assert.Single(control.Sinks);
        }

        [Fact]
        public void EachRemoveUndoesOneMatchingAdd()
        {
            var control = new EditorControlStandIn();
            var events = Connect(control);
            _IPiEditorControlEvents_OnPrintEventHandler print = () => true;
            _IPiEditorControlEvents_OnPrintEventHandler neverAdded = () => false;

            // A remove with nothing added must not fetch a connection point.
            events.remove_OnPrint(print);
            Assert.Equal(0, control.ConnectionPointsHandedOut);

            events.add_OnPrint(print);
            // The same delegate added twice advises two separate sinks.
            events.add_OnPrint(print);
            Assert.Equal(2, control.Sinks.Count);
            // A delegate that was never added, or one for a different event, matches no sink and
            // leaves both in place.
            events.remove_OnPrint(neverAdded);
            events.remove_OnPrintPreview(() => true);
            Assert.Equal(2, control.Sinks.Count);
            events.remove_OnPrint(print);
            Assert.Single(control.Sinks);
            events.remove_OnPrint(print);
            Assert.Empty(control.Sinks);
        }

        [Fact]
        public void ASinkAnswersFalseAndDoesNothingForEventsWithNoHandler()
        {
            var control = new EditorControlStandIn();
            var events = Connect(control);
            var printed = 0;
            events.add_OnPrint(() => { printed++; return true; });

            var sink = Assert.Single(control.Sinks);
            // A sink made for OnPrint returns false from other bool events and does nothing for
            // void ones, so print runs only on OnPrint.
            Assert.False(sink.OnFindDialogRequested());
            Assert.False(sink.OnCaretPosChanged(2, 4));
            sink.OnModified(true);
            Assert.Equal(0, printed);
            Assert.True(sink.OnPrint());
            Assert.Equal(1, printed);
        }

        [Fact]
        public void DisposeUnadvisesEverySinkStillListed()
        {
            var control = new EditorControlStandIn();
            var events = Connect(control);
            events.add_OnPrint(() => true);
            events.add_OnSetFocus(() => { });
            events.add_OnKeywordHelpRequired(keyword => { });

            ((IDisposable)events).Dispose();
            // Dispose unadvised all three sinks and let the connection point go, so the next add
            // fetches another one.
            Assert.Empty(control.Sinks);
            events.add_OnKillFocus(() => { });
            Assert.Equal(2, control.ConnectionPointsHandedOut);
        }

        [Fact]
        public void AContainerWithNoConnectionPointsIsRefused()
        {
            // The provider's constructor fails with InvalidCastException on a plain object, and
            // Activator wraps it.
            var error = Assert.Throws<TargetInvocationException>(() => Connect(new object()));
            Assert.IsType<InvalidCastException>(error.InnerException);
        }
    }
}
