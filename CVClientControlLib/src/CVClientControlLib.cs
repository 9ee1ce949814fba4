#pragma warning disable 1591

namespace CVClientControlLib {
    /// <summary>
    /// Class CVVideoClass
    /// </summary>
    [System.Runtime.InteropServices.ComImport()]
    [System.Runtime.InteropServices.Guid("9C006148-D468-44A0-8F0C-669EAA21C0F1")]
    [System.Runtime.InteropServices.TypeLibType(System.Runtime.InteropServices.TypeLibTypeFlags.FCanCreate)]
    [System.Runtime.InteropServices.ClassInterface(System.Runtime.InteropServices.ClassInterfaceType.None)]
    [System.Runtime.InteropServices.ComSourceInterfaces("CVClientControlLib._ICVVideoEvents\0\0")]
    public class CVVideoClass : ICVVideo2, CVVideo, _ICVVideoEvents_Event, ICVVideo {

        /// <summary>
        /// This public DispId-tagged method is a different slot from the explicit ICVVideo.Connect
        /// further down: a call through a CVVideoClass reference lands here, a call through an
        /// ICVVideo reference lands there. Both forward to native code, and nothing comes back as a
        /// return value.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(5)]
        public virtual extern void Connect();

        /// <summary>
        /// Pairs with Connect and likewise returns nothing, so a caller cannot learn from the call
        /// itself whether a connection was open.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(6)]
        public virtual extern void Disconnect();

        /// <summary>
        /// Each speed is a 16-bit short, so values must fit -32768..32767 before marshaling.
        /// ZoomSpeed has no [In], but a by-value short is marshaled in-only anyway, so all three
        /// speeds travel the same way.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(12)]
        public virtual extern void PTZ([System.Runtime.InteropServices.In()] short PanSpeed, [System.Runtime.InteropServices.In()] short TiltSpeed, short ZoomSpeed);

        /// <summary>
        /// IrisSpeed, like the other speeds here, is a short passed by value and marshaled in-only.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(13)]
        public virtual extern void Iris([System.Runtime.InteropServices.In()] short IrisSpeed);

        /// <summary>
        /// Same shape as Iris; the short range limits FocusSpeed to -32768..32767.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(14)]
        public virtual extern void Focus([System.Runtime.InteropServices.In()] short FocusSpeed);

        /// <summary>
        /// Takes no arguments; whatever mode change follows happens entirely in native code.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(15)]
        public virtual extern void AutoFocus();

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(16)]
        public virtual extern void AutoIris();

        /// <summary>
        /// Preset is a short, so the numbers a caller can pass are limited by that type before the
        /// native side sees them.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(17)]
        public virtual extern void SetPreset([System.Runtime.InteropServices.In()] short Preset);

        /// <summary>
        /// Takes the same short Preset parameter as SetPreset, so the two share one numbering
        /// range.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(18)]
        public virtual extern void GotoPreset([System.Runtime.InteropServices.In()] short Preset);

        /// <summary>
        /// Under COM interop each DateTime crosses as an OLE Automation DATE, which carries no
        /// DateTimeKind, so the Kind of Start and End is not passed to the control.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(19)]
        public virtual extern bool Playback([System.Runtime.InteropServices.In()] System.DateTime Start, [System.Runtime.InteropServices.In()] System.DateTime End);

