/*
 * Opens a panel that fetches one tournament room from the server and lists its players, highest
 * score first. Show creates the panel and calls Load, which wires the close button, shows the
 * loader and sends the request; the reply fills the grid through ShowPlayers. The running command
 * is kept so that closing the panel can cancel it and silence its callbacks.
 */
using System.Collections.Generic;
using com.torvinex.panda.proto;
using UnityEngine;

/// <summary>
/// The leaderboard of the player's personal tournament room: it loads the room and lists its
/// players by score, the player's own row included.
/// </summary>
public class RoomLeaderboardPanel : GameUiPanel
{
	private const string PrefabPath = "UI/RoomLeaderboardPanel";
	private const string RowPrefabPath = "UI/RoomLeaderboardItem";

	public UILabel TitleLabel;
	public UIGrid grid;
	public GameObject loader;
	public SimpleButtonSymbol CloseButton;

	private RpcCommand command;

	public static void Show(ActivePersonalContest contest)
	{
		if (contest == null)
		{
			return;
		}
		GameUiPanel panel = RootUI.AddPanelToTopOfRoot(PrefabPath);
		if (panel == null)
		{
			return;
		}
		panel.GetComponent<RoomLeaderboardPanel>().Load(contest);
	}

	private void Load(ActivePersonalContest contest)
	{
		if (TitleLabel != null && contest.helper != null)
		{
			TitleLabel.text = contest.helper.GetContestName();
		}
		if (CloseButton != null)
		{
			CloseButton.OnClick += Close;
		}
		UIUtils.SetActiveIfExists(loader, true);
		GetTournamentRoomCommand roomCommand = new GetTournamentRoomCommand(contest.roomId);
		roomCommand.onSuccess = response =>
		{
			// A destroyed panel tests as false here, so a reply that arrives after the panel is
			// gone is ignored instead of touching destroyed widgets.
			if (this && response.respGetTournamentRoom != null)
			{
				UIUtils.SetActiveIfExists(loader, false);
				ShowPlayers(response.respGetTournamentRoom.players);
			}
		};
		roomCommand.onError = response =>
		{
			if (this)
			{
				UIUtils.SetActiveIfExists(loader, false);
				BasicDialog.Show(Lang.GetString("RoomLeaderboardLoadFailed"));
			}
		};
		command = roomCommand;
		roomCommand.execute();
	}

	private void ShowPlayers(List<PlayerTournamentTO> players)
	{
		if (grid == null || players == null)
		{
			return;
		}
		// Sorts the reply's list in place, descending: scores 300, 1200, 800 become 1200, 800,
		// 300, so row i gets rank i + 1.
		players.Sort((a, b) => b.score.CompareTo(a.score));
		GameObject prefab = Resources.Load(RowPrefabPath) as GameObject;
		for (int i = 0; i < players.Count; i++)
		{
			PlayerTournamentTO player = players[i];
			GameObject row = NGUITools.AddChild(grid.gameObject, prefab);
			// Zero-padded names such as 00012 sort as text in the same order as the ranks.
			row.name = (i + 1).ToString("00000");
			SimpleLabelSymbol label = row.GetComponent<SimpleLabelSymbol>();
			if (label != null)
			{
				label.SetText(Lang.GetString("RoomLeaderboardRow", new Dictionary<string, string>
				{
					{ "rank", (i + 1).ToString() },
					{ "name", player.username },
					{ "clan", player.clanName ?? string.Empty },
					{ "score", StringUtils.AddCommasToNumber(player.score) }
				}), false);
			}
			CellBackgroundAlternater background = row.GetComponent<CellBackgroundAlternater>();
			if (background != null)
			{
				background.SetListIndex(i + 1);
			}
		}
		grid.Reposition();
	}

	public void AndroidBackClicked()
	{
		Close();
	}

	public void Close()
	{
		// Cancelling keeps a reply that comes back after the panel closed from reaching onSuccess
		// or onError.
		if (CloseOnce() && command != null)
		{
			command.Cancel();
		}
	}
}
