// Stand-in for the native editor control, which can't be had here. It keeps the text, one
// selection, the bookmarks, the fold marks, the zoom factor and the settings, and hands out its
// parts (selection, bookmarks, zoom, fold marks, properties with their right edge, line wrapping,
// folding, token styles and font) as the control does, so that the library's wrapper classes can
// be run on it: Wrap hands any of them out as a COM object of a wrapper class. It is also the
// control's IConnectionPointContainer, with the one connection point for _IPiEditorControlEvents,
// and it keeps the sinks that are advised on it so that a caller can raise the control's events on
// them. It draws nothing, and its behaviour is plain: just enough that each member does its work.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using System.Runtime.InteropServices;
using System.Runtime.InteropServices.ComTypes;
using System.Text.RegularExpressions;
using stdole;
using torneTec.CmnDSEditorControlAutomationLib3;
using torneTec.PythonIDE.Automation;

namespace torneTec.CmnDSEditorControlAutomationLib3.Stubs
{
    /// <summary>
    /// The control and its event source. Line, row and column numbers count from 1, offsets from
    /// 0. Each FindConnectionPoint hands out a new COM object over the same connection point, so
    /// the sinks outlive the object that a caller releases.
    /// </summary>
    public sealed class EditorControlStandIn : IConnectionPointContainer, IPiEditorControl
    {
        /// <summary>
        /// CONNECT_E_NOCONNECTION: no such connection point, or no such cookie.
        /// </summary>
        private const int CONNECT_E_NOCONNECTION = unchecked((int)0x80040200);

        private readonly EventsConnectionPoint m_Point = new EventsConnectionPoint();

        /// <summary>
        /// A line ends at \r\n, \r or \n.
        /// </summary>
        private static readonly Regex LineEnd = new Regex("\r\n|\r|\n");

        private string m_Text = "";
        private string m_Clipboard = "";
        private string m_FindText;
        private bool m_IsReadOnly;
        private bool m_IsModified;
        private int m_CodePage;
        private readonly SelectionStandIn m_Selection;
        private readonly BookmarksStandIn m_Bookmarks;
        private readonly ZoomStandIn m_Zoom = new ZoomStandIn();
        private readonly FoldmarksStandIn m_Foldmarks;
        private readonly PropertiesStandIn m_Properties = new PropertiesStandIn();

        public EditorControlStandIn()
        {
            m_Selection = new SelectionStandIn(this);
            m_Bookmarks = new BookmarksStandIn(this);
            m_Foldmarks = new FoldmarksStandIn(this);
        }

        /// <summary>
        /// Hands out part, the control or one of its parts, as a COM object of the library's
        /// class T, whose calls reach part through the interface that each member implements.
        /// </summary>
        public static T Wrap<T>(object part)
        {
            IntPtr unknown = Marshal.GetIUnknownForObject(part);
            try
            {
                return (T)Marshal.GetTypedObjectForIUnknown(unknown, typeof(T));
            }
            finally
            {
                Marshal.Release(unknown);
            }
        }

        /// <summary>
        /// How many connection points FindConnectionPoint has handed out.
        /// </summary>
        public int ConnectionPointsHandedOut { get; private set; }

        /// <summary>
        /// The sinks advised now, in advise order. The control raises an event by calling its
        /// method on each of them.
        /// </summary>
        public IList<_IPiEditorControlEvents> Sinks
        {
            get { return m_Point.Sinks.Values.Cast<_IPiEditorControlEvents>().ToList(); }
        }

        public void FindConnectionPoint(ref Guid riid, out IConnectionPoint ppCP)
        {
            if (riid != typeof(_IPiEditorControlEvents).GUID)
            {
                throw new COMException("No connection point for " + riid, CONNECT_E_NOCONNECTION);
            }
            ppCP = (IConnectionPoint)Wrap<ConnectionPointObject>(m_Point);
            ConnectionPointsHandedOut = ConnectionPointsHandedOut + 1;
        }

        public void EnumConnectionPoints(out IEnumConnectionPoints ppEnum)
        {
            throw new NotImplementedException();
        }

