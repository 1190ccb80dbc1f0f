/*
 * Declares managed wrappers for a COM editor control's automation objects, so .NET code can create
 * and drive them through the runtime's COM interop. Each wrapped object comes as a pair: an
 * interface marked with CoClass, which lets C# code write new Zoom() and get an instance of the
 * paired class, and a ComImport class whose extern members the runtime forwards to the COM object.
 * MarginType is the value the control passes with margin clicks. The last part describes the
 * control's outgoing events twice: as the IDispatch interface the control calls, and as
 * add_/remove_ methods that take the delegates declared at the end.
 */
using System;
using System.Runtime.InteropServices;
using System.Runtime.InteropServices.CustomMarshalers;
using System.Runtime.CompilerServices;
using System.Collections;
using torneTec.PythonIDE.Automation;

namespace torneTec.CmnDSEditorControlAutomationLib3
{
    //------------------------------------------------------------------------
    #region EditorTokenStyleClass
    [ComImport]
    [Guid("7CD30D43-B8CD-40D1-A192-5319E2AE0B3A")]
    [CoClass(typeof(EditorTokenStyleClass))]
    public interface EditorTokenStyle : IPiTokenStyle
    {
    }

    /// <summary>
    /// Instances wrap a COM object created from this class's Guid. ClassInterfaceType.None means no
    /// class interface is generated, so callers reach the members through IPiTokenStyle or
    /// EditorTokenStyle. Every member is extern with InternalCall, so the runtime supplies the
    /// bodies as calls into the COM object.
    /// </summary>
    [Guid("8D79BCF9-C8DB-43EC-A692-A8DC1F94E3BD")]
    [ClassInterface(ClassInterfaceType.None)]
    [ComImport]
    public class EditorTokenStyleClass : IPiTokenStyle, EditorTokenStyle
    {
		// Properties:
		[DispId(1)]
		public virtual extern string Name
		{
			// Name has only a getter, so it is read-only from managed code. The value comes back
			// as a BSTR, which the marshaler turns into a managed string.
			[MethodImpl(MethodImplOptions.InternalCall)]
			[DispId(1)]
			[return: MarshalAs(UnmanagedType.BStr)]
			get;
		}

		/// <summary>
		/// The getter and setter share DispId 2, as a dispatch property does. OLE_COLOR marks the
		/// uint as a COM color value; plain colors use COLORREF layout 0x00BBGGRR, so pure red is
		/// 0x000000FF.
		/// </summary>
		[DispId(2)]
		public virtual extern uint TextColor
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			[DispId(2)]
			[return: ComAliasName("stdole.OLE_COLOR")]
			get;
			// [param: In] marks the new color as input only, so nothing is copied back to the
			// caller after the call.
			[MethodImpl(MethodImplOptions.InternalCall)]
			[DispId(2)]
			[param: In, ComAliasName("stdole.OLE_COLOR")]
			set;
		}

