// Stand-in for the Google Play expansion-file (OBB) downloader plug-in. This device has no
// external storage for expansion files, so there is no expansion path and no OBB.
using System.IO;

public static class GooglePlayDownloader
{
    // The folder that holds the game's expansion files; null when there is none.
    public static string GetExpansionFilePath()
    {
        return null;
    }

    // The main expansion file (main.*.obb) in the folder; null if there is none.
    public static string GetMainOBBPath(string expansionFilePath)
    {
        if (string.IsNullOrEmpty(expansionFilePath) || !Directory.Exists(expansionFilePath)) return null;
        string[] found = Directory.GetFiles(expansionFilePath, "main.*.obb");
        return found.Length > 0 ? found[0] : null;
    }

    // Where a downloaded main expansion file is saved; null when there is no expansion folder.
    public static string GetPathForSavingOBB()
    {
        string folder = GetExpansionFilePath();
        return folder == null ? null : Path.Combine(folder, "main.obb");
    }
}
