/*
 * Connects the host's video-player contract to a hosted Windows Forms video control and to the
 * server's HTTP camera list. GetCamerasAsync shows a login dialog, fetches cameras with the
 * entered credentials, tags each camera with its server address, and records the login in
 * UserCredentialsList, raising SaveUserCredentials so the host can keep it. SetUserCredentials
 * must run before either lookup, and ShowVideoPlayer must run before anything drives the control.
 * SetCameraAsync finds or re-prompts for credentials, points the control at the camera, and caches
 * the server's time-zone offset, which playback, seeking and position use to convert between local
 * and server time.
 */
using System;
using System.Collections.Concurrent;
using System.ComponentModel.Composition;
using System.Linq;
using System.Net;
using System.Net.Http;
using System.Threading.Tasks;
using System.Windows.Forms;
using System.Windows.Forms.Integration;
using Lanmerel.Keep.Windows.Contracts.VideoPlayer;
using Newtonsoft.Json;

namespace Lanmerel.Keep.Windows.Plugins.CompleteView
{
    /// <summary>
    /// Exported through MEF as IVideoPlayerPlugin. Each instance holds one control and one current
    /// camera, while the time-zone cache is static and shared by every instance.
    /// </summary>
    [Export(typeof(IVideoPlayerPlugin))]
    public class CompleteViewPlugin : IVideoPlayerPlugin, IDisposable
    {
        private string ServerTimeZoneName;
        /// <summary>
        /// Offsets in seconds, keyed by the control's server host name and filled by the first
        /// SetCameraAsync for that host. Entries are never removed, so each host is queried once
        /// per process. Server time is UTC plus this offset: with -18000, 15:00 UTC becomes 10:00
        /// server time.
        /// </summary>
        private static ConcurrentDictionary<string, int> ServerTimeZoneOffsetSeconds { get; set; } = new ConcurrentDictionary<string, int>();
        private AxCVClientControlLib.AxCVVideo VideoPlayer { get; set; }
        private Camera Camera { get; set; }
        /// <summary>
        /// Null until SetUserCredentials runs, and both GetCamerasAsync and SetCameraAsync read it
        /// without a null check.
        /// </summary>
        private UserCredentials.RootObject UserCredentialsList { get; set; }

        public string PluginName => "CompleteView (Salient)";
        public PluginType PluginType => PluginType.Video;

        public event EventHandler<SaveUserCredentialsEventArgs> SaveUserCredentials;

        public async Task<Camera[]> ImportCamerasAsync()
        {
            return await GetCamerasAsync();
        }

