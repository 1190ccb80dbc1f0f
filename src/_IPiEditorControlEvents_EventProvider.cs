/*
 * Connects .NET event handlers to the COM connection point through which the editor control raises
 * its events. The constructor keeps the COM object only as a weak reference. The first add_
 * accessor calls Init, which finds the connection point for a fixed interface ID and creates the
 * list of sink helpers. Each add_ accessor advises one new sink helper that holds a single
 * delegate and its cookie. Each remove_ accessor unadvises the first helper whose delegate
 * matches; when that was the last helper, it releases the connection point so the next add_ sets
 * everything up again. All accessors take a Monitor lock on this instance.
 */
namespace torneTec.CmnDSEditorControlAutomationLib3
{
#pragma warning disable 1591

    [global::System.Runtime.InteropServices.TypeLibTypeAttribute(global::System.Runtime.InteropServices.TypeLibTypeFlags.FDispatchable | global::System.Runtime.InteropServices.TypeLibTypeFlags.FDual)]
    internal sealed partial class _IPiEditorControlEvents_EventProvider : _IPiEditorControlEvents_Event, System.IDisposable
    {
        
        /// <summary>
        /// The container is held weakly so this provider does not keep the COM object alive. Init
        /// reads Target and needs the object to still be alive: once it has been collected, Target
        /// is null and the FindConnectionPoint call there throws.
        /// </summary>
        private System.WeakReference m_wkConnectionPointContainer = null;
        
        /// <summary>
        /// Holds one sink helper per successful add_ call, in the order they were added, mixed
        /// across all events. It is null until Init runs and is set back to null when the last
        /// helper is removed. The remove_ accessors treat null as nothing subscribed.
        /// </summary>
        private System.Collections.ArrayList m_aEventSinkHelpers = null;
        
        /// <summary>
        /// Null means not initialised: every add_ accessor tests it before calling Init. It is
        /// reset to null right after the release in remove_, so a later subscription looks the
        /// connection point up again.
        /// </summary>
        private System.Runtime.InteropServices.ComTypes.IConnectionPoint m_ConnectionPoint = null;
        
        /// <summary>
        /// Called only from add_ accessors, while the lock is held and m_ConnectionPoint is null.
        /// It fills both fields, so after it returns the caller can Advise and Add without any
        /// further null checks.
        /// </summary>
        private void Init()
        {
            System.Runtime.InteropServices.ComTypes.IConnectionPoint pCP = null;
            // Interface ID of the outgoing event interface, built from its 16 raw bytes.
            // FindConnectionPoint takes it by ref, as its COM signature requires.
            System.Guid iid = new System.Guid(new byte[] {
                        250,
                        129,
                        155,
                        90,
                        93,
                        238,
                        124,
                        74,
                        172,
                        122,
                        203,
                        84,
                        104,
                        227,
                        7,
                        184});
            ((System.Runtime.InteropServices.ComTypes.IConnectionPointContainer)(this.m_wkConnectionPointContainer.Target)).FindConnectionPoint(ref iid, out pCP);
            // A failing HRESULT from FindConnectionPoint surfaces as an exception before this
            // line. Both fields then stay null, and the next add_ simply tries Init again.
            this.m_ConnectionPoint = pCP;
            // A new empty list is made each time Init runs, because remove_ discards the old list
            // together with the released connection point.
            this.m_aEventSinkHelpers = new System.Collections.ArrayList();
        }
        
        /// <summary>
        /// <para>IPiEditorControlEvents OnFindDialogRequested (ByRef Cancel As Boolean)</para>
        /// <para>Event is fired whenever the standard find dialog is requested</para>
        /// <para>(default view: Via Menu &quot;Edit/Find…&quot; [CTRL + F])</para>
        /// </summary>
        [global::System.Runtime.InteropServices.DispIdAttribute(1)]
        public void add_OnFindDialogRequested(_IPiEditorControlEvents_OnFindDialogRequestedEventHandler d)
        {
            // Each subscription gets its own sink helper and its own COM connection. Adding the
            // same delegate twice therefore creates two helpers with two cookies, and it takes two
            // removals to undo.
            _IPiEditorControlEvents_SinkHelper sinkHelper;
            // Cookie issued by Advise. It is the only handle Unadvise accepts, so it is kept on
            // the helper.
            int cookie;
            // Monitor.Enter sets this flag only once the lock is actually held. The finally block
            // can then exit exactly the lock that was entered, even if Enter is interrupted.
            bool lockTaken = false;
            try
            {
                // The lock is on the provider instance itself, so all add_ and remove_ accessors
                // for all events exclude one another. This also means Init runs at most once per
                // connection lifetime.
                System.Threading.Monitor.Enter(this, ref lockTaken);
                // The connection point is looked up lazily: on the first subscription, and again
                // after the last subscription was removed.
                if ((this.m_ConnectionPoint == null))
                {
                    this.Init();
                }
                // The helper is not yet visible to any other accessor; it only becomes reachable
                // once it is added to the list below.
                sinkHelper = new _IPiEditorControlEvents_SinkHelper();
                // Advise registers the helper as an event sink. If it throws, the helper is never
                // added to the list, so remove_ has no entry without a cookie to find.
                this.m_ConnectionPoint.Advise(sinkHelper, out cookie);
                // The cookie is set before the helper goes into the list, so every helper in the
                // list has a cookie that Unadvise can use.
                sinkHelper.m_dwCookie = cookie;
                // Only this event's delegate field is set on this helper.
                // remove_OnFindDialogRequested matches helpers by this field alone.
                sinkHelper.m_OnFindDialogRequestedDelegate = d;
                // Added at the end of the list; remove_ scans from index 0, so the earliest
                // matching subscription is removed first.
                this.m_aEventSinkHelpers.Add(sinkHelper);
            }
            finally
            {
                // False only if Enter failed before taking the lock; in that case Exit is skipped.
                if (lockTaken)
                {
                    System.Threading.Monitor.Exit(this);
                }
            }
        }
        
        /// <summary>
        /// Same DispId as add_OnFindDialogRequested, which pairs the two accessors of one event.
        /// Passing a delegate that matches no helper leaves all state untouched.
        /// </summary>
        [global::System.Runtime.InteropServices.DispIdAttribute(1)]
        public void remove_OnFindDialogRequested(_IPiEditorControlEvents_OnFindDialogRequestedEventHandler d)
        {
            // The count is taken before any removal. Below, it decides whether the removed helper
            // was the last one of any event.
            int numElements;
            int index;
            _IPiEditorControlEvents_SinkHelper sinkHelper;
            bool lockTaken = false;
            try
            {
                System.Threading.Monitor.Enter(this, ref lockTaken);
                // Null when nothing was ever added, or when the last helper was already removed;
                // either way there is nothing to unadvise.
                if ((this.m_aEventSinkHelpers != null))
                {
                    numElements = this.m_aEventSinkHelpers.Count;
                    for (index = 0; (index < numElements); index = (index + 1))
                    {
                        sinkHelper = ((_IPiEditorControlEvents_SinkHelper)(this.m_aEventSinkHelpers[index]));
                        // Delegate.Equals compares target and method, so a new delegate instance
                        // built from the same handler also matches. The null check passes over
                        // helpers made for other events, whose field for this event is unset.
                        if (((sinkHelper.m_OnFindDialogRequestedDelegate != null) 
                                    && sinkHelper.m_OnFindDialogRequestedDelegate.Equals(d)))
                        {
                            // Only the first match is removed before the loop stops, so duplicates
                            // stay advised until they are removed one call at a time.
                            this.m_aEventSinkHelpers.RemoveAt(index);
                            // Ends this helper's connection using the cookie saved when it was
                            // advised.
                            this.m_ConnectionPoint.Unadvise(sinkHelper.m_dwCookie);
                            // With three helpers numElements is 3, so one is removed and the
                            // connection point stays open for the other two. With exactly one
                            // helper the value is 1, and the teardown below runs.
                            if ((numElements > 1))
                            {
                                break;
                            }
                            // Releases this runtime wrapper's reference to the connection point
                            // once no sinks remain on it.
                            System.Runtime.InteropServices.Marshal.ReleaseComObject(this.m_ConnectionPoint);
                            // Both fields go back to null together, which is exactly the state the
                            // add_ accessors test before calling Init.
                            this.m_ConnectionPoint = null;
                            this.m_aEventSinkHelpers = null;
                            break;
                        }
                    }
                }
            }
            finally
            {
                // Exits the monitor only if it was entered, whether the loop found a match, found
                // none, or threw.
                if (lockTaken)
                {
                    System.Threading.Monitor.Exit(this);
                }
            }
        }
        
