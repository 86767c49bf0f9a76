/*
 * Keeps an in-memory log of messages, each stamped with the Unity frame number when it was logged,
 * and returns them as strings for crash reports.
 */
using System.Collections.Generic;
using System.Linq;

namespace Garrera.Sdk.Unity
{
    public class BreadcrumbsProvider : IBreadcrumbsProvider
    {
        private class Breadcrumb
        {
            private readonly int time;
            private readonly string message;

            public Breadcrumb(string message)
            {
                // This is a frame index, not seconds.
                this.time = UnityEngine.Time.frameCount;
                this.message = message;
            }

            public override string ToString()
            {
                // For example, "Loaded" logged on frame 120 becomes "120: Loaded".
                return this.time + ": " + this.message;
            }
        }

        /// <summary>
        /// Only appended to, so entries stay in logging order.
        /// </summary>
        private readonly List<Breadcrumb> breadcrumbs = new List<Breadcrumb>();

        public List<string> GetBreadcrumbs()
        {
            return this.breadcrumbs.Select(a => a.ToString()).ToList();
        }

        public void LogBreadcrumb(string message)
        {
            this.breadcrumbs.Add(new Breadcrumb(message));
        }
    }
}
