/*
 * Builds the analytics parameters for the individual league and posts the league reward event. The
 * reward event starts from the standard parameters and adds the reward id, score and rank.
 */
using System.Collections.Generic;
using com.torvinex.panda.proto;

/// <summary>
/// Individual league analytics.
/// </summary>
public static class LeagueHelper
{
	/// <summary>
	/// The parameters every league event carries: the player's league, room and streak.
	/// </summary>
	public static Dictionary<string, object> GetStandardLeagueAnalyticParams()
	{
		Dictionary<string, object> parameters = new Dictionary<string, object>();
		UserProfile profile = GameManager.instance.profile;
		// Without a profile the dictionary comes back empty, so an event carries only the
		// parameters its caller adds.
		if (profile != null)
		{
			ProfileTO to = profile.toProfileTO();
			parameters["pv_league_id"] = to.currentLeagueId ?? string.Empty;
			parameters["pv_league_room_id"] = to.leagueRoomId ?? string.Empty;
			parameters["pv_league_streak"] = profile.LeagueStreak;
			parameters["player_honor"] = profile.honour;
		}
		return parameters;
	}

	public static void PostAnalyticEventForRewardId(string rewardId, int score, int position)
	{
		// A null or empty reward id posts no event.
		if (string.IsNullOrEmpty(rewardId))
		{
			return;
		}
		Dictionary<string, object> parameters = GetStandardLeagueAnalyticParams();
		parameters["pv_reward_id"] = rewardId;
		parameters["pv_contest_score"] = score;
		parameters["pv_contest_rank"] = position;
		Analytics.TrackEvent("indiv_league.reward", parameters);
	}
}
