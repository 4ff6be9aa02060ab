using System;
using System.Collections.Generic;
using com.torvinex.panda.proto;
using UnityEngine;

/// <summary>
/// Lets the player pick which of several accounts (villages) to play after a login conflict. It
/// lives under the staging root and fills the selection panel with one option per account; the
/// first choice made is passed to onSelected.
/// </summary>
public class SelectVillagePanel : MonoBehaviour
{
	private VillageSelectionPanel selectionPanel;
	private Dictionary<LoginBy, PlayerStateTO> states;
	private Action<LoginBy> onSelected;
	private bool chosen;

	public static SelectVillagePanel Create(GameObject stagingRoot, VillageSelectionPanel selectionPanel, Dictionary<LoginBy, PlayerStateTO> states, Action<LoginBy> onSelected)
	{
		GameObject go = NGUITools.AddChild(stagingRoot, null);
		go.name = "SelectVillagePanel";
		SelectVillagePanel panel = go.AddComponent<SelectVillagePanel>();
		panel.selectionPanel = selectionPanel;
		panel.states = states;
		panel.onSelected = onSelected;
		panel.Populate();
		return panel;
	}

	private void Populate()
	{
		if (selectionPanel == null || states == null)
		{
			Logger.WarnCh("Login", "No village selection panel to fill");
			return;
		}
		foreach (KeyValuePair<LoginBy, PlayerStateTO> entry in states)
		{
			LoginBy loginBy = entry.Key;
			selectionPanel.AddOption(DescribeOption(loginBy, entry.Value), () => Choose(loginBy));
		}
	}

	private static string DescribeOption(LoginBy loginBy, PlayerStateTO state)
	{
		Dictionary<string, string> replacements = new Dictionary<string, string>();
		replacements["source"] = loginBy.ToString();
		ProfileTO profile = state != null ? state.profile : null;
		replacements["name"] = profile != null ? profile.username : string.Empty;
		replacements["level"] = profile != null ? profile.level.ToString() : "0";
		replacements["trophies"] = profile != null ? profile.trophy.ToString() : "0";
		return Lang.GetString("SelectVillageOption", replacements);
	}

	public void Choose(LoginBy loginBy)
	{
		if (chosen)
		{
			return;
		}
		chosen = true;
		Logger.InfoCh("Login", "Village chosen: " + loginBy);
		Destroy(gameObject);
		if (onSelected != null)
		{
			onSelected(loginBy);
		}
	}
}
