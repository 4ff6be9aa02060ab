using System;
using System.Collections;
using com.torvinex.panda.proto;
using UnityEngine;

/// <summary>
/// Clan tournaments from the game config: the latest one that has started, and a wait for the
/// next start or end that raises the contest status update.
/// </summary>
public static class ClanTournamentHelper
{
	private static int triggerGeneration;

	/// <summary>
	/// The clan tournament that started last (it may have ended); null when none has started.
	/// </summary>
	public static ClanTournamentTemplate GetLastClanTournament()
	{
		GameConfig config = GameManager.instance.gameConfig;
		if (config == null || config.clanTournaments == null)
		{
			return null;
		}
		long now = ServerTime.GetInstance().GetCurrentTimeLong();
		ClanTournamentTemplate last = null;
		foreach (ClanTournamentTemplate tournament in config.clanTournaments)
		{
			if (tournament.startTime <= now && (last == null || tournament.startTime > last.startTime))
			{
				last = tournament;
			}
		}
		return last;
	}

	/// <summary>
	/// Waits until the next clan tournament starts or ends, raises the status update (the
	/// leaderboard picks its tab from it) and waits for the one after. A new call replaces the
	/// pending wait.
	/// </summary>
	public static void SetUpNextTournamentTrigger(GameManager gameManager)
	{
		int generation = ++triggerGeneration;
		GameConfig config = gameManager.gameConfig;
		if (config == null || config.clanTournaments == null)
		{
			return;
		}
		long now = ServerTime.GetInstance().GetCurrentTimeLong();
		long next = long.MaxValue;
		foreach (ClanTournamentTemplate tournament in config.clanTournaments)
		{
			if (tournament.startTime > now && tournament.startTime < next)
			{
				next = tournament.startTime;
			}
			if (tournament.endTime > now && tournament.endTime < next)
			{
				next = tournament.endTime;
			}
		}
		if (next == long.MaxValue)
		{
			return;
		}
		float seconds = (next - now) / 1000f;
		Logger.DebugCh("Contests", "Next clan tournament change in " + seconds + "s");
		gameManager.GetCoroutineHelper().StartCoroutine(TriggerAfter(gameManager, seconds, generation));
	}

	private static IEnumerator TriggerAfter(GameManager gameManager, float seconds, int generation)
	{
		yield return new WaitForSeconds(seconds);
		if (generation != triggerGeneration)
		{
			yield break;
		}
		ContestHelper.TriggerStatusUpdated();
		SetUpNextTournamentTrigger(gameManager);
	}
}