        /// <summary>
        /// Returns the cameras of the server entered in the dialog. It returns null when the dialog
        /// is cancelled or any step fails, in which case a message box has already been shown.
        /// </summary>
        public async Task<Camera[]> GetCamerasAsync()
        {
            var login = new Login();
            if (login.ShowDialog() == true)
            {
                try
                {
                    var userCredentials = new UserCredentials
                    {
                        Server = login.ServerAddress,
                        Username = login.Username,
                        Password = login.Password
                    };
                    var handler = new HttpClientHandler
                    {
                        Credentials = new NetworkCredential(userCredentials.Username, userCredentials.Password)
                    };
                    // HttpClient disposes the handler together with itself, so the handler needs
                    // no using of its own.
                    using var httpClient = new HttpClient(handler);
                    // The relative request path is resolved against this address, so a path on the
                    // address is kept only when it ends in a slash.
                    httpClient.BaseAddress = new Uri(userCredentials.Server);
                    // A server that does not answer within 5 seconds ends in
                    // TaskCanceledException, which the catch reports as a connection failure.
                    httpClient.Timeout = TimeSpan.FromSeconds(5);
                    using var result = await httpClient.GetAsync("cameras?accept=application/json");
                    // A non-success status, such as a rejected login, becomes
                    // HttpRequestException.
                    result.EnsureSuccessStatusCode();
                    var cameraList = JsonConvert.DeserializeObject<Servers.RootObject>(result.Content.ReadAsStringAsync().Result);
                    // Cameras of every server in the response are flattened into one array. Each
                    // camera gets its numeric id as text, counts as PTZ when a ptz object is
                    // present, and gets metadata naming the address typed at login rather than the
                    // address in the response.
                    var cameras = cameraList.servers.SelectMany(x => x.cameras).Select(x => new Camera
                    {
                        Id = x.id.ToString(),
                        CommonName = x.name,
                        IsPTZ = x.ptz != null,
                        Metadata = JsonConvert.SerializeObject(new Metadata
                        {
                            Server = userCredentials.Server
                        })
                    }).ToArray();
                    // A server with no stored login gets the new one appended, and the whole list
                    // is handed to the host.
                    if (!UserCredentialsList.UserCredentials.Any(x => x.Server == userCredentials.Server))
                    {
                        UserCredentialsList.UserCredentials.Add(userCredentials);
                        SaveUserCredentials?.Invoke(this, new SaveUserCredentialsEventArgs
                        {
                            UserCredentials = UserCredentialsList
                        });
                    }
                    else
                    {
                        if (UserCredentialsList.UserCredentials.Any(x => x.Server == userCredentials.Server && x.Username == userCredentials.Username && x.Password == userCredentials.Password))
                        {
                            // An identical login is already stored, so nothing is saved again.
                            return cameras;
                        }

                        if (UserCredentialsList.UserCredentials.Any(x => x.Server == userCredentials.Server && (x.Username != userCredentials.Username || x.Password != userCredentials.Password)))
                        {
                            // Drops every stored entry for this server before the new one is
                            // added, leaving one entry per server for the SingleOrDefault lookups
                            // in SetCameraAsync.
                            UserCredentialsList.UserCredentials = UserCredentialsList.UserCredentials.Where(x => x.Server != userCredentials.Server).ToList();
                        }

                        UserCredentialsList.UserCredentials.Add(userCredentials);

                        SaveUserCredentials?.Invoke(this, new SaveUserCredentialsEventArgs
                        {
                            UserCredentials = UserCredentialsList
                        });
                    }
                    return cameras;
                }
                catch (Exception ex)
                {
                    // A malformed address gives UriFormatException, and a null one gives
                    // ArgumentNullException, which is an ArgumentException. Any exception not
                    // matched here, including JSON errors, shows the login-failed message.
                    if (ex is UriFormatException || ex is ArgumentException)
                    {
                        System.Windows.MessageBox.Show("Invalid server address.");
                    }
                    else if (ex is TaskCanceledException)
                    {
                        System.Windows.MessageBox.Show("Unable to connect to the remote server. Please check the server address, username and password.");
                    }
                    else if (ex is HttpRequestException)
                    {
                        System.Windows.MessageBox.Show("Unable to complete request on remote server. Please check that the user provided has sufficient access");

                    }
                    else
                    {
                        System.Windows.MessageBox.Show("Login failed. Invalid username / password");
                    }
                }
            }

            // Reached on a cancelled dialog and after any caught failure.
            return null;
        }

        public void SetUserCredentials(string userCredentials)
        {
            // A null string starts an empty list; otherwise the text must be a RootObject in JSON,
            // the shape SaveUserCredentials hands out.
            UserCredentialsList = userCredentials != null ? JsonConvert.DeserializeObject<UserCredentials.RootObject>(userCredentials) : new UserCredentials.RootObject();
        }

        public void ShowVideoPlayer(object videoPlayerContainer)
        {
            // Each call creates a fresh control and replaces the container's child. The container
            // must be a WindowsFormsHost, or the cast throws.
            VideoPlayer = new AxCVClientControlLib.AxCVVideo();
            VideoPlayer.OnMouseUp += VideoPlayerOnMouseUp;
            ((WindowsFormsHost)videoPlayerContainer).Child = VideoPlayer;
        }

