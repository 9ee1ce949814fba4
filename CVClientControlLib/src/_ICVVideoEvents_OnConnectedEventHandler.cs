/*
 * Handler shape for the parameterless OnConnected callback, hidden from COM.
 */
namespace CVClientControlLib
{
    using System.Runtime.InteropServices;

    [ComVisible(false)]
    public delegate void _ICVVideoEvents_OnConnectedEventHandler();
}
