/*
 * Declares the dispatch-only events interface the COM video control calls back on when a
 * connection is lost, fails or is made, when a mouse button or the pointer acts over the video,
 * and as an export progresses. Because the interface is IDispatch-only, each callback arrives
 * through Invoke by DispId, so the DispIds must match the object's, while member order does not
 * affect calls. Each method has a matching ComVisible(false) delegate with the same parameters.
 */
namespace CVClientControlLib
{
    using System;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;

    [ComImport, Guid("76C10555-050D-4B7C-98FB-CAD04F175B87"), InterfaceType(ComInterfaceType.InterfaceIsIDispatch), TypeLibType(TypeLibTypeFlags.FDispatchable)]
    public interface _ICVVideoEvents
    {
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(1)]
        void OnLostConnection();
        /// <summary>
        /// Reason crosses as a 32-bit signed integer through the I4 marshaling.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(2)]
        void OnFailedConnection([In, MarshalAs(UnmanagedType.I4)] int Reason);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(3)]
        void OnConnected();
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(4)]
        void OnMouseDown([In] MouseButtons Button);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(5)]
        void OnMouseUp([In] MouseButtons Button);
        /// <summary>
        /// X and Y arrive as 16-bit shorts.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(6)]
        void OnMouseMove([In, MarshalAs(UnmanagedType.I2)] short X, [In, MarshalAs(UnmanagedType.I2)] short Y);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(7)]
        void OnMouseDblClk([In] MouseButtons Button);
        /// <summary>
        /// exportId is an unsigned 32-bit value, and pos is a COM DATE converted to DateTime.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(8)]
        void OnExportProgress([In] uint exportId, [In] DateTime pos);
    }
}
