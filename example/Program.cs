// Runs the editor control and its parts through the library's wrapper classes, then handles the
// control's events in .NET. The control is stood in by EditorControlStandIn, and this program does
// what the runtime does for `new EditorControl()` on a host where the control is registered: it
// wraps the control as EditorControlClass, and makes the event provider that
// _IPiEditorControlEvents_Event names.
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
        /// <summary>
        /// Runs the part calls first. It then builds the event provider on a fresh control,
        /// subscribes three handlers and raises each event through the sinks advised on that
        /// control.
        /// </summary>
        public static void Main()
        {
            RunParts();
            var control = new EditorControlStandIn();
            // The attribute's EventProvider names the provider class. It is created with the
            // control as its connection point container, so adding handlers advises sinks on this
            // control.
            var providerType = typeof(_IPiEditorControlEvents_Event).GetCustomAttribute<ComEventInterfaceAttribute>().EventProvider;
            var events = (_IPiEditorControlEvents_Event)Activator.CreateInstance(providerType, control);

            _IPiEditorControlEvents_OnMarginClickedEventHandler onMarginClicked = (row, column, type) =>
            {
                Console.WriteLine("OnMarginClicked: row {0}, column {1}, {2}", row, column, type);
                // The bool goes back to the control that raised the event; this handler answers
                // true only for the folding margin.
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
            // With the lines margin the margin handler answers false, so no sink returns true for
            // this call.
            Raise(control, "OnMarginClicked(3, 0, lines)", sink => sink.OnMarginClicked(3, 0, MarginType.MarginType_Lines));
            Raise(control, "OnCaretPosChanged(5, 8)", sink => sink.OnCaretPosChanged(5, 8));
            // OnModified returns nothing, so it can't go through Raise, which needs a bool. It is
            // raised with ForEach on each sink instead.
            control.Sinks.ToList().ForEach(sink => sink.OnModified(true));

            // Unadvises the OnModified sink, so the raise below reaches no handler.
            events.remove_OnModified(onModified);
            Console.WriteLine("OnModified handler removed; raising OnModified(false) again");
            control.Sinks.ToList().ForEach(sink => sink.OnModified(false));

            ((IDisposable)events).Dispose();
            // Dispose above runs Finalize, which unadvises every sink helper still listed, so the
            // count printed here is 0.
            Console.WriteLine("disposed: {0} sinks advised", control.Sinks.Count);
        }

        static void RunParts()
        {
            var editor = EditorControlStandIn.Wrap<EditorControlClass>(new EditorControlStandIn());
            editor.set_FullText("import os\n\ndef main():\n    print(os.name)\n\nmain()\n");
            Console.WriteLine("{0} lines; line 4: {1}", editor.get_LineCount(), editor.GetLineText(4));

            var selection = EditorControlStandIn.Wrap<SelectionClass>(editor.Find("print"));
            Console.WriteLine("found \"{0}\" at row {1}, column {2}", selection.Text, selection.RowStart, selection.ColumnStart);
            // The uppercased text has the same length, so the selection still ends on row 4, the
            // caret's line printed next.
            selection.MakeUppercase();
            Console.WriteLine("uppercased: {0}", editor.get_CurrentLine());
            editor.GoToLine(1);
            selection.Comment();
            Console.WriteLine("commented: {0}", editor.GetLineText(1));

            var bookmarks = EditorControlStandIn.Wrap<BookmarksClass>(editor.get_Bookmarks());
            bookmarks.Add(6);
            bookmarks.Next();
            Console.WriteLine("bookmark on line 6; Next moves the caret to line {0}", editor.get_CurrentLineIndex());

            var foldmarks = EditorControlStandIn.Wrap<FoldmarksClass>(editor.get_Foldmarks());
            foldmarks.Fold(3);
            Console.WriteLine("line 3 starts a fold: {0}; folded: {1}", foldmarks.IsPresent(3), foldmarks.IsFolded(3));

            var zoom = EditorControlStandIn.Wrap<ZoomClass>(editor.get_Zoom());
            // The factor starts at 0, so one In gives 1.
            zoom.In();
            Console.WriteLine("zoom factor: {0}", zoom.Factor);

            var properties = EditorControlStandIn.Wrap<EditorPropertiesClass>(editor.get_Properties());
            var rightEdge = EditorControlStandIn.Wrap<RightEdgeClass>(properties.get_RightEdge());
            // The tab width starts at 4.
            properties.set_TabWidth(2);
            rightEdge.Column = 79;
            Console.WriteLine("tab width: {0}; right edge at column {1}", properties.get_TabWidth(), rightEdge.Column);

            var styles = EditorControlStandIn.Wrap<EditorTokenStylesClass>(properties.get_TokenStyles());
            // Item counts from 1, so the loop runs from 1 to Count inclusive.
            for (int i = 1; i <= styles.Count; i++)
            {
                Console.WriteLine("token style {0}: {1}", i, EditorControlStandIn.Wrap<EditorTokenStyleClass>(styles.Item(i)).Name);
            }
        }

        static void Raise(EditorControlStandIn control, string call, Func<_IPiEditorControlEvents, bool> raise)
        {
            // Select calls raise on each sink in advise order while Join builds the line.
            Console.WriteLine("{0}: the control got back {1}", call, string.Join(", ", control.Sinks.Select(raise)));
        }
    }
}
