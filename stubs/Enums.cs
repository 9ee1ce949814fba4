// Stand-in for the host program's contract, which can't be had here: the kinds of plug-in and the
// pan, tilt and zoom commands the host sends.
namespace Lanmerel.Keep.Windows.Contracts.VideoPlayer
{
    public enum PluginType
    {
        Video
    }

    public enum PanTiltType
    {
        Center,
        UpLeft,
        Up,
        UpRight,
        Right,
        DownRight,
        Down,
        DownLeft,
        Left
    }

    public enum ZoomType
    {
        Stop,
        ZoomIn,
        ZoomOut
    }
}
