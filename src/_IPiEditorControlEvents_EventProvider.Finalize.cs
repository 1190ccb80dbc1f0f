namespace torneTec.CmnDSEditorControlAutomationLib3
{
#pragma warning disable 1591

    internal sealed partial class _IPiEditorControlEvents_EventProvider
    {
        
        /// <summary>
        /// The clean-up that Dispose calls: every sink helper still listed is disconnected from the
        /// control, and the connection point is released, as the last remove does. With nothing
        /// subscribed it does nothing.
        /// </summary>
        public void Finalize()
        {
            int numElements;
            int index;
            _IPiEditorControlEvents_SinkHelper sinkHelper;
            bool lockTaken = false;
            try
            {
                global::System.Threading.Monitor.Enter(this, ref lockTaken);
                if ((this.m_ConnectionPoint != null))
                {
                    numElements = this.m_aEventSinkHelpers.Count;
                    for (index = 0; (index < numElements); index = (index + 1))
                    {
                        sinkHelper = ((_IPiEditorControlEvents_SinkHelper)(this.m_aEventSinkHelpers[index]));
                        this.m_ConnectionPoint.Unadvise(sinkHelper.m_dwCookie);
                    }
                    global::System.Runtime.InteropServices.Marshal.ReleaseComObject(this.m_ConnectionPoint);
                    this.m_ConnectionPoint = null;
                    this.m_aEventSinkHelpers = null;
                }
            }
            finally
            {
                if (lockTaken)
                {
                    global::System.Threading.Monitor.Exit(this);
                }
            }
        }
    }
    #pragma warning restore 1591
}
