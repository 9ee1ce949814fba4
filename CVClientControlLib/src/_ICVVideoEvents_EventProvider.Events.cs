namespace CVClientControlLib
{
    using System;

    /// <summary>
    /// The events of _ICVVideoEvents_Event, each served by the add_ and remove_ pair in the other
    /// part of this class.
    /// </summary>
    internal sealed partial class _ICVVideoEvents_EventProvider
    {
        event _ICVVideoEvents_OnLostConnectionEventHandler _ICVVideoEvents_Event.OnLostConnection
        {
            add { add_OnLostConnection(value); }
            remove { remove_OnLostConnection(value); }
        }

        event _ICVVideoEvents_OnFailedConnectionEventHandler _ICVVideoEvents_Event.OnFailedConnection
        {
            add { add_OnFailedConnection(value); }
            remove { remove_OnFailedConnection(value); }
        }

        event _ICVVideoEvents_OnConnectedEventHandler _ICVVideoEvents_Event.OnConnected
        {
            add { add_OnConnected(value); }
            remove { remove_OnConnected(value); }
        }

        event _ICVVideoEvents_OnMouseDownEventHandler _ICVVideoEvents_Event.OnMouseDown
        {
            add { add_OnMouseDown(value); }
            remove { remove_OnMouseDown(value); }
        }

        event _ICVVideoEvents_OnMouseUpEventHandler _ICVVideoEvents_Event.OnMouseUp
        {
            add { add_OnMouseUp(value); }
            remove { remove_OnMouseUp(value); }
        }

        event _ICVVideoEvents_OnMouseMoveEventHandler _ICVVideoEvents_Event.OnMouseMove
        {
            add { add_OnMouseMove(value); }
            remove { remove_OnMouseMove(value); }
        }

        event _ICVVideoEvents_OnMouseDblClkEventHandler _ICVVideoEvents_Event.OnMouseDblClk
        {
            add { add_OnMouseDblClk(value); }
            remove { remove_OnMouseDblClk(value); }
        }

        event _ICVVideoEvents_OnExportProgressEventHandler _ICVVideoEvents_Event.OnExportProgress
        {
            add { add_OnExportProgress(value); }
            remove { remove_OnExportProgress(value); }
        }

        /// <summary>
        /// Called by Dispose: disconnects every helper still in the list, each by its cookie, and
        /// releases the connection point. Both fields go back to null, so a later add_ runs Init
        /// again.
        /// </summary>
        public void Finalize()
        {
            lock (this)
            {
                if (m_ConnectionPoint == null) return;
                foreach (_ICVVideoEvents_SinkHelper sinkHelper in m_aEventSinkHelpers)
                {
                    m_ConnectionPoint.Unadvise(sinkHelper.m_dwCookie);
                }
                System.Runtime.InteropServices.Marshal.ReleaseComObject(m_ConnectionPoint);
                m_ConnectionPoint = null;
                m_aEventSinkHelpers = null;
            }
        }
    }
}
