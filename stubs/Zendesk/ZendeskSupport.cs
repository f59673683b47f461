// Stand-in for the help desk's support SDK: there is no help desk here. A support request is
// recorded and logged instead of sent.
using System.Collections.Generic;

namespace Zendesk
{
    public static class ZendeskSupport
    {
        /// <summary>The requests made, each with its subject and the tags that find the player.</summary>
        public static readonly List<(string subject, string[] tags)> Requests = new List<(string, string[])>();

        public static void CreateRequest(string subject, params string[] tags)
        {
            lock (Requests)
                Requests.Add((subject, tags));
            UnityEngine.Debug.Log($"ZendeskSupport: request \"{subject}\" [{string.Join(", ", tags)}]");
        }
    }
}