        /// <summary>
        /// <para>IPiEditorControlEvents OnContextMenu (x As Long, y As Long, ByRef Cancel As Boolean)</para>
        /// <para>Event is fired whenever the context menu is requested (via right-click)</para>
        /// </summary>
        [global::System.Runtime.InteropServices.DispIdAttribute(6)]
        public void add_OnContextMenu(_IPiEditorControlEvents_OnContextMenuEventHandler d)
        {
            // As with every event, one helper per subscription; this helper carries only the
            // context-menu delegate.
            _IPiEditorControlEvents_SinkHelper sinkHelper;
            int cookie;
            bool lockTaken = false;
            try
            {
                // Uses the same instance lock as every other accessor, so this subscription cannot
                // interleave with an Init or a teardown started by another event's accessor.
                System.Threading.Monitor.Enter(this, ref lockTaken);
                // All events share one connection point and one helper list. This check therefore
                // initialises them only when no event of any kind currently has a subscription.
                if ((this.m_ConnectionPoint == null))
                {
                    this.Init();
                }
                sinkHelper = new _IPiEditorControlEvents_SinkHelper();
                // A separate Advise for each delegate, even when helpers for other events are
                // already connected; the connection point now has one more sink.
                this.m_ConnectionPoint.Advise(sinkHelper, out cookie);
                sinkHelper.m_dwCookie = cookie;
                // The other delegate fields on this helper stay unset, which lets every other
                // remove_ accessor pass it over.
                sinkHelper.m_OnContextMenuDelegate = d;
                // The list now counts this helper, which stops a later remove_ of another event
                // from releasing the shared connection point.
                this.m_aEventSinkHelpers.Add(sinkHelper);
            }
            finally
            {
                if (lockTaken)
                {
                    System.Threading.Monitor.Exit(this);
                }
            }
        }
        
        /// <summary>
        /// Pairs with add_OnContextMenu through the shared DispId, and removes at most one helper
        /// per call.
        /// </summary>
        [global::System.Runtime.InteropServices.DispIdAttribute(6)]
        public void remove_OnContextMenu(_IPiEditorControlEvents_OnContextMenuEventHandler d)
        {
            int numElements;
            int index;
            _IPiEditorControlEvents_SinkHelper sinkHelper;
            bool lockTaken = false;
            try
            {
                System.Threading.Monitor.Enter(this, ref lockTaken);
                // When the list is null there are no sinks at all, so the call returns without
                // touching the connection point.
                if ((this.m_aEventSinkHelpers != null))
                {
                    // The count covers helpers of all events. If one context-menu helper and one
                    // print helper exist, the count is 2, so removing the context-menu helper
                    // leaves the connection point open for the print helper.
                    numElements = this.m_aEventSinkHelpers.Count;
                    for (index = 0; (index < numElements); index = (index + 1))
                    {
                        sinkHelper = ((_IPiEditorControlEvents_SinkHelper)(this.m_aEventSinkHelpers[index]));
                        // Helpers made for other events have no context-menu delegate and are
                        // skipped here.
                        if (((sinkHelper.m_OnContextMenuDelegate != null) 
                                    && sinkHelper.m_OnContextMenuDelegate.Equals(d)))
                        {
                            this.m_aEventSinkHelpers.RemoveAt(index);
                            // Unadvise runs while the connection point is still held; it is
                            // released only further down, and only if this helper was the last
                            // one.
                            this.m_ConnectionPoint.Unadvise(sinkHelper.m_dwCookie);
                            // A count above 1 means other helpers remain, so the loop stops with
                            // the shared state kept.
                            if ((numElements > 1))
                            {
                                break;
                            }
                            // Reached only when the single remaining helper of any event was this
                            // context-menu one.
                            System.Runtime.InteropServices.Marshal.ReleaseComObject(this.m_ConnectionPoint);
                            this.m_ConnectionPoint = null;
                            this.m_aEventSinkHelpers = null;
                            break;
                        }
                    }
                }
            }
            finally
            {
                if (lockTaken)
                {
                    System.Threading.Monitor.Exit(this);
                }
            }
        }
        
        /// <summary>
        /// <para>IPiEditorControlEvents OnFindReplaceDialogRequested (ByRef Cancel As Boolean)</para>
        /// <para>Event is fired whenever the standard find &amp; replace dialog is requested</para>
        /// <para>(default view: Via Menu &quot;Edit/Replace…&quot; [CTRL + H])</para>
        /// </summary>
        [global::System.Runtime.InteropServices.DispIdAttribute(4)]
        public void add_OnFindReplaceDialogRequested(_IPiEditorControlEvents_OnFindReplaceDialogRequestedEventHandler d)
        {
            // The helper is assigned under the lock and shared with other accessors only through
            // the list.
            _IPiEditorControlEvents_SinkHelper sinkHelper;
            int cookie;
            bool lockTaken = false;
            try
            {
                // Waits until no other thread is inside any add_ or remove_ accessor of this
                // provider.
                System.Threading.Monitor.Enter(this, ref lockTaken);
                // True before the first subscription of any event and after the last remove_
                // released the connection.
                if ((this.m_ConnectionPoint == null))
                {
                    this.Init();
                }
                sinkHelper = new _IPiEditorControlEvents_SinkHelper();
                // The cookie exists only after Advise returns; the next line copies it onto the
                // helper.
                this.m_ConnectionPoint.Advise(sinkHelper, out cookie);
                sinkHelper.m_dwCookie = cookie;
                // Sets only the find-and-replace delegate, which is the field
                // remove_OnFindReplaceDialogRequested compares against.
                sinkHelper.m_OnFindReplaceDialogRequestedDelegate = d;
                // Added after a successful Advise, so list entries and live connections stay one
                // to one.
                this.m_aEventSinkHelpers.Add(sinkHelper);
            }
            finally
            {
                if (lockTaken)
                {
                    System.Threading.Monitor.Exit(this);
                }
            }
        }
        