		/// <summary>
		/// Uses the same color encoding as TextColor, under its own DispId 3.
		/// </summary>
		[DispId(3)]
		public virtual extern uint BackgroundColor
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			[DispId(3)]
			[return: ComAliasName("stdole.OLE_COLOR")]
			get;
			[MethodImpl(MethodImplOptions.InternalCall)]
			[DispId(3)]
			[param: In, ComAliasName("stdole.OLE_COLOR")]
			set;
		}

		[DispId(4)]
		public virtual extern bool Bold
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			[DispId(4)]
			get;
			[MethodImpl(MethodImplOptions.InternalCall)]
			[DispId(4)]
			[param: In]
			set;
		}

		[DispId(5)]
		public virtual extern bool Italic
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			[DispId(5)]
			get;
			[MethodImpl(MethodImplOptions.InternalCall)]
			[DispId(5)]
			[param: In]
			set;
		}
	}
    #endregion 

    #region EditorTokenStylesClass
    /// <summary>
    /// Declaring the CoClass makes new EditorTokenStyles() create an EditorTokenStylesClass. The
    /// interface adds no members of its own, so its whole surface comes from IPiTokenStyles.
    /// </summary>
    [ComImport]
    [Guid("8021E7B1-7BCB-403F-8B1A-3E7212073AB5")]
    [CoClass(typeof(EditorTokenStylesClass))]
    public interface EditorTokenStyles : IPiTokenStyles
    {
    }

    /// <summary>
    /// Implementing IEnumerable alongside the COM interfaces lets foreach run over the collection
    /// through GetEnumerator below. Item gives indexed access instead.
    /// </summary>
    [Guid("D7904412-3676-42CC-8FC3-E11C9899A5E7")]
    [ClassInterface(ClassInterfaceType.None)]
    [ComImport]
    public class EditorTokenStylesClass : IPiTokenStyles, EditorTokenStyles, IEnumerable
    {
		// Methods:
		[DispId(2)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.Interface)]
		public virtual extern IPiTokenStyle Item([In] int Index);

		/// <summary>
		/// DispId -4 is the standard COM id for a new enumerator. The custom marshaler wraps the
		/// IEnumVARIANT returned by the control as an IEnumerator. FRestricted marks the member as
		/// restricted in the type library, so macro languages do not call it directly.
		/// </summary>
		[DispId(-4)]
		[TypeLibFunc(TypeLibFuncFlags.FRestricted)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.CustomMarshaler, MarshalTypeRef = typeof(EnumeratorToEnumVariantMarshaler))]
		public virtual extern IEnumerator GetEnumerator();

		// Properties:
		[DispId(1)]
		public virtual extern int Count
		{
			// Count is read-only. The wrapper does no range check on Item's Index, so which
			// indexes are valid relative to Count is settled by the COM object.
			[MethodImpl(MethodImplOptions.InternalCall)]
			[DispId(1)]
			get;
		}
	}

    #endregion

    #region FoldingClass
    /// <summary>
    /// Like the other interfaces in this file, it only joins a COM interface to its creatable
    /// class. Its Guid is the interface id and must match the type library.
    /// </summary>
    [ComImport]
    [Guid("06BF9298-D096-4EF2-9426-ABB3AAC4E05A")]
    [CoClass(typeof(FoldingClass))]
    public interface Folding : IPiFolding
    {
    }

    /// <summary>
    /// Enabled and Type are both read-write dispatch properties; each setter passes the value in
    /// and returns nothing.
    /// </summary>
    [Guid("CD0BA26D-5F0A-44FC-A568-5F01EF39D90A")]
    [ClassInterface(ClassInterfaceType.None)]
    [ComImport]
    public class FoldingClass : IPiFolding, Folding
    {
		// Properties:
		[DispId(1)]
		public virtual extern bool Enabled
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			[DispId(1)]
			get;
			[MethodImpl(MethodImplOptions.InternalCall)]
			[DispId(1)]
			[param: In]
			set;
		}

		[DispId(2)]
		public virtual extern FoldingType Type
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			[DispId(2)]
			get;
			[MethodImpl(MethodImplOptions.InternalCall)]
			[DispId(2)]
			[param: In]
			set;
		}
	}

    #endregion

    #region FoldmarksClass
    [ComImport]
    [Guid("1BB57318-5590-4DEB-AF74-E6059E7E1B8B")]
    [CoClass(typeof(FoldmarksClass))]
    public interface Foldmarks : IPiFoldmarks
    {
    }

    /// <summary>
    /// These methods use DispIds from 101 up, while the properties elsewhere start at 1. Late-bound
    /// callers match on these ids, not on declaration order.
    /// </summary>
    [Guid("832326D3-AAF8-4B74-A214-36C0321BDDFF")]
    [ClassInterface(ClassInterfaceType.None)]
    [ComImport]
    public class FoldmarksClass : IPiFoldmarks, Foldmarks
    {
		// Methods:
		[DispId(101)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void ExpandAll();

		[DispId(102)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void CollapseAll();

		/// <summary>
		/// Fold and Unfold name their line parameter lLine, while IsPresent and IsFolded name it
		/// Line. All four pass a plain int, and this side performs no range check.
		/// </summary>
		[DispId(103)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void Fold([In] int lLine);

		[DispId(104)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void Unfold([In] int lLine);

		/// <summary>
		/// IsPresent and IsFolded return a bool straight from the COM call, so a caller can test a
		/// line before choosing Fold or Unfold.
		/// </summary>
		[DispId(105)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern bool IsPresent([In] int Line);

		[DispId(106)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern bool IsFolded([In] int Line);

	}
    #endregion

    #region LineWrappingClass
    [ComImport]
    [Guid("E486CDBA-E8B0-4E24-9A79-F3E6CF6431D6")]
    [CoClass(typeof(LineWrappingClass))]
    public interface LineWrapping : IPiLineWrapping
    {
    }

    /// <summary>
    /// Mode and VisualCue take enum types from the imported automation namespace.
    /// NextLineIndentSize is a plain int with no bounds checked on this side.
    /// </summary>
    [Guid("5F93BB16-1BB6-4405-98E0-3F5C6C1CEE8F")]
    [ClassInterface(ClassInterfaceType.None)]
    [ComImport]
    public class LineWrappingClass : IPiLineWrapping, LineWrapping
    {
		// Properties:
		[DispId(1)]
		public virtual extern LineWrappingMode Mode
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			[DispId(1)]
			get;
			[MethodImpl(MethodImplOptions.InternalCall)]
			[DispId(1)]
			[param: In]
			set;
		}

		[DispId(2)]
		public virtual extern VisualWrappingCue VisualCue
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			[DispId(2)]
			get;
			[MethodImpl(MethodImplOptions.InternalCall)]
			[DispId(2)]
			[param: In]
			set;
		}

		[DispId(3)]
		public virtual extern int NextLineIndentSize
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			[DispId(3)]
			get;
			[MethodImpl(MethodImplOptions.InternalCall)]
			[DispId(3)]
			[param: In]
			set;
		}

	}
    #endregion

    #region MarginType
    /// <summary>
    /// The Guid lets the enum appear in the type library. Only the numbers cross the COM boundary,
    /// so renumbering would change what OnMarginClicked handlers receive.
    /// </summary>
    [Guid("D1353CDC-B90D-42D0-985F-3404FD4F5E4E")]
    public enum MarginType : int
    {
		/// <summary>
		/// Example: a margin click reported with the value 2 maps to MarginType_Folding.
		/// </summary>
		MarginType_Lines = 0,
		MarginType_Markers = 1,
		MarginType_Folding = 2,
	}
    #endregion

    #region RightEdgeClass
    [ComImport]
    [Guid("308DE61B-50C1-4494-8F55-CAFCB85BE7F4")]
    [CoClass(typeof(RightEdgeClass))]
    public interface RightEdge : IPiRightEdge
    {
    }

    /// <summary>
    /// Color uses the OLE_COLOR encoding described for TextColor. Column and Mode are plain
    /// read-write properties under DispIds 2 and 3.
    /// </summary>
    [Guid("D64CD74E-6D94-4437-A999-F73E71278859")]
    [ClassInterface(ClassInterfaceType.None)]
    [ComImport]
    public class RightEdgeClass : IPiRightEdge, RightEdge
    {
		// Properties:
		[DispId(1)]
		public virtual extern uint Color
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			[DispId(1)]
			[return: ComAliasName("stdole.OLE_COLOR")]
			get;
			[MethodImpl(MethodImplOptions.InternalCall)]
			[DispId(1)]
			[param: In, ComAliasName("stdole.OLE_COLOR")]
			set;
		}

		[DispId(2)]
		public virtual extern int Column
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			[DispId(2)]
			get;
			[MethodImpl(MethodImplOptions.InternalCall)]
			[DispId(2)]
			[param: In]
			set;
		}

		[DispId(3)]
		public virtual extern RightEdgeMode Mode
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			[DispId(3)]
			get;
			[MethodImpl(MethodImplOptions.InternalCall)]
			[DispId(3)]
			[param: In]
			set;
		}
	}
    #endregion

    #region SelectionClass
    /// <summary>
    /// A single COM object behind this interface carries both the editing actions and the read-only
    /// position data.
    /// </summary>
    [ComImport]
    [Guid("893A90AE-3F97-4DB8-A1E9-A727E2188179")]
    [CoClass(typeof(SelectionClass))]
    public interface Selection : IPiSelection
    {
    }

    [Guid("E46F75DD-1AA2-48C3-B550-DC39450FB12B")]
    [ClassInterface(ClassInterfaceType.None)]
    [ComImport]
    public class SelectionClass : IPiSelection, Selection
    {
		// Methods:
		[DispId(1)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void Cut();

		[DispId(2)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void Copy();

		[DispId(3)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void Paste();

		[DispId(4)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void Delete();

		// Properties:
		[DispId(5)]
		public virtual extern string Text
		{
			// Text is the only settable property of this class, and it marshals as a BSTR in both
			// directions.
			[MethodImpl(MethodImplOptions.InternalCall)]
			[DispId(5)]
			[return: MarshalAs(UnmanagedType.BStr)]
			get;
			[MethodImpl(MethodImplOptions.InternalCall)]
			[DispId(5)]
			[param: In, MarshalAs(UnmanagedType.BStr)]
			set;
		}

		/// <summary>
		/// Rectangular through SelectionEnd have only getters, so these properties cannot change
		/// the selection's shape or bounds.
		/// </summary>
		[DispId(6)]
		public virtual extern bool Rectangular
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			[DispId(6)]
			get;
		}

		[DispId(7)]
		public virtual extern bool IsEmpty
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			[DispId(7)]
			get;
		}

		/// <summary>
		/// The selection's bounds are given two ways: as row and column pairs here, and as
		/// SelectionStart and SelectionEnd further down. The base each one counts from is decided
		/// by the COM object.
		/// </summary>
		[DispId(8)]
		public virtual extern int RowStart
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			[DispId(8)]
			get;
		}

		[DispId(9)]
		public virtual extern int ColumnStart
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			[DispId(9)]
			get;
		}

		[DispId(10)]
		public virtual extern int RowEnd
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			[DispId(10)]
			get;
		}

		[DispId(11)]
		public virtual extern int ColumnEnd
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			[DispId(11)]
			get;
		}

		[DispId(12)]
		public virtual extern int SelectionStart
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			[DispId(12)]
			get;
		}

		[DispId(13)]
		public virtual extern int SelectionEnd
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			[DispId(13)]
			get;
		}

		// Methods:
		[DispId(14)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void Comment();

		[DispId(15)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void Uncomment();

		[DispId(16)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void MakeUppercase();

		[DispId(17)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void MakeLowercase();

		/// <summary>
		/// Like Comment and the case methods, these take no arguments and return nothing. A failure
		/// reaches managed code only as an exception raised by the interop call.
		/// </summary>
		[DispId(18)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void Tabify();

		[DispId(19)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void Untabify();

		[DispId(20)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void TabifyLeadingSpaces();

	}
    #endregion

    #region ZoomClass
    [ComImport]
    [Guid("91D5C255-6BBB-404A-8CBD-084F8CD9C624")]
    [CoClass(typeof(ZoomClass))]
    public interface Zoom : IPiZoom
    {
    }

    /// <summary>
    /// In, Out and Reset take no arguments, while Factor is a read-write int that the wrapper
    /// passes through without limits.
    /// </summary>
    [Guid("431ACC43-F266-42C7-AEAD-3E0D1621425E")]
    [ClassInterface(ClassInterfaceType.None)]
    [ComImport]
    public class ZoomClass : IPiZoom, Zoom
    {
		// Methods:
		[DispId(1)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void In();

		[DispId(2)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void Out();

		[DispId(3)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void Reset();

		// Properties:
		[DispId(4)]
		public virtual extern int Factor
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			[DispId(4)]
			get;
			[MethodImpl(MethodImplOptions.InternalCall)]
			[DispId(4)]
			[param: In]
			set;
		}
	}
    #endregion

    #region _IPiEditorControlEvents
    /// <summary>
    /// The control calls this dispinterface on its event sink. Because it is IDispatch-only, each
    /// call is matched by DispId, which is why the methods can be declared out of numeric order.
    /// </summary>
    [ComImport]
    [InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
    [TypeLibType(TypeLibTypeFlags.FDispatchable)]
    [Guid("5A9B81FA-EE5D-4A7C-AC7A-CB5468E307B8")]
    public interface _IPiEditorControlEvents
    {
		/// <summary>
		/// PreserveSig makes the declared return type the value handed back to the control, instead
		/// of an HRESULT. The bool methods therefore let a handler send a result back, while the
		/// void ones return nothing.
		/// </summary>
		[DispId(1)]
		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		bool OnFindDialogRequested();

		[DispId(6)]
		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		bool OnContextMenu([In] int x, [In] int y);

		[DispId(4)]
		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		bool OnFindReplaceDialogRequested();

		[DispId(2)]
		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		bool OnGoToDialogRequested();

		[DispId(5)]
		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		bool OnMarginClicked([In] int Row, [In] int Column, [In] MarginType Type);

		[DispId(10)]
		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		bool OnPrint();

		[DispId(11)]
		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		bool OnPrintPreview();

		[DispId(7)]
		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		bool OnCaretPosChanged([In] int Row, [In] int Column);

		/// <summary>
		/// The new modified flag is the only argument.
		/// </summary>
		[DispId(9)]
		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		void OnModified([In] bool Modified);

		/// <summary>
		/// The two focus events use large negative DispIds, and the add_ and remove_ methods for
		/// OnSetFocus and OnKillFocus below repeat them exactly.
		/// </summary>
		[DispId(-2147418111)]
		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		void OnSetFocus();

		[DispId(-2147418110)]
		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		void OnKillFocus();

		[DispId(3)]
		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		void OnHelpRequired([In] uint uiType);

		[DispId(8)]
		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		void OnKeywordHelpRequired([In, MarshalAs(UnmanagedType.BStr)] string Keyword);

		/// <summary>
		/// Modifiers arrives as a raw int alongside the row and column, with no enum to interpret
		/// it on this side.
		/// </summary>
		[DispId(-600)]
		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		void OnDoubleClick([In] int Modifiers, [In] int Row, [In] int Column);

		[DispId(12)]
		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		void OnCommandStateChanged();
	}

    /// <summary>
    /// The events of EditorControl as add_/remove_ methods, one pair per event with the DispId that
    /// _IPiEditorControlEvents_EventProvider gives it; the runtime creates that provider for the
    /// control named by ComEventInterface.
    /// </summary>
    [ComEventInterface(typeof(_IPiEditorControlEvents), typeof(_IPiEditorControlEvents_EventProvider))]
    [ComVisible(false)]
    public interface _IPiEditorControlEvents_Event
    {
		/// <summary>
		/// Each add_ and remove_ pair carries the same DispId as the matching method in
		/// _IPiEditorControlEvents. For example, OnModified is 9 in both places, so keep the two
		/// lists aligned when adding or changing an event.
		/// </summary>
		[DispId(1)]
		void add_OnFindDialogRequested(_IPiEditorControlEvents_OnFindDialogRequestedEventHandler d);

		[DispId(1)]
		void remove_OnFindDialogRequested(_IPiEditorControlEvents_OnFindDialogRequestedEventHandler d);

		[DispId(6)]
		void add_OnContextMenu(_IPiEditorControlEvents_OnContextMenuEventHandler d);

		[DispId(6)]
		void remove_OnContextMenu(_IPiEditorControlEvents_OnContextMenuEventHandler d);

		[DispId(4)]
		void add_OnFindReplaceDialogRequested(_IPiEditorControlEvents_OnFindReplaceDialogRequestedEventHandler d);

		[DispId(4)]
		void remove_OnFindReplaceDialogRequested(_IPiEditorControlEvents_OnFindReplaceDialogRequestedEventHandler d);

		[DispId(2)]
		void add_OnGoToDialogRequested(_IPiEditorControlEvents_OnGoToDialogRequestedEventHandler d);

		[DispId(2)]
		void remove_OnGoToDialogRequested(_IPiEditorControlEvents_OnGoToDialogRequestedEventHandler d);

		[DispId(5)]
		void add_OnMarginClicked(_IPiEditorControlEvents_OnMarginClickedEventHandler d);

		[DispId(5)]
		void remove_OnMarginClicked(_IPiEditorControlEvents_OnMarginClickedEventHandler d);

		[DispId(10)]
		void add_OnPrint(_IPiEditorControlEvents_OnPrintEventHandler d);

		[DispId(10)]
		void remove_OnPrint(_IPiEditorControlEvents_OnPrintEventHandler d);

		[DispId(11)]
		void add_OnPrintPreview(_IPiEditorControlEvents_OnPrintPreviewEventHandler d);

		[DispId(11)]
		void remove_OnPrintPreview(_IPiEditorControlEvents_OnPrintPreviewEventHandler d);

		[DispId(7)]
		void add_OnCaretPosChanged(_IPiEditorControlEvents_OnCaretPosChangedEventHandler d);

		[DispId(7)]
		void remove_OnCaretPosChanged(_IPiEditorControlEvents_OnCaretPosChangedEventHandler d);

		[DispId(9)]
		void add_OnModified(_IPiEditorControlEvents_OnModifiedEventHandler d);

		[DispId(9)]
		void remove_OnModified(_IPiEditorControlEvents_OnModifiedEventHandler d);

		[DispId(-2147418111)]
		void add_OnSetFocus(_IPiEditorControlEvents_OnSetFocusEventHandler d);

		[DispId(-2147418111)]
		void remove_OnSetFocus(_IPiEditorControlEvents_OnSetFocusEventHandler d);

		[DispId(-2147418110)]
		void add_OnKillFocus(_IPiEditorControlEvents_OnKillFocusEventHandler d);

		[DispId(-2147418110)]
		void remove_OnKillFocus(_IPiEditorControlEvents_OnKillFocusEventHandler d);

		[DispId(3)]
		void add_OnHelpRequired(_IPiEditorControlEvents_OnHelpRequiredEventHandler d);

		[DispId(3)]
		void remove_OnHelpRequired(_IPiEditorControlEvents_OnHelpRequiredEventHandler d);

		[DispId(8)]
		void add_OnKeywordHelpRequired(_IPiEditorControlEvents_OnKeywordHelpRequiredEventHandler d);

		[DispId(8)]
		void remove_OnKeywordHelpRequired(_IPiEditorControlEvents_OnKeywordHelpRequiredEventHandler d);

		[DispId(-600)]
		void add_OnDoubleClick(_IPiEditorControlEvents_OnDoubleClickEventHandler d);

		[DispId(-600)]
		void remove_OnDoubleClick(_IPiEditorControlEvents_OnDoubleClickEventHandler d);

		[DispId(12)]
		void add_OnCommandStateChanged(_IPiEditorControlEvents_OnCommandStateChangedEventHandler d);

		[DispId(12)]
		void remove_OnCommandStateChanged(_IPiEditorControlEvents_OnCommandStateChangedEventHandler d);
	}

    #region _IPiEditorControlEvents Delegates

    /// <summary>
    /// Each delegate mirrors one sink method's parameters and return type, so a handler for a bool
    /// event must return a bool to the control. ComVisible(false) keeps the delegates out of COM.
    /// </summary>
    [ComVisible(false)]
    public delegate bool _IPiEditorControlEvents_OnCaretPosChangedEventHandler([In] int Row, [In] int Column);

    [ComVisible(false)]
    public delegate void _IPiEditorControlEvents_OnCommandStateChangedEventHandler();

    [ComVisible(false)]
    public delegate bool _IPiEditorControlEvents_OnContextMenuEventHandler([In] int x, [In] int y);

    [ComVisible(false)]
    public delegate void _IPiEditorControlEvents_OnDoubleClickEventHandler([In] int Modifiers, [In] int Row, [In] int Column);

    [ComVisible(false)]
    public delegate bool _IPiEditorControlEvents_OnFindDialogRequestedEventHandler();

    [ComVisible(false)]
    public delegate bool _IPiEditorControlEvents_OnFindReplaceDialogRequestedEventHandler();

    [ComVisible(false)]
    public delegate bool _IPiEditorControlEvents_OnGoToDialogRequestedEventHandler();

    [ComVisible(false)]
    public delegate void _IPiEditorControlEvents_OnHelpRequiredEventHandler([In] uint uiType);

    [ComVisible(false)]
    public delegate void _IPiEditorControlEvents_OnKeywordHelpRequiredEventHandler([In, MarshalAs(UnmanagedType.BStr)] string Keyword);

    [ComVisible(false)]
    public delegate void _IPiEditorControlEvents_OnKillFocusEventHandler();

    /// <summary>
    /// Type arrives as a MarginType, the enum declared above, alongside the clicked row and column.
    /// </summary>
    [ComVisible(false)]
    public delegate bool _IPiEditorControlEvents_OnMarginClickedEventHandler([In] int Row, [In] int Column, [In] MarginType Type);

    [ComVisible(false)]
    public delegate void _IPiEditorControlEvents_OnModifiedEventHandler([In] bool Modified);

    [ComVisible(false)]
    public delegate bool _IPiEditorControlEvents_OnPrintEventHandler();

    [ComVisible(false)]
    public delegate bool _IPiEditorControlEvents_OnPrintPreviewEventHandler();

    /// <summary>
    /// OnSetFocus, like OnKillFocus, carries no arguments, so the handler learns only that the
    /// event fired.
    /// </summary>
    [ComVisible(false)]
    public delegate void _IPiEditorControlEvents_OnSetFocusEventHandler();

    #endregion
    #endregion
}