        public IPiSelection get_Selection()
        {
            return m_Selection;
        }

        /// <summary>
        /// RowEnd 0 is the last line, and ColumnEnd 0 the end of line RowEnd.
        /// </summary>
        public IPiSelection Select(int RowStart = 1, int ColumnStart = 1, int RowEnd = 0, int ColumnEnd = 0)
        {
            string[] lines = Lines();
            RowEnd = RowEnd == 0 ? lines.Length : RowEnd;
            ColumnEnd = ColumnEnd == 0 ? lines[RowEnd - 1].Length + 1 : ColumnEnd;
            m_Selection.Start = Offset(RowStart, ColumnStart);
            m_Selection.End = Offset(RowEnd, ColumnEnd);
            return m_Selection;
        }

        public void GoToLine(int Line)
        {
            m_Selection.Start = m_Selection.End = Offset(Line, 1);
        }

        /// <summary>
        /// Selects the first occurrence at or after the caret. Options is ignored: its values are
        /// the control's.
        /// </summary>
        public IPiSelection Find(string bstrText, int Options = 0)
        {
            m_FindText = bstrText;
            return SelectFound(m_Text.IndexOf(m_FindText, m_Selection.End, StringComparison.Ordinal));
        }

        public IPiSelection FindNext()
        {
            return Find(m_FindText);
        }

        public IPiSelection FindPrevious()
        {
            int start = m_Selection.Start;
            return SelectFound(start == 0 ? -1 : m_Text.LastIndexOf(m_FindText, start - 1, StringComparison.Ordinal));
        }

        public bool get_IsReadOnly()
        {
            return m_IsReadOnly;
        }

        public void set_IsReadOnly(bool pVal)
        {
            m_IsReadOnly = pVal;
        }

        public bool get_IsModified()
        {
            return m_IsModified;
        }

        public IPiBookmarks get_Bookmarks()
        {
            return m_Bookmarks;
        }

        public IPiZoom get_Zoom()
        {
            return m_Zoom;
        }

        public int get_CodePage()
        {
            return m_CodePage;
        }

        public void set_CodePage(int pVal)
        {
            m_CodePage = pVal;
        }

        public string GetLineText(int LineIndex)
        {
            return Lines()[LineIndex - 1];
        }

        public int get_LineCount()
        {
            return Lines().Length;
        }

        public IPiFoldmarks get_Foldmarks()
        {
            return m_Foldmarks;
        }

        public IPiEditorProperties get_Properties()
        {
            return m_Properties;
        }

        public string get_CurrentLine()
        {
            return GetLineText(get_CurrentLineIndex());
        }

        /// <summary>
        /// The caret's line: the caret is the selection's end.
        /// </summary>
        public int get_CurrentLineIndex()
        {
            return RowOf(m_Selection.End);
        }

        public IPiSelection SelectAll()
        {
            return Select();
        }

        public string get_FullText()
        {
            return m_Text;
        }

        /// <summary>
        /// Setting the text puts the caret at its start.
        /// </summary>
        public void set_FullText(string FullText)
        {
            SetText(FullText);
            m_Selection.Start = m_Selection.End = 0;
        }

        public int get_TextLength()
        {
            return m_Text.Length;
        }

        /// <summary>
        /// Rewrites every line end: mode 0 as \r\n, 1 as \r, 2 as \n. This numbering is the
        /// stand-in's own, since EndOfLineMode names no values. The caret goes to the text's start.
        /// </summary>
        public void ConvertEOLs(EndOfLineMode EOLMode)
        {
            set_FullText(LineEnd.Replace(m_Text, new[] { "\r\n", "\r", "\n" }[(int)EOLMode]));
        }

        private void SetText(string text)
        {
            m_IsModified = m_IsModified || text != m_Text;
            m_Text = text;
        }

        private string[] Lines()
        {
            return LineEnd.Split(m_Text);
        }

        /// <summary>
        /// The offset at which each line starts.
        /// </summary>
        private List<int> LineStarts()
        {
            var starts = new List<int> { 0 };
            starts.AddRange(LineEnd.Matches(m_Text).Cast<Match>().Select(match => match.Index + match.Length));
            return starts;
        }

