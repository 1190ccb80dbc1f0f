// Stand-in for the IDE's automation interop assembly (torneTec.PythonIDE.Automation), which is
// not available here. It declares only what this library uses: the interfaces that its wrapper
// classes implement, each with the members, DispIds and marshalling of the class that implements
// it, and the enums that those members name. The interface GUIDs are placeholders: the real IIDs
// are not known. The enums have no members, since their values are the control's.
namespace torneTec.PythonIDE.Automation {
    using System.Collections;
    using System.Runtime.InteropServices;
    using System.Runtime.InteropServices.CustomMarshalers;
    using stdole;


    public enum FoldingType {
    }

    public enum LineWrappingMode {
    }

    public enum VisualWrappingCue {
    }

    public enum RightEdgeMode {
    }

    public enum EndOfLineMode {
    }

    [ComImport, Guid("7CD30D43-B8CD-40D1-A192-5319E2AE0B3A")]
    public interface IPiTokenStyle {
        [DispId(1)]
        string Name {
            [DispId(1)]
            [return: MarshalAs(UnmanagedType.BStr)]
            get;
        }
        [DispId(2)]
        uint TextColor {
            [DispId(2)]
            [return: ComAliasName("stdole.OLE_COLOR")]
            get;
            [DispId(2)]
            [param: In, ComAliasName("stdole.OLE_COLOR")]
            set;
        }
        [DispId(3)]
        uint BackgroundColor {
            [DispId(3)]
            [return: ComAliasName("stdole.OLE_COLOR")]
            get;
            [DispId(3)]
            [param: In, ComAliasName("stdole.OLE_COLOR")]
            set;
        }
        [DispId(4)]
        bool Bold {
            [DispId(4)]
            get;
            [DispId(4)]
            [param: In]
            set;
        }
        [DispId(5)]
        bool Italic {
            [DispId(5)]
            get;
            [DispId(5)]
            [param: In]
            set;
        }
    }

    [ComImport, Guid("8021E7B1-7BCB-403F-8B1A-3E7212073AB5")]
    public interface IPiTokenStyles {
        [DispId(2)]
        [return: MarshalAs(UnmanagedType.Interface)]
        IPiTokenStyle Item([In] int Index);
        [DispId(-4)]
        [TypeLibFunc(TypeLibFuncFlags.FRestricted)]
        [return: MarshalAs(UnmanagedType.CustomMarshaler, MarshalTypeRef = typeof(EnumeratorToEnumVariantMarshaler))]
        IEnumerator GetEnumerator();
        [DispId(1)]
        int Count {
            [DispId(1)]
            get;
        }
    }

    [ComImport, Guid("06BF9298-D096-4EF2-9426-ABB3AAC4E05A")]
    public interface IPiFolding {
        [DispId(1)]
        bool Enabled {
            [DispId(1)]
            get;
            [DispId(1)]
            [param: In]
            set;
        }
        [DispId(2)]
        FoldingType Type {
            [DispId(2)]
            get;
            [DispId(2)]
            [param: In]
            set;
        }
    }

    [ComImport, Guid("1BB57318-5590-4DEB-AF74-E6059E7E1B8B")]
    public interface IPiFoldmarks {
        [DispId(101)]
        void ExpandAll();
        [DispId(102)]
        void CollapseAll();
        [DispId(103)]
        void Fold([In] int lLine);
        [DispId(104)]
        void Unfold([In] int lLine);
        [DispId(105)]
        bool IsPresent([In] int Line);
        [DispId(106)]
        bool IsFolded([In] int Line);
    }

    [ComImport, Guid("E486CDBA-E8B0-4E24-9A79-F3E6CF6431D6")]
    public interface IPiLineWrapping {
        [DispId(1)]
        LineWrappingMode Mode {
            [DispId(1)]
            get;
            [DispId(1)]
            [param: In]
            set;
        }
        [DispId(2)]
        VisualWrappingCue VisualCue {
            [DispId(2)]
            get;
            [DispId(2)]
            [param: In]
            set;
        }
        [DispId(3)]
        int NextLineIndentSize {
            [DispId(3)]
            get;
            [DispId(3)]
            [param: In]
            set;
        }
    }

    [ComImport, Guid("308DE61B-50C1-4494-8F55-CAFCB85BE7F4")]
    public interface IPiRightEdge {
        [DispId(1)]
        uint Color {
            [DispId(1)]
            [return: ComAliasName("stdole.OLE_COLOR")]
            get;
            [DispId(1)]
            [param: In, ComAliasName("stdole.OLE_COLOR")]
            set;
        }
        [DispId(2)]
        int Column {
            [DispId(2)]
            get;
            [DispId(2)]
            [param: In]
            set;
        }
        [DispId(3)]
        RightEdgeMode Mode {
            [DispId(3)]
            get;
            [DispId(3)]
            [param: In]
            set;
        }
    }

