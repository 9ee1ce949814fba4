namespace CVClientControlLib
{
    using System.Runtime.InteropServices;

    /// <summary>
    /// Coclass interface of the control: its ICVVideo2 methods and its events. It carries
    /// ICVVideo2's Guid, and CoClass names CVVideoClass as the class that implements it.
    /// </summary>
    [ComImport, Guid("CE01CBBE-0AC8-4F58-BDF4-3B6ACFA6A7F3"), CoClass(typeof(CVVideoClass))]
    public interface CVVideo : ICVVideo2, _ICVVideoEvents_Event
    {
    }
}