        /// <summary>
        /// Paired by DispId with add_OnFindReplaceDialogRequested; removing a delegate that was
        /// never added is a silent no-op.
        /// </summary>
        [global::System.Runtime.InteropServices.DispIdAttribute(4)]
        public void remove_OnFindReplaceDialogRequested(_IPiEditorControlEvents_OnFindReplaceDialogRequestedEventHandler d)
        {
            int numElements;
            int index;
            _IPiEditorControlEvents_SinkHelper sinkHelper;
            bool lockTaken = false;
            try
            {
                System.Threading.Monitor.Enter(this, ref lockTaken);
                if ((this.m_aEventSinkHelpers != null))
                {
                    // With one find-replace helper and one caret helper this is 2, so after the
                    // find-replace helper goes, the loop breaks and the caret helper keeps the
                    // connection.
                    numElements = this.m_aEventSinkHelpers.Count;
                    for (index = 0; (index < numElements); index = (index + 1))
                    {
                        sinkHelper = ((_IPiEditorControlEvents_SinkHelper)(this.m_aEventSinkHelpers[index]));
                        // Matches by delegate equality, not by reference to the original instance.
                        if (((sinkHelper.m_OnFindReplaceDialogRequestedDelegate != null) 
                                    && sinkHelper.m_OnFindReplaceDialogRequestedDelegate.Equals(d)))
                        {
                            // The helper is dropped from the list and its connection ended;
                            // nothing else in this provider still refers to it.
                            this.m_aEventSinkHelpers.RemoveAt(index);
                            this.m_ConnectionPoint.Unadvise(sinkHelper.m_dwCookie);
                            // Other helpers still exist, so the connection point and the list must
                            // survive.
                            if ((numElements > 1))
                            {
                                break;
                            }
                            // Runs only when the list held exactly this one helper before removal.
                            System.Runtime.InteropServices.Marshal.ReleaseComObject(this.m_ConnectionPoint);
                            this.m_ConnectionPoint = null;
                            this.m_aEventSinkHelpers = null;
                            // The list field is already null here, so the loop must end at once
                            // instead of reading it again.
                            break;
                        }
                    }
                }
            }
            finally
            {
                if (lockTaken)
                {
                    System.Threading.Monitor.Exit(this);
                }
            }
        }
        
        /// <summary>
        /// <para>IPiEditorControlEvents OnGoToDialogRequested (ByRef Cancel As Boolean)</para>
        /// <para>Event is fired whenever the a Go To dialog is requested</para>
        /// <para>(default view: Via Menu &quot;Edit/Go to…&quot; [CTRL + G])</para>
        /// </summary>
        [global::System.Runtime.InteropServices.DispIdAttribute(2)]
        public void add_OnGoToDialogRequested(_IPiEditorControlEvents_OnGoToDialogRequestedEventHandler d)
        {
            // One helper, one cookie and one delegate per call to this accessor.
            _IPiEditorControlEvents_SinkHelper sinkHelper;
            int cookie;
            bool lockTaken = false;
            try
            {
                System.Threading.Monitor.Enter(this, ref lockTaken);
                // A teardown by any remove_ accessor sets this field to null, and that leads here
                // to a fresh Init.
                if ((this.m_ConnectionPoint == null))
                {
                    this.Init();
                }
                // A helper is never reused across subscriptions, so its cookie always belongs to a
                // single delegate.
                sinkHelper = new _IPiEditorControlEvents_SinkHelper();
                // If Advise throws, the exception leaves the accessor and the finally block still
                // releases the lock.
                this.m_ConnectionPoint.Advise(sinkHelper, out cookie);
                sinkHelper.m_dwCookie = cookie;
                // The go-to-dialog field is the only one set, so only remove_OnGoToDialogRequested
                // can match this helper.
                sinkHelper.m_OnGoToDialogRequestedDelegate = d;
                this.m_aEventSinkHelpers.Add(sinkHelper);
            }
            finally
            {
                if (lockTaken)
                {
                    System.Threading.Monitor.Exit(this);
                }
            }
        }
        
        /// <summary>
        /// Same DispId as add_OnGoToDialogRequested; removes the earliest matching helper.
        /// </summary>
        [global::System.Runtime.InteropServices.DispIdAttribute(2)]
        public void remove_OnGoToDialogRequested(_IPiEditorControlEvents_OnGoToDialogRequestedEventHandler d)
        {
            int numElements;
            int index;
            _IPiEditorControlEvents_SinkHelper sinkHelper;
            bool lockTaken = false;
            try
            {
                System.Threading.Monitor.Enter(this, ref lockTaken);
                // Guards against a remove_ call before any add_ or after full teardown.
                if ((this.m_aEventSinkHelpers != null))
                {
                    numElements = this.m_aEventSinkHelpers.Count;
                    // The loop bound is the count from before removal. It never reads past the
                    // end, because it leaves through break right after RemoveAt.
                    for (index = 0; (index < numElements); index = (index + 1))
                    {
                        sinkHelper = ((_IPiEditorControlEvents_SinkHelper)(this.m_aEventSinkHelpers[index]));
                        // A null field marks a helper belonging to a different event.
                        if (((sinkHelper.m_OnGoToDialogRequestedDelegate != null) 
                                    && sinkHelper.m_OnGoToDialogRequestedDelegate.Equals(d)))
                        {
                            this.m_aEventSinkHelpers.RemoveAt(index);
                            this.m_ConnectionPoint.Unadvise(sinkHelper.m_dwCookie);
                            // Keeps the shared connection point while any helper, of this event or
                            // another, is still listed.
                            if ((numElements > 1))
                            {
                                break;
                            }
                            // The last sink is gone, so the wrapper's reference to the connection
                            // point is released.
                            System.Runtime.InteropServices.Marshal.ReleaseComObject(this.m_ConnectionPoint);
                            this.m_ConnectionPoint = null;
                            this.m_aEventSinkHelpers = null;
                            // Leaves the loop because the list reference is now null.
                            break;
                        }
                    }
                }
            }
            finally
            {
                if (lockTaken)
                {
                    System.Threading.Monitor.Exit(this);
                }
            }
        }
        
        /// <summary>
        /// <para>IPiEditorControlEvents OnMarginClicked (Margin As Long, Position As Long, CntrlPressed As Boolean, ShiftPressed As Boolean, AltPressed As Boolean)</para>
        /// <para>Event is fired whenever one of the margins (Marker/History, Line Number, Code Folding) is clicked</para>
        /// </summary>
        [global::System.Runtime.InteropServices.DispIdAttribute(5)]
        public void add_OnMarginClicked(_IPiEditorControlEvents_OnMarginClickedEventHandler d)
        {
            // Each margin-click subscription is a separate COM connection with its own cookie.
            _IPiEditorControlEvents_SinkHelper sinkHelper;
            int cookie;
            bool lockTaken = false;
            try
            {
                // Acquires the per-instance lock that protects both shared fields and the list.
                System.Threading.Monitor.Enter(this, ref lockTaken);
                // Null here means no helper of any event is connected.
                if ((this.m_ConnectionPoint == null))
                {
                    this.Init();
                }
                sinkHelper = new _IPiEditorControlEvents_SinkHelper();
                // After this call the connection point holds a reference to the helper as a sink.
                this.m_ConnectionPoint.Advise(sinkHelper, out cookie);
                sinkHelper.m_dwCookie = cookie;
                // Only the margin-click delegate is stored; the other event fields on the helper
                // stay unset.
                sinkHelper.m_OnMarginClickedDelegate = d;
                // Adding last keeps subscription order, which the front-to-back scan in remove_
                // relies on for first-match removal.
                this.m_aEventSinkHelpers.Add(sinkHelper);
            }
            finally
            {
                if (lockTaken)
                {
                    System.Threading.Monitor.Exit(this);
                }
            }
        }
        