        private int Offset(int row, int column)
        {
            return LineStarts()[row - 1] + column - 1;
        }

        private int RowOf(int offset)
        {
            return LineStarts().Count(start => start <= offset);
        }

        private int ColumnOf(int offset)
        {
            return offset - LineStarts().Last(start => start <= offset) + 1;
        }

        /// <summary>
        /// Selects the last Find's text at index and returns the selection, or returns null and
        /// leaves the selection where index is -1.
        /// </summary>
        private IPiSelection SelectFound(int index)
        {
            if (index < 0)
            {
                return null;
            }
            m_Selection.Start = index;
            m_Selection.End = index + m_FindText.Length;
            return m_Selection;
        }

        /// <summary>
        /// The connection point for _IPiEditorControlEvents: every Advise keeps its sink under a
        /// new cookie, and Unadvise drops it.
        /// </summary>
        private sealed class EventsConnectionPoint : IConnectionPoint
        {
            public readonly SortedDictionary<int, object> Sinks = new SortedDictionary<int, object>();

            private int m_LastCookie = 0;

            public void Advise(object pUnkSink, out int pdwCookie)
            {
                m_LastCookie = m_LastCookie + 1;
                Sinks.Add(m_LastCookie, pUnkSink);
                pdwCookie = m_LastCookie;
            }

            public void Unadvise(int dwCookie)
            {
                if (!Sinks.Remove(dwCookie))
                {
                    throw new COMException("No sink under cookie " + dwCookie, CONNECT_E_NOCONNECTION);
                }
            }

            public void GetConnectionInterface(out Guid pIID)
            {
                pIID = typeof(_IPiEditorControlEvents).GUID;
            }

            public void GetConnectionPointContainer(out IConnectionPointContainer ppCPC)
            {
                throw new NotImplementedException();
            }

            public void EnumConnections(out IEnumConnections ppEnum)
            {
                throw new NotImplementedException();
            }
        }

        /// <summary>
        /// The COM class that a handed-out connection point is wrapped in.
        /// </summary>
        [ComImport]
        [Guid("B28D65A4-06A0-4B41-94C3-90BB9C9E2DC3")]
        private class ConnectionPointObject
        {
        }

        /// <summary>
        /// The control's one selection, from offset Start to offset End; the caret is its end.
        /// </summary>
        private sealed class SelectionStandIn : IPiSelection
        {
            public int Start;
            public int End;

            private readonly EditorControlStandIn m_Control;

            public SelectionStandIn(EditorControlStandIn control)
            {
                m_Control = control;
            }

            public void Cut()
            {
                Copy();
                Delete();
            }

            public void Copy()
            {
                m_Control.m_Clipboard = Text;
            }

            /// <summary>
            /// Replaces the selected text with the clipboard's and puts the caret after it.
            /// </summary>
            public void Paste()
            {
                Text = m_Control.m_Clipboard;
                Start = End;
            }

            public void Delete()
            {
                Text = "";
            }

            /// <summary>
            /// Setting it replaces the selected text, and the selection then covers the new text.
            /// </summary>
            public string Text
            {
                get { return m_Control.m_Text.Substring(Start, End - Start); }
                set
                {
                    string text = m_Control.m_Text;
                    m_Control.SetText(text.Substring(0, Start) + value + text.Substring(End));
                    End = Start + value.Length;
                }
            }

            /// <summary>
            /// The stand-in makes no rectangular selections.
            /// </summary>
            public bool Rectangular
            {
                get { return false; }
            }

            public bool IsEmpty
            {
                get { return Start == End; }
            }

            public int RowStart
            {
                get { return m_Control.RowOf(Start); }
            }

            public int ColumnStart
            {
                get { return m_Control.ColumnOf(Start); }
            }

            public int RowEnd
            {
                get { return m_Control.RowOf(End); }
            }

            public int ColumnEnd
            {
                get { return m_Control.ColumnOf(End); }
            }

