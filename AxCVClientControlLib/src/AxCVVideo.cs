/*
 * Hosts a COM video control in Windows Forms and exposes its server login, camera choice, live and
 * recorded playback, snapshot, clip export and pan, tilt and zoom as managed members. Each
 * property and method gets the control's interface through Ocx, which fails until AxHost has run
 * AttachInterfaces, and then forwards the call unchanged. Events flow the other way. CreateSink
 * advises an AxCVVideoEventMulticaster on the control's connection point, the multicaster calls
 * the internal RaiseOn methods, and these invoke the handlers the caller attached. DetachSink
 * drops that connection.
 */
namespace AxCVClientControlLib
{
    using System;
    using System.Windows.Forms;

    /// <summary>
    /// Windows Forms host of the video control, the COM class CVVideoClass. Once AxHost has
    /// created the control, every member below forwards to it through ICVVideo2, and its events
    /// arrive through an AxCVVideoEventMulticaster connected to the control's _ICVVideoEvents.
    /// </summary>
    [AxHost.Clsid("{9C006148-D468-44A0-8F0C-669EAA21C0F1}")]
    public class AxCVVideo : AxHost
    {

        /// <summary>
        /// Null until AttachInterfaces casts the created control to ICVVideo2; Ocx checks it before
        /// every forwarded call, and CreateSink hands it to the connection point.
        /// </summary>
        private CVClientControlLib.ICVVideo2 ocx;

        /// <summary>
        /// Receives the control's event calls and passes them on to the RaiseOn methods of this
        /// host; it is created in CreateSink.
        /// </summary>
        private AxCVVideoEventMulticaster eventMulticaster;

        /// <summary>
        /// Holds the advise made in CreateSink; DetachSink uses it to disconnect the multicaster,
        /// so it has to be set before DetachSink runs.
        /// </summary>
        private AxHost.ConnectionPointCookie cookie;

        /// <summary>
        /// AxHost uses this CLSID, the same one as in the Clsid attribute, to create the COM
        /// object.
        /// </summary>
        public AxCVVideo() :
                base("9C006148-D468-44A0-8F0C-669EAA21C0F1")
        {
        }

        /// <summary>
        /// Raised with plain EventArgs, as OnConnected is; the other events carry an event object
        /// holding the control's arguments.
        /// </summary>
        public event EventHandler OnLostConnection;

        public event _ICVVideoEvents_OnFailedConnectionEventHandler OnFailedConnection;

        public event EventHandler OnConnected;

        /// <summary>
        /// new hides Control's protected OnMouseDown method, which has the same name; OnMouseUp and
        /// OnMouseMove below do the same, while OnMouseDblClk has no such clash.
        /// </summary>
        public new event _ICVVideoEvents_OnMouseDownEventHandler OnMouseDown;

        public new event _ICVVideoEvents_OnMouseUpEventHandler OnMouseUp;

        public new event _ICVVideoEvents_OnMouseMoveEventHandler OnMouseMove;

        public event _ICVVideoEvents_OnMouseDblClkEventHandler OnMouseDblClk;

        public event _ICVVideoEvents_OnExportProgressEventHandler OnExportProgress;

        /// <summary>
        /// Both get and set go straight to the control, as in every property here, so reading or
        /// writing before the control exists throws InvalidActiveXStateException instead of being
        /// stored.
        /// </summary>
        public virtual string Server
        {
            get { return this.Ocx("Server", ActiveXInvokeKind.PropertyGet).Server; }
            set { this.Ocx("Server", ActiveXInvokeKind.PropertySet).Server = value; }
        }

        public virtual string Username
        {
            get { return this.Ocx("Username", ActiveXInvokeKind.PropertyGet).Username; }
            set { this.Ocx("Username", ActiveXInvokeKind.PropertySet).Username = value; }
        }

        public virtual string Password
        {
            get { return this.Ocx("Password", ActiveXInvokeKind.PropertyGet).Password; }
            set { this.Ocx("Password", ActiveXInvokeKind.PropertySet).Password = value; }
        }

        public virtual short Camera
        {
            get { return this.Ocx("Camera", ActiveXInvokeKind.PropertyGet).Camera; }
            set { this.Ocx("Camera", ActiveXInvokeKind.PropertySet).Camera = value; }
        }

        public virtual void Connect()
        {
            this.Ocx("Connect", ActiveXInvokeKind.MethodInvoke).Connect();
        }

        public virtual void Disconnect()
        {
            this.Ocx("Disconnect", ActiveXInvokeKind.MethodInvoke).Disconnect();
        }

        public virtual bool Playback(DateTime start, DateTime end)
        {
            return this.Ocx("Playback", ActiveXInvokeKind.MethodInvoke).Playback(start, end);
        }

        public virtual void Start()
        {
            this.Ocx("Start", ActiveXInvokeKind.MethodInvoke).Start();
        }

        public virtual void Stop()
        {
            this.Ocx("Stop", ActiveXInvokeKind.MethodInvoke).Stop();
        }