        /// <summary>
        /// Pairs with add_OnMarginClicked by DispId; at most one helper is removed per call.
        /// </summary>
        [global::System.Runtime.InteropServices.DispIdAttribute(5)]
        public void remove_OnMarginClicked(_IPiEditorControlEvents_OnMarginClickedEventHandler d)
        {
            int numElements;
            int index;
            _IPiEditorControlEvents_SinkHelper sinkHelper;
            bool lockTaken = false;
            try
            {
                System.Threading.Monitor.Enter(this, ref lockTaken);
                if ((this.m_aEventSinkHelpers != null))
                {
                    // Counts helpers of every event, not only margin-click ones.
                    numElements = this.m_aEventSinkHelpers.Count;
                    for (index = 0; (index < numElements); index = (index + 1))
                    {
                        sinkHelper = ((_IPiEditorControlEvents_SinkHelper)(this.m_aEventSinkHelpers[index]));
                        // Skips helpers of other events and helpers whose margin-click delegate
                        // differs from d.
                        if (((sinkHelper.m_OnMarginClickedDelegate != null) 
                                    && sinkHelper.m_OnMarginClickedDelegate.Equals(d)))
                        {
                            // A margin-click delegate added twice is removed one call at a time,
                            // because the loop breaks after this single match.
                            this.m_aEventSinkHelpers.RemoveAt(index);
                            this.m_ConnectionPoint.Unadvise(sinkHelper.m_dwCookie);
                            if ((numElements > 1))
                            {
                                // Ends the method without releasing anything while other
                                // subscriptions remain.
                                break;
                            }
                            // Only the last subscription overall releases the connection point.
                            System.Runtime.InteropServices.Marshal.ReleaseComObject(this.m_ConnectionPoint);
                            this.m_ConnectionPoint = null;
                            this.m_aEventSinkHelpers = null;
                            break;
                        }
                    }
                }
            }
            finally
            {
                if (lockTaken)
                {
                    System.Threading.Monitor.Exit(this);
                }
            }
        }

        /// <summary>
        /// <para>IPiEditorControlEvents OnPrint (DefaultPrint As Boolean, ByRef Cancel As Boolean)</para>
        /// <para>Event is fired whenever printing is requested (e.g. via Menu &quot;File/Print…&quot; [CTRL + P])</para>
        /// </summary>
        [global::System.Runtime.InteropServices.DispIdAttribute(10)]
        public void add_OnPrint(_IPiEditorControlEvents_OnPrintEventHandler d)
        {
            // Same per-subscription pattern as the other add_ accessors, here for the print
            // event's delegate.
            _IPiEditorControlEvents_SinkHelper sinkHelper;
            int cookie;
            bool lockTaken = false;
            try
            {
                // Keeps this subscription from racing with a concurrent remove_ that might null
                // the connection point.
                System.Threading.Monitor.Enter(this, ref lockTaken);
                // Init runs only when no connection is currently set up.
                if ((this.m_ConnectionPoint == null))
                {
                    this.Init();
                }
                sinkHelper = new _IPiEditorControlEvents_SinkHelper();
                // Registers the new helper; the cookie it returns is needed later to disconnect
                // it.
                this.m_ConnectionPoint.Advise(sinkHelper, out cookie);
                sinkHelper.m_dwCookie = cookie;
                // Sets only the print delegate, so the print-preview accessors do not match this
                // helper even though the two events are declared alike.
                sinkHelper.m_OnPrintDelegate = d;
                this.m_aEventSinkHelpers.Add(sinkHelper);
            }
            finally
            {
                if (lockTaken)
                {
                    System.Threading.Monitor.Exit(this);
                }
            }
        }
        
        /// <summary>
        /// Same DispId as add_OnPrint; an unknown delegate leaves everything unchanged.
        /// </summary>
        [global::System.Runtime.InteropServices.DispIdAttribute(10)]
        public void remove_OnPrint(_IPiEditorControlEvents_OnPrintEventHandler d)
        {
            int numElements;
            int index;
            _IPiEditorControlEvents_SinkHelper sinkHelper;
            bool lockTaken = false;
            try
            {
                System.Threading.Monitor.Enter(this, ref lockTaken);
                // Nothing to do if no helper list exists.
                if ((this.m_aEventSinkHelpers != null))
                {
                    // Taken once, before the loop, so the teardown test below compares against the
                    // size from before the removal.
                    numElements = this.m_aEventSinkHelpers.Count;
                    for (index = 0; (index < numElements); index = (index + 1))
                    {
                        sinkHelper = ((_IPiEditorControlEvents_SinkHelper)(this.m_aEventSinkHelpers[index]));
                        // Compares only the print delegate field of each helper.
                        if (((sinkHelper.m_OnPrintDelegate != null) 
                                    && sinkHelper.m_OnPrintDelegate.Equals(d)))
                        {
                            this.m_aEventSinkHelpers.RemoveAt(index);
                            // Disconnects the removed helper at the connection point.
                            this.m_ConnectionPoint.Unadvise(sinkHelper.m_dwCookie);
                            // More than one helper existed, so others still need the connection.
                            if ((numElements > 1))
                            {
                                break;
                            }
                            // With no helper left, the connection point reference is released and
                            // both fields are cleared.
                            System.Runtime.InteropServices.Marshal.ReleaseComObject(this.m_ConnectionPoint);
                            this.m_ConnectionPoint = null;
                            this.m_aEventSinkHelpers = null;
                            break;
                        }
                    }
                }
            }
            finally
            {
                if (lockTaken)
                {
                    System.Threading.Monitor.Exit(this);
                }
            }
        }
        
        /// <summary>
        /// <para>IPiEditorControlEvents OnPrintPreview (DefaultPrint As Boolean, ByRef Cancel As Boolean)</para>
        /// <para>Event is fired whenever the print preview is requested (e.g. via Menu &quot;File/Print Preview…&quot;)</para>
        /// </summary>
        [global::System.Runtime.InteropServices.DispIdAttribute(11)]
        public void add_OnPrintPreview(_IPiEditorControlEvents_OnPrintPreviewEventHandler d)
        {
            // As for OnPrint, a separate helper is created per print-preview subscription.
            _IPiEditorControlEvents_SinkHelper sinkHelper;
            int cookie;
            bool lockTaken = false;
            try
            {
                // The same per-instance lock as all accessors, so Init and Advise happen
                // atomically with respect to other subscriptions.
                System.Threading.Monitor.Enter(this, ref lockTaken);
                // Also true when this is the first subscription after the connection was torn
                // down.
                if ((this.m_ConnectionPoint == null))
                {
                    this.Init();
                }
                sinkHelper = new _IPiEditorControlEvents_SinkHelper();
                // The connection point now holds the helper until its cookie is passed to
                // Unadvise.
                this.m_ConnectionPoint.Advise(sinkHelper, out cookie);
                sinkHelper.m_dwCookie = cookie;
                // The print-preview field only; remove_OnPrintPreview searches by it.
                sinkHelper.m_OnPrintPreviewDelegate = d;
                this.m_aEventSinkHelpers.Add(sinkHelper);
            }
            finally
            {
                if (lockTaken)
                {
                    System.Threading.Monitor.Exit(this);
                }
            }
        }
        
