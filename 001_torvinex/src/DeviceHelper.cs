using System.Globalization;

/// <summary>
/// Device settings the analytics report.
/// </summary>
public class DeviceHelper
{
	/// <summary>
	/// The two-letter country of the device's region setting, "US" style; "ZZ" when unknown.
	/// </summary>
	public string GetCountryCode()
	{
		try
		{
			string code = RegionInfo.CurrentRegion.TwoLetterISORegionName;
			return string.IsNullOrEmpty(code) ? "ZZ" : code.ToUpperInvariant();
		}
		catch (System.ArgumentException)
		{
			return "ZZ";
		}
	}
}