            public int SelectionStart
            {
                get { return Start; }
            }

            public int SelectionEnd
            {
                get { return End; }
            }

            /// <summary>
            /// Adds # at the start of each line that the selection touches.
            /// </summary>
            public void Comment()
            {
                EditEachLine(line => "#" + line);
            }

            public void Uncomment()
            {
                EditEachLine(line => line.StartsWith("#") ? line.Substring(1) : line);
            }

            public void MakeUppercase()
            {
                Text = Text.ToUpperInvariant();
            }

            public void MakeLowercase()
            {
                Text = Text.ToLowerInvariant();
            }

            /// <summary>
            /// Turns each run of TabWidth spaces in the selected text into a tab.
            /// </summary>
            public void Tabify()
            {
                Text = Text.Replace(Spaces, "\t");
            }

            public void Untabify()
            {
                Text = Text.Replace("\t", Spaces);
            }

            /// <summary>
            /// Turns runs of TabWidth spaces into tabs in the indent of each line that the
            /// selection touches.
            /// </summary>
            public void TabifyLeadingSpaces()
            {
                EditEachLine(line => Regex.Replace(line, "^[ \t]+", indent => indent.Value.Replace(Spaces, "\t")));
            }

            private string Spaces
            {
                get { return new string(' ', m_Control.m_Properties.get_TabWidth()); }
            }

            /// <summary>
            /// Selects every line that the selection touches and edits each, keeping the line ends.
            /// </summary>
            private void EditEachLine(Func<string, string> edit)
            {
                m_Control.Select(RowStart, 1, RowEnd, 0);
                string[] parts = Regex.Split(Text, "(" + LineEnd + ")");
                for (int i = 0; i < parts.Length; i += 2)
                {
                    parts[i] = edit(parts[i]);
                }
                Text = string.Concat(parts);
            }
        }

        /// <summary>
        /// The bookmarked line numbers.
        /// </summary>
        private sealed class BookmarksStandIn : IPiBookmarks
        {
            private readonly EditorControlStandIn m_Control;
            private readonly SortedSet<int> m_Lines = new SortedSet<int>();

            public BookmarksStandIn(EditorControlStandIn control)
            {
                m_Control = control;
            }

            /// <summary>
            /// Moves the caret to the start of the nearest bookmarked line after the caret's line.
            /// </summary>
            public void Next()
            {
                int current = m_Control.get_CurrentLineIndex();
                GoTo(m_Lines.Where(line => line > current));
            }

            public void Previous()
            {
                int current = m_Control.get_CurrentLineIndex();
                GoTo(m_Lines.Reverse().Where(line => line < current));
            }

            public void Remove(int Line)
            {
                m_Lines.Remove(Line);
            }

            public void RemoveAll()
            {
                m_Lines.Clear();
            }

            public void Add(int Line)
            {
                m_Lines.Add(Line);
            }

            public int[] get_Positions()
            {
                return m_Lines.ToArray();
            }

            public bool IsPresent(int Line)
            {
                return m_Lines.Contains(Line);
            }

            private void GoTo(IEnumerable<int> nearestFirst)
            {
                foreach (int line in nearestFirst.Take(1))
                {
                    m_Control.GoToLine(line);
                }
            }
        }

        private sealed class ZoomStandIn : IPiZoom
        {
            public void In()
            {
                Factor = Factor + 1;
            }

            public void Out()
            {
                Factor = Factor - 1;
            }

            public void Reset()
            {
                Factor = 0;
            }

            public int Factor { get; set; }
        }

        /// <summary>
        /// A non-blank line starts a fold where the next non-blank line is indented deeper. The
        /// folded ones are marked.
        /// </summary>
        private sealed class FoldmarksStandIn : IPiFoldmarks
        {
            private readonly EditorControlStandIn m_Control;
            private readonly HashSet<int> m_Folded = new HashSet<int>();

            public FoldmarksStandIn(EditorControlStandIn control)
            {
                m_Control = control;
            }

            public void ExpandAll()
            {
                m_Folded.Clear();
            }

