/*
 * Handler shape for OnMouseDown, taking the MouseButtons value reported.
 */
namespace CVClientControlLib
{
    using System.Runtime.InteropServices;

    [ComVisible(false)]
    public delegate void _ICVVideoEvents_OnMouseDownEventHandler([In] MouseButtons Button);
}
