// Stand-in for the host program's contract, which can't be had here: the arguments of the
// plug-in's events.
using System;

namespace Lanmerel.Keep.Windows.Contracts.VideoPlayer
{
    /// <summary>
    /// The host stores UserCredentials as JSON and hands that JSON back to SetUserCredentials.
    /// </summary>
    public class SaveUserCredentialsEventArgs : EventArgs
    {
        public object UserCredentials { get; set; }
    }

    public class VideoPlayerMouseUpEventArgs : EventArgs
    {
        public Camera SelectedCamera { get; set; }
    }
}
