namespace CVClientControlLib
{
    using System.Runtime.InteropServices;

    /// <summary>
    /// Managed view of the control's _ICVVideoEvents source interface. Subscribing to one of these
    /// events on the COM object goes to _ICVVideoEvents_EventProvider, which connects a sink
    /// helper for the handler.
    /// </summary>
    [ComEventInterface(typeof(_ICVVideoEvents), typeof(_ICVVideoEvents_EventProvider)), TypeLibType(TypeLibTypeFlags.FHidden), ComVisible(false)]
    public interface _ICVVideoEvents_Event
    {
        event _ICVVideoEvents_OnLostConnectionEventHandler OnLostConnection;
        event _ICVVideoEvents_OnFailedConnectionEventHandler OnFailedConnection;
        event _ICVVideoEvents_OnConnectedEventHandler OnConnected;
        event _ICVVideoEvents_OnMouseDownEventHandler OnMouseDown;
        event _ICVVideoEvents_OnMouseUpEventHandler OnMouseUp;
        event _ICVVideoEvents_OnMouseMoveEventHandler OnMouseMove;
        event _ICVVideoEvents_OnMouseDblClkEventHandler OnMouseDblClk;
        event _ICVVideoEvents_OnExportProgressEventHandler OnExportProgress;
    }
}
