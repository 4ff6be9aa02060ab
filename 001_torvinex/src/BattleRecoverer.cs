using System;
using System.IO;
using UnityEngine;
using com.torvinex.panda.proto;

/// <summary>
/// Keeps the inputs of the battle in progress on the device, so that when the game is closed
/// mid-battle and the next profile sync still shows the battle session open, the battle can be
/// shown again as a replay (recoveredBattle).
/// </summary>
public class BattleRecoverer
{
	private const string PrefKey = "pref.battleInProgress";

	private static BattleRecoverer instance;

	public PlayerRivalTO unfinishedSession;
	public BattleOutcome recoveredBattle;

	public static BattleRecoverer GetInstance()
	{
		if (instance == null)
		{
			instance = new BattleRecoverer();
		}
		return instance;
	}

	public void SaveInProgress(BattleInputReplay inputs)
	{
		using (MemoryStream stream = new MemoryStream())
		{
			ProtoBuf.Serializer.Serialize(stream, inputs.PopulateToTransferObject(true));
			PlayerPrefs.SetString(PrefKey, Convert.ToBase64String(stream.ToArray()));
		}
	}

	public void ClearInProgress()
	{
		PlayerPrefs.SetString(PrefKey, "");
	}

	public void ProcessSyncedProfile(PlayerStateTO state)
	{
		unfinishedSession = state.battleSession;
		recoveredBattle = null;
		string saved = PlayerPrefs.GetString(PrefKey, "");
		if (unfinishedSession == null || string.IsNullOrEmpty(saved))
		{
			ClearInProgress();
			return;
		}
		try
		{
			BattleReplayTO replay;
			using (MemoryStream stream = new MemoryStream(Convert.FromBase64String(saved)))
			{
				replay = ProtoBuf.Serializer.Deserialize<BattleReplayTO>(stream);
			}
			recoveredBattle = new BattleOutcome();
			recoveredBattle.outcomeKnown = false;
			recoveredBattle.PopulateReplayFromTO(replay);
			Logger.InfoCh("battle", "Recovered an unfinished battle with " + recoveredBattle.inputReplay.inputs.Count + " inputs");
		}
		catch (Exception e)
		{
			Logger.WarnCh("battle", "Could not read the saved battle: " + e.Message);
			ClearInProgress();
		}
	}
}