        /// <summary>
        /// Pairs with add_OnPrintPreview by DispId.
        /// </summary>
        [global::System.Runtime.InteropServices.DispIdAttribute(11)]
        public void remove_OnPrintPreview(_IPiEditorControlEvents_OnPrintPreviewEventHandler d)
        {
            int numElements;
            int index;
            _IPiEditorControlEvents_SinkHelper sinkHelper;
            bool lockTaken = false;
            try
            {
                System.Threading.Monitor.Enter(this, ref lockTaken);
                if ((this.m_aEventSinkHelpers != null))
                {
                    // Example: a single print-preview helper gives 1, so removing it releases the
                    // connection and nulls both fields.
                    numElements = this.m_aEventSinkHelpers.Count;
                    for (index = 0; (index < numElements); index = (index + 1))
                    {
                        sinkHelper = ((_IPiEditorControlEvents_SinkHelper)(this.m_aEventSinkHelpers[index]));
                        // Skips helpers belonging to other events, including print helpers.
                        if (((sinkHelper.m_OnPrintPreviewDelegate != null) 
                                    && sinkHelper.m_OnPrintPreviewDelegate.Equals(d)))
                        {
                            this.m_aEventSinkHelpers.RemoveAt(index);
                            this.m_ConnectionPoint.Unadvise(sinkHelper.m_dwCookie);
                            // Remaining helpers of any event keep the connection alive.
                            if ((numElements > 1))
                            {
                                break;
                            }
                            // Released only after the single remaining helper was unadvised.
                            System.Runtime.InteropServices.Marshal.ReleaseComObject(this.m_ConnectionPoint);
                            this.m_ConnectionPoint = null;
                            this.m_aEventSinkHelpers = null;
                            break;
                        }
                    }
                }
            }
            finally
            {
                if (lockTaken)
                {
                    System.Threading.Monitor.Exit(this);
                }
            }
        }
        
        /// <summary>
        /// <para>IPiEditorControlEvents OnCaretPosChanged (LinePos As Long, IndexInLine As Long)</para>
        /// <para>Event is fired whenever caret is moved to a new position</para>
        /// </summary>
        [global::System.Runtime.InteropServices.DispIdAttribute(7)]
        public void add_OnCaretPosChanged(_IPiEditorControlEvents_OnCaretPosChangedEventHandler d)
        {
            // One helper per caret-position subscription.
            _IPiEditorControlEvents_SinkHelper sinkHelper;
            int cookie;
            bool lockTaken = false;
            try
            {
                // Serialises with every other accessor on this instance.
                System.Threading.Monitor.Enter(this, ref lockTaken);
                // Checks for a live connection point before advising.
                if ((this.m_ConnectionPoint == null))
                {
                    this.Init();
                }
                sinkHelper = new _IPiEditorControlEvents_SinkHelper();
                // If this throws, the list and the connection point stay as they were before the
                // call.
                this.m_ConnectionPoint.Advise(sinkHelper, out cookie);
                sinkHelper.m_dwCookie = cookie;
                // Stores the caret-position delegate; the helper carries no other event delegate.
                sinkHelper.m_OnCaretPosChangedDelegate = d;
                this.m_aEventSinkHelpers.Add(sinkHelper);
            }
            finally
            {
                if (lockTaken)
                {
                    System.Threading.Monitor.Exit(this);
                }
            }
        }
        
        /// <summary>
        /// Same DispId as add_OnCaretPosChanged.
        /// </summary>
        [global::System.Runtime.InteropServices.DispIdAttribute(7)]
        public void remove_OnCaretPosChanged(_IPiEditorControlEvents_OnCaretPosChangedEventHandler d)
        {
            int numElements;
            int index;
            _IPiEditorControlEvents_SinkHelper sinkHelper;
            bool lockTaken = false;
            try
            {
                System.Threading.Monitor.Enter(this, ref lockTaken);
                // A null list means there are no subscriptions to remove.
                if ((this.m_aEventSinkHelpers != null))
                {
                    numElements = this.m_aEventSinkHelpers.Count;
                    for (index = 0; (index < numElements); index = (index + 1))
                    {
                        sinkHelper = ((_IPiEditorControlEvents_SinkHelper)(this.m_aEventSinkHelpers[index]));
                        // The first helper whose caret delegate equals d is the one removed.
                        if (((sinkHelper.m_OnCaretPosChangedDelegate != null) 
                                    && sinkHelper.m_OnCaretPosChangedDelegate.Equals(d)))
                        {
                            this.m_aEventSinkHelpers.RemoveAt(index);
                            this.m_ConnectionPoint.Unadvise(sinkHelper.m_dwCookie);
                            // Example: two caret subscriptions give 2, so removing one leaves the
                            // other connected.
                            if ((numElements > 1))
                            {
                                break;
                            }
                            // Only after the last helper overall is removed.
                            System.Runtime.InteropServices.Marshal.ReleaseComObject(this.m_ConnectionPoint);
                            this.m_ConnectionPoint = null;
                            this.m_aEventSinkHelpers = null;
                            break;
                        }
                    }
                }
            }
            finally
            {
                if (lockTaken)
                {
                    System.Threading.Monitor.Exit(this);
                }
            }
        }
        
        /// <summary>
        /// <para>IPiEditorControlEvents OnModified ()</para>
        /// <para>Event is fired, whenever the underlying DOCUMENT!!!! has been modified</para>
        /// </summary>
        [global::System.Runtime.InteropServices.DispIdAttribute(9)]
        public void add_OnModified(_IPiEditorControlEvents_OnModifiedEventHandler d)
        {
            // One helper per subscription to the modification event.
            _IPiEditorControlEvents_SinkHelper sinkHelper;
            int cookie;
            bool lockTaken = false;
            try
            {
                // Acquired before the connection point is tested, so two first subscriptions
                // cannot both run Init.
                System.Threading.Monitor.Enter(this, ref lockTaken);
                // Lazy initialisation of the shared connection point.
                if ((this.m_ConnectionPoint == null))
                {
                    this.Init();
                }
                sinkHelper = new _IPiEditorControlEvents_SinkHelper();
                // Advises this helper as a new sink.
                this.m_ConnectionPoint.Advise(sinkHelper, out cookie);
                sinkHelper.m_dwCookie = cookie;
                // Only the modification delegate is set on this helper.
                sinkHelper.m_OnModifiedDelegate = d;
                this.m_aEventSinkHelpers.Add(sinkHelper);
            }
            finally
            {
                if (lockTaken)
                {
                    System.Threading.Monitor.Exit(this);
                }
            }
        }
        