        public async Task SetCameraAsync(Camera camera)
        {
            var cameraMetadata = JsonConvert.DeserializeObject<Metadata>(camera.Metadata);
            // Matches on the server address stored in the camera's metadata at import time.
            var userCredentials = UserCredentialsList.UserCredentials.SingleOrDefault(x => x.Server == cameraMetadata.Server);
            if (userCredentials == null)
            {
                // A null result (cancel or failure) and an empty camera list both count as failure
                // here, even though an empty list may already have stored new credentials.
                if ((await GetCamerasAsync())?.Any() ?? false)
                {
                    userCredentials = UserCredentialsList.UserCredentials.SingleOrDefault(x => x.Server == cameraMetadata.Server);
                }
            }
            if (userCredentials != null)
            {
                try
                {
                    var handler = new HttpClientHandler
                    {
                        Credentials = new NetworkCredential(userCredentials.Username, userCredentials.Password)
                    };
                    using var httpClient = new HttpClient(handler);
                    httpClient.BaseAddress = new Uri(userCredentials.Server);
                    httpClient.Timeout = TimeSpan.FromSeconds(5);
                    // Probes the server with the stored login. Any failure, such as a timeout or
                    // rejected credentials, sends the user back to the login dialog.
                    using var result = await httpClient.GetAsync("cameras?accept=application/json");
                    result.EnsureSuccessStatusCode();
                }
                catch (Exception)
                {
                    userCredentials = null;
                    if ((await GetCamerasAsync())?.Any() ?? false)
                    {
                        userCredentials = UserCredentialsList.UserCredentials.SingleOrDefault(x => x.Server == cameraMetadata.Server);
                    }
                    if (userCredentials == null)
                    {
                        // Without credentials, the control and Camera keep their previous
                        // settings.
                        return;
                    }
                }
                // The control takes only the host name, so the address's scheme, port and path are
                // dropped.
                VideoPlayer.Server = new Uri(userCredentials.Server).Host;
                VideoPlayer.Username = userCredentials.Username;
                VideoPlayer.Password = userCredentials.Password;
                // Ids were made from the server's short ids in GetCamerasAsync, so they parse back
                // into the control's camera number.
                VideoPlayer.Camera = short.Parse(camera.Id);
                // The control is asked for the offset only when this host has none cached.
                if (!ServerTimeZoneOffsetSeconds.TryGetValue(VideoPlayer.Server, out var offsetSeconds))
                {
                    VideoPlayer.GetServerTimeZone(out offsetSeconds, out ServerTimeZoneName);
                    ServerTimeZoneOffsetSeconds.AddOrUpdate(VideoPlayer.Server, offsetSeconds, (key, oldValue) => offsetSeconds);
                }
                Camera = camera;
            }
        }

        public void Live()
        {
            // Connects with whatever server, login and camera SetCameraAsync last set.
            VideoPlayer.Connect();
        }

        public void Playback(DateTime startDate, DateTime endDate)
        {
            // Without a cached offset for the host, playback is not started.
            if (ServerTimeZoneOffsetSeconds.TryGetValue(VideoPlayer.Server, out var offsetSeconds))
            {
                // Local times go to UTC and then to server time: with offset -18000, a start of
                // 15:00 UTC is sent as 10:00.
                VideoPlayer.Playback(startDate.ToUniversalTime().AddSeconds(offsetSeconds), endDate.ToUniversalTime().AddSeconds(offsetSeconds));
                // Removed before it is added, so repeated playback keeps one handler and starts the
                // control once.
                VideoPlayer.OnConnected -= VideoPlayerOnConnected;
                VideoPlayer.OnConnected += VideoPlayerOnConnected;
                // Only the stored rate is reset, so Rewind and Forward step again from 1.
                PlaybackRate = 1;
            }
        }

        private void VideoPlayerOnConnected(object sender, EventArgs e)
        {
            VideoPlayer.Start();
        }

        public DateTime PlaybackPosition()
        {
            // The control reports server time, and subtracting the offset gives UTC: 10:00 with
            // -18000 becomes 15:00 UTC, then local time. Without a cached offset, the reported
            // time is taken as UTC.
            if (ServerTimeZoneOffsetSeconds.TryGetValue(VideoPlayer.Server, out var offsetSeconds))
            {
                var date = VideoPlayer.Position();
                date = DateTime.SpecifyKind(date.AddSeconds(-offsetSeconds), DateTimeKind.Utc);
                return date.ToLocalTime();
            }
            else
            {
                var date = VideoPlayer.Position();
                date = DateTime.SpecifyKind(date, DateTimeKind.Utc);
                return date.ToLocalTime();
            }
        }

        public void Seek(DateTime position)
        {
            // Uses the same local-to-server conversion as Playback. Without a cached offset, the
            // UTC time is passed on unchanged.
            if (ServerTimeZoneOffsetSeconds.TryGetValue(VideoPlayer.Server, out var offsetSeconds))
            {
                VideoPlayer.Seek(position.ToUniversalTime().AddSeconds(offsetSeconds));
            }
            else
            {
                VideoPlayer.Seek(position.ToUniversalTime());
            }
        }

