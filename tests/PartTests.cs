/*
 * Drives each part of the editor through the library's wrapper classes over an
 * EditorControlStandIn: the text and its search, the one shared selection and its edits,
 * bookmarks, indentation-based foldmarks, zoom, properties and token styles. Each test starts from
 * NewEditor, which wraps a new control as EditorControlClass and sets its text. Parts reached from
 * the editor are wrapped in turn with Wrap<T>. The assertions fix the conventions those parts
 * share: lines and columns count from 1, and character offsets count from 0.
 */
using System;
using stdole;
using torneTec.CmnDSEditorControlAutomationLib3;
using torneTec.CmnDSEditorControlAutomationLib3.Stubs;
using torneTec.PythonIDE.Automation;
using Xunit;

namespace torneTec.CmnDSEditorControlAutomationLib3.Tests
{
    // Each call goes through a wrapper class over the stand-in control, as it goes to the native
    // control. Each object is wrapped once.
    public class PartTests
    {
        static EditorControlClass NewEditor(string text)
        {
            var editor = EditorControlStandIn.Wrap<EditorControlClass>(new EditorControlStandIn());
            editor.set_FullText(text);
            return editor;
        }

        [Fact]
        public void TheControlHoldsTheTextAndFindsInIt()
        {
            var editor = NewEditor("import os\r\ndef main():\n    print(os.name)\rmain()");
            // The text mixes \r\n, \n and a lone \r; each counts as one line break, giving four
            // lines.
            Assert.Equal(4, editor.get_LineCount());
            Assert.Equal("    print(os.name)", editor.GetLineText(3));
            // Each break counts by its characters: 9 for "import os" plus 2, 11 plus 1, 18 plus 1,
            // and 6 make 48.
            Assert.Equal(48, editor.get_TextLength());
            Assert.True(editor.get_IsModified());

            editor.GoToLine(2);
            Assert.Equal("def main():", editor.get_CurrentLine());
            // "main" first occurs after "import os\r\n" (11 characters) and "def " (4), so the
            // zero-based SelectionStart is 15.
            var found = EditorControlStandIn.Wrap<SelectionClass>(editor.Find("main"));
            Assert.Equal(15, found.SelectionStart);
            Assert.Same(editor.get_Selection(), editor.FindNext());
            Assert.Equal(4, editor.get_CurrentLineIndex());
            // With no later match FindNext gives null and leaves the current line at 4; it does
            // not wrap to the start.
            Assert.Null(editor.FindNext());
            Assert.Equal(4, editor.get_CurrentLineIndex());
            editor.FindPrevious();
            Assert.Equal(2, editor.get_CurrentLineIndex());

            Assert.Null(editor.Find("missing", 1));
            Assert.Equal("main", found.Text);
            Assert.Equal(15, found.SelectionStart);

            editor.set_IsReadOnly(true);
            editor.set_CodePage(65001);
            Assert.True(editor.get_IsReadOnly());
            Assert.Equal(65001, editor.get_CodePage());
            // With mode 2 both the \r\n and the lone \r come out as \n.
            editor.ConvertEOLs((EndOfLineMode)2);
            Assert.Equal("import os\ndef main():\n    print(os.name)\nmain()", editor.get_FullText());
        }

        [Fact]
        public void TheSelectionEditsTheTextItCovers()
        {
            var editor = NewEditor("x = 1\ny = 2\nz = 3");
            // ColumnEnd defaults to 0, which comes back as column 6, one past the end of "y = 2".
            // Column 5 of row 1 is offset 4, and the end is row 2's start 6 plus 5, giving 11.
            var selection = EditorControlStandIn.Wrap<SelectionClass>(editor.Select(1, 5, 2));
            Assert.Equal("1\ny = 2", selection.Text);
            Assert.Equal(new[] { 1, 5, 2, 6, 4, 11 }, new[] { selection.RowStart, selection.ColumnStart,
                selection.RowEnd, selection.ColumnEnd, selection.SelectionStart, selection.SelectionEnd });
            Assert.False(selection.IsEmpty);
            Assert.False(selection.Rectangular);

            selection.Comment();
            Assert.Equal("#x = 1\n#y = 2\nz = 3", editor.get_FullText());
            selection.Uncomment();
            selection.MakeUppercase();
            Assert.Equal("X = 1\nY = 2\nz = 3", editor.get_FullText());
            // Select moves the one selection object, so the wrapper made earlier acts on the new
            // range, column 1 of row 1 only.
            editor.Select(1, 1, 1, 2);
            selection.MakeLowercase();
            Assert.Equal("x = 1\nY = 2\nz = 3", editor.get_FullText());

            editor.Select(3, 1, 3, 2);
            // Cut removes "z" and leaves the selection empty; Paste over the SelectAll range then
            // replaces all the text with that "z".
            selection.Cut();
            Assert.True(selection.IsEmpty);
            editor.SelectAll();
            selection.Paste();
            Assert.Equal("z", editor.get_FullText());

            editor.SelectAll();
            selection.Text = "x =    1\n        a\n    b";
            editor.Select(1, 4);
            // Only leading spaces change: at the default tab width of 4, eight spaces become two
            // tabs and four become one, while the spaces after "x =" stay.
            selection.TabifyLeadingSpaces();
            Assert.Equal("x =    1\n\t\ta\n\tb", selection.Text);
            selection.Untabify();
            selection.Tabify();
            Assert.Equal("x =\t1\n\t\ta\n\tb", editor.get_FullText());
        }

