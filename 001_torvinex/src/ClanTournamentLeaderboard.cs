/*
 * On enable, unless a request is in flight or has already succeeded, asks the server for the top
 * 50 clans of the latest started clan tournament. The loader shows while it waits. Each returned
 * clan then gets one grid row, best score first, with the player's own clan flagged.
 */
using System.Collections.Generic;
using com.torvinex.panda.proto;
using UnityEngine;

/// <summary>
/// The leaderboard tab of the last clan tournament: when it is shown it loads the tournament's top
/// clans once and lists them, ranked by score.
/// </summary>
public class ClanTournamentLeaderboard : MonoBehaviour
{
	private const int ClanCount = 50;

	public UILabel TitleLabel;
	public UIGrid grid;
	public GameObject loader;

	private bool requested;

	private void OnEnable()
	{
		if (requested)
		{
			return;
		}
		ClanTournamentTemplate tournament = ClanTournamentHelper.GetLastClanTournament();
		if (tournament == null)
		{
			return;
		}
		requested = true;
		if (TitleLabel != null)
		{
			TitleLabel.text = Lang.GetString(tournament.nameKey);
		}
		UIUtils.SetActiveIfExists(loader, true);
		GetClanTournamentLeaderboardCommand command = new GetClanTournamentLeaderboardCommand(tournament.id, 0, ClanCount);
		command.onSuccess = response =>
		{
			UIUtils.SetActiveIfExists(loader, false);
			// This is false once the component is destroyed, so a late reply adds no rows.
			if (this && response.respGetClanTournamentLeaderboard != null)
			{
				ShowClans(response.respGetClanTournamentLeaderboard.topClans);
			}
		};
		command.onError = response =>
		{
			UIUtils.SetActiveIfExists(loader, false);
			// Cleared so that the next enable retries the request.
			requested = false;
		};
		command.execute();
	}

	private void ShowClans(List<ClanLeaderboardTO> clans)
	{
		if (grid == null || clans == null)
		{
			return;
		}
		// Sorts by descending score, so scores 10, 30 and 20 give rank 1 to 30, rank 2 to 20 and
		// rank 3 to 10.
		clans.Sort((a, b) => b.score.CompareTo(a.score));
		GameObject prefab = Resources.Load("UI/LeaderboardItemClan") as GameObject;
		Clan ownClan = GameManager.instance.profile.GetClan();
		for (int i = 0; i < clans.Count; i++)
		{
			GameObject row = NGUITools.AddChild(grid.gameObject, prefab);
			// The rank is zero-padded, so 7 becomes 00007 and the row names sort in rank order.
			row.name = (i + 1).ToString("00000");
			bool self = ownClan != null && ownClan.clanId == clans[i].id;
			LeaderboardClanItemContainer item = row.GetComponent<LeaderboardClanItemContainer>();
			if (item != null)
			{
				item.SetClan(clans[i], i + 1, self, null, null);
			}
		}
		grid.Reposition();
	}
}
