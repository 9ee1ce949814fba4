// Stand-in for the host program's contract, which can't be had here: a camera as the host lists
// it and hands it back to the plug-in.
namespace Lanmerel.Keep.Windows.Contracts.VideoPlayer
{
    public class Camera
    {
        public string Id { get; set; }
        public string CommonName { get; set; }
        public string Metadata { get; set; }
        public bool IsPTZ { get; set; }
    }
}