        [Fact]
        public void BookmarksMarkLinesToMoveBetween()
        {
            var editor = NewEditor("a\nb\nc\nd\ne");
            var bookmarks = EditorControlStandIn.Wrap<BookmarksClass>(editor.get_Bookmarks());
            bookmarks.Add(2);
            bookmarks.Add(4);
            Assert.True(bookmarks.IsPresent(4));
            Assert.False(bookmarks.IsPresent(3));

            editor.GoToLine(3);
            bookmarks.Next();
            Assert.Equal(4, editor.get_CurrentLineIndex());
            bookmarks.Next();
            Assert.Equal(4, editor.get_CurrentLineIndex());
            bookmarks.Previous();
            Assert.Equal(2, editor.get_CurrentLineIndex());

            bookmarks.Remove(2);
            Assert.False(bookmarks.IsPresent(2));
            bookmarks.RemoveAll();
            // With no bookmarks left, Previous leaves the current line at 2.
            bookmarks.Previous();
            Assert.False(bookmarks.IsPresent(4));
            Assert.Equal(2, editor.get_CurrentLineIndex());
        }

        [Fact]
        public void BlocksFoldWhereTheNextLineIsIndentedDeeper()
        {
            var editor = NewEditor("def f():\n    return 1\n\ndef g():\n\n    pass");
            var foldmarks = EditorControlStandIn.Wrap<FoldmarksClass>(editor.get_Foldmarks());
            Assert.True(foldmarks.IsPresent(1));
            Assert.False(foldmarks.IsPresent(2));
            Assert.True(foldmarks.IsPresent(4));
            Assert.False(foldmarks.IsPresent(5));

            foldmarks.Fold(1);
            foldmarks.Fold(2);
            Assert.True(foldmarks.IsFolded(1));
            Assert.False(foldmarks.IsFolded(2));
            foldmarks.Unfold(1);
            Assert.False(foldmarks.IsFolded(1));
            foldmarks.CollapseAll();
            Assert.True(foldmarks.IsFolded(1) && foldmarks.IsFolded(4));
            foldmarks.ExpandAll();
            Assert.False(foldmarks.IsFolded(4));

            var folding = EditorControlStandIn.Wrap<FoldingClass>(editor.get_Properties().get_Folding());
            folding.Enabled = true;
            folding.Type = (FoldingType)1;
            Assert.True(folding.Enabled);
            Assert.Equal((FoldingType)1, folding.Type);
        }

        [Fact]
        public void ZoomStepsInAndOut()
        {
            var editor = NewEditor("");
            var zoom = EditorControlStandIn.Wrap<ZoomClass>(editor.get_Zoom());
            zoom.In();
            zoom.In();
            zoom.Out();
            // The factor starts at 0 and each In or Out moves it by one: In, In, Out leaves 1.
            // Negative values are kept, and Reset returns to 0.
            Assert.Equal(1, zoom.Factor);
            zoom.Factor = -3;
            Assert.Equal(-3, zoom.Factor);
            zoom.Reset();
            Assert.Equal(0, zoom.Factor);
        }

        [Fact]
        public void SettingsKeepWhatIsSet()
        {
            var editor = NewEditor("");
            var properties = EditorControlStandIn.Wrap<EditorPropertiesClass>(editor.get_Properties());
            // A new control starts with tab width 4 and whitespace display off.
            Assert.Equal(4, properties.get_TabWidth());
            properties.set_TabWidth(8);
            properties.set_ShowLineNumbers(true);
            properties.set_BookmarksColor(0x00FF00);
            properties.set_EOLMode((EndOfLineMode)1);
            properties.set_ShowFunctionBrowser(true);
            Assert.Equal(8, properties.get_TabWidth());
            Assert.True(properties.get_ShowLineNumbers());
            Assert.False(properties.get_ShowWhitespaces());
            Assert.Equal(0x00FF00u, properties.get_BookmarksColor());
            Assert.Equal((EndOfLineMode)1, properties.get_EOLMode());
            Assert.True(properties.get_ShowFunctionBrowser());

            IFontDisp font = properties.get_Font();
            // The default font is Courier New with a Size of 10.
            Assert.Equal("Courier New", font.Name);
            Assert.Equal(10m, font.Size);
            // A null font is stored as given and read back as null.
            properties.set_Font(null);
            Assert.Null(properties.get_Font());

            var rightEdge = EditorControlStandIn.Wrap<RightEdgeClass>(properties.get_RightEdge());
            rightEdge.Column = 79;
            rightEdge.Color = 0xC0C0C0;
            Assert.Equal(79, rightEdge.Column);
            Assert.Equal(0xC0C0C0u, rightEdge.Color);

            var lineWrapping = EditorControlStandIn.Wrap<LineWrappingClass>(properties.get_LineWrapping());
            lineWrapping.Mode = (LineWrappingMode)2;
            lineWrapping.NextLineIndentSize = 4;
            Assert.Equal((LineWrappingMode)2, lineWrapping.Mode);
            Assert.Equal(4, lineWrapping.NextLineIndentSize);
        }

        [Fact]
        public void TokenStylesAreNamedAndKeepTheirLook()
        {
            var editor = NewEditor("");
            var styles = EditorControlStandIn.Wrap<EditorTokenStylesClass>(editor.get_Properties().get_TokenStyles());
            // The control holds five styles; Item(3) is the one named keyword, and its Italic
            // starts false.
            Assert.Equal(5, styles.Count);
            var keyword = EditorControlStandIn.Wrap<EditorTokenStyleClass>(styles.Item(3));
            Assert.Equal("keyword", keyword.Name);

            keyword.Bold = true;
            keyword.TextColor = 0x0000FF;
            Assert.True(keyword.Bold);
            Assert.False(keyword.Italic);
            Assert.Equal(0x0000FFu, keyword.TextColor);
        }
    }
}
