/*
 * Reads the app's bundle id from the persistent data path and checks it against a fixed allow-list
 * that the static constructor builds once.
 */
using System;
using System.Collections.Generic;
using UnityEngine;

public class AntiHackUtils
{
    private static List<string> validBundles;

    static AntiHackUtils()
    {
        List<string> list = new List<string>();
        list.Add("com.drarara.samuraisiege");
        list.Add("com.torvinex.panda.bubbles");
        list.Add("com.drarara.internal.test");
        list.Add("com.drarara.PandaEnterprise");
        list.Add("com.drarara.PandaEnterprise1");
        list.Add("com.torvinex.panda.etest");
        list.Add("com.torvinex.panda.sandbox");
        list.Add("com.torvinex.panda.sponge");
        list.Add("com.torvinex.panda.staging");
        list.Add("com.torvinex.panda.brick");
        list.Add("com.torvinex.panda.wonga");
        list.Add("UnityDev");
        list.Add("AndroidUnknown");
        validBundles = list;
    }

    public static bool IsBundleIdValid()
    {
        string bundleId = GetBundleId();
        // A null or empty id counts as valid. Because GetBundleId falls back to "AndroidUnknown",
        // which is on the list, a path that cannot be read also passes.
        return string.IsNullOrEmpty(bundleId) || validBundles.Contains(bundleId);
    }

    public static string GetBundleId()
    {
        try
        {
            string persistentDataPath = Application.persistentDataPath;
            if (!string.IsNullOrEmpty(persistentDataPath))
            {
                // For a path like /data/data/a.b.c/files, cutting before "/files" leaves
                // /data/data/a.b.c, and the last segment is a.b.c. If "/files" is absent, IndexOf
                // returns -1, Substring throws, and the catch drops through to the fallback.
                string text = persistentDataPath.Substring(0, persistentDataPath.IndexOf("/files"));
                if (!string.IsNullOrEmpty(text))
                {
                    text = text.Substring(text.LastIndexOf("/") + 1);
                    return text;
                }
            }
        }
        catch (Exception)
        {
        }
        return "AndroidUnknown";
    }
}