    [ComImport, Guid("893A90AE-3F97-4DB8-A1E9-A727E2188179")]
    public interface IPiSelection {
        [DispId(1)]
        void Cut();
        [DispId(2)]
        void Copy();
        [DispId(3)]
        void Paste();
        [DispId(4)]
        void Delete();
        [DispId(5)]
        string Text {
            [DispId(5)]
            [return: MarshalAs(UnmanagedType.BStr)]
            get;
            [DispId(5)]
            [param: In, MarshalAs(UnmanagedType.BStr)]
            set;
        }
        [DispId(6)]
        bool Rectangular {
            [DispId(6)]
            get;
        }
        [DispId(7)]
        bool IsEmpty {
            [DispId(7)]
            get;
        }
        [DispId(8)]
        int RowStart {
            [DispId(8)]
            get;
        }
        [DispId(9)]
        int ColumnStart {
            [DispId(9)]
            get;
        }
        [DispId(10)]
        int RowEnd {
            [DispId(10)]
            get;
        }
        [DispId(11)]
        int ColumnEnd {
            [DispId(11)]
            get;
        }
        [DispId(12)]
        int SelectionStart {
            [DispId(12)]
            get;
        }
        [DispId(13)]
        int SelectionEnd {
            [DispId(13)]
            get;
        }
        [DispId(14)]
        void Comment();
        [DispId(15)]
        void Uncomment();
        [DispId(16)]
        void MakeUppercase();
        [DispId(17)]
        void MakeLowercase();
        [DispId(18)]
        void Tabify();
        [DispId(19)]
        void Untabify();
        [DispId(20)]
        void TabifyLeadingSpaces();
    }

    [ComImport, Guid("91D5C255-6BBB-404A-8CBD-084F8CD9C624")]
    public interface IPiZoom {
        [DispId(1)]
        void In();
        [DispId(2)]
        void Out();
        [DispId(3)]
        void Reset();
        [DispId(4)]
        int Factor {
            [DispId(4)]
            get;
            [DispId(4)]
            [param: In]
            set;
        }
    }

    [ComImport, Guid("8607F324-AA69-4B9B-B776-F996295C28FB")]
    public interface IPiBookmarks {
        [DispId(1)]
        void Next();
        [DispId(2)]
        void Previous();
        [DispId(3)]
        void Remove([In] int Line);
        [DispId(4)]
        void RemoveAll();
        [DispId(5)]
        void Add([In] int Line);
        [DispId(6)]
        [return: MarshalAs(UnmanagedType.SafeArray, SafeArraySubType=VarEnum.VT_I4)]
        int[] get_Positions();
        [DispId(7)]
        bool IsPresent([In] int Line);
    }

    [ComImport, Guid("AC0732C7-58A9-4A49-86FA-27A0BE227B77")]
    public interface IPiEditorControl {
        [DispId(1)]
        [return: MarshalAs(UnmanagedType.Interface)]
        IPiSelection get_Selection();
        [DispId(2)]
        [return: MarshalAs(UnmanagedType.Interface)]
        IPiSelection Select([In] int RowStart = 1, [In] int ColumnStart = 1, [In] int RowEnd = 0, [In] int ColumnEnd = 0);
        [DispId(3)]
        void GoToLine([In] int Line);
        [DispId(4)]
        [return: MarshalAs(UnmanagedType.Interface)]
        IPiSelection Find([In, MarshalAs(UnmanagedType.BStr)] string bstrText, [In] int Options = 0);
        [DispId(5)]
        [return: MarshalAs(UnmanagedType.Interface)]
        IPiSelection FindNext();
        [DispId(6)]
        [return: MarshalAs(UnmanagedType.Interface)]
        IPiSelection FindPrevious();
        [DispId(7)]
        bool get_IsReadOnly();
        [DispId(7)]
        void set_IsReadOnly([In] bool pVal);
        [DispId(8)]
        bool get_IsModified();
        [DispId(9)]
        [return: MarshalAs(UnmanagedType.Interface)]
        IPiBookmarks get_Bookmarks();
        [DispId(10)]
        [return: MarshalAs(UnmanagedType.Interface)]
        IPiZoom get_Zoom();
        [DispId(11)]
        int get_CodePage();
        [DispId(11)]
        void set_CodePage([In] int pVal);
        [DispId(12)]
        [return: MarshalAs(UnmanagedType.BStr)]
        string GetLineText([In] int LineIndex);
        [DispId(13)]
        int get_LineCount();
        [DispId(14)]
        [return: MarshalAs(UnmanagedType.Interface)]
        IPiFoldmarks get_Foldmarks();
        [DispId(15)]
        [return: MarshalAs(UnmanagedType.Interface)]
        IPiEditorProperties get_Properties();
        [DispId(0x10)]
        [return: MarshalAs(UnmanagedType.BStr)]
        string get_CurrentLine();
        [DispId(0x11)]
        int get_CurrentLineIndex();
        [DispId(0x12)]
        [return: MarshalAs(UnmanagedType.Interface)]
        IPiSelection SelectAll();
        [DispId(0x13)]
        [return: MarshalAs(UnmanagedType.BStr)]
        string get_FullText();
        [DispId(0x13)]
        void set_FullText([MarshalAs(UnmanagedType.BStr), In] string FullText);
        [DispId(0x14)]
        int get_TextLength();
        [DispId(0x15)]
        void ConvertEOLs([In] EndOfLineMode EOLMode);
    }

