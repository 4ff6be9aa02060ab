// Stand-in for the JBConsole plug-in: the console's log. Each call keeps one line, "LEVEL channel:
// message" (the arguments joined by spaces), the last MaxLines of them, and shows it on the
// standard output, where this program's user reads it.
using System.Collections.Generic;

public static class JBLogger
{
    public const int MaxLines = 1000;
    static readonly List<string> lines = new List<string>();

    public static List<string> Lines
    {
        get { lock (lines) return new List<string>(lines); }
    }

    public static void Log(params object[] objs) { Add("LOG", null, objs); }
    public static void Debug(params object[] objs) { Add("DEBUG", null, objs); }
    public static void Info(params object[] objs) { Add("INFO", null, objs); }
    public static void Warn(params object[] objs) { Add("WARN", null, objs); }
    public static void Error(params object[] objs) { Add("ERROR", null, objs); }

    public static void LogCh(string channel, params object[] objs) { Add("LOG", channel, objs); }
    public static void DebugCh(string channel, params object[] objs) { Add("DEBUG", channel, objs); }
    public static void InfoCh(string channel, params object[] objs) { Add("INFO", channel, objs); }
    public static void WarnCh(string channel, params object[] objs) { Add("WARN", channel, objs); }
    public static void ErrorCh(string channel, params object[] objs) { Add("ERROR", channel, objs); }

    static void Add(string level, string channel, object[] objs)
    {
        string[] parts = new string[objs == null ? 0 : objs.Length];
        for (int i = 0; i < parts.Length; i++) parts[i] = objs[i] == null ? "null" : objs[i].ToString();
        string line = level + " " + (channel == null ? "" : channel + ": ") + string.Join(" ", parts);
        lock (lines)
        {
            lines.Add(line);
            if (lines.Count > MaxLines) lines.RemoveAt(0);
        }
        System.Console.WriteLine(line);
    }
}
