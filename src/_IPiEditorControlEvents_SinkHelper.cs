using torneTec.CmnDSEditorControlAutomationLib3;
using System.Runtime.InteropServices;

namespace torneTec.CmnDSEditorControlAutomationLib3
{
    /// <summary>
    /// Receives the editor's event calls through COM and forwards each one to the matching handler
    /// field. With no class interface, COM clients reach this object only through
    /// _IPiEditorControlEvents.
    /// </summary>
    [ClassInterface(ClassInterfaceType.None)]
    [TypeLibType(TypeLibTypeFlags.FHidden)]
    public sealed class _IPiEditorControlEvents_SinkHelper : _IPiEditorControlEvents
    {
        /// <summary>
        /// Handler fields stay public and null until the host assigns them. Each method reads its
        /// field once per check, so a handler cleared on another thread between the check and the
        /// call could still fault.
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
        /// Cookie kept alongside the handlers. It stays 0 until something outside this class stores
        /// a value in it.
        /// </summary>
        public int m_dwCookie = 0;

        /// <summary>
        /// Internal constructor, so only code in this assembly creates the sink and fills in its
        /// handlers.
        /// </summary>
        internal _IPiEditorControlEvents_SinkHelper()
        {
        }

        /// <summary>
        /// For every bool-returning event, false is returned when no handler is set. The host's
        /// answer is passed back as given, so a true from the host is the only way to change the
        /// result from false.
        /// </summary>
        public bool OnFindDialogRequested()
        {
            bool flag = m_OnFindDialogRequestedDelegate != null;
            bool result;
            if (flag)
            {
                result = m_OnFindDialogRequestedDelegate();
            }
            else
            {
                // With no handler, false is what lets the editor's default handling apply.
                result = false;
            }
            return result;
        }

        public bool OnContextMenu(int x, int y)
        {
            bool flag = m_OnContextMenuDelegate != null;
            bool result;
            if (flag)
            {
                result = m_OnContextMenuDelegate(x, y);
            }
            else
            {
                result = false;
            }
            return result;
        }

        public bool OnFindReplaceDialogRequested()
        {
            bool flag = m_OnFindReplaceDialogRequestedDelegate != null;
            bool result;
            if (flag)
            {
                result = m_OnFindReplaceDialogRequestedDelegate();
            }
            else
            {
                result = false;
            }
            return result;
        }

        public bool OnGoToDialogRequested()
        {
            bool flag = m_OnGoToDialogRequestedDelegate != null;
            bool result;
            if (flag)
            {
                result = m_OnGoToDialogRequestedDelegate();
            }
            else
            {
                result = false;
            }
            return result;
        }

        /// <summary>
        /// Line, modifiers and margin go to the handler unchanged. Nothing here checks their range.
        /// </summary>
        public bool OnMarginClicked(int line, int modifiers, MarginType margin)
        {
            bool flag = m_OnMarginClickedDelegate != null;
            bool result;
            if (flag)
            {
                result = m_OnMarginClickedDelegate(line, modifiers, margin);
            }
            else
            {
                result = false;
            }
            return result;
        }

        public bool OnPrint()
        {
            bool flag = m_OnPrintDelegate != null;
            bool result;
            if (flag)
            {
                result = m_OnPrintDelegate();
            }
            else
            {
                result = false;
            }
            return result;
        }

        public bool OnPrintPreview()
        {
            bool flag = m_OnPrintPreviewDelegate != null;
            bool result;
            if (flag)
            {
                result = m_OnPrintPreviewDelegate();
            }
            else
            {
                result = false;
            }
            return result;
        }

        /// <summary>
        /// Returning false with no handler keeps caret moves on the editor's default path. A
        /// handler's result is returned as it stands.
        /// </summary>
        public bool OnCaretPosChanged(int line, int column)
        {
            bool flag = m_OnCaretPosChangedDelegate != null;
            bool result;
            if (flag)
            {
                result = m_OnCaretPosChangedDelegate(line, column);
            }
            else
            {
                result = false;
            }
            return result;
        }

        /// <summary>
        /// Void events are notifications only. With no handler the call does nothing, and the
        /// editor gets no result back in either case.
        /// </summary>
        public void OnModified(bool modified)
        {
            bool flag = m_OnModifiedDelegate != null;
            if (flag)
            {
                m_OnModifiedDelegate(modified);
            }
        }

        public void OnSetFocus()
        {
            bool flag = m_OnSetFocusDelegate != null;
            if (flag)
            {
                m_OnSetFocusDelegate();
            }
        }

        public void OnKillFocus()
        {
            bool flag = m_OnKillFocusDelegate != null;
            if (flag)
            {
                m_OnKillFocusDelegate();
            }
        }

        public void OnHelpRequired(uint helpId)
        {
            bool flag = m_OnHelpRequiredDelegate != null;
            if (flag)
            {
                m_OnHelpRequiredDelegate(helpId);
            }
        }

        /// <summary>
        /// The keyword is forwarded as received, whether null or empty. Any checking is up to the
        /// handler.
        /// </summary>
        public void OnKeywordHelpRequired(string keyword)
        {
            bool flag = m_OnKeywordHelpRequiredDelegate != null;
            if (flag)
            {
                m_OnKeywordHelpRequiredDelegate(keyword);
            }
        }

        /// <summary>
        /// Line, position and modifiers are forwarded without change or validation.
        /// </summary>
        public void OnDoubleClick(int line, int position, int modifiers)
        {
            bool flag = m_OnDoubleClickDelegate != null;
            if (flag)
            {
                m_OnDoubleClickDelegate(line, position, modifiers);
            }
        }

        public void OnCommandStateChanged()
        {
            bool flag = m_OnCommandStateChangedDelegate != null;
            if (flag)
            {
                m_OnCommandStateChangedDelegate();
            }
        }
    }
}
