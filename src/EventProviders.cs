namespace CAOLib
{
    using System.Runtime.InteropServices;

    internal sealed partial class _ICaoCommandsEvents_EventProvider
    {
        
        /// <summary>
        /// Called from Dispose. Under the lock that add and remove take, every listed sink is
        /// unadvised by its cookie and the connection point is released, so the provider is left
        /// as after the last remove. Without a connection point there is nothing to undo.
        /// </summary>
        public void Finalize()
        {
            System.Threading.Monitor.Enter(this);
            try
            {
                if ((this.m_ConnectionPoint != null))
                {
                    foreach (_ICaoCommandsEvents_SinkHelper sinkHelper in this.m_aEventSinkHelpers)
                    {
                        this.m_ConnectionPoint.Unadvise(sinkHelper.m_dwCookie);
                    }
                    Marshal.ReleaseComObject(this.m_ConnectionPoint);
                    this.m_ConnectionPoint = null;
                    this.m_aEventSinkHelpers = null;
                }
            }
            finally
            {
                System.Threading.Monitor.Exit(this);
            }
        }
    }

    internal sealed partial class _ICaoControllerEvents_EventProvider
    {
        
        /// <summary>
        /// Called from Dispose. Under the lock that add and remove take, every listed sink is
        /// unadvised by its cookie and the connection point is released, so the provider is left
        /// as after the last remove. Without a connection point there is nothing to undo.
        /// </summary>
        public void Finalize()
        {
            System.Threading.Monitor.Enter(this);
            try
            {
                if ((this.m_ConnectionPoint != null))
                {
                    foreach (_ICaoControllerEvents_SinkHelper sinkHelper in this.m_aEventSinkHelpers)
                    {
                        this.m_ConnectionPoint.Unadvise(sinkHelper.m_dwCookie);
                    }
                    Marshal.ReleaseComObject(this.m_ConnectionPoint);
                    this.m_ConnectionPoint = null;
                    this.m_aEventSinkHelpers = null;
                }
            }
            finally
            {
                System.Threading.Monitor.Exit(this);
            }
        }
    }
}
