/*
 * Edits an alliance's settings, or creates a new alliance, through three tabbed sub-panels that
 * are loaded from resources into TabContentHolder. For an existing clan, Show instantiates the
 * panel and calls SetClan, which copies the clan's settings into workingSettings. With no clan,
 * Start builds a new Clan and switches to creation mode. Each tab switch sends the outgoing tab a
 * SaveState message so it writes into workingSettings, then destroys it and loads the next tab.
 * Save sends either an add-clan command or an update-settings command built from workingSettings,
 * and the panel closes when Save returns true.
 */
using System.Collections.Generic;
using com.torvinex.panda.proto;
using UnityEngine;

public class ClanSettingsPanel : GameUiPanel
{
	private Clan clan;
	private bool isClanCreation;
	/// <summary>
	/// Scratch copy of the clan's settings handed to the General and Flag tabs; Save sends this
	/// object rather than clan.ClanSettings.
	/// </summary>
	private AllianceSettings workingSettings;

	public List<SimpleButtonSymbol> tabs;
	public GameObject TabContentHolder;
	public DialogPaneSymbol Dialog;
	public SimpleButtonSymbol SaveButton;
	public SimpleButtonSymbol LeaveButton;
	public GameObject EditingGo;
	public GameObject CreatingGo;

	/// <summary>
	/// The selected tab button and its instantiated content; both stay null until the first
	/// SetActiveTab.
	/// </summary>
	private SimpleButtonSymbol activeTab;
	private GameObject activeTabContent;
	
	private void Awake()
	{
		UIUtils.SetActiveIfExists(EditingGo, false);
		UIUtils.SetActiveIfExists(CreatingGo, false);
		// The tabs list must hold at least three buttons, in General, Flag, Recruit order.
		tabs[0].OnClick += GotoGeneralTab;
		tabs[1].OnClick += GotoFlagTab;
		tabs[2].OnClick += GotoRecruitTab;
		SaveButton.OnClick += SaveClicked;
		LeaveButton.OnClick += LeaveClanClicked;
		Dialog.OnBack = Close;
	}

	/// <summary>
	/// Copying into a fresh AllianceSettings keeps workingSettings from aliasing clan.ClanSettings.
	/// Leave is offered only when editing the alliance the local profile belongs to; it is hidden
	/// in creation mode and for other clans.
	/// </summary>
	private void SetClan(Clan clan, bool isClanCreation)
	{
		this.clan = clan;
		this.workingSettings = new AllianceSettings();
		if (clan.ClanSettings != null)
		{
			Clan.CopyClanSettings(clan.ClanSettings, this.workingSettings);
		}
		this.isClanCreation = isClanCreation;
		if (isClanCreation)
		{
			UIUtils.SetActiveIfExists(LeaveButton, false);
			Dialog.SetTitleText(Lang.GetString("CREATE AN ALLIANCE"));
		}
		else if (GameManager.instance.profile.GetClan() == clan)
		{
			UIUtils.SetActiveIfExists(LeaveButton, true);
			Dialog.SetTitleText(Lang.GetString("EditAllianceSettings"));
		}
		else
		{
			Dialog.SetTitleText(Lang.GetString("EditAllianceSettings"));
			UIUtils.SetActiveIfExists(LeaveButton, false);
		}
	} // End Method: SetClan

	/// <summary>
	/// Start runs after Show has returned, so a null clan here means Show was given null. In that
	/// case the panel creates a new alliance with the Open type and a random flag.
	/// </summary>
	private void Start()
	{
		// No clan given: create a new one
		if (this.clan == null)
		{
			this.isClanCreation = true;
			this.clan = new Clan();
			this.clan.ClanSettings.clanType = ClanTypeTO.Open;
			this.clan.RandomizeClanFlag();
			SetClan(this.clan, true);
		}
	} // End Method: Start

