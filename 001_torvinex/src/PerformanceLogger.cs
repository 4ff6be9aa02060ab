/*
 * Collects frame-time and game-logic-tick statistics during play and reports them as named metrics
 * over UDP. PerformanceLogger records each frame's delta in Update and times logic ticks between
 * StartGameLogicCalc and EndGameLogicCalc. Every 101 frames it queues average FPS and tick time in
 * PerformanceLogReporter and resets the averages. GenerateFinalStats adds memory use and a
 * histogram of frame durations, then sends every queued metric. Init must run first, because the
 * other methods use the lists, dictionary and reporter it creates.
 */
using UnityEngine;
using System;
using System.Net.Sockets;
using System.Collections.Generic;
using System.Text;

using com.torvinex.logging;

public struct PerformanceMetric
{
    public string name;
    public float value;
    public string type;
    public long timestamp;
    
    public PerformanceMetric(string pName, float pValue, string pType, long pTimestamp)
    {
        name = pName;
        value = pValue;
        type = pType;
        timestamp = pTimestamp;
    }
}

public class PerformanceLogReporter
{
    private List<PerformanceMetric> metrics;
    public  int port = 2003;
    public  string ServerIPAddress = "metrics.stats.example";
    private UdpClient sock;
    private byte[] sendData;

    public PerformanceLogReporter()
    {
        sendData = new byte[9999999];
        sock = new UdpClient();
        metrics = new List<PerformanceMetric>();
    }

    public void ReportMetric(string name, float value) 
    {
        // Each name gets a fixed prefix and the type gauge; the metric is only queued, and nothing
        // goes out until Send.
        PerformanceMetric metric = new PerformanceMetric("ClientPerformanceFromEditor." + name, value, "gauge", DateUtils.DateTimeToUnixMSTimestampSeconds(DateTime.UtcNow));
        metrics.Add(metric);
    }
    
    /// <summary>
    /// Each metric goes out as its own ASCII UDP datagram; the queue is not cleared, so a second
    /// Send transmits all earlier metrics again.
    /// </summary>
    public void Send()
    {
        List<string> dataMetrics = GetStringsFromMetrics();
        foreach (string data in dataMetrics) 
        {
            sendData = Encoding.ASCII.GetBytes(data);
            sock.Send(sendData, sendData.Length, ServerIPAddress, port);
        }
    }

    private List<string> GetStringsFromMetrics() 
    {
        List<string> res = new List<string>();
        foreach (PerformanceMetric metric in metrics) 
        {
            // Builds one line per metric with the name, the value at two decimals and the
            // timestamp, separated by spaces; for example, an FPS of 59.874 is written as
            // ClientPerformanceFromEditor.AvgFPS 59.87 followed by the timestamp.
            string text = metric.name + " " + metric.value.ToString("0.00") + " " + metric.timestamp + "\n";
            res.Add(text);            
        }
        return res;
    }
}

class PerformanceLogger : MonoBehaviour
{
    private const int PERIOD = 100;
    private int fixedUpdateStartTime;
    private List<float> logicFrames;
    private List<float> fullFrames;
    private float avgFrameTimeSecs;
    private float avgLogicFrameTimeMillis;
    private int logicFrameCount;
    private int totalFrameCount;
    private float totalFrameTime;
    private float totalLogicFrameTime;
    private float memoryUsed;
    private bool done = false;
    private PerformanceLogReporter reporter;
    private Dictionary<int, int> framesByRange;
    private bool hasStarted = false;

    public void Init() 
    {
        logicFrames = new List<float>();
        fullFrames = new List<float>();
        logicFrameCount = totalFrameCount = 0;
        memoryUsed = 0;
        reporter = new PerformanceLogReporter();
        // Histogram buckets keyed by frame milliseconds: 20, then 30 through 70 in steps of 10
        // (the loop stops before 80), and PERIOD (100) for frames over 80 ms. Update only ever
        // increments these keys.
        framesByRange = new Dictionary<int, int>();
        framesByRange[20] = 0;
        for (int i = 30; i < PERIOD - 20; i += 10) 
        {
            framesByRange[i] = 0;
        }
        framesByRange[PERIOD] = 0;
    }

    public void StartBattle() 
    {
       
    }

    public void StartGameLogicCalc() 
    {
        // The first tick records the seconds since startup as the level load time.
        if (!hasStarted) 
        {
            reporter.ReportMetric("LevelLoadTime", Time.realtimeSinceStartup);
            hasStarted = true;
        }
        fixedUpdateStartTime = System.Environment.TickCount;
    }