        /// <summary>
        /// Paired with add_OnModified through the DispId.
        /// </summary>
        [global::System.Runtime.InteropServices.DispIdAttribute(9)]
        public void remove_OnModified(_IPiEditorControlEvents_OnModifiedEventHandler d)
        {
            int numElements;
            int index;
            _IPiEditorControlEvents_SinkHelper sinkHelper;
            bool lockTaken = false;
            try
            {
                System.Threading.Monitor.Enter(this, ref lockTaken);
                if ((this.m_aEventSinkHelpers != null))
                {
                    // The total across all events decides whether the shared connection survives.
                    numElements = this.m_aEventSinkHelpers.Count;
                    for (index = 0; (index < numElements); index = (index + 1))
                    {
                        sinkHelper = ((_IPiEditorControlEvents_SinkHelper)(this.m_aEventSinkHelpers[index]));
                        // Null fields belong to helpers made by other add_ accessors.
                        if (((sinkHelper.m_OnModifiedDelegate != null) 
                                    && sinkHelper.m_OnModifiedDelegate.Equals(d)))
                        {
                            // The earliest matching subscription is removed first, because the
                            // list keeps the order in which helpers were added.
                            this.m_aEventSinkHelpers.RemoveAt(index);
                            this.m_ConnectionPoint.Unadvise(sinkHelper.m_dwCookie);
                            if ((numElements > 1))
                            {
                                break;
                            }
                            // Runs when this helper was the only one left.
                            System.Runtime.InteropServices.Marshal.ReleaseComObject(this.m_ConnectionPoint);
                            this.m_ConnectionPoint = null;
                            this.m_aEventSinkHelpers = null;
                            break;
                        }
                    }
                }
            }
            finally
            {
                if (lockTaken)
                {
                    System.Threading.Monitor.Exit(this);
                }
            }
        }
        
        /// <summary>
        /// <para>IPiEditorControlEvents OnSetFocus ()</para>
        /// <para>Event is fired, whenever the code editor control receives keyboard focus.</para>
        /// <para>From the handler, the application can determine exactly which window is losing focus by retrieving the window handle</para>
        /// <para>from the wParam argument. The window handle may be zero.</para>
        /// </summary>
        [global::System.Runtime.InteropServices.DispIdAttribute(-2147418111)]
        public void add_OnSetFocus(_IPiEditorControlEvents_OnSetFocusEventHandler d)
        {
            // Same pattern: a fresh helper holding only the set-focus delegate.
            _IPiEditorControlEvents_SinkHelper sinkHelper;
            int cookie;
            bool lockTaken = false;
            try
            {
                // Per-instance lock, shared with every accessor.
                System.Threading.Monitor.Enter(this, ref lockTaken);
                // Init runs again if an earlier remove_ released the connection.
                if ((this.m_ConnectionPoint == null))
                {
                    this.Init();
                }
                sinkHelper = new _IPiEditorControlEvents_SinkHelper();
                // Advise before recording the cookie; a failure here adds nothing to the list.
                this.m_ConnectionPoint.Advise(sinkHelper, out cookie);
                sinkHelper.m_dwCookie = cookie;
                // Only remove_OnSetFocus compares this field.
                sinkHelper.m_OnSetFocusDelegate = d;
                this.m_aEventSinkHelpers.Add(sinkHelper);
            }
            finally
            {
                if (lockTaken)
                {
                    System.Threading.Monitor.Exit(this);
                }
            }
        }
        
        /// <summary>
        /// Shares this DispId with add_OnSetFocus so the two form one event.
        /// </summary>
        [global::System.Runtime.InteropServices.DispIdAttribute(-2147418111)]
        public void remove_OnSetFocus(_IPiEditorControlEvents_OnSetFocusEventHandler d)
        {
            int numElements;
            int index;
            _IPiEditorControlEvents_SinkHelper sinkHelper;
            bool lockTaken = false;
            try
            {
                System.Threading.Monitor.Enter(this, ref lockTaken);
                if ((this.m_aEventSinkHelpers != null))
                {
                    // Counted before removal; a value of 1 leads to full teardown below.
                    numElements = this.m_aEventSinkHelpers.Count;
                    for (index = 0; (index < numElements); index = (index + 1))
                    {
                        sinkHelper = ((_IPiEditorControlEvents_SinkHelper)(this.m_aEventSinkHelpers[index]));
                        // Matches on the set-focus delegate only.
                        if (((sinkHelper.m_OnSetFocusDelegate != null) 
                                    && sinkHelper.m_OnSetFocusDelegate.Equals(d)))
                        {
                            this.m_aEventSinkHelpers.RemoveAt(index);
                            this.m_ConnectionPoint.Unadvise(sinkHelper.m_dwCookie);
                            // Other subscriptions remain, so the connection point is kept.
                            if ((numElements > 1))
                            {
                                break;
                            }
                            // The last helper is gone, so the connection point is released.
                            System.Runtime.InteropServices.Marshal.ReleaseComObject(this.m_ConnectionPoint);
                            this.m_ConnectionPoint = null;
                            this.m_aEventSinkHelpers = null;
                            break;
                        }
                    }
                }
            }
            finally
            {
                if (lockTaken)
                {
                    System.Threading.Monitor.Exit(this);
                }
            }
        }
        
        /// <summary>
        /// <para>IPiEditorControlEvents OnKillFocus ()</para>
        /// <para>Event is fired, whenever the code editor control loses keyboard focus.</para>
        /// <para>From the handler, the application can determine exactly which window is receiving focus by retrieving the window handle from the argument.</para>
        /// <para>The window handle may be zero.</para>
        /// </summary>
        [global::System.Runtime.InteropServices.DispIdAttribute(-2147418110)]
        public void add_OnKillFocus(_IPiEditorControlEvents_OnKillFocusEventHandler d)
        {
            // One helper per kill-focus subscription.
            _IPiEditorControlEvents_SinkHelper sinkHelper;
            int cookie;
            bool lockTaken = false;
            try
            {
                // Lock on the provider instance, as in every other accessor.
                System.Threading.Monitor.Enter(this, ref lockTaken);
                // A null connection point means nothing is connected yet, or the last connection
                // was torn down.
                if ((this.m_ConnectionPoint == null))
                {
                    this.Init();
                }
                sinkHelper = new _IPiEditorControlEvents_SinkHelper();
                // Adds the helper as a sink and receives its cookie.
                this.m_ConnectionPoint.Advise(sinkHelper, out cookie);
                sinkHelper.m_dwCookie = cookie;
                // The kill-focus delegate is the only one set on this helper.
                sinkHelper.m_OnKillFocusDelegate = d;
                this.m_aEventSinkHelpers.Add(sinkHelper);
            }
            finally
            {
                if (lockTaken)
                {
                    System.Threading.Monitor.Exit(this);
                }
            }
        }
        
        /// <summary>
        /// Pairs with add_OnKillFocus through the shared DispId.
        /// </summary>
        [global::System.Runtime.InteropServices.DispIdAttribute(-2147418110)]
        public void remove_OnKillFocus(_IPiEditorControlEvents_OnKillFocusEventHandler d)
        {
            int numElements;
            int index;
            _IPiEditorControlEvents_SinkHelper sinkHelper;
            bool lockTaken = false;
            try
            {
                System.Threading.Monitor.Enter(this, ref lockTaken);
                if ((this.m_aEventSinkHelpers != null))
                {
                    // Covers helpers of all events.
                    numElements = this.m_aEventSinkHelpers.Count;
                    for (index = 0; (index < numElements); index = (index + 1))
                    {
                        sinkHelper = ((_IPiEditorControlEvents_SinkHelper)(this.m_aEventSinkHelpers[index]));
                        // The null test skips helpers that carry a different event's delegate.
                        if (((sinkHelper.m_OnKillFocusDelegate != null) 
                                    && sinkHelper.m_OnKillFocusDelegate.Equals(d)))
                        {
                            this.m_aEventSinkHelpers.RemoveAt(index);
                            this.m_ConnectionPoint.Unadvise(sinkHelper.m_dwCookie);
                            // Stops here when other helpers still need the connection.
                            if ((numElements > 1))
                            {
                                break;
                            }
                            // Full teardown after the final helper is removed.
                            System.Runtime.InteropServices.Marshal.ReleaseComObject(this.m_ConnectionPoint);
                            this.m_ConnectionPoint = null;
                            this.m_aEventSinkHelpers = null;
                            break;
                        }
                    }
                }
            }
            finally
            {
                if (lockTaken)
                {
                    System.Threading.Monitor.Exit(this);
                }
            }
        }
        