            public void CollapseAll()
            {
                int count = m_Control.get_LineCount();
                for (int line = 1; line <= count; line++)
                {
                    Fold(line);
                }
            }

            public void Fold(int lLine)
            {
                if (IsPresent(lLine))
                {
                    m_Folded.Add(lLine);
                }
            }

            public void Unfold(int lLine)
            {
                m_Folded.Remove(lLine);
            }

            public bool IsPresent(int Line)
            {
                string[] lines = m_Control.Lines();
                string next = lines.Skip(Line).FirstOrDefault(line => line.Trim().Length > 0);
                return next != null && lines[Line - 1].Trim().Length > 0 && Indent(next) > Indent(lines[Line - 1]);
            }

            public bool IsFolded(int Line)
            {
                return m_Folded.Contains(Line);
            }

            private static int Indent(string line)
            {
                return line.Length - line.TrimStart().Length;
            }
        }

        /// <summary>
        /// The editor's settings: each get/set pair keeps the value it is given.
        /// </summary>
        private sealed class PropertiesStandIn : IPiEditorProperties
        {
            private bool m_AutoCompletion;
            private bool m_ShowTooltips;
            private bool m_HighlightBraceMatching;
            private bool m_ShowWhitespaces;
            private bool m_SpacesForTabs;
            private int m_TabWidth = 4;
            private string[] m_Keywords = new string[0];
            private uint m_TextColor;
            private uint m_BackgroundColor;
            private IFontDisp m_Font = new FontStandIn { Name = "Courier New", Size = 10 };
            private readonly TokenStylesStandIn m_TokenStyles = new TokenStylesStandIn();
            private bool m_ShowLineNumbers;
            private bool m_ShowIndentationGuides;
            private bool m_ShowEndOfLineMarkers;
            private bool m_VScrollVisible;
            private bool m_HScrollVisible;
            private uint m_BookmarksColor;
            private EndOfLineMode m_EOLMode;
            private int m_LineNumberMargin;
            private int m_MarkerMargin;
            private int m_FoldingMargin;
            private readonly RightEdgeStandIn m_RightEdge = new RightEdgeStandIn();
            private readonly LineWrappingStandIn m_LineWrapping = new LineWrappingStandIn();
            private readonly FoldingStandIn m_Folding = new FoldingStandIn();
            private bool m_ShowFunctionBrowser;

