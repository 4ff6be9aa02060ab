using System.Globalization;

/// <summary>
/// Device settings the analytics report.
/// </summary>
public class DeviceHelper
{
	/// <summary>
	/// The two-letter country of the device's region setting, "US" style; "ZZ" when unknown (also
	/// for the invariant region "IV").
	/// </summary>
	public string GetCountryCode()
	{
		try
		{
			string code = RegionInfo.CurrentRegion.TwoLetterISORegionName;
			return string.IsNullOrEmpty(code) || code == "IV" ? "ZZ" : code.ToUpperInvariant();
		}
		catch (System.ArgumentException)
		{
			return "ZZ";
		}
	}
}
