using System;
using System.Collections.Generic;
using System.Net;
using Newtonsoft.Json.Linq;

namespace MoodleWrapper
{
    /// <summary>An account of the learning platform.</summary>
    public class User
    {
        public int id { get; set; }

        public string username { get; set; }

        public string firstname { get; set; }

        public string lastname { get; set; }

        public string email { get; set; }
    }

    /// <summary>
    /// Client of the learning platform's REST web service (server.php, JSON answers). When the
    /// platform does not answer, the calls return empty results.
    /// </summary>
    public class MoodleClient
    {
        private readonly string hostUri;
        private readonly string token;

        public MoodleClient(string hostUri, string token)
        {
            this.hostUri = (hostUri ?? string.Empty).TrimEnd('/');
            this.token = token;
        }

        /// <summary>
        /// The accounts matching the search criteria (field and value, % as wildcard); a second
        /// pair narrows the search where it is given.
        /// </summary>
        public List<User> GetUsersFromWebservice(string key, string value, string key2, string value2)
        {
            var users = new List<User>();
            string query = "&criteria[0][key]=" + Uri.EscapeDataString(key ?? string.Empty)
                + "&criteria[0][value]=" + Uri.EscapeDataString(value ?? string.Empty);
            if (!string.IsNullOrEmpty(key2))
                query += "&criteria[1][key]=" + Uri.EscapeDataString(key2)
                    + "&criteria[1][value]=" + Uri.EscapeDataString(value2 ?? string.Empty);

            JToken answer = Call("core_user_get_users", query);
            if (answer?["users"] is JArray found)
            {
                foreach (JToken u in found)
                    users.Add(u.ToObject<User>());
            }
            return users;
        }

        private JToken Call(string function, string parameters)
        {
            if (string.IsNullOrEmpty(hostUri))
                return null;
            string url = hostUri + "/webservice/rest/server.php?wstoken=" + Uri.EscapeDataString(token ?? string.Empty)
                + "&wsfunction=" + function + "&moodlewsrestformat=json" + parameters;
            try
            {
                using (var client = new WebClient { Encoding = System.Text.Encoding.UTF8 })
                {
                    return JToken.Parse(client.DownloadString(url));
                }
            }
            catch (Exception ex) when (ex is WebException || ex is UriFormatException || ex is Newtonsoft.Json.JsonException)
            {
                return null;
            }
        }
    }
}