            public bool get_AutoCompletion() { return m_AutoCompletion; }
            public void set_AutoCompletion(bool pVal) { m_AutoCompletion = pVal; }
            public bool get_ShowTooltips() { return m_ShowTooltips; }
            public void set_ShowTooltips(bool pVal) { m_ShowTooltips = pVal; }
            public bool get_HighlightBraceMatching() { return m_HighlightBraceMatching; }
            public void set_HighlightBraceMatching(bool pVal) { m_HighlightBraceMatching = pVal; }
            public bool get_ShowWhitespaces() { return m_ShowWhitespaces; }
            public void set_ShowWhitespaces(bool pVal) { m_ShowWhitespaces = pVal; }
            public bool get_SpacesForTabs() { return m_SpacesForTabs; }
            public void set_SpacesForTabs(bool pVal) { m_SpacesForTabs = pVal; }
            public int get_TabWidth() { return m_TabWidth; }
            public void set_TabWidth(int pVal) { m_TabWidth = pVal; }
            public string[] get_Keywords() { return m_Keywords; }
            public void set_Keywords(string[] pVal) { m_Keywords = pVal; }
            public uint get_TextColor() { return m_TextColor; }
            public void set_TextColor(uint pVal) { m_TextColor = pVal; }
            public uint get_BackgroundColor() { return m_BackgroundColor; }
            public void set_BackgroundColor(uint pVal) { m_BackgroundColor = pVal; }
            public IFontDisp get_Font() { return m_Font; }
            public void set_Font(IFontDisp pVal) { m_Font = pVal; }
            public IPiTokenStyles get_TokenStyles() { return m_TokenStyles; }
            public bool get_ShowLineNumbers() { return m_ShowLineNumbers; }
            public void set_ShowLineNumbers(bool pVal) { m_ShowLineNumbers = pVal; }
            public bool get_ShowIndentationGuides() { return m_ShowIndentationGuides; }
            public void set_ShowIndentationGuides(bool pVal) { m_ShowIndentationGuides = pVal; }
            public bool get_ShowEndOfLineMarkers() { return m_ShowEndOfLineMarkers; }
            public void set_ShowEndOfLineMarkers(bool pVal) { m_ShowEndOfLineMarkers = pVal; }
            public bool get_VScrollVisible() { return m_VScrollVisible; }
            public void set_VScrollVisible(bool pVal) { m_VScrollVisible = pVal; }
            public bool get_HScrollVisible() { return m_HScrollVisible; }
            public void set_HScrollVisible(bool pVal) { m_HScrollVisible = pVal; }
            public void set_BookmarksColor(uint pVal) { m_BookmarksColor = pVal; }
            public uint get_BookmarksColor() { return m_BookmarksColor; }
            public EndOfLineMode get_EOLMode() { return m_EOLMode; }
            public void set_EOLMode(EndOfLineMode pVal) { m_EOLMode = pVal; }
            public int get_LineNumberMargin() { return m_LineNumberMargin; }
            public void set_LineNumberMargin(int pVal) { m_LineNumberMargin = pVal; }
            public int get_MarkerMargin() { return m_MarkerMargin; }
            public void set_MarkerMargin(int pVal) { m_MarkerMargin = pVal; }
            public int get_FoldingMargin() { return m_FoldingMargin; }
            public void set_FoldingMargin(int pVal) { m_FoldingMargin = pVal; }
            public IPiRightEdge get_RightEdge() { return m_RightEdge; }
            public IPiLineWrapping get_LineWrapping() { return m_LineWrapping; }
            public IPiFolding get_Folding() { return m_Folding; }
            public void set_ShowFunctionBrowser(bool Visible) { m_ShowFunctionBrowser = Visible; }
            public bool get_ShowFunctionBrowser() { return m_ShowFunctionBrowser; }
        }

        private sealed class RightEdgeStandIn : IPiRightEdge
        {
            public uint Color { get; set; }
            public int Column { get; set; }
            public RightEdgeMode Mode { get; set; }
        }

        private sealed class LineWrappingStandIn : IPiLineWrapping
        {
            public LineWrappingMode Mode { get; set; }
            public VisualWrappingCue VisualCue { get; set; }
            public int NextLineIndentSize { get; set; }
        }

        private sealed class FoldingStandIn : IPiFolding
        {
            public bool Enabled { get; set; }
            public FoldingType Type { get; set; }
        }

        /// <summary>
        /// The control's token styles; Item counts from 1.
        /// </summary>
        private sealed class TokenStylesStandIn : IPiTokenStyles
        {
            private readonly List<IPiTokenStyle> m_Styles = new[] { "default", "comment", "keyword", "string", "number" }
                .Select(name => (IPiTokenStyle)new TokenStyleStandIn(name)).ToList();

            public IPiTokenStyle Item(int Index)
            {
                return m_Styles[Index - 1];
            }

            public IEnumerator GetEnumerator()
            {
                return m_Styles.GetEnumerator();
            }

            public int Count
            {
                get { return m_Styles.Count; }
            }
        }

        private sealed class TokenStyleStandIn : IPiTokenStyle
        {
            public TokenStyleStandIn(string name)
            {
                Name = name;
            }

            public string Name { get; private set; }
            public uint TextColor { get; set; }
            public uint BackgroundColor { get; set; }
            public bool Bold { get; set; }
            public bool Italic { get; set; }
        }

        /// <summary>
        /// A plain font that holds its eight properties.
        /// </summary>
        private sealed class FontStandIn : IFontDisp
        {
            public string Name { get; set; }
            public decimal Size { get; set; }
            public bool Bold { get; set; }
            public bool Italic { get; set; }
            public bool Underline { get; set; }
            public bool Strikethrough { get; set; }
            public short Weight { get; set; }
            public short Charset { get; set; }
        }
    }
}