	public void OnFullyShown()
	{
		// Apply needed permissions
		// Option to recruit not enabled till full details are filled out
		bool recruitTabEnabled = true;
		// Recruiting needs an existing alliance that is the player's own and a ClanLeader or Admin
		// role; for example, an Admin viewing another clan still gets the tab disabled.
		if (isClanCreation || GameManager.instance.profile.GetClan() != clan)
		{
			recruitTabEnabled = false;
		}
		else
		{
			ClanRoleTO role = GameManager.instance.profile.GetClanRole();
			if (role != ClanRoleTO.ClanLeader && role != ClanRoleTO.Admin)
			{
				recruitTabEnabled = false;
			}
		}

		this.tabs[2].SetEnabled(recruitTabEnabled);

		// Always opens on General, which also sets the title objects and the Save button state.
		GotoGeneralTab();
	} // End Method: OnFullyShown
	
	public void GotoGeneralTab()
	{
		// Load content
		GameObject content = SetActiveTab(0, "UI/clan/ClanSettingsGeneral");
		ClanSettingsGeneral script = content.GetComponent<ClanSettingsGeneral>();
		// The tab gets both the clan and workingSettings, so it can read the current values and
		// write edits back.
		script.SetClan(this.clan, this.workingSettings, this.isClanCreation);

		// Set title
		UIUtils.SetActiveIfExists(EditingGo, !isClanCreation);
		UIUtils.SetActiveIfExists(CreatingGo, isClanCreation);

		// Show save button if no error
		RefreshSaveButton(script.GetEditError());
	} // End Method: GotoGeneralTab

	public void GotoFlagTab()
	{
		// Load content
		GameObject content = SetActiveTab(1, "UI/clan/ClanSettingsFlag");
		ClanSettingsFlag script = content.GetComponent<ClanSettingsFlag>();
		script.SetClan(this.clan, this.workingSettings, this.isClanCreation);

		// Set title
		UIUtils.SetActiveIfExists(EditingGo, !isClanCreation);
		UIUtils.SetActiveIfExists(CreatingGo, isClanCreation);

		// Show save button if no error
		RefreshSaveButton(script.GetEditError());
	} // End Method: GotoFlagTab

	public void GotoRecruitTab()
	{
		// OnClick is wired in Awake whatever the tab's enabled state, so the handler checks
		// Enabled itself.
		if (!this.tabs[2].Enabled)
		{
			return;
		}

		// Load content
		GameObject content = SetActiveTab(2, "UI/clan/ClanSettingsRecruit");
		ClanSettingsRecruit script = content.GetComponent<ClanSettingsRecruit>();
		script.SetClan(this.clan);

		// Set title
		UIUtils.SetActiveIfExists(EditingGo, false);
		UIUtils.SetActiveIfExists(CreatingGo, false);
	} // End Method: GotoRecruitTab

	/// <summary>
	/// A non-null error replaces the Save label with that text and disables the button; null
	/// restores the label key and enables saving.
	/// </summary>
	private void RefreshSaveButton(string error)
	{
		if (error != null)
		{
			SaveButton.SetText(error, false);
			SaveButton.SetEnabled(false);
		}
		else
		{
			SaveButton.SetText("CSSaveChangesButton");
			SaveButton.SetEnabled(true);
		}
	} // End Method: RefreshSaveButton

	/// <summary>
	/// The outgoing content must get SaveState before it is destroyed, or its edits never reach
	/// workingSettings. The previous tab button is re-enabled and the new one is disabled in its
	/// pressed look, so the selected tab can't be clicked again.
	/// </summary>
	private GameObject SetActiveTab(int index, string contentRes)
	{
		if (this.activeTabContent)
		{
			SaveToWorkingSettings();
			
			if (this.activeTabContent)
			{
				UIUtils.Destroy(this.activeTabContent);
			}

			this.activeTabContent = null;
		}
		
		if (this.activeTab)
		{
			this.activeTab.SetEnabled(true);
		}

		this.activeTab = this.tabs[index];
		this.activeTab.DisableUsingPressedState();

		// Load and add active content
		Object resource = Resources.Load(contentRes);
		// The cast yields null if the resource is not a GameObject prefab.
		GameObject go = resource as GameObject;
		this.activeTabContent = NGUITools.AddChild(this.TabContentHolder, go);
		this.activeTabContent.transform.localPosition = Vector2.zero;
		this.activeTabContent.SetActive(true);

		return this.activeTabContent;
	} // End Method: SetActiveTab
	
