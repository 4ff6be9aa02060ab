using System.Collections.Generic;

/// <summary>
/// One asset bundle listed in the bundled manifest (Resources "bundles/manifest", a JSON list):
/// its name, the Resources path of its bytes, and the language keys it is loaded for (empty:
/// every language).
/// </summary>
public class BundleManifestEntry
{
	public string name;
	public string file;
	public List<string> shouldLoadOnLanguage = new List<string>();
}
