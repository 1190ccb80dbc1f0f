/*
 * Adapts editor control event callbacks to .NET delegates: the sealed class implements the event
 * interface, and each interface method forwards its arguments to the matching public delegate
 * field. Callers subscribe by assigning those fields directly, and a field left null means no
 * subscriber. Boolean callbacks then report false, and void callbacks do nothing. The integer
 * field m_dwCookie is stored alongside the delegates but is never read in this class.
 */
using torneTec.CmnDSEditorControlAutomationLib3;
using System.Runtime.InteropServices;

namespace torneTec.CmnDSEditorControlAutomationLib3
{
    /// <summary>
    /// ClassInterfaceType.None keeps COM from generating a class interface, so COM clients see only
    /// the implemented event interface. FHidden marks the type as hidden in type library browsers.
    /// </summary>
    [ClassInterface(ClassInterfaceType.None)]
    [TypeLibType(TypeLibTypeFlags.FHidden)]
    public sealed class _IPiEditorControlEvents_SinkHelper : _IPiEditorControlEvents
    {
        /// <summary>
        /// Every delegate field starts as null. Each callback checks only its own field, so
        /// assigning one handler leaves the other events unanswered.
        /// </summary>
        public _IPiEditorControlEvents_OnFindDialogRequestedEventHandler m_OnFindDialogRequestedDelegate = null;
        public _IPiEditorControlEvents_OnContextMenuEventHandler m_OnContextMenuDelegate = null;
        public _IPiEditorControlEvents_OnFindReplaceDialogRequestedEventHandler m_OnFindReplaceDialogRequestedDelegate = null;
        public _IPiEditorControlEvents_OnGoToDialogRequestedEventHandler m_OnGoToDialogRequestedDelegate = null;
        public _IPiEditorControlEvents_OnMarginClickedEventHandler m_OnMarginClickedDelegate = null;
        public _IPiEditorControlEvents_OnPrintEventHandler m_OnPrintDelegate = null;
        public _IPiEditorControlEvents_OnPrintPreviewEventHandler m_OnPrintPreviewDelegate = null;
        public _IPiEditorControlEvents_OnCaretPosChangedEventHandler m_OnCaretPosChangedDelegate = null;
        public _IPiEditorControlEvents_OnModifiedEventHandler m_OnModifiedDelegate = null;
        public _IPiEditorControlEvents_OnSetFocusEventHandler m_OnSetFocusDelegate = null;
        public _IPiEditorControlEvents_OnKillFocusEventHandler m_OnKillFocusDelegate = null;
        public _IPiEditorControlEvents_OnHelpRequiredEventHandler m_OnHelpRequiredDelegate = null;
        public _IPiEditorControlEvents_OnKeywordHelpRequiredEventHandler m_OnKeywordHelpRequiredDelegate = null;
        public _IPiEditorControlEvents_OnDoubleClickEventHandler m_OnDoubleClickDelegate = null;
        public _IPiEditorControlEvents_OnCommandStateChangedEventHandler m_OnCommandStateChangedDelegate = null;
        /// <summary>
        /// Starts at zero and is neither read nor written anywhere else in this class.
        /// </summary>
        public int m_dwCookie = 0;

        /// <summary>
        /// The constructor is internal, so only code inside this assembly can create instances.
        /// </summary>
        internal _IPiEditorControlEvents_SinkHelper()
        {
        }

        public bool OnFindDialogRequested()
        {
            if (m_OnFindDialogRequestedDelegate != null)
            {
                return m_OnFindDialogRequestedDelegate();
            }
            // With no handler assigned, the callback answers false rather than raising an error.
            // For example, an unsubscribed sink returns false for every find dialog request.
            return false;
        }

        public bool OnContextMenu(int x, int y)
        {
            if (m_OnContextMenuDelegate != null)
            {
                // The coordinates pass through unchanged, and the handler's boolean becomes the
                // value returned to the caller.
                return m_OnContextMenuDelegate(x, y);
            }
            return false;
        }

        public bool OnFindReplaceDialogRequested()
        {
            if (m_OnFindReplaceDialogRequestedDelegate != null)
            {
                return m_OnFindReplaceDialogRequestedDelegate();
            }
            return false;
        }

        public bool OnGoToDialogRequested()
        {
            if (m_OnGoToDialogRequestedDelegate != null)
            {
                return m_OnGoToDialogRequestedDelegate();
            }
            return false;
        }

        /// <summary>
        /// Row, column and margin type go to the handler unchanged. Nothing here checks their range.
        /// </summary>
        public bool OnMarginClicked(int row, int column, MarginType type)
        {
            if (m_OnMarginClickedDelegate != null)
            {
                return m_OnMarginClickedDelegate(row, column, type);
            }
            return false;
        }

        public bool OnPrint()
        {
            if (m_OnPrintDelegate != null)
            {
                return m_OnPrintDelegate();
            }
            return false;
        }

        public bool OnPrintPreview()
        {
            if (m_OnPrintPreviewDelegate != null)
            {
                return m_OnPrintPreviewDelegate();
            }
            return false;
        }

        public bool OnCaretPosChanged(int line, int column)
        {
            if (m_OnCaretPosChangedDelegate != null)
            {
                // Line and column pass through without any range check, and the handler's answer
                // is returned as is.
                return m_OnCaretPosChangedDelegate(line, column);
            }
            return false;
        }

        /// <summary>
        /// Void callbacks have no result to report, so an event without a handler is simply
        /// dropped.
        /// </summary>
        public void OnModified(bool modified)
        {
            if (m_OnModifiedDelegate != null)
            {
                m_OnModifiedDelegate(modified);
            }
        }

        public void OnSetFocus()
        {
            if (m_OnSetFocusDelegate != null)
            {
                m_OnSetFocusDelegate();
            }
        }

        public void OnKillFocus()
        {
            if (m_OnKillFocusDelegate != null)
            {
                m_OnKillFocusDelegate();
            }
        }

        public void OnHelpRequired(uint helpId)
        {
            if (m_OnHelpRequiredDelegate != null)
            {
                // The help identifier is an unsigned value and reaches the handler unchanged.
                m_OnHelpRequiredDelegate(helpId);
            }
        }

        public void OnKeywordHelpRequired(string keyword)
        {
            if (m_OnKeywordHelpRequiredDelegate != null)
            {
                // The keyword string is handed on exactly as received, including a null or empty
                // value.
                m_OnKeywordHelpRequiredDelegate(keyword);
            }
        }

        /// <summary>
        /// Modifiers, row and column are forwarded without change or validation.
        /// </summary>
        public void OnDoubleClick(int modifiers, int row, int column)
        {
            if (m_OnDoubleClickDelegate != null)
            {
                m_OnDoubleClickDelegate(modifiers, row, column);
            }
        }

        public void OnCommandStateChanged()
        {
            // The event carries no arguments, so the handler must query the control itself for the
            // new command states.
            if (m_OnCommandStateChangedDelegate != null)
            {
                m_OnCommandStateChangedDelegate();
            }
        }
    }
}