	private void SaveToWorkingSettings()
	{
		// Needs activeTabContent to be set, which OnFullyShown ensures by opening a tab.
		// DontRequireReceiver lets content without a SaveState method, such as
		// ClanSettingsRecruit, ignore the message.
		this.activeTabContent.SendMessage("SaveState", SendMessageOptions.DontRequireReceiver);
	} // End Method: SaveToWorkingSettings

	public void LeaveClanClicked()
	{
		// Leaves the profile's current clan, which SetClan only exposes when it is the clan shown
		// here. The panel closes right after LeaveClan is called.
		BasicDialog.Show(Lang.GetString("ClanLeaveConfirm"), Lang.GetString("Confirm"), Lang.GetString("Cancel"), delegate(bool ok)
		{
			if (ok)
			{
				ClanHandler handler = ClanHandler.GetInstance();
				handler.LeaveClan(GameManager.instance.profile.GetClan().GetId());

				this.Close();
			}
		});
    }

	public void SaveClicked()
	{
		// False is returned only in creation mode with a rejected name, and then the panel stays
		// open.
		if (Save())
		{
			Close();
		}
	} // End Method: SaveClicked

	private bool Save()
	{
		// Get data for tabs
		SaveToWorkingSettings();

		if (this.isClanCreation)
		{
			// The name is read from clan, not from workingSettings, and it must pass
			// StringMeetsLength with the arguments 2 and 3; otherwise nothing is sent.
			if (this.clan.clanName != null && CharUtil.StringMeetsLength(this.clan.clanName, 2, 3))
			{
				//It is a new clan : Add clan
				ClanHandler handler = ClanHandler.GetInstance();
				handler.AddClan(this.clan.clanName, this.workingSettings, null);
			}
			else
			{
				return false;
			}
		}
		else if (GameManager.instance.profile.GetClan() == this.clan)
		{
			// Compared before the command runs, because executing it may apply workingSettings to
			// clan.ClanSettings. A changed message of the day sends the cached audit changes and
			// adds a local feed entry.
			bool statusChanged = (clan.ClanSettings.clanMotD != workingSettings.clanMotD);

			// Existing clan, attempt to update settings
			UpdateClanSettingsCommand changeSettings = new UpdateClanSettingsCommand(clan, workingSettings);
			changeSettings.execute();

			// show clan status update
			if (statusChanged)
			{
				GameManager.instance.SendCachedAuditChanges();
				FeedClanSettingsUpdated feed = FeedClanSettingsUpdated.CreateLocalFake();
				GameManager.instance.FeedCollection.Add(feed, false);
			}
		}

		// Editing a clan that is not the player's own sends nothing but still returns true, so the
		// panel just closes.
		return true;
	} // End Method: Save
    
	public void Close()
	{
		Destroy(gameObject);
	} // End Method: Close

	/*
	 * Static functions
	 */ 
	
	public static ClanSettingsPanel Show(Clan clan)
	{
		string resource = "UI/clan/ClanSettingsPanel";

		GameObject go = RootUI.AddPanelToTopOfRoot(resource).gameObject;
		ClanSettingsPanel script = go.GetComponent<ClanSettingsPanel>();
		
		// A null clan leaves the field unset, so Start switches the panel to creation mode.
		if (clan != null)
		{
			script.SetClan(clan, false);
		}

		return script;
	} // End Method: Show
} // End Class: ClanSettingsPanel