        /// <summary>
        /// Start and Stop take no arguments and return nothing, so their effect is seen only
        /// through other members such as Position.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(20)]
        public virtual extern void Start();

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(21)]
        public virtual extern void Stop();

        /// <summary>
        /// The result comes back from a DATE value, so the returned DateTime has Kind Unspecified
        /// whatever time base the control uses.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(22)]
        public virtual extern System.DateTime Position();

        /// <summary>
        /// NewPos is converted to a DATE on the way in, as with Playback, so sub-millisecond
        /// precision and Kind are not carried.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(23)]
        public virtual extern void Seek([System.Runtime.InteropServices.In()] System.DateTime NewPos);

        /// <summary>
        /// Rate is a double, so fractional and negative values can be passed; the accepted range is
        /// decided natively.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(24)]
        public virtual extern void PlaybackRate([System.Runtime.InteropServices.In()] double Rate);

        /// <summary>
        /// StepBack and StepForward take no size argument, so the step length is fixed on the
        /// native side.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(25)]
        public virtual extern void StepBack();

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(26)]
        public virtual extern void StepForward();

        /// <summary>
        /// Filename crosses as a BSTR; a null string becomes a null BSTR rather than an empty one.
        /// The meaning of the int result is set by the control.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(28)]
        public virtual extern int SaveSnapshot([System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string Filename);

        /// <summary>
        /// Width and Height are shorts, so the largest size that can be asked for is 32767 by
        /// 32767.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(29)]
        public virtual extern int SaveSnapshotScaled([System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string Filename, [System.Runtime.InteropServices.In()] short Width, [System.Runtime.InteropServices.In()] short Height);

        /// <summary>
        /// The count is a short, which caps it at 32767 and makes it the natural upper bound for
        /// the Camera index passed to GetCameraInfo.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(30)]
        public virtual extern short GetNumberOfCameras();

        /// <summary>
        /// pName and pStatus are out parameters filled by the marshaler from native memory; the
        /// name arrives as a BSTR and the status as an unsigned 32-bit value, so it is never
        /// negative in managed code.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(31)]
        public virtual extern void GetCameraInfo([System.Runtime.InteropServices.In()] short Camera, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] out string pName, out uint pStatus);

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(32)]
        public virtual extern void SelectMonitor([System.Runtime.InteropServices.In()] short Monitor);

        /// <summary>
        /// Takes and returns bool; in COM interop a bool is marshaled as VARIANT_BOOL, where true
        /// is -1 and false is 0.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(34)]
        public virtual extern bool EnableAudio([System.Runtime.InteropServices.In()] bool Enable);

        /// <summary>
        /// Both the filter string and the returned path are BSTRs, and the returned BSTR is
        /// converted to a managed string by the marshaler.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(35)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
        public virtual extern string GetFilePathName([System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string strFileTypes);

        /// <summary>
        /// The target path is a BSTR and there is no return value, so export progress can only be
        /// seen through OnExportProgress handlers.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(36)]
        public virtual extern void ExportClip([System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string strFilePathName);

        /// <summary>
        /// StartPosition and EndPosition return DATE-based values, so their Kind is Unspecified,
        /// like Position.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(37)]
        public virtual extern System.DateTime StartPosition();

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(38)]
        public virtual extern System.DateTime EndPosition();

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(39)]
        public virtual extern void ExportWizard();

        /// <summary>
        /// CameraID, the overlay BSTR and the two flags are all in-only; each bool crosses as a
        /// VARIANT_BOOL.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(40)]
        public virtual extern void SetCameraOverlay([System.Runtime.InteropServices.In()] short CameraID, [System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string Overlay, [System.Runtime.InteropServices.In()] bool ShowTimeStamp, [System.Runtime.InteropServices.In()] bool ShowCameraName);

        /// <summary>
        /// Unlike Connect it returns a bool, and ConnectSyncResult returns a ConnectResults code.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(41)]
        public virtual extern bool ConnectSync();

        /// <summary>
        /// ViewOptions is marshaled as its underlying integer, so a value with no named member is
        /// still passed through unchanged.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(42)]
        public virtual extern void SetViewOption([System.Runtime.InteropServices.In()] CVClientControlLib.ViewOptions Option);

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(43)]
        public virtual extern CVClientControlLib.ViewOptions GetViewOption();

        /// <summary>
        /// The native integer is read as ConnectResults, so a code that is not declared in that
        /// enum still arrives, as an unnamed value for which Enum.IsDefined is false.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(44)]
        public virtual extern CVClientControlLib.ConnectResults ConnectSyncResult();

        /// <summary>
        /// Buffer is marshaled as a VARIANT, so its managed type depends on what the control
        /// stores: a VARIANT holding a SAFEARRAY arrives as a managed array. This method and the
        /// four after it have no explicit ICVVideo counterpart in this class.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(45)]
        public virtual extern int GetSnapshot([System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string Filename, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)] out object Buffer);

        /// <summary>
        /// Same as GetSnapshot with short Width and Height added, so the size limits of
        /// SaveSnapshotScaled also apply here.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(46)]
        public virtual extern int GetSnapshotScaled([System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string Filename, [System.Runtime.InteropServices.In()] short Width, [System.Runtime.InteropServices.In()] short Height, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)] out object Buffer);

        /// <summary>
        /// Both times are out parameters converted from DATE values, so each arrives with Kind
        /// Unspecified even though one is named UTC; the bool result comes alongside them.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(50)]
        public virtual extern bool GetServerTime(out System.DateTime CurrentTimeLocal, out System.DateTime CurrentTimeUTC);

        /// <summary>
        /// OffsetSeconds is a plain int count of seconds, for example 3600 for one hour or -18000
        /// for minus five hours, and Name comes back as a BSTR.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(51)]
        public virtual extern bool GetServerTimeZone(out int OffsetSeconds, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] out string Name);

        /// <summary>
        /// ClipStart and ClipEnd are VARIANTs rather than DateTime, so a caller must check their
        /// runtime type; a VARIANT holding a DATE arrives as a boxed DateTime.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(52)]
        public virtual extern bool SearchVideo([System.Runtime.InteropServices.In()] System.DateTime Start, [System.Runtime.InteropServices.In()] System.DateTime End, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)] out object ClipStart, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)] out object ClipEnd);

        /// <summary>
        /// The control's events. Like the methods they have no managed body: the runtime hands
        /// each subscription to _ICVVideoEvents_EventProvider, named by _ICVVideoEvents_Event.
        /// </summary>
        [method: System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern event CVClientControlLib._ICVVideoEvents_OnLostConnectionEventHandler OnLostConnection;

        /// <summary>
        /// As with every event here, adding or removing a handler goes through runtime-provided
        /// accessors, so the class has no managed delegate field to read or clear.
        /// </summary>
        [method: System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern event CVClientControlLib._ICVVideoEvents_OnFailedConnectionEventHandler OnFailedConnection;

        [method: System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern event CVClientControlLib._ICVVideoEvents_OnConnectedEventHandler OnConnected;

        /// <summary>
        /// The four mouse events use separate delegate types, so each one's handler signature comes
        /// from its own delegate.
        /// </summary>
        [method: System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern event CVClientControlLib._ICVVideoEvents_OnMouseDownEventHandler OnMouseDown;

        [method: System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern event CVClientControlLib._ICVVideoEvents_OnMouseUpEventHandler OnMouseUp;

        [method: System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern event CVClientControlLib._ICVVideoEvents_OnMouseMoveEventHandler OnMouseMove;

        [method: System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern event CVClientControlLib._ICVVideoEvents_OnMouseDblClkEventHandler OnMouseDblClk;

        /// <summary>
        /// OnExportProgress is the only event here tied to a method by name, ExportClip.
        /// </summary>
        [method: System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern event CVClientControlLib._ICVVideoEvents_OnExportProgressEventHandler OnExportProgress;

        /// <summary>
        /// The connection settings are explicit ICVVideo properties with no public twin, so they
        /// cannot be reached through a variable typed as CVVideoClass.
        /// </summary>
        extern string ICVVideo.Server {
            // The getter's BSTR result is converted to a managed string by the marshaler.
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
            get;

            // The value is passed in as a BSTR, so a null string arrives natively as a null BSTR.
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [param: System.Runtime.InteropServices.In()]
            [param: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
            set;
        }

        /// <summary>
        /// Marshaled as a BSTR in both directions, the same as Server.
        /// </summary>
        extern string ICVVideo.Username {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
            get;

            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [param: System.Runtime.InteropServices.In()]
            [param: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
            set;
        }

        /// <summary>
        /// Same BSTR marshaling as Server and Username; the value is held on the native side, not
        /// in a managed field.
        /// </summary>
        extern string ICVVideo.Password {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
            get;

            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [param: System.Runtime.InteropServices.In()]
            [param: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
            set;
        }

        /// <summary>
        /// A short, so the same range as the Camera argument of GetCameraInfo applies.
        /// </summary>
        extern short ICVVideo.Camera {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            get;

            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [param: System.Runtime.InteropServices.In()]
            set;
        }

        /// <summary>
        /// The explicit counterpart of the public Connect; it has no DispId, so late-bound
        /// IDispatch callers use the public member.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        extern void ICVVideo.Connect();

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        extern void ICVVideo.Disconnect();

        /// <summary>
        /// A double, so fractional frame rates can be set; any clamping happens natively.
        /// </summary>
        extern double ICVVideo.FPS {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            get;

            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [param: System.Runtime.InteropServices.In()]
            set;
        }

        /// <summary>
        /// Quality and KeyframeRate are shorts with the usual -32768..32767 range.
        /// </summary>
        extern short ICVVideo.Quality {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            get;

            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [param: System.Runtime.InteropServices.In()]
            set;
        }

        extern short ICVVideo.KeyframeRate {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            get;

            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [param: System.Runtime.InteropServices.In()]
            set;
        }

        /// <summary>
        /// A bool property, so it crosses as a VARIANT_BOOL, where true is -1 and false is 0.
        /// </summary>
        extern bool ICVVideo.ShowStatus {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            get;

            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [param: System.Runtime.InteropServices.In()]
            set;
        }

        /// <summary>
        /// Has only a getter, so through ICVVideo it is read-only and there is no way to set it
        /// from managed code.
        /// </summary>
        extern bool ICVVideo.IsPTZ {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            get;
        }

        /// <summary>
        /// The explicit copy of PTZ, with the same parameter marshaling.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        extern void ICVVideo.PTZ([System.Runtime.InteropServices.In()] short PanSpeed, [System.Runtime.InteropServices.In()] short TiltSpeed, short ZoomSpeed);

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        extern void ICVVideo.Iris([System.Runtime.InteropServices.In()] short IrisSpeed);

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        extern void ICVVideo.Focus([System.Runtime.InteropServices.In()] short FocusSpeed);

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        extern void ICVVideo.AutoFocus();

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        extern void ICVVideo.AutoIris();

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        extern void ICVVideo.SetPreset([System.Runtime.InteropServices.In()] short Preset);

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        extern void ICVVideo.GotoPreset([System.Runtime.InteropServices.In()] short Preset);

        /// <summary>
        /// The explicit Playback, with the same DATE conversion of Start and End as the public one.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        extern bool ICVVideo.Playback([System.Runtime.InteropServices.In()] System.DateTime Start, [System.Runtime.InteropServices.In()] System.DateTime End);

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        extern void ICVVideo.Start();

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        extern void ICVVideo.Stop();

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        extern System.DateTime ICVVideo.Position();

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        extern void ICVVideo.Seek([System.Runtime.InteropServices.In()] System.DateTime NewPos);

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        extern void ICVVideo.PlaybackRate([System.Runtime.InteropServices.In()] double Rate);

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        extern void ICVVideo.StepBack();

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        extern void ICVVideo.StepForward();

        /// <summary>
        /// A read-write bool with no public twin, so it is reached only through ICVVideo.
        /// </summary>
        extern bool ICVVideo.PTZRepeat {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            get;

            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [param: System.Runtime.InteropServices.In()]
            set;
        }

        /// <summary>
        /// The explicit snapshot members mirror the public ones, including the BSTR file name and
        /// int result.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        extern int ICVVideo.SaveSnapshot([System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string Filename);

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        extern int ICVVideo.SaveSnapshotScaled([System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string Filename, [System.Runtime.InteropServices.In()] short Width, [System.Runtime.InteropServices.In()] short Height);

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        extern short ICVVideo.GetNumberOfCameras();

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        extern void ICVVideo.GetCameraInfo([System.Runtime.InteropServices.In()] short Camera, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] out string pName, out uint pStatus);

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        extern void ICVVideo.SelectMonitor([System.Runtime.InteropServices.In()] short Monitor);

        /// <summary>
        /// Getter only, so audio availability is read here and changed only through EnableAudio.
        /// </summary>
        extern bool ICVVideo.HasAudio {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            get;
        }

        /// <summary>
        /// The explicit EnableAudio, with both the argument and the result marshaled as
        /// VARIANT_BOOL.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        extern bool ICVVideo.EnableAudio([System.Runtime.InteropServices.In()] bool Enable);

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
        extern string ICVVideo.GetFilePathName([System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string strFileTypes);

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        extern void ICVVideo.ExportClip([System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string strFilePathName);

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        extern System.DateTime ICVVideo.StartPosition();

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        extern System.DateTime ICVVideo.EndPosition();

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        extern void ICVVideo.ExportWizard();

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        extern void ICVVideo.SetCameraOverlay([System.Runtime.InteropServices.In()] short CameraID, [System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string Overlay, [System.Runtime.InteropServices.In()] bool ShowTimeStamp, [System.Runtime.InteropServices.In()] bool ShowCameraName);

        /// <summary>
        /// The explicit ConnectSync; like the other explicit members it is reached only through an
        /// ICVVideo reference.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        extern bool ICVVideo.ConnectSync();

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        extern void ICVVideo.SetViewOption([System.Runtime.InteropServices.In()] CVClientControlLib.ViewOptions Option);

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        extern CVClientControlLib.ViewOptions ICVVideo.GetViewOption();

        /// <summary>
        /// The last explicit member; GetSnapshot, GetServerTime, GetServerTimeZone and SearchVideo
        /// have no copy in this explicit set.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        extern CVClientControlLib.ConnectResults ICVVideo.ConnectSyncResult();
    }

    /// <summary>
    /// Enum ConnectResults
    /// </summary>
    public enum ConnectResults {
        /// <summary>
        /// Each later CR_F member adds one to the one before, so inserting or reordering a member
        /// shifts every value after it, and these values are compared with integers returned by
        /// native code.
        /// </summary>
        CR_F_UNSPECIFIED = 1000,
        CR_F_UNSUPPORTED = (CR_F_UNSPECIFIED + 1),
        CR_F_VIDEO = (CR_F_UNSUPPORTED + 1),
        CR_F_CAMERA = (CR_F_VIDEO + 1),
        CR_F_ACCESS = (CR_F_CAMERA + 1),
        /// <summary>
        /// Traced through the chain, CR_F_USER is 1005.
        /// </summary>
        CR_F_USER = (CR_F_ACCESS + 1),
        CR_F_PASSWORD = (CR_F_USER + 1),
        CR_F_SERVER = (CR_F_PASSWORD + 1),
        CR_F_LOGIN = (CR_F_SERVER + 1),
        /// <summary>
        /// Traced through the chain, CR_F_SERVER is 1007.
        /// </summary>
        CR_F_PLAYBACK = (CR_F_LOGIN + 1),
        CR_F_ARGUMENT = (CR_F_PLAYBACK + 1),
        CR_F_DSHOW = (CR_F_ARGUMENT + 1),
        CR_F_COMM = (CR_F_DSHOW + 1),
        CR_F_WINERR = (CR_F_COMM + 1),
        CR_F_FILE = (CR_F_WINERR + 1),
        /// <summary>
        /// Traced through the chain, CR_F_NOTCONN is 1015.
        /// </summary>
        CR_F_NOTCONN = (CR_F_FILE + 1),
        CR_F_NOTSUPP = (CR_F_NOTCONN + 1),
        CR_F_LOGINERROR = (CR_F_NOTSUPP + 1),
        CR_F_LDAP = (CR_F_LOGINERROR + 1),
        CR_F_LDAP_SERVER = (CR_F_LDAP + 1),
        CR_F_LDAP_AUTH = (CR_F_LDAP_SERVER + 1),
        CR_F_ABORT = (CR_F_LDAP_AUTH + 1),
        /// <summary>
        /// The last member of the chain is 1022, so the CR_F members cover 1000 through 1022 with
        /// no gaps.
        /// </summary>
        CR_F_NOPREVIEW = (CR_F_ABORT + 1),
        /// <summary>
        /// The explicit value resets the numbering, so declaration order does not matter here.
        /// Because CR_S_OK is 0, default(ConnectResults) and any unset field of this type read as
        /// CR_S_OK.
        /// </summary>
        CR_S_OK = 0,
        /// <summary>
        /// This is 1, so the CR_S members (0 and 1) and the CR_F members (1000 and up) can be told
        /// apart with a check such as value &gt;= CR_F_UNSPECIFIED.
        /// </summary>
        CR_S_INCOMPLETE = (CR_S_OK + 1),
    }
}
#pragma warning restore 1591
