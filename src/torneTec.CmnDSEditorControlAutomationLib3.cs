/*
 * Declares managed COM interop types for a native editor control and its bookmark and settings
 * objects, so .NET code can call into the native component. Each object uses the CoClass pattern:
 * an empty interface inherits the real dispatch interface and names a class, so `new
 * EditorControl()` activates the COM class whose Guid sits on the class and returns it typed as
 * the interface. Every method is extern with a runtime-provided body; the runtime forwards each
 * call to the COM object and converts arguments as the MarshalAs attributes say. Properties appear
 * as get_/set_ method pairs, and EditorControlClass also carries add_/remove_ pairs that subscribe
 * delegates to the control's outgoing events. No managed state is kept; sub-objects such as
 * selections, bookmarks and properties come back from calls as further COM references.
 */
namespace torneTec.CmnDSEditorControlAutomationLib3 {
    using System;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;
    using torneTec.PythonIDE.Automation;
    using stdole;


    /// <summary>
    /// The CoClass attribute is what lets C# write `new Bookmarks()`: the compiler turns it into
    /// creation of BookmarksClass, using the class's Guid as the class ID. The Guid on this
    /// interface is the identity the runtime asks for when it queries the object for this
    /// interface.
    /// </summary>
    [ComImport, Guid("8607F324-AA69-4B9B-B776-F996295C28FB"), CoClass(typeof(BookmarksClass))]
    public interface Bookmarks : IPiBookmarks {
    }

