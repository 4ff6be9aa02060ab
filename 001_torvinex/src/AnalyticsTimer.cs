/*
 * Measures named intervals using wall-clock start times kept in a static map, and reports each
 * interval as an analytics event carrying whole seconds.
 */
using System;
using System.Collections.Generic;
using UnityEngine;

public class AnalyticsTimer
{
    static Dictionary<string, DateTime> timers = new Dictionary<string, DateTime>();

    public static void Start(string timerName)
    {
        // Restarting a name that is already running overwrites its start time.
        timers[timerName] = DateTime.Now;
    }

    public static void End(string timerName)
    {
        if(timers.ContainsKey(timerName))
        {
            DateTime time = timers[timerName];
            TimeSpan span = DateTime.Now - time;
            // The cast truncates, so 2.9 seconds is reported as 2.
            int seconds = (int)span.TotalSeconds;
            Analytics.TrackEvent(timerName, new Dictionary<string, object>{{ "timing_seconds", seconds }});
            // Removing the entry makes a second End for the same name a no-op.
            timers.Remove (timerName);

            JBLogger.InfoCh("timers", "Timer " + timerName + " took " + span.TotalMilliseconds + "ms.");
        }
    }

    public static void Cancel(string timerName)
    {
        if(timers.ContainsKey(timerName))
        {
            timers.Remove(timerName);
        }
    }
}