        public virtual DateTime Position()
        {
            return this.Ocx("Position", ActiveXInvokeKind.MethodInvoke).Position();
        }

        public virtual void Seek(DateTime newPos)
        {
            this.Ocx("Seek", ActiveXInvokeKind.MethodInvoke).Seek(newPos);
        }

        public virtual void PlaybackRate(double rate)
        {
            this.Ocx("PlaybackRate", ActiveXInvokeKind.MethodInvoke).PlaybackRate(rate);
        }

        /// <summary>
        /// The control fills buffer, and its int result comes back as it is.
        /// </summary>
        public virtual int GetSnapshot(string filename, out object buffer)
        {
            return this.Ocx("GetSnapshot", ActiveXInvokeKind.MethodInvoke).GetSnapshot(filename, out buffer);
        }

        public virtual void ExportClip(string strFilePathName)
        {
            this.Ocx("ExportClip", ActiveXInvokeKind.MethodInvoke).ExportClip(strFilePathName);
        }

        public virtual void PTZ(short panSpeed, short tiltSpeed, short zoomSpeed)
        {
            this.Ocx("PTZ", ActiveXInvokeKind.MethodInvoke).PTZ(panSpeed, tiltSpeed, zoomSpeed);
        }

        public virtual bool GetServerTimeZone(out int offsetSeconds, out string name)
        {
            return this.Ocx("GetServerTimeZone", ActiveXInvokeKind.MethodInvoke).GetServerTimeZone(out offsetSeconds, out name);
        }

        /// <summary>
        /// The control's interface, or InvalidActiveXStateException naming the member when AxHost
        /// has not created the control.
        /// </summary>
        private CVClientControlLib.ICVVideo2 Ocx(string name, ActiveXInvokeKind kind)
        {
            if ((this.ocx == null))
            {
                // The kind goes into the exception, so it tells whether a get, a set or a method
                // call was attempted.
                throw new InvalidActiveXStateException(name, kind);
            }
            return this.ocx;
        }

        /// <summary>
        /// Uses this.ocx, so it depends on AttachInterfaces having set it; the multicaster is built
        /// first because ConnectionPointCookie advises it on the control's _ICVVideoEvents
        /// connection point at once.
        /// </summary>
        protected override void CreateSink()
        {
            this.eventMulticaster = new AxCVVideoEventMulticaster(this);
            this.cookie = new AxHost.ConnectionPointCookie(this.ocx, this.eventMulticaster, typeof(CVClientControlLib._ICVVideoEvents));
        }

        protected override void DetachSink()
        {
            // Unadvises the multicaster, after which the control's events no longer reach the
            // RaiseOn methods.
            this.cookie.Disconnect();
        }

        protected override void AttachInterfaces()
        {
            this.ocx = ((CVClientControlLib.ICVVideo2)(this.GetOcx()));
        }

        /// <summary>
        /// Called by the multicaster, and the sender it passes is forwarded unchanged.
        /// </summary>
        internal void RaiseOnOnLostConnection(object sender, EventArgs e)
        {
            // With no handler attached the event is dropped instead of throwing a
            // NullReferenceException; every RaiseOn method below does the same check.
            if ((this.OnLostConnection != null))
            {
                this.OnLostConnection(sender, e);
            }
        }

        internal void RaiseOnOnFailedConnection(object sender, _ICVVideoEvents_OnFailedConnectionEvent e)
        {
            if ((this.OnFailedConnection != null))
            {
                this.OnFailedConnection(sender, e);
            }
        }

        internal void RaiseOnOnConnected(object sender, EventArgs e)
        {
            if ((this.OnConnected != null))
            {
                this.OnConnected(sender, e);
            }
        }

        internal void RaiseOnOnMouseDown(object sender, _ICVVideoEvents_OnMouseDownEvent e)
        {
            if ((this.OnMouseDown != null))
            {
                this.OnMouseDown(sender, e);
            }
        }

        internal void RaiseOnOnMouseUp(object sender, _ICVVideoEvents_OnMouseUpEvent e)
        {
            if ((this.OnMouseUp != null))
            {
                this.OnMouseUp(sender, e);
            }
        }

        internal void RaiseOnOnMouseMove(object sender, _ICVVideoEvents_OnMouseMoveEvent e)
        {
            if ((this.OnMouseMove != null))
            {
                this.OnMouseMove(sender, e);
            }
        }

        internal void RaiseOnOnMouseDblClk(object sender, _ICVVideoEvents_OnMouseDblClkEvent e)
        {
            if ((this.OnMouseDblClk != null))
            {
                this.OnMouseDblClk(sender, e);
            }
        }

        internal void RaiseOnOnExportProgress(object sender, _ICVVideoEvents_OnExportProgressEvent e)
        {
            if ((this.OnExportProgress != null))
            {
                this.OnExportProgress(sender, e);
            }
        }
    }
}
