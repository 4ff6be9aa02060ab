/// <summary>
/// JSON shape that LoadVersionConfigCommand reads from the bundled version resource.
/// </summary>
public class VersionInfo {
    public string version;
    public string gitCommit;
}
