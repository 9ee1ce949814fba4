/*
 * Loads one video player plug-in from the program's folder and keeps its saved credentials in a
 * JSON file beside the executable. Once the window has loaded, it imports the plug-in's cameras
 * and shows the first one live in a Windows Forms host inside a WPF window.
 */
using System;
using System.ComponentModel.Composition.Hosting;
using System.IO;
using System.Linq;
using System.Windows;
using System.Windows.Forms.Integration;
using Lanmerel.Keep.Windows.Contracts.VideoPlayer;
using Newtonsoft.Json;

namespace ExampleHost
{
    /// <summary>
    /// Does the host's part for one video player plug-in: finds it through MEF, keeps its saved
    /// logins in a JSON file, imports its cameras and shows the first one live.
    /// </summary>
    public static class Program
    {
        private static readonly string CredentialsFile = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "usercredentials.json");

        [STAThread]
        public static void Main()
        {
            var container = new CompositionContainer(new DirectoryCatalog(AppDomain.CurrentDomain.BaseDirectory));
            // Throws unless exactly one IVideoPlayerPlugin export is found in that folder.
            var plugin = container.GetExportedValue<IVideoPlayerPlugin>();
            var videoPlayerContainer = new WindowsFormsHost();
            var window = new Window { Title = plugin.PluginName, Width = 800, Height = 600, Content = videoPlayerContainer };

            plugin.SaveUserCredentials += (sender, e) => File.WriteAllText(CredentialsFile, JsonConvert.SerializeObject(e.UserCredentials));
            // Hands back the raw JSON written by the handler above, or null on the first run, when
            // no file exists yet.
            plugin.SetUserCredentials(File.Exists(CredentialsFile) ? File.ReadAllText(CredentialsFile) : null);
            window.Loaded += async (sender, e) =>
            {
                var cameras = await plugin.ImportCamerasAsync();
                // A null or empty camera list leaves the window empty.
                if (cameras?.Any() ?? false)
                {
                    plugin.ShowVideoPlayer(videoPlayerContainer);
                    await plugin.SetCameraAsync(cameras.First());
                    plugin.Live();
                }
            };
            new Application().Run(window);
        }
    }
}
