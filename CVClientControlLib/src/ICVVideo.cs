/*
 * Declares the managed form of a COM video control's dual interface, through which a .NET caller
 * sets server, login and camera properties, connects, steers pan, tilt, zoom, iris, focus and
 * presets, plays back a time range, saves snapshots and exports clips. No member has a managed
 * body. The runtime forwards each call to the COM object, either through the vtable in declaration
 * order or through IDispatch by DispId. No member uses PreserveSig, so a failing HRESULT is thrown
 * as an exception and any declared return value is the object's retval.
 */
namespace CVClientControlLib
{
    using System;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;

    /// <summary>
    /// ComImport with this GUID makes the runtime treat the interface as the COM interface with
    /// that IID, so the GUID must stay unchanged. The flags mark it dual, callable early-bound
    /// through the vtable or late-bound through IDispatch. Declaration order fixes the vtable
    /// slots, so members must not be reordered, inserted or removed.
    /// </summary>
    [ComImport, Guid("861CCCB0-0262-47DD-A189-5A2FAAD71502"), TypeLibType(TypeLibTypeFlags.FDual | TypeLibTypeFlags.FNonExtensible | TypeLibTypeFlags.FDispatchable)]
    public interface ICVVideo
    {
        /// <summary>
        /// Each accessor of a property is its own COM entry point under the one DispId, and the
        /// string crosses as a BSTR in both directions.
        /// </summary>
        [DispId(1)]
        string Server { [return: MarshalAs(UnmanagedType.BStr)] [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] get; [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] set; }
        [DispId(2)]
        string Username { [return: MarshalAs(UnmanagedType.BStr)] [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] get; [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] set; }
        [DispId(3)]
        string Password { [return: MarshalAs(UnmanagedType.BStr)] [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] get; [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] set; }
        /// <summary>
        /// short maps to a 16-bit COM integer, the width used for every camera, speed, preset,
        /// monitor and size argument here, so values are limited to -32768 through 32767.
        /// </summary>
        [DispId(4)]
        short Camera { [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] get; [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] set; }
        /// <summary>
        /// The call returns nothing, so a failing HRESULT reaches the caller only as a thrown
        /// exception; ConnectSync and ConnectSyncResult are the connect members with return values.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(5)]
        void Connect();
        [DispId(6), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void Disconnect();
        [DispId(7)]
        double FPS { [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] get; [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] set; }
        [DispId(8)]
        short Quality { [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] get; [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] set; }
        [DispId(9)]
        short KeyframeRate { [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] get; [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] set; }
        [DispId(10)]
        bool ShowStatus { [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] get; [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] set; }
        /// <summary>
        /// Only a getter is declared, so this property cannot be set through the interface;
        /// HasAudio is declared the same way.
        /// </summary>
        [DispId(11)]
        bool IsPTZ { [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] get; }
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(12)]
        void PTZ([In, MarshalAs(UnmanagedType.I2)] short PanSpeed, [In, MarshalAs(UnmanagedType.I2)] short TiltSpeed, [In, MarshalAs(UnmanagedType.I2)] short ZoomSpeed);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(13)]
        void Iris([In, MarshalAs(UnmanagedType.I2)] short IrisSpeed);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(14)]
        void Focus([In, MarshalAs(UnmanagedType.I2)] short FocusSpeed);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(15)]
        void AutoFocus();
        /// <summary>
        /// DispIds mix hex and decimal notation; 0x10 is 16, and this interface covers 1 through
        /// 0x2c, which is 44, without gaps.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x10)]
        void AutoIris();
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x11)]
        void SetPreset([In, MarshalAs(UnmanagedType.I2)] short Preset);
        [DispId(0x12), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void GotoPreset([In, MarshalAs(UnmanagedType.I2)] short Preset);
        /// <summary>
        /// DateTime arguments and results marshal as the COM DATE type, a double in OLE Automation
        /// form, so DateTimeKind is not carried across; the bool result marshals as VARIANT_BOOL.
        /// </summary>
        [DispId(0x13), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        bool Playback([In] DateTime Start, [In] DateTime End);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(20)]
        void Start();
        [DispId(0x15), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void Stop();
        [DispId(0x16), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        DateTime Position();
        [DispId(0x17), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void Seek([In] DateTime NewPos);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x18)]
        void PlaybackRate([In] double Rate);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x19)]
        void StepBack();
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x1a)]
        void StepForward();
        [DispId(0x1b)]
        bool PTZRepeat { [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] get; [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] set; }
        /// <summary>
        /// The int is the value the object returns through its retval parameter, not the HRESULT
        /// itself, since failures raise exceptions instead.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x1c)]
		int SaveSnapshot([MarshalAs(UnmanagedType.BStr)] [In] string Filename);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x1d)]
		int SaveSnapshotScaled([MarshalAs(UnmanagedType.BStr)] [In] string Filename, [In, MarshalAs(UnmanagedType.I2)] short Width, [In, MarshalAs(UnmanagedType.I2)] short Height);
        [DispId(30), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        short GetNumberOfCameras();
        /// <summary>
        /// Camera is passed in, and the name and a 32-bit unsigned status come back through out
        /// parameters, the name as a BSTR copied into a managed string.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x1f)]
        void GetCameraInfo([In, MarshalAs(UnmanagedType.I2)] short Camera, [MarshalAs(UnmanagedType.BStr)] out string pName, out uint pStatus);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x20)]
        void SelectMonitor([In, MarshalAs(UnmanagedType.I2)] short Monitor);
        [DispId(0x21)]
        bool HasAudio { [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] get; }
        [DispId(0x22), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        bool EnableAudio([In] bool Enable);
        /// <summary>
        /// The return attribute marshals the result as a BSTR, which the interop layer copies into
        /// a managed string and then frees.
        /// </summary>
        [return: MarshalAs(UnmanagedType.BStr)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x23)]
        string GetFilePathName([In, MarshalAs(UnmanagedType.BStr)] string strFileTypes);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x24)]
        void ExportClip([In, MarshalAs(UnmanagedType.BStr)] string strFilePathName);
        [DispId(0x25), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        DateTime StartPosition();
        [DispId(0x26), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        DateTime EndPosition();
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x27)]
        void ExportWizard();
        [DispId(40), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void SetCameraOverlay([In, MarshalAs(UnmanagedType.I2)] short CameraID, [In, MarshalAs(UnmanagedType.BStr)] string Overlay, [In] bool ShowTimeStamp, [In] bool ShowCameraName);
        [DispId(0x29), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        bool ConnectSync();
        /// <summary>
        /// The ViewOptions value crosses as its underlying 32-bit integer: 0 for stretch and 1 for
        /// letterbox.
        /// </summary>
        [DispId(0x2a), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void SetViewOption([In] ViewOptions Option);
        [DispId(0x2b), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        ViewOptions GetViewOption();
        [DispId(0x2c), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        ConnectResults ConnectSyncResult();
    }
}
