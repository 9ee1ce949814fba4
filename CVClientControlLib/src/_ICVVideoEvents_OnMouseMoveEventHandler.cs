/*
 * Handler shape for OnMouseMove, taking the X and Y shorts.
 */
namespace CVClientControlLib
{
    using System.Runtime.InteropServices;

    [ComVisible(false)]
    public delegate void _ICVVideoEvents_OnMouseMoveEventHandler([In] short X, [In] short Y);
}
