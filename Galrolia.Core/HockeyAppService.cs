using System;
using System.Collections.Generic;
using Galrolia.Core.Helpers;

namespace Galrolia.Core
{
    /// <summary>Usage figures: how long the user took for an expense or a report.</summary>
    public static class HockeyAppService
    {
        static readonly List<KeyValuePair<string, int>> usages = new List<KeyValuePair<string, int>>();

        /// <summary>When the current task (e.g. creating an expense) started.</summary>
        public static DateTime StartTime { get; set; } = DateTime.Now;

        /// <summary>The tracked tasks and their durations in seconds, oldest first.</summary>
        public static IReadOnlyList<KeyValuePair<string, int>> Usages
        {
            get
            {
                lock (usages)
                {
                    return usages.ToArray();
                }
            }
        }

        public static void TrackExpenseAndReportUsage(string eventName, int seconds)
        {
            lock (usages)
            {
                usages.Add(new KeyValuePair<string, int>(eventName, seconds));
            }
            Logger.Instance.Debug("Usage", eventName + ": " + seconds + " s");
        }
    }
}