    /// <summary>
    /// ComImport marks the class as a wrapper over an existing COM class, so the runtime creates
    /// the native object from this Guid and no member may have a managed body.
    /// ClassInterfaceType.None stops the runtime from generating a class interface for COM clients;
    /// members are exposed through the implemented interfaces instead.
    /// </summary>
    [ComImport, ClassInterface(ClassInterfaceType.None), Guid("F1AE9A66-EB89-44B3-B362-0E66C778546D")]
    public class BookmarksClass : Bookmarks, IPiBookmarks {
        // Methods
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(1)]
        public virtual extern void Next();
        /// <summary>
        /// Next and Previous take no argument, so any position they act from is held by the native
        /// object and not passed from managed code.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(2)]
        public virtual extern void Previous();
        /// <summary>
        /// Remove, Add and IsPresent each pass a single int line by value as [In]. This declaration
        /// does not fix the numbering base, so keep all three on the same numbering that
        /// get_Positions reports.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(3)]
        public virtual extern void Remove([In] int Line);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(4)]
        public virtual extern void RemoveAll();
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(5)]
        public virtual extern void Add([In] int Line);
        /// <summary>
        /// SpecialName marks this as the read side of a Positions property. The return is marshaled
        /// from a SAFEARRAY of VT_I4, so the native 32-bit integers arrive as a managed int[].
        /// Callers should be ready for both an empty array and null.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), SpecialName, DispId(6)]
        [return: MarshalAs(UnmanagedType.SafeArray, SafeArraySubType=VarEnum.VT_I4)]
        public virtual extern int[] get_Positions();
        /// <summary>
        /// Without a MarshalAs, a bool on a COM interop method maps to VARIANT_BOOL, so native -1
        /// becomes true and 0 becomes false.
        /// </summary>
        [DispId(7), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern bool IsPresent([In] int Line);
    }

    /// <summary>
    /// EditorControl merges the method interface with the generated event interface, so one
    /// reference can both call methods and subscribe to events. `new EditorControl()` activates
    /// EditorControlClass through the CoClass attribute.
    /// </summary>
    [ComImport, Guid("AC0732C7-58A9-4A49-86FA-27A0BE227B77"), CoClass(typeof(EditorControlClass))]
    public interface EditorControl : IPiEditorControl, _IPiEditorControlEvents_Event {
    }

    /// <summary>
    /// The TypeLibType flags record that the class is creatable and is a control.
    /// ComSourceInterfaces names the outgoing interface by its full type name as a null-separated
    /// list that ends in a double null, which is the format the attribute expects. The runtime uses
    /// it to hook up subscriptions when handlers are added.
    /// </summary>
    [ComImport, ClassInterface(ClassInterfaceType.None), Guid("8CD00BBD-0B7E-44C0-B905-6113AF84A4C4")]
    [TypeLibType(TypeLibTypeFlags.FCanCreate | TypeLibTypeFlags.FControl)]
    [ComSourceInterfaces("torneTec.CmnDSEditorControlAutomationLib3._IPiEditorControlEvents\0\0")]
    public class EditorControlClass : EditorControl, _IPiEditorControlEvents_Event, IPiEditorControl {
        // Methods
        [DispId(1), SpecialName, MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern IPiSelection get_Selection();
        /// <summary>
        /// The compiler writes optional parameter defaults into each call site. So `Select()` sends
        /// RowStart=1, ColumnStart=1, RowEnd=0, ColumnEnd=0, and `Select(5)` sends 5, 1, 0, 0. The
        /// native side decides what a zero end means. Because the defaults are baked into callers,
        /// changing them here has no effect until callers are recompiled.
        /// </summary>
        [return: MarshalAs(UnmanagedType.Interface)]
        [DispId(2), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern IPiSelection Select([In] int RowStart = 1, [In] int ColumnStart = 1, [In] int RowEnd = 0, [In] int ColumnEnd = 0);
        /// <summary>
        /// GoToLine returns nothing, so any outcome has to be read back through other members.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(3)]
        public virtual extern void GoToLine([In] int Line);
        /// <summary>
        /// Find converts the managed string to a BSTR for the call. Options defaults to 0, which,
        /// like Select's defaults, is compiled into each caller. The result comes back as an
        /// IPiSelection COM reference.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(4)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern IPiSelection Find([In, MarshalAs(UnmanagedType.BStr)] string bstrText, [In] int Options = 0);
        /// <summary>
        /// FindNext and FindPrevious take no text, so whatever they search for is state held by the
        /// native object.
        /// </summary>
        [return: MarshalAs(UnmanagedType.Interface)]
        [DispId(5), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern IPiSelection FindNext();
        [DispId(6), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern IPiSelection FindPrevious();
        /// <summary>
        /// get_IsReadOnly and set_IsReadOnly share DispId 7 and carry SpecialName, so together they
        /// form one read/write property. Under IDispatch the two are told apart by property-get
        /// versus property-put, not by DispId.
        /// </summary>
        [DispId(7), SpecialName, MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern bool get_IsReadOnly();
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(7), SpecialName]
        public virtual extern void set_IsReadOnly([In] bool pVal);
        /// <summary>
        /// get_IsModified has no matching setter, so this flag is read-only from managed code.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), SpecialName, DispId(8)]
        public virtual extern bool get_IsModified();
        /// <summary>
        /// get_Bookmarks, get_Zoom, get_Foldmarks and get_Properties each return a COM interface
        /// pointer that the runtime wraps for managed use. This is a second way to reach the
        /// bookmark and properties objects declared here, besides `new`.
        /// </summary>
        [SpecialName, DispId(9), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern IPiBookmarks get_Bookmarks();
        [SpecialName, MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(10)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern IPiZoom get_Zoom();
        /// <summary>
        /// CodePage is a read/write int under DispId 11. The value is passed through unchanged in
        /// both directions, with no range check on this side.
        /// </summary>
        [SpecialName, DispId(11), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern int get_CodePage();
        [DispId(11), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), SpecialName]
        public virtual extern void set_CodePage([In] int pVal);
        /// <summary>
        /// GetLineText returns a BSTR as a managed string. Paired with get_LineCount it lets
        /// callers read text line by line; keep its LineIndex base consistent with
        /// get_CurrentLineIndex.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(12)]
        [return: MarshalAs(UnmanagedType.BStr)]
        public virtual extern string GetLineText([In] int LineIndex);
        [SpecialName, MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(13)]
        public virtual extern int get_LineCount();
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), SpecialName, DispId(14)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern IPiFoldmarks get_Foldmarks();
        [SpecialName, DispId(15), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern IPiEditorProperties get_Properties();
        /// <summary>
        /// get_CurrentLine returns the line's text, while get_CurrentLineIndex returns its number.
        /// From here the DispIds are written in hex: 0x10 is 16, so the run continues from 15
        /// without a gap.
        /// </summary>
        [DispId(0x10), SpecialName, MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [return: MarshalAs(UnmanagedType.BStr)]
        public virtual extern string get_CurrentLine();
        [DispId(0x11), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), SpecialName]
        public virtual extern int get_CurrentLineIndex();
        /// <summary>
        /// SelectAll returns an IPiSelection just like Select, so callers get a selection object
        /// without passing explicit bounds.
        /// </summary>
        [DispId(0x12), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern IPiSelection SelectAll();
        /// <summary>
        /// FullText's getter and setter share 0x13 (19), and each moves the whole document as a
        /// single BSTR. get_TextLength (0x14, 20) returns only an int, so it is the way to size the
        /// text without transferring it.
        /// </summary>
        [SpecialName, DispId(0x13), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [return: MarshalAs(UnmanagedType.BStr)]
        public virtual extern string get_FullText();
        [DispId(0x13), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), SpecialName]
        public virtual extern void set_FullText([MarshalAs(UnmanagedType.BStr), In] string FullText);
        [SpecialName, MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x14)]
        public virtual extern int get_TextLength();
        /// <summary>
        /// ConvertEOLs takes the EndOfLineMode enum from the automation namespace. Enums cross as
        /// their underlying integer, so the managed values must match the native ones.
        /// EditorPropertiesClass uses the same enum for get_EOLMode and set_EOLMode.
        /// </summary>
        [DispId(0x15), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void ConvertEOLs([In] torneTec.PythonIDE.Automation.EndOfLineMode EOLMode);
        /// <summary>
        /// Event DispIds belong to the source interface _IPiEditorControlEvents, a numbering
        /// separate from the methods above, so this DispId(1) does not clash with get_Selection's.
        /// Unsubscribing through a remove_ method needs a delegate equal to the one that was added.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(1)]
        public virtual extern void add_OnFindDialogRequested(_IPiEditorControlEvents_OnFindDialogRequestedEventHandler d);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(1)]
        public virtual extern void remove_OnFindDialogRequested(_IPiEditorControlEvents_OnFindDialogRequestedEventHandler d);
        /// <summary>
        /// The event DispIds are not listed in numeric order. The dispatch number is what links
        /// each handler to its native event, so every add_/remove_ pair must keep the same DispId.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(6)]
        public virtual extern void add_OnContextMenu(_IPiEditorControlEvents_OnContextMenuEventHandler d);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(6)]
        public virtual extern void remove_OnContextMenu(_IPiEditorControlEvents_OnContextMenuEventHandler d);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(4)]
        public virtual extern void add_OnFindReplaceDialogRequested(_IPiEditorControlEvents_OnFindReplaceDialogRequestedEventHandler d);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(4)]
        public virtual extern void remove_OnFindReplaceDialogRequested(_IPiEditorControlEvents_OnFindReplaceDialogRequestedEventHandler d);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(2)]
        public virtual extern void add_OnGoToDialogRequested(_IPiEditorControlEvents_OnGoToDialogRequestedEventHandler d);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(2)]
        public virtual extern void remove_OnGoToDialogRequested(_IPiEditorControlEvents_OnGoToDialogRequestedEventHandler d);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(5)]
        public virtual extern void add_OnMarginClicked(_IPiEditorControlEvents_OnMarginClickedEventHandler d);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(5)]
        public virtual extern void remove_OnMarginClicked(_IPiEditorControlEvents_OnMarginClickedEventHandler d);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(10)]
        public virtual extern void add_OnPrint(_IPiEditorControlEvents_OnPrintEventHandler d);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(10)]
        public virtual extern void remove_OnPrint(_IPiEditorControlEvents_OnPrintEventHandler d);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(11)]
        public virtual extern void add_OnPrintPreview(_IPiEditorControlEvents_OnPrintPreviewEventHandler d);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(11)]
        public virtual extern void remove_OnPrintPreview(_IPiEditorControlEvents_OnPrintPreviewEventHandler d);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(7)]
        public virtual extern void add_OnCaretPosChanged(_IPiEditorControlEvents_OnCaretPosChangedEventHandler d);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(7)]
        public virtual extern void remove_OnCaretPosChanged(_IPiEditorControlEvents_OnCaretPosChangedEventHandler d);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(9)]
        public virtual extern void add_OnModified(_IPiEditorControlEvents_OnModifiedEventHandler d);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(9)]
        public virtual extern void remove_OnModified(_IPiEditorControlEvents_OnModifiedEventHandler d);
        /// <summary>
        /// OnSetFocus, OnKillFocus and later OnDoubleClick use negative DispIds. They must stay
        /// exactly as written for these handlers to bind to their events.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(-2147418111)]
        public virtual extern void add_OnSetFocus(_IPiEditorControlEvents_OnSetFocusEventHandler d);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(-2147418111)]
        public virtual extern void remove_OnSetFocus(_IPiEditorControlEvents_OnSetFocusEventHandler d);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(-2147418110)]
        public virtual extern void add_OnKillFocus(_IPiEditorControlEvents_OnKillFocusEventHandler d);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(-2147418110)]
        public virtual extern void remove_OnKillFocus(_IPiEditorControlEvents_OnKillFocusEventHandler d);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(3)]
        public virtual extern void add_OnHelpRequired(_IPiEditorControlEvents_OnHelpRequiredEventHandler d);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(3)]
        public virtual extern void remove_OnHelpRequired(_IPiEditorControlEvents_OnHelpRequiredEventHandler d);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(8)]
        public virtual extern void add_OnKeywordHelpRequired(_IPiEditorControlEvents_OnKeywordHelpRequiredEventHandler d);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(8)]
        public virtual extern void remove_OnKeywordHelpRequired(_IPiEditorControlEvents_OnKeywordHelpRequiredEventHandler d);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(-600)]
        public virtual extern void add_OnDoubleClick(_IPiEditorControlEvents_OnDoubleClickEventHandler d);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(-600)]
        public virtual extern void remove_OnDoubleClick(_IPiEditorControlEvents_OnDoubleClickEventHandler d);
        /// <summary>
        /// OnCommandStateChanged closes the list of fifteen events. Each event has exactly one add_
        /// and one remove_ with the same DispId and the same delegate type.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(12)]
        public virtual extern void add_OnCommandStateChanged(_IPiEditorControlEvents_OnCommandStateChangedEventHandler d);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(12)]
        public virtual extern void remove_OnCommandStateChanged(_IPiEditorControlEvents_OnCommandStateChangedEventHandler d);
    }

    /// <summary>
    /// EditorProperties follows the same CoClass pattern, so `new EditorProperties()` activates a
    /// fresh EditorPropertiesClass. Whether that object is tied to any editor is decided by the
    /// native component, unlike the one EditorControl's get_Properties returns.
    /// </summary>
    [ComImport, Guid("219403C5-B2E7-4D02-A1F9-ED831D6F0CF0"), CoClass(typeof(EditorPropertiesClass))]
    public interface EditorProperties : IPiEditorProperties {
    }

    /// <summary>
    /// Every member here is a get_/set_ pair sharing one DispId, except get_TokenStyles,
    /// get_RightEdge, get_LineWrapping and get_Folding. Those four are getter-only and return
    /// sub-objects that are configured through their own interfaces.
    /// </summary>
    [ComImport, ClassInterface(ClassInterfaceType.None), Guid("E6CBEA35-D42E-4E30-B9BF-BB73848B6E6B")]
    public class EditorPropertiesClass : EditorProperties, IPiEditorProperties {
        // Methods
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(1), SpecialName]
        public virtual extern bool get_AutoCompletion();
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), SpecialName, DispId(1)]
        public virtual extern void set_AutoCompletion([In] bool pVal);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(2), SpecialName]
        public virtual extern bool get_ShowTooltips();
        [DispId(2), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), SpecialName]
        public virtual extern void set_ShowTooltips([In] bool pVal);
        [DispId(3), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), SpecialName]
        public virtual extern bool get_HighlightBraceMatching();
        [SpecialName, MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(3)]
        public virtual extern void set_HighlightBraceMatching([In] bool pVal);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), SpecialName, DispId(4)]
        public virtual extern bool get_ShowWhitespaces();
        [SpecialName, DispId(4), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void set_ShowWhitespaces([In] bool pVal);
        [DispId(5), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), SpecialName]
        public virtual extern bool get_SpacesForTabs();
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), SpecialName, DispId(5)]
        public virtual extern void set_SpacesForTabs([In] bool pVal);
        /// <summary>
        /// TabWidth is a plain int with no range enforced on this side. Any check of zero or
        /// negative widths happens in the native object, if at all.
        /// </summary>
        [DispId(6), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), SpecialName]
        public virtual extern int get_TabWidth();
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), SpecialName, DispId(6)]
        public virtual extern void set_TabWidth([In] int pVal);
        /// <summary>
        /// Keywords cross as a SAFEARRAY of BSTR in both directions. There is no member to add a
        /// single entry, so changing the list means reading the array, editing it in managed code
        /// and passing the whole array back through set_Keywords.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(7), SpecialName]
        [return: MarshalAs(UnmanagedType.SafeArray, SafeArraySubType=VarEnum.VT_BSTR)]
        public virtual extern string[] get_Keywords();
        [SpecialName, MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(7)]
        public virtual extern void set_Keywords([In, MarshalAs(UnmanagedType.SafeArray, SafeArraySubType=VarEnum.VT_BSTR)] string[] pVal);
        /// <summary>
        /// Colors are uint values tagged with ComAliasName stdole.OLE_COLOR. The alias is metadata
        /// only, and the value crosses as a plain 32-bit unsigned integer. A System.Drawing color
        /// therefore needs converting first, for example ColorTranslator.ToOle, with its int result
        /// cast to uint.
        /// </summary>
        [DispId(8), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), SpecialName]
        [return: ComAliasName("stdole.OLE_COLOR")]
        public virtual extern uint get_TextColor();
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(8), SpecialName]
        public virtual extern void set_TextColor([ComAliasName("stdole.OLE_COLOR"), In] uint pVal);
        [SpecialName, DispId(9), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [return: ComAliasName("stdole.OLE_COLOR")]
        public virtual extern uint get_BackgroundColor();
        [DispId(9), SpecialName, MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void set_BackgroundColor([ComAliasName("stdole.OLE_COLOR"), In] uint pVal);
        /// <summary>
        /// Font crosses as a stdole IFontDisp interface pointer, not a managed Font. The setter
        /// hands over a reference to a COM font object.
        /// </summary>
        [SpecialName, DispId(10), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [return: MarshalAs(UnmanagedType.Interface), ComAliasName("stdole.IFontDisp")]
        public virtual extern IFontDisp get_Font();
        [SpecialName, DispId(10), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void set_Font([MarshalAs(UnmanagedType.Interface), ComAliasName("stdole.IFontDisp"), In] IFontDisp pVal);
        [DispId(11), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), SpecialName]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern IPiTokenStyles get_TokenStyles();
        /// <summary>
        /// DispIds jump from 11 to 0x65 (101) for the display settings that follow. These numbers
        /// must match the native dispatch table exactly.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x65), SpecialName]
        public virtual extern bool get_ShowLineNumbers();
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x65), SpecialName]
        public virtual extern void set_ShowLineNumbers([In] bool pVal);
        [SpecialName, MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x66)]
        public virtual extern bool get_ShowIndentationGuides();
        [DispId(0x66), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), SpecialName]
        public virtual extern void set_ShowIndentationGuides([In] bool pVal);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x67), SpecialName]
        public virtual extern bool get_ShowEndOfLineMarkers();
        [SpecialName, MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x67)]
        public virtual extern void set_ShowEndOfLineMarkers([In] bool pVal);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), SpecialName, DispId(0x68)]
        public virtual extern bool get_VScrollVisible();
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), SpecialName, DispId(0x68)]
        public virtual extern void set_VScrollVisible([In] bool pVal);
        [DispId(0x69), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), SpecialName]
        public virtual extern bool get_HScrollVisible();
        [SpecialName, MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x69)]
        public virtual extern void set_HScrollVisible([In] bool pVal);
        /// <summary>
        /// BookmarksColor lists its setter before its getter. Both share DispId 0x6a (106) and form
        /// one OLE_COLOR property, handled like TextColor.
        /// </summary>
        [SpecialName, DispId(0x6a), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void set_BookmarksColor([ComAliasName("stdole.OLE_COLOR"), In] uint pVal);
        [DispId(0x6a), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), SpecialName]
        [return: ComAliasName("stdole.OLE_COLOR")]
        public virtual extern uint get_BookmarksColor();
        /// <summary>
        /// EOLMode (0x6c, 108) uses the same EndOfLineMode enum as EditorControl's ConvertEOLs.
        /// Setting the mode here and calling ConvertEOLs are separate calls to separate objects.
        /// </summary>
        [SpecialName, DispId(0x6c), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern torneTec.PythonIDE.Automation.EndOfLineMode get_EOLMode();
        [DispId(0x6c), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), SpecialName]
        public virtual extern void set_EOLMode([In] torneTec.PythonIDE.Automation.EndOfLineMode pVal);
        /// <summary>
        /// The three margin settings are ints under DispIds 0x6d to 0x6f (109 to 111). Values pass
        /// through unchanged, and no unit is fixed on this side.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x6d), SpecialName]
        public virtual extern int get_LineNumberMargin();
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), SpecialName, DispId(0x6d)]
        public virtual extern void set_LineNumberMargin([In] int pVal);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x6e), SpecialName]
        public virtual extern int get_MarkerMargin();
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), SpecialName, DispId(0x6e)]
        public virtual extern void set_MarkerMargin([In] int pVal);
        [DispId(0x6f), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), SpecialName]
        public virtual extern int get_FoldingMargin();
        [SpecialName, DispId(0x6f), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void set_FoldingMargin([In] int pVal);
        /// <summary>
        /// get_RightEdge, get_LineWrapping and get_Folding (0x70 to 0x72) return sub-object
        /// references. Their settings change through those objects, since there are no setters
        /// here.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x70), SpecialName]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern IPiRightEdge get_RightEdge();
        [SpecialName, DispId(0x71), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern IPiLineWrapping get_LineWrapping();
        [SpecialName, MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x72)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern IPiFolding get_Folding();
        /// <summary>
        /// The setter's parameter is named Visible instead of pVal. It is still the value of a
        /// property-put under DispId 0x73 (115) and crosses as a VARIANT_BOOL, like the other bool
        /// pairs.
        /// </summary>
        [SpecialName, MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x73)]
        public virtual extern void set_ShowFunctionBrowser([In] bool Visible);
        [SpecialName, MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x73)]
        public virtual extern bool get_ShowFunctionBrowser();
    }
}
