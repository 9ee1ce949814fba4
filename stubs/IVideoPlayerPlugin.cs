// Stand-in for the host program's contract, which can't be had here: the members of a video
// player plug-in that the host calls, as CompleteViewPlugin implements them.
using System;
using System.Threading.Tasks;

namespace Lanmerel.Keep.Windows.Contracts.VideoPlayer
{
    public interface IVideoPlayerPlugin
    {
        string PluginName { get; }
        PluginType PluginType { get; }

        event EventHandler<SaveUserCredentialsEventArgs> SaveUserCredentials;

        Task<Camera[]> ImportCamerasAsync();
        void SetUserCredentials(string userCredentials);
        void ShowVideoPlayer(object videoPlayerContainer);
        Task SetCameraAsync(Camera camera);
        void Live();
        void Playback(DateTime startDate, DateTime endDate);
        DateTime PlaybackPosition();
        void Seek(DateTime position);
        void Play();
        void Pause();
        double Rewind();
        double Forward();

        event EventHandler<VideoPlayerMouseUpEventArgs> VideoPlayerMouseUp;

        byte[] TakeSnapshot();
        void ExportClip(string fileName);
        void PanTilt(PanTiltType panTilt);
        void Zoom(ZoomType zoom);
        void Disconnect();
    }
}
