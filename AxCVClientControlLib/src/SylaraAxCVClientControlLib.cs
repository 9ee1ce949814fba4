namespace AxCVClientControlLib
{
    using System;
    using System.Runtime.InteropServices;
    using System.Windows.Forms;


    public class _ICVVideoEvents_OnFailedConnectionEvent
    {

        public int reason;

        public _ICVVideoEvents_OnFailedConnectionEvent(int reason)
        {
            this.reason = reason;
        }
    }

    public class _ICVVideoEvents_OnMouseDownEvent
    {

        public CVClientControlLib.MouseButtons button;

        public _ICVVideoEvents_OnMouseDownEvent(CVClientControlLib.MouseButtons button)
        {
            this.button = button;
        }
    }

    public class _ICVVideoEvents_OnMouseUpEvent
    {

        public CVClientControlLib.MouseButtons button;

        public _ICVVideoEvents_OnMouseUpEvent(CVClientControlLib.MouseButtons button)
        {
            this.button = button;
        }
    }

    public class _ICVVideoEvents_OnMouseMoveEvent
    {

        public short x;

        public short y;

        public _ICVVideoEvents_OnMouseMoveEvent(short x, short y)
        {
            this.x = x;
            this.y = y;
        }
    }

    public class _ICVVideoEvents_OnMouseDblClkEvent
    {

        public CVClientControlLib.MouseButtons button;

        public _ICVVideoEvents_OnMouseDblClkEvent(CVClientControlLib.MouseButtons button)
        {
            this.button = button;
        }
    }

    public class _ICVVideoEvents_OnExportProgressEvent
    {

        public uint exportId;

        public System.DateTime pos;

        public _ICVVideoEvents_OnExportProgressEvent(uint exportId, System.DateTime pos)
        {
            this.exportId = exportId;
            this.pos = pos;
        }
    }

    /// <summary>
    /// Sink for the control's COM event interface; ClassInterface None exposes only _ICVVideoEvents
    /// to COM, so the control calls in through that interface and each call is forwarded to the
    /// parent as a .NET event.
    /// </summary>
    [ClassInterface(ClassInterfaceType.None)]
    public class AxCVVideoEventMulticaster : CVClientControlLib._ICVVideoEvents
    {

        private AxCVVideo parent;

        /// <summary>
        /// parent must be non-null; every handler dereferences it without a check, so a null parent
        /// throws on the first notification.
        /// </summary>
        public AxCVVideoEventMulticaster(AxCVVideo parent)
        {
            this.parent = parent;
        }

        public virtual void OnLostConnection()
        {
            // Connection state changes carry no data, so a plain EventArgs is sent.
            System.EventArgs e = new System.EventArgs();
            // The parent is passed both as the target and as the sender, so handlers on the
            // hosting form see the AxCVVideo wrapper as sender rather than this multicaster.
            this.parent.RaiseOnOnLostConnection(parent, e);
        }

        public virtual void OnFailedConnection(int reason)
        {
            // The reason code is passed through unchanged; this class gives it no meaning.
            _ICVVideoEvents_OnFailedConnectionEvent e = new _ICVVideoEvents_OnFailedConnectionEvent(reason);
            this.parent.RaiseOnOnFailedConnection(parent, e);
        }

        public virtual void OnConnected()
        {
            System.EventArgs e = new System.EventArgs();
            this.parent.RaiseOnOnConnected(parent, e);
        }

        public virtual void OnMouseDown(CVClientControlLib.MouseButtons button)
        {
            _ICVVideoEvents_OnMouseDownEvent e = new _ICVVideoEvents_OnMouseDownEvent(button);
            this.parent.RaiseOnOnMouseDown(parent, e);
        }

        public virtual void OnMouseUp(CVClientControlLib.MouseButtons button)
        {
            _ICVVideoEvents_OnMouseUpEvent e = new _ICVVideoEvents_OnMouseUpEvent(button);
            this.parent.RaiseOnOnMouseUp(parent, e);
        }

        public virtual void OnMouseMove(short x, short y)
        {
            // Coordinates stay as short, as the control reports them, and are not converted to
            // form coordinates here.
            _ICVVideoEvents_OnMouseMoveEvent e = new _ICVVideoEvents_OnMouseMoveEvent(x, y);
            this.parent.RaiseOnOnMouseMove(parent, e);
        }

        public virtual void OnMouseDblClk(CVClientControlLib.MouseButtons button)
        {
            _ICVVideoEvents_OnMouseDblClkEvent e = new _ICVVideoEvents_OnMouseDblClkEvent(button);
            this.parent.RaiseOnOnMouseDblClk(parent, e);
        }

        public virtual void OnExportProgress(uint exportId, System.DateTime pos)
        {
            // exportId lets a handler tell apart several exports running at once; pos is the
            // position reached in that export.
            _ICVVideoEvents_OnExportProgressEvent e = new _ICVVideoEvents_OnExportProgressEvent(exportId, pos);
            this.parent.RaiseOnOnExportProgress(parent, e);
        }
    }

    /// <summary>
    /// Handler signatures follow the sender-plus-argument pattern so the hosting form can attach
    /// them like ordinary Windows Forms events.
    /// </summary>
    public delegate void _ICVVideoEvents_OnExportProgressEventHandler(object sender, _ICVVideoEvents_OnExportProgressEvent e);
    public delegate void _ICVVideoEvents_OnFailedConnectionEventHandler(object sender, _ICVVideoEvents_OnFailedConnectionEvent e);
    public delegate void _ICVVideoEvents_OnMouseDblClkEventHandler(object sender, _ICVVideoEvents_OnMouseDblClkEvent e);
    public delegate void _ICVVideoEvents_OnMouseDownEventHandler(object sender, _ICVVideoEvents_OnMouseDownEvent e);
    public delegate void _ICVVideoEvents_OnMouseMoveEventHandler(object sender, _ICVVideoEvents_OnMouseMoveEvent e);
    public delegate void _ICVVideoEvents_OnMouseUpEventHandler(object sender, _ICVVideoEvents_OnMouseUpEvent e);
}
