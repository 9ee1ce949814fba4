/*
 * Handler shape for OnExportProgress, taking the export id and DateTime position.
 */
namespace CVClientControlLib
{
    using System;
    using System.Runtime.InteropServices;

    [ComVisible(false)]
    public delegate void _ICVVideoEvents_OnExportProgressEventHandler([In] uint exportId, [In] DateTime pos);
}