        /// <summary>
        /// <para>IPiEditorControlEvents OnHelpRequired ()</para>
        /// <para>(Event not applicable for doc.ActiveEditor)</para>
        /// <para>Event is fired whenever the a help dialog it requested</para>
        /// <para>(default view: Via Menu &quot;Help/…&quot;)</para>
        /// </summary>
        [global::System.Runtime.InteropServices.DispIdAttribute(3)]
        public void add_OnHelpRequired(_IPiEditorControlEvents_OnHelpRequiredEventHandler d)
        {
            // Same per-subscription helper pattern for the help event.
            _IPiEditorControlEvents_SinkHelper sinkHelper;
            int cookie;
            bool lockTaken = false;
            try
            {
                // Serialises with all other accessors of this provider.
                System.Threading.Monitor.Enter(this, ref lockTaken);
                // Initialises the connection lazily.
                if ((this.m_ConnectionPoint == null))
                {
                    this.Init();
                }
                sinkHelper = new _IPiEditorControlEvents_SinkHelper();
                // Advises the helper and receives its connection cookie.
                this.m_ConnectionPoint.Advise(sinkHelper, out cookie);
                sinkHelper.m_dwCookie = cookie;
                // Sets only the help-required delegate, which is distinct from the keyword-help
                // delegate set by add_OnKeywordHelpRequired.
                sinkHelper.m_OnHelpRequiredDelegate = d;
                this.m_aEventSinkHelpers.Add(sinkHelper);
            }
            finally
            {
                if (lockTaken)
                {
                    System.Threading.Monitor.Exit(this);
                }
            }
        }
        
        /// <summary>
        /// Same DispId as add_OnHelpRequired.
        /// </summary>
        [global::System.Runtime.InteropServices.DispIdAttribute(3)]
        public void remove_OnHelpRequired(_IPiEditorControlEvents_OnHelpRequiredEventHandler d)
        {
            int numElements;
            int index;
            _IPiEditorControlEvents_SinkHelper sinkHelper;
            bool lockTaken = false;
            try
            {
                System.Threading.Monitor.Enter(this, ref lockTaken);
                // Nothing to remove when no list exists.
                if ((this.m_aEventSinkHelpers != null))
                {
                    numElements = this.m_aEventSinkHelpers.Count;
                    for (index = 0; (index < numElements); index = (index + 1))
                    {
                        sinkHelper = ((_IPiEditorControlEvents_SinkHelper)(this.m_aEventSinkHelpers[index]));
                        // Compares only the help-required field of each helper.
                        if (((sinkHelper.m_OnHelpRequiredDelegate != null) 
                                    && sinkHelper.m_OnHelpRequiredDelegate.Equals(d)))
                        {
                            this.m_aEventSinkHelpers.RemoveAt(index);
                            this.m_ConnectionPoint.Unadvise(sinkHelper.m_dwCookie);
                            // Remaining helpers keep the shared state in place.
                            if ((numElements > 1))
                            {
                                break;
                            }
                            // Only reached when this was the sole helper left.
                            System.Runtime.InteropServices.Marshal.ReleaseComObject(this.m_ConnectionPoint);
                            this.m_ConnectionPoint = null;
                            this.m_aEventSinkHelpers = null;
                            break;
                        }
                    }
                }
            }
            finally
            {
                if (lockTaken)
                {
                    System.Threading.Monitor.Exit(this);
                }
            }
        }
        
        /// <summary>
        /// <para>IPiEditorControlEvents OnKeywordHelpRequired (Keyword As String)</para>
        /// <para>Event is fired whenever Keyword Help requested (e.g via Context Menu)</para>
        /// </summary>
        [global::System.Runtime.InteropServices.DispIdAttribute(8)]
        public void add_OnKeywordHelpRequired(_IPiEditorControlEvents_OnKeywordHelpRequiredEventHandler d)
        {
            // One helper per keyword-help subscription.
            _IPiEditorControlEvents_SinkHelper sinkHelper;
            int cookie;
            bool lockTaken = false;
            try
            {
                // Same instance lock as every other accessor.
                System.Threading.Monitor.Enter(this, ref lockTaken);
                // Calls Init when no connection point is currently held.
                if ((this.m_ConnectionPoint == null))
                {
                    this.Init();
                }
                sinkHelper = new _IPiEditorControlEvents_SinkHelper();
                // A new connection with its own cookie for this delegate.
                this.m_ConnectionPoint.Advise(sinkHelper, out cookie);
                sinkHelper.m_dwCookie = cookie;
                // Only the keyword-help field is set on this helper.
                sinkHelper.m_OnKeywordHelpRequiredDelegate = d;
                this.m_aEventSinkHelpers.Add(sinkHelper);
            }
            finally
            {
                if (lockTaken)
                {
                    System.Threading.Monitor.Exit(this);
                }
            }
        }
        
        /// <summary>
        /// Paired with add_OnKeywordHelpRequired by DispId.
        /// </summary>
        [global::System.Runtime.InteropServices.DispIdAttribute(8)]
        public void remove_OnKeywordHelpRequired(_IPiEditorControlEvents_OnKeywordHelpRequiredEventHandler d)
        {
            int numElements;
            int index;
            _IPiEditorControlEvents_SinkHelper sinkHelper;
            bool lockTaken = false;
            try
            {
                System.Threading.Monitor.Enter(this, ref lockTaken);
                if ((this.m_aEventSinkHelpers != null))
                {
                    // The total across all events, taken before the removal.
                    numElements = this.m_aEventSinkHelpers.Count;
                    for (index = 0; (index < numElements); index = (index + 1))
                    {
                        sinkHelper = ((_IPiEditorControlEvents_SinkHelper)(this.m_aEventSinkHelpers[index]));
                        // Keyword-help helpers are matched by delegate equality.
                        if (((sinkHelper.m_OnKeywordHelpRequiredDelegate != null) 
                                    && sinkHelper.m_OnKeywordHelpRequiredDelegate.Equals(d)))
                        {
                            this.m_aEventSinkHelpers.RemoveAt(index);
                            this.m_ConnectionPoint.Unadvise(sinkHelper.m_dwCookie);
                            // Other subscriptions keep the connection alive.
                            if ((numElements > 1))
                            {
                                break;
                            }
                            // Final release after the last helper is gone.
                            System.Runtime.InteropServices.Marshal.ReleaseComObject(this.m_ConnectionPoint);
                            this.m_ConnectionPoint = null;
                            this.m_aEventSinkHelpers = null;
                            break;
                        }
                    }
                }
            }
            finally
            {
                if (lockTaken)
                {
                    System.Threading.Monitor.Exit(this);
                }
            }
        }
        
