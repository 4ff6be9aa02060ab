using System;
using System.Collections.Generic;
using UnityEngine;

/// <summary>
/// Shows what upgrading a building gives: its next level, the upgrade's cost and build time. The
/// upgrade button, offered when the building is not being built or upgraded, starts the upgrade
/// once its requirements are met, closes the panel and selects the building on the map.
/// </summary>
public class UpgradeBuildingPanel : GameUiPanel
{
	private const string PrefabPath = "UI/UpgradeBuildingPanel";

	public UILabel TitleLabel;
	public UILabel TimeLabel;
	public ItemPortraitSymbol Portrait;
	public CurrencyButtonSymbol UpgradeButton;
	public SimpleButtonSymbol CloseButton;

	private TileEntity entity;
	private BuildingTemplate NextLevel;

	public static void Create(TileEntity entity)
	{
		if (entity == null)
		{
			return;
		}
		GameUiPanel panel = RootUI.AddPanelToTopOfRoot(PrefabPath);
		if (panel == null)
		{
			return;
		}
		panel.GetComponent<UpgradeBuildingPanel>().Populate(entity);
	}

	private void Populate(TileEntity entity)
	{
		this.entity = entity;
		NextLevel = entity.FindNextLevelTemplate();
		if (TitleLabel != null)
		{
			TitleLabel.text = Lang.GetString(NextLevel != null ? "UpgradeBuildingTitle" : "UpgradeBuildingMaxLevel", new Dictionary<string, string>
			{
				{ "building", entity.template.GetLocalName() },
				{ "level", NextLevel != null ? NextLevel.level.ToString() : entity.template.level.ToString() }
			});
		}
		if (NextLevel != null)
		{
			if (TimeLabel != null)
			{
				TimeLabel.text = DateUtils.CreateFriendlyTimeSpanString(TimeSpan.FromSeconds(NextLevel.buildSec));
			}
			if (Portrait != null)
			{
				Portrait.SetTemplate(NextLevel, null, true);
			}
		}
		if (UpgradeButton != null)
		{
			UIUtils.SetActiveIfExists(UpgradeButton, NextLevel != null && !entity.StructureComponent.IsUpgrading);
			if (NextLevel != null)
			{
				UpgradeButton.SetCost(NextLevel.upgradeCost);
				UpgradeButton.SetText(Lang.GetString("UpgradeBuildingButton"));
			}
			UpgradeButton.OnClick += UpgradeClicked;
		}
		if (CloseButton != null)
		{
			CloseButton.OnClick += Close;
		}
	}

	public void UpgradeClicked()
	{
		UserProfile profile = GameManager.instance.profile;
		TileEntity upgraded = entity;
		RequirementNotMetDialog.TryOperation(() => RequirementChecker.CanUpgradeBuilding(profile, upgraded), null, null, () =>
		{
			new StartUpgradingBuildingCommand(profile, upgraded).execute();
			Close();
			if (WorldView.current != null)
			{
				WorldView.current.setSelection(upgraded);
			}
		}, null);
	}

	public void AndroidBackClicked()
	{
		Close();
	}

	public void Close()
	{
		CloseOnce();
	}
}
