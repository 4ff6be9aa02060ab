/*
 * Hosts three clan-finding tabs (suggested clans, friends' clans and search) and shows one area at
 * a time, starting on suggested clans in Start. Each tab method disables its own button so the
 * current tab can't be picked again, enables the other two, hides the other areas and lets the
 * shown area lay out its grid again. Every area's OnClose and the dialog's back action point at
 * Close, so joining from a tab or backing out removes the whole panel.
 */
using UnityEngine;

public class FindClanPanel3 : GameUiPanel
{
	public DialogPaneSymbol dialogPane;
	public FriendClansArea friendClansArea;
	public SuggestedClansArea suggestedClansArea;
	public SearchClansArea searchClansArea;
	public SimpleButtonSymbol friendsTabButton;
	public SimpleButtonSymbol suggestedClansTabButton;
	public SimpleButtonSymbol searchTabButton;


	// Use this for initialization
	void Awake()
	{
		// All areas start hidden until a tab is chosen.
		UIUtils.SetActiveIfExists(friendClansArea, false);
		UIUtils.SetActiveIfExists(suggestedClansArea, false);
		UIUtils.SetActiveIfExists(searchClansArea, false);
		
	

		suggestedClansArea.OnClose = Close;
		friendClansArea.OnClose = Close;
		searchClansArea.OnClose = Close;

		suggestedClansTabButton.OnClick += GotoSuggestedClans;
		friendsTabButton.OnClick += GotoFriendClans;
		searchTabButton.OnClick += GotoSearchClans;
		dialogPane.OnBack = Close;
	}
	
	void Start()
	{
		GotoSuggestedClans();		
	}
	
	public void GotoSuggestedClans()
	{
		this.suggestedClansTabButton.SetEnabled(false);
		this.searchTabButton.SetEnabled(true);
		this.friendsTabButton.SetEnabled(true);

		UIUtils.SetActiveIfExists(searchClansArea, false);
		UIUtils.SetActiveIfExists(friendClansArea, false);
		UIUtils.SetActiveIfExists(suggestedClansArea, true);

		if (suggestedClansArea)
		{
			suggestedClansArea.SetActive();
		}

		UIUtils.SetActiveIfExists(friendClansArea, false);

		
		
		
	} // End Method: GotoSuggestedClans
	

	public void GotoFriendClans()
	{
		this.suggestedClansTabButton.SetEnabled(true);
		this.searchTabButton.SetEnabled(true);
		this.friendsTabButton.SetEnabled(false);

		UIUtils.SetActiveIfExists(suggestedClansArea, false);
		UIUtils.SetActiveIfExists(searchClansArea, false);
		UIUtils.SetActiveIfExists(friendClansArea, true);;

		if (friendClansArea)
		{
			friendClansArea.SetActive();
		}
	} // End Method: GotoFriendClans


	public void GotoSearchClans()
	{
		this.suggestedClansTabButton.SetEnabled(true);
		this.searchTabButton.SetEnabled(false);
		this.friendsTabButton.SetEnabled(true);

		UIUtils.SetActiveIfExists(suggestedClansArea, false);
		UIUtils.SetActiveIfExists(friendClansArea, false);
		UIUtils.SetActiveIfExists(searchClansArea, true);

		if (searchClansArea)
		{
			searchClansArea.SetActive();
		}

	} // End Method: GotoSearchClans


	public void Close()
	{
        // Unity's overloaded bool check is false once the component is destroyed, so a second call
        // does nothing.
        if (this)
        {
            Destroy(base.gameObject);
        }
	} // End Method: Close

	/*
	 * Static functions
	 */

	public static FindClanPanel3 AddToRootUI()
	{
		string resouceName = "UI/FindClanPanel3";
		GameObject go = RootUI.AddPanelToTopOfRoot(resouceName).gameObject;
		// Returns null if the prefab lacks a FindClanPanel3 component.
		return go.GetComponent<FindClanPanel3>();

	} // End Method: AddToRootUI
	
} // End Class: FindClanPanel3
