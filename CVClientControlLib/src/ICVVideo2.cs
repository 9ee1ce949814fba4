/*
 * Adds a second COM interface on the video control, under its own GUID, with snapshots returned
 * into a buffer, server clock and time zone queries, and a search for recorded video in a time
 * range. It redeclares the ICVVideo methods with new and the same DispIds, so late-bound calls
 * through either interface reach the same dispatch members. Calls through an ICVVideo2 reference
 * bind to these declarations. Results of the added members come back through out parameters, with
 * the bool or int return carried as the COM retval and failing HRESULTs thrown as exceptions.
 */
namespace CVClientControlLib
{
    using System;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;

    /// <summary>
    /// Casting a COM object to this interface makes the runtime query the object for this IID, and
    /// an object that does not support it fails the cast with InvalidCastException.
    /// </summary>
    [ComImport, TypeLibType(TypeLibTypeFlags.FDual | TypeLibTypeFlags.FNonExtensible | TypeLibTypeFlags.FDispatchable), Guid("CE01CBBE-0AC8-4F58-BDF4-3B6ACFA6A7F3")]
    public interface ICVVideo2 : ICVVideo
    {
        /// <summary>
        /// A member redeclared with new hides the ICVVideo declaration. The runtime builds this
        /// interface's call layout from the members declared here, in their order, not from
        /// inherited ones, so the order of these declarations matters as much as the added members.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(5)]
        new void Connect();
        [DispId(6), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        new void Disconnect();
        [DispId(12), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        new void PTZ([In, MarshalAs(UnmanagedType.I2)] short PanSpeed, [In, MarshalAs(UnmanagedType.I2)] short TiltSpeed, [In, MarshalAs(UnmanagedType.I2)] short ZoomSpeed);
        [DispId(13), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        new void Iris([In, MarshalAs(UnmanagedType.I2)] short IrisSpeed);
        [DispId(14), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        new void Focus([In, MarshalAs(UnmanagedType.I2)] short FocusSpeed);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(15)]
        new void AutoFocus();
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x10)]
        new void AutoIris();
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x11)]
        new void SetPreset([In, MarshalAs(UnmanagedType.I2)] short Preset);
        [DispId(0x12), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        new void GotoPreset([In, MarshalAs(UnmanagedType.I2)] short Preset);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x13)]
        new bool Playback([In] DateTime Start, [In] DateTime End);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(20)]
        new void Start();
        [DispId(0x15), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        new void Stop();
        [DispId(0x16), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        new DateTime Position();
        [DispId(0x17), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        new void Seek([In] DateTime NewPos);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x18)]
        new void PlaybackRate([In] double Rate);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x19)]
        new void StepBack();
        [DispId(0x1a), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        new void StepForward();
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x1c)]
		new int SaveSnapshot([In, MarshalAs(UnmanagedType.BStr)] string Filename);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x1d)]
		new int SaveSnapshotScaled([In, MarshalAs(UnmanagedType.BStr)] string Filename, [In, MarshalAs(UnmanagedType.I2)] short Width, [In, MarshalAs(UnmanagedType.I2)] short Height);
        [DispId(30), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        new short GetNumberOfCameras();
        [DispId(0x1f), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        new void GetCameraInfo([In, MarshalAs(UnmanagedType.I2)] short Camera, [MarshalAs(UnmanagedType.BStr)] out string pName, out uint pStatus);
        [DispId(0x20), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        new void SelectMonitor([In, MarshalAs(UnmanagedType.I2)] short Monitor);
        [DispId(0x22), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        new bool EnableAudio([In] bool Enable);
        [return: MarshalAs(UnmanagedType.BStr)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x23)]
        new string GetFilePathName([In, MarshalAs(UnmanagedType.BStr)] string strFileTypes);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x24)]
        new void ExportClip([In, MarshalAs(UnmanagedType.BStr)] string strFilePathName);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x25)]
        new DateTime StartPosition();
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x26)]
        new DateTime EndPosition();
        [DispId(0x27), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        new void ExportWizard();
        [DispId(40), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        new void SetCameraOverlay([In, MarshalAs(UnmanagedType.I2)] short CameraID, [In, MarshalAs(UnmanagedType.BStr)] string Overlay, [In] bool ShowTimeStamp, [In] bool ShowCameraName);
        [DispId(0x29), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        new bool ConnectSync();
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x2a)]
        new void SetViewOption([In] ViewOptions Option);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x2b)]
        new ViewOptions GetViewOption();
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x2c)]
        new ConnectResults ConnectSyncResult();
        /// <summary>
        /// Buffer is declared as a VARIANT through UnmanagedType.Struct on an object, so it arrives
        /// as whatever managed object the interop layer converts that VARIANT into. The caller must
        /// inspect or cast it, and the int is the retval.
        /// </summary>
        [DispId(0x2d), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        int GetSnapshot([In, MarshalAs(UnmanagedType.BStr)] string Filename, [MarshalAs(UnmanagedType.Struct)] out object Buffer);
        /// <summary>
        /// Width and Height are 16-bit shorts, so neither can exceed 32767; the buffer comes back
        /// as a VARIANT, as in GetSnapshot.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x2e)]
        int GetSnapshotScaled([In, MarshalAs(UnmanagedType.BStr)] string Filename, [In, MarshalAs(UnmanagedType.I2)] short Width, [In, MarshalAs(UnmanagedType.I2)] short Height, [MarshalAs(UnmanagedType.Struct)] out object Buffer);
        /// <summary>
        /// Local and UTC times both come back as out DATE values converted to DateTime with an
        /// unspecified kind, so the two are told apart only by the parameter they arrive in.
        /// </summary>
        [DispId(50), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        bool GetServerTime(out DateTime CurrentTimeLocal, out DateTime CurrentTimeUTC);
        /// <summary>
        /// The offset arrives as a signed 32-bit integer and the name as a BSTR copied into a
        /// managed string, alongside the bool retval.
        /// </summary>
        [DispId(0x33), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        bool GetServerTimeZone(out int OffsetSeconds, [MarshalAs(UnmanagedType.BStr)] out string Name);
        /// <summary>
        /// Start and End go in as DATE values, but ClipStart and ClipEnd come back as VARIANTs in
        /// object form rather than as DateTime, so a caller has to check their runtime type before
        /// using them.
        /// </summary>
        [DispId(0x34), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        bool SearchVideo([In] DateTime Start, [In] DateTime End, [MarshalAs(UnmanagedType.Struct)] out object ClipStart, [MarshalAs(UnmanagedType.Struct)] out object ClipEnd);
    }
}
