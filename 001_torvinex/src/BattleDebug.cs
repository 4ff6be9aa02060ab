/*
 * Keeps a debug flag stored in PlayerPrefs and a static text log to which each new line is
 * prepended.
 */
using UnityEngine;

public class BattleDebug
{
    public static string DebugBattleLogString;
    private static bool hasSetDebugLog;
    private static bool _debugBattleLog;

    public static bool DebugBattleLog
    {
        get
        {
            // The flag is read from PlayerPrefs once and cached; a stored 1 means on and any other
            // value means off.
            if (!hasSetDebugLog)
            {
                _debugBattleLog = ((PlayerPrefs.GetInt("Prefs.Debug.DebugBattleLog", 0) != 1) ? false : true);
                hasSetDebugLog = true;
            }
            return _debugBattleLog;
        }
        set
        {
            _debugBattleLog = value;
            if (_debugBattleLog)
            {
                PlayerPrefs.SetInt("Prefs.Debug.DebugBattleLog", 1);
            }
            else
            {
                PlayerPrefs.SetInt("Prefs.Debug.DebugBattleLog", 0);
            }
        }
    }

    public static void AddStaticDebugBattleLog(string s)
    {
        // The newest line comes first, and the string grows until ClearLog is called.
        DebugBattleLogString = s + "\n" + DebugBattleLogString;
    }

    public static void ClearLog()
    {
        DebugBattleLogString = string.Empty;
    }
}
