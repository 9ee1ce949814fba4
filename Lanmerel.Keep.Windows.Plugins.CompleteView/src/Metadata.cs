/*
 * Per-camera JSON stored in Camera.Metadata, holding the server address that SetCameraAsync uses
 * to find credentials.
 */
namespace Lanmerel.Keep.Windows.Plugins.CompleteView
{
    public class Metadata
    {
        public string Server { get; set; }
    }
}
