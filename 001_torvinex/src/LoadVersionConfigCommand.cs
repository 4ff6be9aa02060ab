/*
 * Reads the bundled version resource as JSON into a VersionInfo. It returns an empty VersionInfo
 * when the resource is missing or fails to parse.
 */
using UnityEngine;

public class LoadVersionConfigCommand {
    public LoadVersionConfigCommand() { }

    public static VersionInfo LoadLocalVersionInfo() {
        TextAsset versionAsset = (TextAsset) Resources.Load("version");
        if (versionAsset == null) {
            return new VersionInfo();
        }
        try {
            return JsonWrapper.Deserialize<VersionInfo>(versionAsset.text, true);
        } catch (System.Exception) {
            return new VersionInfo();
        }
    }
}