        /// <summary>
        /// Kept between 0.25 and 16 by Rewind and Forward, moving by powers of two from 1.
        /// </summary>
        private double PlaybackRate { get; set; } = 1;

        public void Play()
        {
            VideoPlayer.Start();
        }

        public void Pause()
        {
            VideoPlayer.Stop();
        }

        /// <summary>
        /// Halves the rate rather than reversing: 1, 0.5, 0.25. At the 0.25 floor the control is
        /// not called and 0.25 is returned.
        /// </summary>
        public double Rewind()
        {
            if (PlaybackRate > 0.25)
            {
                PlaybackRate /= 2;
                VideoPlayer.PlaybackRate(PlaybackRate);
            }

            return PlaybackRate;
        }

        /// <summary>
        /// Doubles the rate through 2, 4 and 8 up to 16. At 16 the control is left as is and 16 is
        /// returned.
        /// </summary>
        public double Forward()
        {
            if (PlaybackRate < 16)
            {
                PlaybackRate *= 2;
                VideoPlayer.PlaybackRate(PlaybackRate);
            }

            return PlaybackRate;
        }

        public event EventHandler<VideoPlayerMouseUpEventArgs> VideoPlayerMouseUp;
        private void VideoPlayerOnMouseUp(object sender, AxCVClientControlLib._ICVVideoEvents_OnMouseUpEvent e)
        {
            // Reports the camera from the last completed SetCameraAsync, which is null before one
            // completes.
            VideoPlayerMouseUp?.Invoke(this, new VideoPlayerMouseUpEventArgs
            {
                SelectedCamera = Camera
            });
        }

        public byte[] TakeSnapshot()
        {
            VideoPlayer.GetSnapshot(string.Empty, out object snapshot);
            // Any snapshot output that is not a byte array yields null.
            return snapshot as byte[];
        }

        public void ExportClip(string fileName)
        {
            VideoPlayer.ExportClip(fileName);
        }

        public void PanTilt(PanTiltType panTilt)
        {
            // Every direction sends the same magnitude of 800, and its sign picks the side: a
            // negative first argument goes with the Left cases and a negative second with the Up
            // cases. Center sends zeros, and values outside these cases send nothing.
            switch (panTilt)
            {
                case PanTiltType.Center:
                    VideoPlayer.PTZ(0, 0, 0);
                    break;
                case PanTiltType.UpLeft:
                    VideoPlayer.PTZ(-800, -800, 0);
                    break;
                case PanTiltType.Up:
                    VideoPlayer.PTZ(0, -800, 0);
                    break;
                case PanTiltType.UpRight:
                    VideoPlayer.PTZ(800, -800, 0);
                    break;
                case PanTiltType.Right:
                    VideoPlayer.PTZ(800, 0, 0);
                    break;
                case PanTiltType.DownRight:
                    VideoPlayer.PTZ(800, 800, 0);
                    break;
                case PanTiltType.Down:
                    VideoPlayer.PTZ(0, 800, 0);
                    break;
                case PanTiltType.DownLeft:
                    VideoPlayer.PTZ(-800, 800, 0);
                    break;
                case PanTiltType.Left:
                    VideoPlayer.PTZ(-800, 0, 0);
                    break;
            }
        }

        public void Zoom(ZoomType zoom)
        {
            // Zoom uses only the third argument, at plus or minus 100. Stop sends all zeros, the
            // same call PanTilt makes for Center.
            switch (zoom)
            {
                case ZoomType.Stop:
                    VideoPlayer.PTZ(0, 0, 0);
                    break;
                case ZoomType.ZoomIn:
                    VideoPlayer.PTZ(0, 0, 100);
                   break;
                case ZoomType.ZoomOut:
                    VideoPlayer.PTZ(0, 0, -100);
                    break;
            }
        }

        public void Disconnect()
        {
            VideoPlayer.Disconnect();
        }
        public void Dispose()
        {
            // The null check covers a plugin whose ShowVideoPlayer was never called.
            VideoPlayer?.Disconnect();
        }
    }
}
