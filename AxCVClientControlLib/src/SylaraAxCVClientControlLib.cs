/*
 * Turns callbacks from the video control's COM event interface into .NET events on an AxCVVideo
 * wrapper. The control calls AxCVVideoEventMulticaster through _ICVVideoEvents. Each callback
 * packs its arguments into the matching argument class and hands it to a RaiseOn method on the
 * parent. Callbacks with no data send a plain EventArgs instead. The delegates at the end give
 * handler signatures for each argument class.
 */
namespace AxCVClientControlLib
{
    using System;
    using System.Runtime.InteropServices;
    using System.Windows.Forms;


    public class _ICVVideoEvents_OnFailedConnectionEvent
    {

        /// <summary>
        /// Holds the reason code exactly as the control passed it; nothing here interprets or
        /// checks the value.
        /// </summary>
        public int reason;

        public _ICVVideoEvents_OnFailedConnectionEvent(int reason)
        {
            this.reason = reason;
        }
    }

    public class _ICVVideoEvents_OnMouseDownEvent
    {

        /// <summary>
        /// The name is fully qualified because the using directive for System.Windows.Forms also
        /// brings in a MouseButtons type, and the bare name would be ambiguous.
        /// </summary>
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

        /// <summary>
        /// The coordinates are copied as received; no scaling or conversion to form coordinates
        /// happens here.
        /// </summary>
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

        /// <summary>
        /// Copied from the callback unchanged; progress reports for the same export carry the same
        /// value.
        /// </summary>
        public uint exportId;

        /// <summary>
        /// Holds the DateTime the control reports with each progress callback, with no conversion.
        /// </summary>
        public System.DateTime pos;

        public _ICVVideoEvents_OnExportProgressEvent(uint exportId, System.DateTime pos)
        {
            this.exportId = exportId;
            this.pos = pos;
        }
    }

    /// <summary>
    /// With ClassInterfaceType.None no class interface is generated, so COM reaches this object
    /// only through _ICVVideoEvents.
    /// </summary>
    [ClassInterface(ClassInterfaceType.None)]
    public class AxCVVideoEventMulticaster : CVClientControlLib._ICVVideoEvents
    {

        /// <summary>
        /// Set once in the constructor and used by every callback, so it must not be null: a null
        /// parent would throw NullReferenceException on the first event.
        /// </summary>
        private AxCVVideo parent;

        public AxCVVideoEventMulticaster(AxCVVideo parent)
        {
            this.parent = parent;
        }

        public virtual void OnLostConnection()
        {
            // Connection state changes carry no data, so a plain EventArgs is sent.
            // The parent is passed both as the target and as the sender, so handlers on the
            // hosting form see the AxCVVideo wrapper as sender rather than this multicaster.
            this.parent.RaiseOnOnLostConnection(parent, new System.EventArgs());
        }

        public virtual void OnFailedConnection(int reason)
        {
            this.parent.RaiseOnOnFailedConnection(parent, new _ICVVideoEvents_OnFailedConnectionEvent(reason));
        }

        public virtual void OnConnected()
        {
            this.parent.RaiseOnOnConnected(parent, new System.EventArgs());
        }

        public virtual void OnMouseDown(CVClientControlLib.MouseButtons button)
        {
            this.parent.RaiseOnOnMouseDown(parent, new _ICVVideoEvents_OnMouseDownEvent(button));
        }

        public virtual void OnMouseUp(CVClientControlLib.MouseButtons button)
        {
            this.parent.RaiseOnOnMouseUp(parent, new _ICVVideoEvents_OnMouseUpEvent(button));
        }

        public virtual void OnMouseMove(short x, short y)
        {
            // A new argument object is built for each move callback; handlers may keep it without
            // it being changed later.
            this.parent.RaiseOnOnMouseMove(parent, new _ICVVideoEvents_OnMouseMoveEvent(x, y));
        }

        public virtual void OnMouseDblClk(CVClientControlLib.MouseButtons button)
        {
            this.parent.RaiseOnOnMouseDblClk(parent, new _ICVVideoEvents_OnMouseDblClkEvent(button));
        }

        public virtual void OnExportProgress(uint exportId, System.DateTime pos)
        {
            this.parent.RaiseOnOnExportProgress(parent, new _ICVVideoEvents_OnExportProgressEvent(exportId, pos));
        }
    }

    /// <summary>
    /// Each delegate pairs with one argument class above; the sender is the AxCVVideo wrapper, as
    /// the callbacks pass parent.
    /// </summary>
    public delegate void _ICVVideoEvents_OnExportProgressEventHandler(object sender, _ICVVideoEvents_OnExportProgressEvent e);
    public delegate void _ICVVideoEvents_OnFailedConnectionEventHandler(object sender, _ICVVideoEvents_OnFailedConnectionEvent e);
    public delegate void _ICVVideoEvents_OnMouseDblClkEventHandler(object sender, _ICVVideoEvents_OnMouseDblClkEvent e);
    public delegate void _ICVVideoEvents_OnMouseDownEventHandler(object sender, _ICVVideoEvents_OnMouseDownEvent e);
    public delegate void _ICVVideoEvents_OnMouseMoveEventHandler(object sender, _ICVVideoEvents_OnMouseMoveEvent e);
    public delegate void _ICVVideoEvents_OnMouseUpEventHandler(object sender, _ICVVideoEvents_OnMouseUpEvent e);
}
