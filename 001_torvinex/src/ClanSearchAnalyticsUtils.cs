using System.Collections.Generic;

/// <summary>
/// Analytics of how players look for clans.
/// </summary>
public static class ClanSearchAnalyticsUtils
{
	public static void SearchedForClan(string searchText)
	{
		Analytics.TrackEvent("Clan.Searched", new Dictionary<string, object>
		{
			{ "search_text", searchText ?? string.Empty },
			{ "search_length", searchText != null ? searchText.Length : 0 }
		});
	}

	/// <summary>
	/// scrollPercentage: how far down the recommended list the player scrolled (0 to 1).
	/// </summary>
	public static void ViewedRecommendedClans(float scrollPercentage)
	{
		Analytics.TrackEvent("Clan.ViewedRecommended", new Dictionary<string, object>
		{
			{ "scroll_percentage", scrollPercentage }
		});
	}
}
