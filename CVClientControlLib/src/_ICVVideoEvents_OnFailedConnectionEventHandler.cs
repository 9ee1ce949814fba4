/*
 * Handler shape for OnFailedConnection, taking the 32-bit Reason code.
 */
namespace CVClientControlLib
{
    using System.Runtime.InteropServices;

    [ComVisible(false)]
    public delegate void _ICVVideoEvents_OnFailedConnectionEventHandler([In] int Reason);
}