    [ComImport, Guid("219403C5-B2E7-4D02-A1F9-ED831D6F0CF0")]
    public interface IPiEditorProperties {
        [DispId(1)]
        bool get_AutoCompletion();
        [DispId(1)]
        void set_AutoCompletion([In] bool pVal);
        [DispId(2)]
        bool get_ShowTooltips();
        [DispId(2)]
        void set_ShowTooltips([In] bool pVal);
        [DispId(3)]
        bool get_HighlightBraceMatching();
        [DispId(3)]
        void set_HighlightBraceMatching([In] bool pVal);
        [DispId(4)]
        bool get_ShowWhitespaces();
        [DispId(4)]
        void set_ShowWhitespaces([In] bool pVal);
        [DispId(5)]
        bool get_SpacesForTabs();
        [DispId(5)]
        void set_SpacesForTabs([In] bool pVal);
        [DispId(6)]
        int get_TabWidth();
        [DispId(6)]
        void set_TabWidth([In] int pVal);
        [DispId(7)]
        [return: MarshalAs(UnmanagedType.SafeArray, SafeArraySubType=VarEnum.VT_BSTR)]
        string[] get_Keywords();
        [DispId(7)]
        void set_Keywords([In, MarshalAs(UnmanagedType.SafeArray, SafeArraySubType=VarEnum.VT_BSTR)] string[] pVal);
        [DispId(8)]
        [return: ComAliasName("stdole.OLE_COLOR")]
        uint get_TextColor();
        [DispId(8)]
        void set_TextColor([ComAliasName("stdole.OLE_COLOR"), In] uint pVal);
        [DispId(9)]
        [return: ComAliasName("stdole.OLE_COLOR")]
        uint get_BackgroundColor();
        [DispId(9)]
        void set_BackgroundColor([ComAliasName("stdole.OLE_COLOR"), In] uint pVal);
        [DispId(10)]
        [return: MarshalAs(UnmanagedType.Interface), ComAliasName("stdole.IFontDisp")]
        IFontDisp get_Font();
        [DispId(10)]
        void set_Font([MarshalAs(UnmanagedType.Interface), ComAliasName("stdole.IFontDisp"), In] IFontDisp pVal);
        [DispId(11)]
        [return: MarshalAs(UnmanagedType.Interface)]
        IPiTokenStyles get_TokenStyles();
        [DispId(0x65)]
        bool get_ShowLineNumbers();
        [DispId(0x65)]
        void set_ShowLineNumbers([In] bool pVal);
        [DispId(0x66)]
        bool get_ShowIndentationGuides();
        [DispId(0x66)]
        void set_ShowIndentationGuides([In] bool pVal);
        [DispId(0x67)]
        bool get_ShowEndOfLineMarkers();
        [DispId(0x67)]
        void set_ShowEndOfLineMarkers([In] bool pVal);
        [DispId(0x68)]
        bool get_VScrollVisible();
        [DispId(0x68)]
        void set_VScrollVisible([In] bool pVal);
        [DispId(0x69)]
        bool get_HScrollVisible();
        [DispId(0x69)]
        void set_HScrollVisible([In] bool pVal);
        [DispId(0x6a)]
        void set_BookmarksColor([ComAliasName("stdole.OLE_COLOR"), In] uint pVal);
        [DispId(0x6a)]
        [return: ComAliasName("stdole.OLE_COLOR")]
        uint get_BookmarksColor();
        [DispId(0x6c)]
        EndOfLineMode get_EOLMode();
        [DispId(0x6c)]
        void set_EOLMode([In] EndOfLineMode pVal);
        [DispId(0x6d)]
        int get_LineNumberMargin();
        [DispId(0x6d)]
        void set_LineNumberMargin([In] int pVal);
        [DispId(0x6e)]
        int get_MarkerMargin();
        [DispId(0x6e)]
        void set_MarkerMargin([In] int pVal);
        [DispId(0x6f)]
        int get_FoldingMargin();
        [DispId(0x6f)]
        void set_FoldingMargin([In] int pVal);
        [DispId(0x70)]
        [return: MarshalAs(UnmanagedType.Interface)]
        IPiRightEdge get_RightEdge();
        [DispId(0x71)]
        [return: MarshalAs(UnmanagedType.Interface)]
        IPiLineWrapping get_LineWrapping();
        [DispId(0x72)]
        [return: MarshalAs(UnmanagedType.Interface)]
        IPiFolding get_Folding();
        [DispId(0x73)]
        void set_ShowFunctionBrowser([In] bool Visible);
        [DispId(0x73)]
        bool get_ShowFunctionBrowser();
    }
}
