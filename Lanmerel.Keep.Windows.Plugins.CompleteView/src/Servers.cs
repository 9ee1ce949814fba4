/*
 * Classes shaped like the JSON body of the cameras request, which GetCamerasAsync deserializes
 * into RootObject. A response holds servers, each with its cameras, and property names follow the
 * JSON keys.
 */
using System.Collections.Generic;

namespace Lanmerel.Keep.Windows.Plugins.CompleteView
{
    public class Servers
    {
        public class RootObject
        {
            /// <summary>
            /// The top of the response, which GetCamerasAsync walks server by server to collect
            /// cameras.
            /// </summary>
            public List<Server> servers { get; set; }
        }

        public class Product
        {
            public string name { get; set; }
            public string version { get; set; }
        }

        public class Permissions
        {
            public bool live { get; set; }
            public bool recorded { get; set; }
            public bool exportable { get; set; }
            public bool allow_snapshot { get; set; }
            public bool allow_light_control { get; set; }
            public bool quickTrackCamera { get; set; }
        }

        public class Dimensions
        {
            public int width { get; set; }
            public int height { get; set; }
        }

        public class Ptz
        {
            public bool pan { get; set; }
            public bool tilt { get; set; }
            public bool zoom { get; set; }
            public bool reset { get; set; }
            public int presets { get; set; }
            public bool digital { get; set; }
        }

        public class Camera
        {
            /// <summary>
            /// A short, to match the control's camera number. GetCamerasAsync turns it into the
            /// string Camera.Id, and SetCameraAsync parses it back.
            /// </summary>
            public short id { get; set; }
            public string name { get; set; }
            public string state { get; set; }
            public bool audioEnabled { get; set; }
            public bool lightAvailable { get; set; }
            public bool disableStreamProcessing { get; set; }
            public string ipStreamType { get; set; }
            public Permissions permissions { get; set; }
            public Dimensions dimensions { get; set; }
            /// <summary>
            /// IsPTZ depends only on whether this object is present, not on the flags inside it.
            /// </summary>
            public Ptz ptz { get; set; }
        }

        public class Server
        {
            public string address { get; set; }
            public string name { get; set; }
            public string serialNumber { get; set; }
            public string license { get; set; }
            public bool dptzPlayback { get; set; }
            public Product product { get; set; }
            public string utcOffset { get; set; }
            /// <summary>
            /// GetCamerasAsync flattens these lists across servers. A null list makes SelectMany
            /// throw ArgumentNullException, which the catch there handles as an ArgumentException.
            /// </summary>
            public List<Camera> cameras { get; set; }
        }
    }
}
