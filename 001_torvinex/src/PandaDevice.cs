/*
 * Holds static device flags used elsewhere. UpdateDeviceDetails classifies the screen as tablet or
 * phone from its pixel size and DPI, and UpdateSettingsUsingConfig marks the device as
 * low-performance or low-memory when its model appears in pipe-separated lists in the global
 * config.
 */
using System;
using UnityEngine;

public class PandaDevice
{
    public static bool IsLowMemory = false;
    public static bool IsTablet = false;
    public static  bool IsLowPerformance = false;

    public static void UpdateDeviceDetails()
    {
        Logger.InfoCh("UI",
            "Screen size: " + Screen.width + "x" + Screen.height + " DPI: " + Screen.dpi);

        // A DPI of 0 means the size cannot be measured, so the device is treated as a phone.
        if(Screen.dpi > 0)
        {
            float widthInches = Screen.width / Screen.dpi;
            float heightInches = Screen.height / Screen.dpi;

            Logger.InfoCh("UI", "Estimated physical screen size: " + widthInches + "x" + heightInches + "inches.");
            
            // Only the width in inches is used. For example, 1920 px at 400 DPI is 4.8 in, which
            // counts as a tablet.
            PandaDevice.IsTablet = (widthInches >= 4.5f);
            Logger.InfoCh("UI", "Is Tablet: " + PandaDevice.IsTablet);
        }
        else
        {
            Logger.InfoCh("UI", "Can not determine screen DPI, assuming phone.");
            PandaDevice.IsTablet = false;
        }
        
        Logger.Info("SystemInfo.systemMemorySize = " + SystemInfo.systemMemorySize);
        Logger.Info("SystemInfo.graphicsMemorySize = " + SystemInfo.graphicsMemorySize);
        Logger.Info("SystemInfo.deviceModel = " + SystemInfo.deviceModel);
        // This logs whatever value UpdateSettingsUsingConfig last set.
        Logger.Info("IsLowPerformance = " + IsLowPerformance);
    }

    public static float GetScreenRatio()
    {
        return (float)Screen.width / (float)Screen.height;
    }

    public static bool IsSDScreenRatio()
    {
        // A 1024x768 screen gives 1.33 and counts as SD; a 1920x1080 screen gives 1.78 and does
        // not.
        return PandaDevice.GetScreenRatio() < 1.6f;
    }

    public static void UpdateSettingsUsingConfig(GameConfig gameConfig)
    {
        string deviceModel = SystemInfo.deviceModel;

        // Both flags are reset before matching, so a new config can clear a flag that an earlier
        // config set.
        IsLowPerformance = false;

        string[] lowPerformanceDevices = StringUtils.SplitByPipe(gameConfig.globalSettings.lowPerformanceDevices);
        // The device model must match a list entry exactly.
        if(Array.IndexOf(lowPerformanceDevices, deviceModel) >= 0)
        {
            IsLowPerformance = true;
        }

        IsLowMemory = false;

        string[] lowMemoryDevices = StringUtils.SplitByPipe(gameConfig.globalSettings.lowMemoryDevices);
        if(Array.IndexOf(lowMemoryDevices, deviceModel) >= 0)
        {
            IsLowMemory = true;
        }

        Logger.Info("Device Model: " + deviceModel + "  IsLowPerformance=" + IsLowPerformance + "  IsLowMemory=" + IsLowMemory);
    }
}
