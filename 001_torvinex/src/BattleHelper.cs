using System;
using com.torvinex.panda.proto;

/// <summary>
/// Starting battles against other players.
/// </summary>
public class BattleHelper
{
	/// <summary>
	/// Asks the server for an opponent (for territoryNodeId when given, which becomes the profile's
	/// territory node selection) and starts the battle against the first one offered. onNoOpponent
	/// runs when none is offered, onError when the request fails; onStarted runs once the battle is
	/// being entered.
	/// </summary>
	public static void StartFindBattle(UserProfile profile, string territoryNodeId, string collectionId,
		Action onStarted, Action onNoOpponent, Action<BaseResp> onError)
	{
		// Without the war energy a node's battle spends, the player is told when more comes; the
		// search goes ahead once it has.
		if (!string.IsNullOrEmpty(territoryNodeId) && !RequirementChecker.EnoughEnergyForTerritoryWar(profile))
		{
			RequirementNotMetDialog.TryOperation(() => RequirementChecker.CanBattleForTerritoryNode(profile), null, null,
				() => StartFindBattle(profile, territoryNodeId, collectionId, onStarted, onNoOpponent, onError), null);
			return;
		}
		// Ended when the battle's world is entered (GameManager.startBattle).
		AnalyticsTimer.Start(Analytics.PERF_TOTAL_PLAYER_TO_ATTACK_EVENT);
		PlayersToAttack command = new PlayersToAttack(territoryNodeId);
		command.onSuccess = delegate (BaseResp response)
		{
			RespPlayersToAttack resp = response.respPlayersToAttack;
			if (resp == null || resp.otherPlayers.Count == 0 || resp.otherPlayers[0].playerState == null)
			{
				Logger.InfoCh("battle", "No opponent found");
				AnalyticsTimer.Cancel(Analytics.PERF_TOTAL_PLAYER_TO_ATTACK_EVENT);
				if (onNoOpponent != null)
				{
					onNoOpponent();
				}
				return;
			}
			StartBattleData data = new StartBattleData(resp.otherPlayers[0], profile.CreateTO());
			data.territoryNodeId = territoryNodeId;
			profile.TerritoryNodeSelection = territoryNodeId;
			data.collectionId = collectionId;
			GameManager.instance.startBattle(data);
			if (onStarted != null)
			{
				onStarted();
			}
		};
		command.onError = delegate (BaseResp response)
		{
			Logger.WarnCh("battle", "Finding an opponent failed");
			AnalyticsTimer.Cancel(Analytics.PERF_TOTAL_PLAYER_TO_ATTACK_EVENT);
			if (onError != null)
			{
				onError(response);
			}
		};
		command.execute();
	}
}
