// Handles the editor control's events in .NET. The control is stood in by EditorControlStandIn,
// and this program does what the runtime does for `new EditorControl()` on a host where the
// control is registered: it makes the event provider that _IPiEditorControlEvents_Event names.
using System;
using System.Linq;
using System.Reflection;
using System.Runtime.InteropServices;
using torneTec.CmnDSEditorControlAutomationLib3;
using torneTec.CmnDSEditorControlAutomationLib3.Stubs;

namespace EditorControlExample
{
    public static class Program
    {
        public static void Main()
        {
            var control = new EditorControlStandIn();
            var providerType = typeof(_IPiEditorControlEvents_Event).GetCustomAttribute<ComEventInterfaceAttribute>().EventProvider;
            var events = (_IPiEditorControlEvents_Event)Activator.CreateInstance(providerType, control);

            _IPiEditorControlEvents_OnMarginClickedEventHandler onMarginClicked = (row, column, type) =>
            {
                Console.WriteLine("OnMarginClicked: row {0}, column {1}, {2}", row, column, type);
                return type == MarginType.MarginType_Folding;
            };
            _IPiEditorControlEvents_OnCaretPosChangedEventHandler onCaretPosChanged = (row, column) =>
            {
                Console.WriteLine("OnCaretPosChanged: row {0}, column {1}", row, column);
                return true;
            };
            _IPiEditorControlEvents_OnModifiedEventHandler onModified = modified =>
                Console.WriteLine("OnModified: {0}", modified);
            events.add_OnMarginClicked(onMarginClicked);
            events.add_OnCaretPosChanged(onCaretPosChanged);
            events.add_OnModified(onModified);

            // The control raises an event by calling its method on every advised sink; a sink
            // advised for another event answers false.
            Raise(control, "OnMarginClicked(12, 0, folding)", sink => sink.OnMarginClicked(12, 0, MarginType.MarginType_Folding));
            Raise(control, "OnMarginClicked(3, 0, lines)", sink => sink.OnMarginClicked(3, 0, MarginType.MarginType_Lines));
            Raise(control, "OnCaretPosChanged(5, 8)", sink => sink.OnCaretPosChanged(5, 8));
            control.Sinks.ToList().ForEach(sink => sink.OnModified(true));

            events.remove_OnModified(onModified);
            Console.WriteLine("OnModified handler removed; raising OnModified(false) again");
            control.Sinks.ToList().ForEach(sink => sink.OnModified(false));

            ((IDisposable)events).Dispose();
            Console.WriteLine("disposed: {0} sinks advised", control.Sinks.Count);
        }

        static void Raise(EditorControlStandIn control, string call, Func<_IPiEditorControlEvents, bool> raise)
        {
            Console.WriteLine("{0}: the control got back {1}", call, string.Join(", ", control.Sinks.Select(raise)));
        }
    }
}
