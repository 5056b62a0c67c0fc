using System;
using System.Collections.Generic;
using System.Diagnostics;

namespace K3Daten
{
    /// <summary>
    /// The user logged in, by Windows session of the running program.
    /// </summary>
    public static class login_helper
    {
        public static Dictionary<string, string> UserDictionary = new Dictionary<string, string>();

        /// <summary>
        /// The login name of the user of this process's session; the Windows user name where
        /// nobody has logged in.
        /// </summary>
        public static string GetUser
        {
            get
            {
                string session = Process.GetCurrentProcess().SessionId.ToString();
                string user;
                return UserDictionary.TryGetValue(session, out user) ? user : Environment.UserName;
            }
        }
    }
}
