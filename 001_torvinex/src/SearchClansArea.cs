/*
 * Searches clans by name and lists the results, with up to two suggested clans shown alongside
 * them. SearchClicked starts a ClanSearchCommand, and its success callback fills the grid. The
 * searchActive flag blocks a new search until the current one succeeds or fails, and lastSearch
 * stops the same term from being sent twice in a row. Close, Back and picking a clan all run
 * close, which invokes OnClose before destroying this object.
 */
using com.torvinex.panda.proto;
using System;
using System.Collections.Generic;
using UnityEngine;

public class SearchClansArea : MonoBehaviour
{
	public Action OnClose;
	
	public UILabel inputLabel;
	public UILabel searchTermLabel;
	public GameObject searchPanel;
	public UIGrid grid;
	public SuggestedClansArea SuggestedClans;
	public LoadingSymbol loadingSpinner;

	private bool searchActive;
	private string lastSearch;

	#region MonoBehaviour

	void Start()
	{
		UIUtils.SetActiveIfExists(this.searchPanel, false);
		if (this.SuggestedClans)
		{
			// The cap is set before Load, so it applies when the response fills the list.
			this.SuggestedClans.SetMaxCount(2);
			this.SuggestedClans.Load();
		}

		// Seeds lastSearch with the label's starting text, so that text can't be searched until it
		// changes.
		lastSearch = inputLabel.text;
	} // End Method: Start
	
	#endregion

	#region Static functions

	public static void AddToRootUI()
	{
		// Returns without adding the panel when CheckAndShowDialog returns true.
		if (FeatureEnabledRequirment.CheckAndShowDialog(Features.FIND_ALLIANCE))
		{
			return;
		}
		
		string resouceName = "UI/ClanSearchPanel";
		RootUI.AddPanelToTopOfRoot(resouceName);
	} // End Method: AddToRootUI

	#endregion

	private void close()
	{
		if (OnClose != null)
		{
			OnClose();
		}
		Destroy(gameObject);
	} // End Method: close

	/*
	 * Public API
	 */
	
	public void Close()
	{
		close();
	} // End Method: Close
	
	public void Back()
	{
		close();
	} // End Method: Back

	/*
	 * Private functions
	 */

	private void SearchClicked()
	{
		// A search runs only for a non-empty term, when no search is in progress, and only if the
		// term differs from the last one sent. lastSearch is updated before the result arrives, so
		// a failed term is not retried until the text changes.
		if (!string.IsNullOrEmpty(inputLabel.text) && !this.searchActive && this.inputLabel.text != this.lastSearch)
		{
            UIUtils.SetActiveIfExists(this.searchPanel, false);

            if (this.searchTermLabel)
            {
                this.searchTermLabel.text = Lang.GetString("SearchResultsFor", new Dictionary<string, string> { { "searchTerm", this.inputLabel.text } });
            }

            this.lastSearch = inputLabel.text;
			this.searchActive = true;
			Logger.DebugCh("ClanJoin", "search clicked " + inputLabel.text);
			this.Clear();

			if(loadingSpinner)
				loadingSpinner.gameObject.SetActive(true);

			ClanSearchCommand searchCommand = new ClanSearchCommand(inputLabel.text);
			searchCommand.onSuccess += onGetClans;
			searchCommand.onError += onGetClansFail;
			searchCommand.execute();

			ClanSearchAnalyticsUtils.SearchedForClan(inputLabel.text);
		}
	}

	private void ClickedClan(Clan clan)
	{
		// The details view opens with the Search join type and takes over OnClose, so closing it
		// still notifies the owner after this area is destroyed.
		ClanDetails details = ClanDetails.AddToRootUIWithClan(clan, ClanJoinType.Search);
		details.onClosed = OnClose;
		close();
	}
	
	private void onGetClans(BaseResp response)
	{
		// The response can arrive after this area was destroyed, and Unity's null check skips it
		// then.
		if (this)
		{
			if (loadingSpinner)
				loadingSpinner.gameObject.SetActive(false);

			UIUtils.SetActiveIfExists(this.searchPanel, true);

            RespSearchClan respSearchClans = response.respSearchClan;
			List<ClanTO> foundClans = respSearchClans.clans;
			Logger.DebugCh("ClanJoin", "Get " + foundClans.Count + " clans");
            foreach (ClanTO clanTO in foundClans)
            {
                Clan clan = ClanHandler.GetInstance().FindOrCreateClan(clanTO);
                this.ShowClan(clan);
            }

			grid.Reposition();

			this.searchActive = false;
		}
	} // End Method: onGetClans

	private void Clear()
	{
		if (grid)
		{
			// Children are gathered first, so destroying them doesn't change the transform list
			// while it is being enumerated.
			List<GameObject> removeSlots = new List<GameObject> ();

			foreach (Transform slot in this.grid.transform)
			{
				removeSlots.Add (slot.gameObject);
			}

			removeSlots.ForEach(NGUITools.Destroy);
		}
	}

	private void ShowClan(Clan clan)
	{
		if (grid)
		{
			ClanInfoItem newSlot = ClanInfoItem.CreateForParent(this.grid.gameObject);
			newSlot.SetClan(clan);
		}
	}
	
	private void onGetClansFail(BaseResp response)
	{
		if (loadingSpinner)
			loadingSpinner.gameObject.SetActive(false);

		Logger.ErrorCh("ClanJoin", response.status, "Search Clan Fail: " + response.errorMessage);
		// Clears the flag so a new term can be searched; the results panel stays hidden.
		this.searchActive = false;
	}

	void OnEnable()
	{

	}
	
	public void SetActive()
	{
		if (grid)
		{
			this.grid.Reposition();
		}
	} // End Method: SetActive
	
} // End Class: SearchClansArea
