/*
 * One stored login per server. RootObject is the list that SetUserCredentials reads from JSON and
 * SaveUserCredentials hands back to the host.
 */
using System.Collections.Generic;

namespace Lanmerel.Keep.Windows.Plugins.CompleteView
{
    public class UserCredentials
    {
        public string Server { get; set; }
        public string Username { get; set; }
        public string Password { get; set; }

        public class RootObject
        {
            public List<UserCredentials> UserCredentials { get; set; } = new List<UserCredentials>();
        }
    }
}