    public void EndGameLogicCalc() {
        // TickCount counts milliseconds, so each logic tick is measured in whole ms;
        // StartGameLogicCalc must have set the start time first.
        int diff = System.Environment.TickCount - fixedUpdateStartTime;
        logicFrames.Add(diff);
        logicFrameCount++;
        totalLogicFrameTime += diff;
        if (totalLogicFrameTime > 0) 
        {
            avgLogicFrameTimeMillis = totalLogicFrameTime / logicFrameCount;
        }
    }

    private void Start()
    {
    }

    private void FixedUpdate()
    {
    }

    private void Update()
    {
        if (!done) {
            fullFrames.Add(Time.deltaTime);
            totalFrameCount++;
            totalFrameTime += Time.deltaTime;
            if (totalFrameTime > 0) {
                avgFrameTimeSecs = totalFrameTime / totalFrameCount;
            }

            // After 101 frames the averages are queued and reset; the histogram is not reset and
            // keeps counting for the whole run.
            if (totalFrameCount > PERIOD) {
                ReportIntermediateStatsAndReset();
            }


            // Frames over 80 ms go to bucket 100. Otherwise a frame goes to the largest multiple
            // of 10, from 30 up, that is below its delta, or to 20 if there is none. For example,
            // 45 ms goes to 40, 25 ms to 20, and exactly 80 ms to 70.
            int index = 20;
            float frameDeltaMillis = Time.deltaTime * 1000f;
            if (frameDeltaMillis  > 80f) {
                index = PERIOD;
            } else
            {
                for (int i = 30; i < frameDeltaMillis; i += 10) {
                    index = i;
                }
            }
            framesByRange[index]++;
        }
    }

    private void ReportIntermediateStatsAndReset()
    {
        ReportCurrentStats();
        Reset();
    }

    private void Reset()
    {
        totalFrameCount = 0;
        totalFrameTime = 0;
        logicFrameCount = 0;
        totalLogicFrameTime = 0;
        avgFrameTimeSecs = 0;
        avgLogicFrameTimeMillis = 0;
    }

    public void OnGUI()
    {
    }

    private void ReportCurrentStats()
    {
        if (totalFrameCount > 0 && avgFrameTimeSecs > 0) 
        {
            // The average frame time in seconds is inverted to get FPS, so 0.02 s gives 50.
            reporter.ReportMetric("AvgFPS", 1 / avgFrameTimeSecs);
        }
        if (totalLogicFrameTime > 0) 
        {
            reporter.ReportMetric("AvgLogicTickTimeInMillis", avgLogicFrameTimeMillis);
        }
    }

    public void GenerateFinalStats()
    {
        if (!done)
        {
            ReportCurrentStats();
            // usedHeapSize is in bytes, and the two divisions by 1024 turn it into megabytes.
            memoryUsed = Profiler.usedHeapSize;
            memoryUsed = memoryUsed / 1024;
            memoryUsed = memoryUsed / 1024;
            reporter.ReportMetric("MemUsedMB", memoryUsed);

            // Setting done stops Update from recording and keeps this method from reporting twice.
            done = true;

            float totalFrames = 0;
            foreach (KeyValuePair<int, int> kvp in framesByRange)
            {
                totalFrames += kvp.Value;
            }

            // Labels walk the existing keys in ascending ms, turning each into FPS as 1000/ms, and
            // use the previous FPS as the other end of the range. This gives MoreThan-50 for 20
            // ms, 50-33 for 30, 33-25 for 40, 25-20 for 50, 20-17 for 60, 17-14 for 70, and
            // LessThan14 for 100.
            string rangeStr = "MoreThan";
            for (int i = 0; i <= PERIOD; i += 10)
            {
                if (framesByRange.ContainsKey(i))
                {
                    float rangeSecs = i;
                    rangeSecs /= 1000;
                    float rangeFPS = 1 / rangeSecs;
                    string key = "PercentageFramesInFPSRange:" + rangeStr + "-" + rangeFPS.ToString("0");
                    if (i == PERIOD)
                    {
                        key = "PercentageFramesInFPSRange:LessThan" + rangeStr;
                    }
                    rangeStr = rangeFPS.ToString("0");
                    // Each bucket is reported as its share, in percent, of all frames counted
                    // across the buckets.
                    float percentage = 100 * (framesByRange[i] / totalFrames);
                    reporter.ReportMetric(key, percentage);
                }
            }
            PostStats();
        }
    }

    private void PostStats() {
        reporter.Send();
    }
}