        /// <summary>
        /// <para>IPiEditorControlEvents OnDoubleClick ()</para>
        /// <para>Event is fired whenever the text is double clicked (left mouse button)</para>
        /// </summary>
        [global::System.Runtime.InteropServices.DispIdAttribute(-600)]
        public void add_OnDoubleClick(_IPiEditorControlEvents_OnDoubleClickEventHandler d)
        {
            // One helper per double-click subscription.
            _IPiEditorControlEvents_SinkHelper sinkHelper;
            int cookie;
            bool lockTaken = false;
            try
            {
                // Takes the shared per-instance lock.
                System.Threading.Monitor.Enter(this, ref lockTaken);
                // Sets up the connection point on first use.
                if ((this.m_ConnectionPoint == null))
                {
                    this.Init();
                }
                sinkHelper = new _IPiEditorControlEvents_SinkHelper();
                // Advises the helper and receives its cookie.
                this.m_ConnectionPoint.Advise(sinkHelper, out cookie);
                sinkHelper.m_dwCookie = cookie;
                // Only the double-click delegate is stored.
                sinkHelper.m_OnDoubleClickDelegate = d;
                this.m_aEventSinkHelpers.Add(sinkHelper);
            }
            finally
            {
                if (lockTaken)
                {
                    System.Threading.Monitor.Exit(this);
                }
            }
        }
        
        /// <summary>
        /// Same DispId as add_OnDoubleClick, pairing the accessors.
        /// </summary>
        [global::System.Runtime.InteropServices.DispIdAttribute(-600)]
        public void remove_OnDoubleClick(_IPiEditorControlEvents_OnDoubleClickEventHandler d)
        {
            int numElements;
            int index;
            _IPiEditorControlEvents_SinkHelper sinkHelper;
            bool lockTaken = false;
            try
            {
                System.Threading.Monitor.Enter(this, ref lockTaken);
                // Returns without work if nothing is subscribed.
                if ((this.m_aEventSinkHelpers != null))
                {
                    numElements = this.m_aEventSinkHelpers.Count;
                    for (index = 0; (index < numElements); index = (index + 1))
                    {
                        sinkHelper = ((_IPiEditorControlEvents_SinkHelper)(this.m_aEventSinkHelpers[index]));
                        // Skips helpers of other events and helpers holding a different
                        // double-click handler.
                        if (((sinkHelper.m_OnDoubleClickDelegate != null) 
                                    && sinkHelper.m_OnDoubleClickDelegate.Equals(d)))
                        {
                            this.m_aEventSinkHelpers.RemoveAt(index);
                            this.m_ConnectionPoint.Unadvise(sinkHelper.m_dwCookie);
                            // Keeps the connection while other helpers exist.
                            if ((numElements > 1))
                            {
                                break;
                            }
                            // Tears down once the final helper has been unadvised.
                            System.Runtime.InteropServices.Marshal.ReleaseComObject(this.m_ConnectionPoint);
                            this.m_ConnectionPoint = null;
                            this.m_aEventSinkHelpers = null;
                            break;
                        }
                    }
                }
            }
            finally
            {
                if (lockTaken)
                {
                    System.Threading.Monitor.Exit(this);
                }
            }
        }
        
        /// <summary>
        /// <para>IPiEditorControlEvents OnCommandStateChanged (Command As EditorCommand)</para>
        /// <para>(Event not applicable for doc.ActiveEditor)</para>
        /// <para>Event is fired whenever a command state changes, e.g. its availability or caption.</para>
        /// </summary>
        [global::System.Runtime.InteropServices.DispIdAttribute(12)]
        public void add_OnCommandStateChanged(_IPiEditorControlEvents_OnCommandStateChangedEventHandler d)
        {
            // One helper per command-state subscription.
            _IPiEditorControlEvents_SinkHelper sinkHelper;
            int cookie;
            bool lockTaken = false;
            try
            {
                // Same per-instance lock as the other accessors.
                System.Threading.Monitor.Enter(this, ref lockTaken);
                // Lazy Init when no connection point is held.
                if ((this.m_ConnectionPoint == null))
                {
                    this.Init();
                }
                sinkHelper = new _IPiEditorControlEvents_SinkHelper();
                // Advise registers the helper and issues its cookie.
                this.m_ConnectionPoint.Advise(sinkHelper, out cookie);
                sinkHelper.m_dwCookie = cookie;
                // Only the command-state delegate is set on this helper.
                sinkHelper.m_OnCommandStateChangedDelegate = d;
                this.m_aEventSinkHelpers.Add(sinkHelper);
            }
            finally
            {
                if (lockTaken)
                {
                    System.Threading.Monitor.Exit(this);
                }
            }
        }
        
        /// <summary>
        /// Paired by DispId with add_OnCommandStateChanged.
        /// </summary>
        [global::System.Runtime.InteropServices.DispIdAttribute(12)]
        public void remove_OnCommandStateChanged(_IPiEditorControlEvents_OnCommandStateChangedEventHandler d)
        {
            int numElements;
            int index;
            _IPiEditorControlEvents_SinkHelper sinkHelper;
            bool lockTaken = false;
            try
            {
                System.Threading.Monitor.Enter(this, ref lockTaken);
                if ((this.m_aEventSinkHelpers != null))
                {
                    // Counted across all events before the removal.
                    numElements = this.m_aEventSinkHelpers.Count;
                    for (index = 0; (index < numElements); index = (index + 1))
                    {
                        sinkHelper = ((_IPiEditorControlEvents_SinkHelper)(this.m_aEventSinkHelpers[index]));
                        // Compares only the command-state field of each helper.
                        if (((sinkHelper.m_OnCommandStateChangedDelegate != null) 
                                    && sinkHelper.m_OnCommandStateChangedDelegate.Equals(d)))
                        {
                            this.m_aEventSinkHelpers.RemoveAt(index);
                            this.m_ConnectionPoint.Unadvise(sinkHelper.m_dwCookie);
                            // Leaves the connection open for the remaining helpers.
                            if ((numElements > 1))
                            {
                                break;
                            }
                            // The last helper overall is gone, so the connection point is released
                            // and both fields are cleared.
                            System.Runtime.InteropServices.Marshal.ReleaseComObject(this.m_ConnectionPoint);
                            this.m_ConnectionPoint = null;
                            this.m_aEventSinkHelpers = null;
                            break;
                        }
                    }
                }
            }
            finally
            {
                if (lockTaken)
                {
                    System.Threading.Monitor.Exit(this);
                }
            }
        }
        
        /// <summary>
        /// Takes the COM object that raises the events. The cast to IConnectionPointContainer
        /// happens here, so an object without that interface fails at construction, while a null
        /// container passes the cast and fails only at the first subscription.
        /// </summary>
        public _IPiEditorControlEvents_EventProvider(object container)
        {
            // With trackResurrection false this is a short weak reference, cleared as soon as the
            // container becomes unreachable.
            this.m_wkConnectionPointContainer = new System.WeakReference(((System.Runtime.InteropServices.ComTypes.IConnectionPointContainer)(container)), false);
        }
        
        /// <summary>
        /// Calls this instance's Finalize method directly and then removes the object from
        /// finalization, so the garbage collector does not call Finalize a second time.
        /// </summary>
        public void Dispose()
        {
            this.Finalize();
            // Removes this object from the finalization queue, so the finalizer will not run again
            // when the object is collected.
            System.GC.SuppressFinalize(this);
        }
    }
    #pragma warning restore 1591
}
