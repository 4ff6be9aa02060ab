/*
 * Opens the prize panel on top of the root UI and fills it from a gacha reward; a null reward, or
 * no panel returned, leaves nothing to fill, and each unset label or button is skipped.
 */
using System.Collections.Generic;
using com.torvinex.panda.proto;
using UnityEngine;

/// <summary>
/// Shows the prize won from a video gacha: its name, description, quantity and image.
/// </summary>
public class GachaPrizePanel : GameUiPanel
{
	private const string PrefabPath = "UI/GachaPrizePanel";

	public UILabel NameLabel;
	public UILabel DescLabel;
	public UILabel QuantityLabel;
	public UIImageWithPathSymbol Image;
	public SimpleButtonSymbol OkButton;

	public static void AddToRootUI(VideoGachaTemplate gacha, GachaRewardTemplate reward)
	{
		if (reward == null)
		{
			return;
		}
		Logger.InfoCh("UI", "Gacha prize " + reward.id + " from group " + (gacha != null ? gacha.gachaRewardGroupId : string.Empty));
		GameUiPanel panel = RootUI.AddPanelToTopOfRoot(PrefabPath);
		if (panel == null)
		{
			return;
		}
		panel.GetComponent<GachaPrizePanel>().Populate(reward);
	}

	private void Populate(GachaRewardTemplate reward)
	{
		if (NameLabel != null)
		{
			NameLabel.text = Lang.GetString(reward.rewardNameKey);
		}
		if (DescLabel != null)
		{
			DescLabel.text = Lang.GetString(reward.rewardDescKey);
		}
		if (QuantityLabel != null)
		{
			// The quantity shows only above one: 1 leaves the label empty, 2500 is passed through
			// AddCommasToNumber.
			QuantityLabel.text = reward.rewardQuantity > 1 ? StringUtils.AddCommasToNumber(reward.rewardQuantity) : string.Empty;
		}
		if (Image != null && !string.IsNullOrEmpty(reward.rewardImage))
		{
			Image.SetPath(reward.rewardImage);
		}
		if (OkButton != null)
		{
			OkButton.SetText("DialogOKButton");
			// Populate runs once per panel from AddToRootUI, so Close is attached once.
			OkButton.OnClick += Close;
		}
	}

	public void AndroidBackClicked()
	{
		Close();
	}

	/// <summary>
	/// The OK button and the Android back button both close through CloseOnce.
	/// </summary>
	public void Close()
	{
		CloseOnce();
	}
}
