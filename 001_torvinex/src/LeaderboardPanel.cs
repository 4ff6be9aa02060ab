/*
 * Drives a tabbed leaderboard that switches among player, friend, clan, conquest, contest and
 * clan-tournament tables. Show instantiates the panel on the root UI and sends the start tab
 * through GoToTab. GoToTab checks ValidPanel, records selectedTab, refreshes the tab and bottom
 * buttons, activates the matching table and starts or resumes its paginator. Paged tables fetch
 * rows through the Populate* callbacks, which sort each page by score and number ranks from
 * startindex + 1; the Create*Row callbacks build or reuse the row objects. Friends arrive through
 * the Facebook handler and may be queued until the Friends tab is shown, and OnEnable arms a
 * forced refresh of the current tab on the next Update.
 */
using com.torvinex.panda.proto;
using System;
using System.Collections.Generic;
using UnityEngine;

public class LeaderboardPanel : GameUiPanel
{
	/// <summary>
	/// Hidden by DisablePrompts on every tab change and shown again by the friend-loading flow when
	/// there is no Facebook session.
	/// </summary>
	public GameObject connectToFacebookPrompt;

	public GameObject noFriendsPrompt;

	public SimpleButtonSymbol playersButton;

	public SimpleButtonSymbol friendsButton;

	public SimpleButtonSymbol clansButton;

	public SimpleButtonSymbol contestButton;

	public SimpleButtonSymbol facebookButton;

	public SimpleButtonSymbol conquestButton;

	public GameObject playersTable;

	public GameObject contestTable;

	/// <summary>
	/// The grid fields are cached lazily by InitGrids from their tables, and stay null while the
	/// table is unassigned.
	/// </summary>
	private UIGrid contestGrid;

	public GameObject clanTable;

	private UIGrid clanGrid;

	public GameObject friendTable;

	private UIGrid friendGrid;

	public GameObject conquestTable;

	private UIGrid conquestGrid;

	public GameObject playerDragArea;

	public GameObject clanDragArea;

	public GameObject friendDragArea;

	public GameObject contestDragArea;

	public GameObject conquestDragArea;

	/// <summary>
	/// Row prefabs are loaded from Resources on first use; each must be loaded before the matching
	/// Create*Row runs.
	/// </summary>
	private GameObject leaderboardPrefab;

	private GameObject clanLeaderboardPrefab;

	private GameObject conquestLeaderboardPrefab;

	private GameObject contestLeaderboardPrefab;

	private GameObject friendPrefab;

	private GameObject selfFriendPrefab;

	public Action onClosed;

	/// <summary>
	/// None until the first GoToTab. GoToTab ignores a request for the tab already selected unless
	/// it is forced.
	/// </summary>
	private LeaderboardSelection selectedTab = LeaderboardSelection.None;

	/// <summary>
	/// Set by AddFriends. While false, PopulateTable asks PopulateFriends to fetch or render
	/// friends again.
	/// </summary>
	private bool hasFriends;

	/// <summary>
	/// Set before the first friend request while a session is valid, so later visits to the tab
	/// don't issue another request.
	/// </summary>
	private bool requestedFriends;

	/// <summary>
	/// Holds a friend list that arrived while another tab was selected; PopulateFriends renders it
	/// once and then clears it.
	/// </summary>
	private List<CombinedProfile> queuedFriends;

	/// <summary>
	/// Set whenever the no-friends prompt is shown; PopulateTable reads it only on the branch where
	/// hasFriends is true.
	/// </summary>
	private bool shouldShowFriendsPrompt;

	/// <summary>
	/// Set by OnEnable and consumed by the next Update.
	/// </summary>
	private bool selectTabNextFrame;

	/// <summary>
	/// The players paginator is initialised in Start; the clan, conquest and contest paginators are
	/// initialised on the first visit to their tab.
	/// </summary>
	public DragPanelPaginator leaderboardPaginator;

	public DragPanelPaginator conquestPaginator;

	public DragPanelPaginator clanPaginator;

	public DragPanelPaginator contestPaginator;

	private bool hasInitedClans;

	private bool hasInitedConquest;

	private bool hasInitedContest;

	public GameObject clanLoader;

	public GameObject playerLoader;

	public GameObject friendLoader;

	public GameObject contestLoader;

	public GameObject conquestLoader;

	public UILabel ContestDescLabel;

	public UIImageWithPathSymbol ContestHeaderImage;

	/// <summary>
	/// Captured on the first Contest visit. PopulateContest reads its template id and each contest
	/// row receives it.
	/// </summary>
	private ContestHelper contest;

	/// <summary>
	/// Only the player leaderboard request is stored here, so Close cancels at most that request.
	/// </summary>
	private RpcCommand rpcCommand;

	private ClanTournamentLeaderboard ClanTournamentPanel;

	private GameObject clanTournamentPanelPrefab;

	/// <summary>
	/// Both flags are recomputed by every ValidPanel call from a single GetLastContestTabType
	/// result, so at most one of them is true.
	/// </summary>
	private bool contestEnabled;

	private bool clanTournamentEnabled;

	/// <summary>
	/// Uses the conquest layout when its feature flag is on. A start panel that fails ValidPanel,
	/// such as None or a contest tab that is not the latest one, falls back to Players.
	/// </summary>
	public static void Show(Action closeCallback, LeaderboardSelection startPanel)
	{
		string prefabPath = "UI/LeaderboardPanel";
		if (GameManager.instance.gameConfig.FeatureEnabled(FeatureFlags.ConquestLeaderboard))
		{
			prefabPath = "UI/LeaderboardPanelConquest";
		}
		GameObject panelObject = RootUI.QueuePanelOnRoot(prefabPath).gameObject;
		LeaderboardPanel component = panelObject.GetComponent<LeaderboardPanel>();
		component.onClosed = closeCallback;
		component.GoToTab((component.ValidPanel(startPanel) ? startPanel : LeaderboardSelection.Players));
	}

	/// <summary>
	/// Adds the tournament leaderboard as a child of this panel. The status subscription is removed
	/// in OnDestroy, so a destroyed panel is no longer called back.
	/// </summary>
	private void Awake()
	{
		if (clanTournamentPanelPrefab == null)
		{
			clanTournamentPanelPrefab = Resources.Load("UI/ContestTieredLeaderboard") as GameObject;
		}
		if (clanTournamentPanelPrefab != null)
		{
			GameObject tournamentPanelObject = NGUITools.AddChild(base.gameObject, clanTournamentPanelPrefab);
			tournamentPanelObject.name = "ClanTournamentPanel";
			ClanTournamentPanel = tournamentPanelObject.GetComponent<ClanTournamentLeaderboard>();
		}
		ContestHelper.OnStatusUpdate += SetContestButtonStatus;
	}

	private void OnDestroy()
	{
		ContestHelper.OnStatusUpdate -= SetContestButtonStatus;
	}

	/// <summary>
	/// conquestButton is optional and is wired only when assigned. Only the players paginator is
	/// set up here; the other paged tables are set up lazily in SetCorrectTableActive.
	/// </summary>
	private void Start()
	{
		playersButton.SetText(Lang.GetString("LeaderboardPlayersButton"));
		clansButton.SetText(Lang.GetString("LeaderboardClansButton"));
		friendsButton.SetText(Lang.GetString("LeaderboardFriendsButton"));
		playersButton.OnClick += PlayersClicked;
		clansButton.OnClick += ClansClicked;
		friendsButton.OnClick += FriendsClicked;
		contestButton.OnClick += ContestClicked;
		facebookButton.OnClick += BottomButtonClicked;
		if (conquestButton != null)
		{
			conquestButton.SetText(Lang.GetString("LeaderboardConquestButton"));
			conquestButton.OnClick += ConquestClicked;
		}
		if (leaderboardPrefab == null)
		{
			leaderboardPrefab = (Resources.Load("UI/LeaderboardItem") as GameObject);
		}
		leaderboardPaginator.Initialise(PopulatePlayers, CreatePlayerRow, 20, 30, 500, playerLoader);
		// Runs once so the contest button reflects current state; while selectedTab is still None,
		// ValidPanel rejects it and Players is selected.
		SetContestButtonStatus();
	}

	/// <summary>
	/// Returns whichever of the contest and the clan tournament ends later, using DateTime.MaxValue
	/// to mean "absent". Example: a contest ending at 18:00 and a tournament ending at 20:00 gives
	/// 18:00 &gt; 20:00 false, so ClanTournament; equal end times also give ClanTournament because
	/// the comparison is strict. With neither present the result is None.
	/// </summary>
	public static LeaderboardSelection GetLastContestTabType()
	{
		ContestHelper leaderboardEvent = ContestHelper.GetLeaderboardEvent();
		bool hasContest = leaderboardEvent != null && leaderboardEvent.HasRankingsPanelSupport();
		ClanTournamentTemplate lastClanTournament = ClanTournamentHelper.GetLastClanTournament();
		bool hasClanTournament = lastClanTournament != null;
		DateTime contestEndTime = DateTime.MaxValue;
		DateTime tournamentEndTime = DateTime.MaxValue;
		if (hasContest)
		{
			contestEndTime = leaderboardEvent.GetEndTime();
		}
		if (hasClanTournament)
		{
			tournamentEndTime = DateUtils.UnixTimeStampToDateTime(lastClanTournament.endTime);
		}
		if (contestEndTime != DateTime.MaxValue)
		{
			if (tournamentEndTime != DateTime.MaxValue)
			{
				if (contestEndTime > tournamentEndTime)
				{
					return LeaderboardSelection.Contest;
				}
				return LeaderboardSelection.ClanTournament;
			}
			return LeaderboardSelection.Contest;
		}
		if (tournamentEndTime != DateTime.MaxValue)
		{
			return LeaderboardSelection.ClanTournament;
		}
		return LeaderboardSelection.None;
	}

	private void GetLastContestOrTournament()
	{
		LeaderboardSelection lastContestTabType = GetLastContestTabType();
		contestEnabled = (lastContestTabType == LeaderboardSelection.Contest);
		clanTournamentEnabled = (lastContestTabType == LeaderboardSelection.ClanTournament);
	}

	/// <summary>
	/// Subscribed to contest status changes. If the shown tab is no longer valid, for example its
	/// contest stopped being the latest, the panel switches to Players before the buttons are
	/// refreshed.
	/// </summary>
	private void SetContestButtonStatus()
	{
		if (!ValidPanel(selectedTab))
		{
			GoToTab(LeaderboardSelection.Players);
		}
		UpdateTabButtons();
	}

	/// <summary>
	/// Row factory for the players paginator. A destroyed table fails Unity's boolean check, and
	/// the given row is then returned untouched. A non-null go is reused instead of creating a new
	/// child. The ProfileTO is wrapped in a PlayerStateTO with an empty world so UserProfile can
	/// populate from it. Rows whose clide matches the local profile are flagged as self.
	/// </summary>
	private GameObject CreatePlayerRow(UIGrid table, PagedDragPanelContents data, GameObject go)
	{
		if (!table)
		{
			return go;
		}
		PlayerStateTO playerStateTO = new PlayerStateTO();
		playerStateTO.world = new WorldTO();
		ProfileTO profileTO = data.data as ProfileTO;
		playerStateTO.profile = profileTO;
		UserProfile userProfile = new UserProfile();
		userProfile.PopulateFromTransferObject(playerStateTO);
		bool self = userProfile.clide == GameManager.instance.profile.clide;
		if (go == null)
		{
			go = NGUITools.AddChild(table.gameObject, leaderboardPrefab);
		}
		LeaderboardItem component = go.GetComponent<LeaderboardItem>();
		component.SetProfile(userProfile, data.index, profileTO.clanName, self);
		return go;
	}

	/// <summary>
	/// When the feature is unavailable, the method hides the loader and returns without calling
	/// callback or done. Otherwise it requests count rows from startindex and ranks the page after
	/// sorting; for example, startindex 20 and count 20 yields ranks 21 to 40 in descending trophy
	/// order.
	/// </summary>
	private void PopulatePlayers(int count, int startindex, PopulatedMoreCallback callback, Action done)
	{
		if (!FeatureEnabledRequirment.IsAvailable(Features.LEADERBOARD))
		{
			UIUtils.SetActiveIfExists(playerLoader, false);
			return;
		}
		GetLeaderboardCommand getLeaderboardCommand = new GetLeaderboardCommand(startindex, count);
		getLeaderboardCommand.onSuccess = delegate(BaseResp response)
		{
			int rank = startindex + 1;
			RespGetLeaderboard respGetLeaderboard = response.respGetLeaderboard;
			List<PagedDragPanelContents> list = new List<PagedDragPanelContents>();
			List<ProfileTO> topPlayers = respGetLeaderboard.topPlayers;
			topPlayers.Sort(SortLeaderboardPlayer);
			foreach (ProfileTO item in topPlayers)
			{
				PagedDragPanelContents pagedDragPanelContents = new PagedDragPanelContents();
				pagedDragPanelContents.index = rank;
				pagedDragPanelContents.key = item.clide;
				pagedDragPanelContents.data = item;
				list.Add(pagedDragPanelContents);
				rank++;
			}
			callback(list);
			done();
		};
		getLeaderboardCommand.execute();
		// Kept so Close can cancel the request if the panel closes before the response arrives.
		rpcCommand = getLeaderboardCommand;
	}

	private int SortLeaderboardPlayer(ProfileTO x, ProfileTO y)
	{
		// Negating CompareTo puts higher trophy counts first.
		return -x.trophy.CompareTo(y.trophy);
	}

	private GameObject CreateConquestClanRow(UIGrid table, PagedDragPanelContents data, GameObject go)
	{
		return DoCreateClanRow(table, data, go, true);
	}

	private GameObject CreateClanRow(UIGrid table, PagedDragPanelContents data, GameObject go)
	{
		return DoCreateClanRow(table, data, go, false);
	}

	/// <summary>
	/// Shared by the clan and conquest tables; the flag picks the prefab and is passed on to the
	/// item. The row is marked as self only when the player has a clan whose id matches the row's
	/// id. Close is passed to the item as a callback.
	/// </summary>
	private GameObject DoCreateClanRow(UIGrid table, PagedDragPanelContents data, GameObject go, bool conquest)
	{
		if (!table)
		{
			return go;
		}
		ClanLeaderboardTO clanLeaderboardTO = data.data as ClanLeaderboardTO;
		Clan clan = GameManager.instance.profile.GetClan();
		bool self = false;
		if (clan != null && clanLeaderboardTO.id == clan.clanId)
		{
			self = true;
		}
		if (go == null)
		{
			if (conquest)
			{
				go = NGUITools.AddChild(table.gameObject, conquestLeaderboardPrefab);
			}
			else
			{
				go = NGUITools.AddChild(table.gameObject, clanLeaderboardPrefab);
			}
		}
		LeaderboardClanItemContainer component = go.GetComponent<LeaderboardClanItemContainer>();
		component.SetClan(clanLeaderboardTO, data.index, self, Close, null, conquest);
		return go;
	}

	/// <summary>
	/// Same flow as clan rows, but the contest row uses its own prefab and receives the contest
	/// helper instead of the conquest flag.
	/// </summary>
	private GameObject CreateContestRow(UIGrid table, PagedDragPanelContents data, GameObject go)
	{
		if (!table)
		{
			return go;
		}
		ClanLeaderboardTO clanLeaderboardTO = data.data as ClanLeaderboardTO;
		Clan clan = GameManager.instance.profile.GetClan();
		bool self = false;
		if (clan != null && clanLeaderboardTO.id == clan.clanId)
		{
			self = true;
		}
		if (go == null)
		{
			go = NGUITools.AddChild(table.gameObject, contestLeaderboardPrefab);
		}
		LeaderboardClanItemContainer component = go.GetComponent<LeaderboardClanItemContainer>();
		component.SetClan(clanLeaderboardTO, data.index, self, Close, contest);
		return go;
	}

	private void PopulateConquestClans(int count, int startindex, PopulatedMoreCallback callback, Action done)
	{
		DoPopClans(count, startindex, callback, done, true);
	}

	private void PopulateClans(int count, int startindex, PopulatedMoreCallback callback, Action done)
	{
		DoPopClans(count, startindex, callback, done, false);
	}

	/// <summary>
	/// Loads both clan row prefabs here, before any results come back, because the row factories
	/// rely on them. The flag selects between the regular and the conquest fetcher. Results are
	/// sorted by score, highest first, and ranked from startindex + 1.
	/// </summary>
	private void DoPopClans(int count, int startindex, PopulatedMoreCallback callback, Action done, bool conquest)
	{
		if (!FeatureEnabledRequirment.IsAvailable(Features.CLANS))
		{
			UIUtils.SetActiveIfExists(clanLoader, false);
			return;
		}
		if (clanLeaderboardPrefab == null)
		{
			clanLeaderboardPrefab = (Resources.Load("UI/LeaderboardItemClan") as GameObject);
		}
		if (conquestLeaderboardPrefab == null)
		{
			conquestLeaderboardPrefab = (Resources.Load("UI/LeaderboardItemClanTW") as GameObject);
		}
		Action<int,int, ClanHandler.getClanLeaderboardDelegate, bool> getClans = ClanHandler.GetInstance().GetTopClans;
		if (conquest)
		{
			getClans = ClanHandler.GetInstance().GetTopConquestClans;
		}
		getClans(startindex, count, delegate(List<ClanLeaderboardTO> clans)
		{
			clans.Sort((ClanLeaderboardTO p1, ClanLeaderboardTO p2) => -p1.score.CompareTo(p2.score));
			List<PagedDragPanelContents> list = new List<PagedDragPanelContents>();
			int rank = startindex + 1;
			foreach (ClanLeaderboardTO item in clans)
			{
				PagedDragPanelContents pagedDragPanelContents = new PagedDragPanelContents();
				pagedDragPanelContents.index = rank;
				pagedDragPanelContents.key = item.id;
				pagedDragPanelContents.data = item;
				list.Add(pagedDragPanelContents);
				rank++;
			}
			callback(list);
			done();
		}, false);
	}

	/// <summary>
	/// This paginator is only initialised once contest is non-null, which guarantees
	/// contest.template.id can be read here. When the feature is unavailable, the loader is hidden
	/// and neither callback runs.
	/// </summary>
	private void PopulateContest(int count, int startindex, PopulatedMoreCallback callback, Action done)
	{
		if (!FeatureEnabledRequirment.IsAvailable(Features.EVENTS))
		{
			UIUtils.SetActiveIfExists(contestLoader, false);
			return;
		}
		if (contestLeaderboardPrefab == null)
		{
			contestLeaderboardPrefab = (Resources.Load("UI/LeaderboardItemContest") as GameObject);
		}
		ClanHandler.GetInstance().GetTopContestClans(contest.template.id, startindex, count, delegate(List<ClanLeaderboardTO> clans)
		{
			clans.Sort((ClanLeaderboardTO p1, ClanLeaderboardTO p2) => -p1.score.CompareTo(p2.score));
			List<PagedDragPanelContents> list = new List<PagedDragPanelContents>();
			int rank = startindex + 1;
			foreach (ClanLeaderboardTO item in clans)
			{
				PagedDragPanelContents pagedDragPanelContents = new PagedDragPanelContents();
				pagedDragPanelContents.index = rank;
				pagedDragPanelContents.key = item.id;
				pagedDragPanelContents.data = item;
				list.Add(pagedDragPanelContents);
				rank++;
			}
			callback(list);
			done();
		}, false);
	}

	/// <summary>
	/// Forcing the refresh rebuilds the tab even though selectedTab is unchanged; None is skipped
	/// because GoToTab would reject it anyway.
	/// </summary>
	private void Update()
	{
		if (selectTabNextFrame)
		{
			selectTabNextFrame = false;
			if (selectedTab != LeaderboardSelection.None)
			{
				GoToTab(selectedTab, true);
			}
		}
	}

	/// <summary>
	/// The order matters: buttons and bottom labels first, then table visibility and paginators,
	/// then the friend population that may turn prompts back on after SetCorrectTableActive cleared
	/// them.
	/// </summary>
	private void GoToTab(LeaderboardSelection panel, bool force = false)
	{
		if (ValidPanel(panel) && (panel != selectedTab || force))
		{
			selectedTab = panel;
			UpdateTabButtons();
			UpdateBottomButtons();
			SetCorrectTableActive();
			PopulateTable();
		}
	}

	/// <summary>
	/// Each paginator is shown only for its own tab and hidden for every other tab. The clan and
	/// conquest paginators are initialised on their first visit.
	/// </summary>
	private void SetCorrectTableActive()
	{
		DisablePrompts();
		InitGrids();
		SetTabsActive();
		if (leaderboardPaginator != null)
		{
			if (selectedTab == LeaderboardSelection.Players)
			{
				leaderboardPaginator.OnShow();
			}
			else
			{
				leaderboardPaginator.OnHide();
			}
		}
		if (clanPaginator != null)
		{
			if (selectedTab == LeaderboardSelection.Clans)
			{
				if (!hasInitedClans)
				{
					clanPaginator.Initialise(PopulateClans, CreateClanRow, 20, 30, 500, clanLoader);
					hasInitedClans = true;
				}
				clanPaginator.OnShow();
			}
			else
			{
				clanPaginator.OnHide();
			}
		}
		if (conquestPaginator != null)
		{
			if (selectedTab == LeaderboardSelection.Conquest)
			{
				if (!hasInitedConquest)
				{
					conquestPaginator.Initialise(PopulateConquestClans, CreateConquestClanRow, 20, 30, 500, conquestLoader);
					hasInitedConquest = true;
				}
				conquestPaginator.OnShow();
			}
			else
			{
				conquestPaginator.OnHide();
			}
		}
		// The contest table is set up only once per panel. Once hasInitedContest is true,
		// returning to the Contest tab skips the set-up but still calls contestPaginator.OnShow
		// when a contest exists. Any contest set up earlier is kept even if GetLeaderboardEvent later returns null.
		if (selectedTab == LeaderboardSelection.Contest)
		{
			if (hasInitedContest)
			{
				if (contest != null && contestPaginator != null)
				{
					contestPaginator.OnShow();
				}
				return;
			}
			hasInitedContest = true;
			ContestHelper leaderboardEvent = ContestHelper.GetLeaderboardEvent();
			if (leaderboardEvent != null)
			{
				contest = leaderboardEvent;
			}
			if (contest != null)
			{
				if (contestPaginator != null)
				{
					contestPaginator.Initialise(PopulateContest, CreateContestRow, 20, 30, 500, contestLoader);
				}
				if (ContestHeaderImage != null)
				{
					ContestHelper.SetLeaderboardImage(ContestHeaderImage, contest);
				}
				if (ContestDescLabel != null)
				{
					ContestDescLabel.text = contest.GetLeaderboardText();
				}
				if (contestPaginator != null)
				{
					contestPaginator.OnShow();
				}
			}
		}
		else if (contestPaginator != null)
		{
			contestPaginator.OnHide();
		}
	}

	/// <summary>
	/// The Unity boolean check skips all of this on a destroyed panel. The clan tournament has a
	/// panel but no drag area, and the conquest table and drag area are optional.
	/// </summary>
	private void SetTabsActive()
	{
		if (this)
		{
			UIUtils.SetActiveIfExists(playersTable, selectedTab == LeaderboardSelection.Players);
			UIUtils.SetActiveIfExists(friendTable, selectedTab == LeaderboardSelection.Friends);
			UIUtils.SetActiveIfExists(clanTable, selectedTab == LeaderboardSelection.Clans);
			UIUtils.SetActiveIfExists(ClanTournamentPanel, selectedTab == LeaderboardSelection.ClanTournament);
			UIUtils.SetActiveIfExists(contestTable, selectedTab == LeaderboardSelection.Contest);
			if (conquestTable != null)
			{
				conquestTable.SetActive(selectedTab == LeaderboardSelection.Conquest);
			}
			UIUtils.SetActiveIfExists(playerDragArea, selectedTab == LeaderboardSelection.Players);
			UIUtils.SetActiveIfExists(friendDragArea, selectedTab == LeaderboardSelection.Friends);
			UIUtils.SetActiveIfExists(clanDragArea, selectedTab == LeaderboardSelection.Clans);
			UIUtils.SetActiveIfExists(contestDragArea, selectedTab == LeaderboardSelection.Contest);
			if (conquestDragArea != null)
			{
				conquestDragArea.SetActive(selectedTab == LeaderboardSelection.Conquest);
			}
		}
	}

	private void DisablePrompts()
	{
		if (connectToFacebookPrompt != null)
		{
			connectToFacebookPrompt.SetActive(false);
		}
		if (noFriendsPrompt != null)
		{
			noFriendsPrompt.SetActive(false);
		}
	}

	/// <summary>
	/// Each grid is cached once, marked as sorted and repositioned; a grid whose table is
	/// unassigned stays null.
	/// </summary>
	private void InitGrids()
	{
		if (clanGrid == null && clanTable != null)
		{
			clanGrid = clanTable.GetComponent<UIGrid>();
			clanGrid.sorted = true;
			clanGrid.Reposition();
		}
		if (friendGrid == null && friendTable != null)
		{
			friendGrid = friendTable.GetComponent<UIGrid>();
			friendGrid.sorted = true;
			friendGrid.Reposition();
		}
		if (contestGrid == null && contestTable != null)
		{
			contestGrid = contestTable.GetComponent<UIGrid>();
			contestGrid.sorted = true;
			contestGrid.Reposition();
		}
		if (conquestGrid == null && conquestTable != null)
		{
			conquestGrid = conquestTable.GetComponent<UIGrid>();
			conquestGrid.sorted = true;
			conquestGrid.Reposition();
		}
	}

	/// <summary>
	/// The selected tab's button is disabled so it can't be pressed again. On either contest tab
	/// the contest button shows its pressed state; on other tabs it is enabled only when one of the
	/// contest flags from the last ValidPanel call is true.
	/// </summary>
	private void UpdateTabButtons()
	{
		friendsButton.SetEnabled(selectedTab != LeaderboardSelection.Friends);
		playersButton.SetEnabled(selectedTab != LeaderboardSelection.Players);
		clansButton.SetEnabled(selectedTab != LeaderboardSelection.Clans);
		if (conquestButton != null)
		{
			conquestButton.SetEnabled(selectedTab != LeaderboardSelection.Conquest);
		}
		if (selectedTab == LeaderboardSelection.Contest || selectedTab == LeaderboardSelection.ClanTournament)
		{
			contestButton.DisableUsingPressedState();
		}
		else
		{
			contestButton.SetEnabled(contestEnabled || clanTournamentEnabled);
		}
	}

	/// <summary>
	/// The label shows an invite when a Facebook session is valid and a login prompt otherwise.
	/// </summary>
	private void UpdateBottomButtons()
	{
		if (IsFacebookEnabled())
		{
			string inviteText = Lang.GetString("LeaderboardBottomButtonInvite");
			Logger.DebugCh("PAN8630", "Updating buttons - Facebook enabled, " + inviteText);
			facebookButton.SetText(inviteText);
		}
		else
		{
			string loginText = Lang.GetString("LeaderboardBottomButtonLogin");
			Logger.DebugCh("PAN8630", "Updating buttons - Facebook not enabled, " + loginText);
			facebookButton.SetText(loginText);
		}
	}

	/// <summary>
	/// On Players or Friends the button sends an invite when a session exists; otherwise it logs
	/// in, then fetches the player's profile and forces a reload of the current tab. On Clans it
	/// opens the clan search. On other tabs it does nothing.
	/// </summary>
	public void BottomButtonClicked()
	{
		if (selectedTab == LeaderboardSelection.Players || selectedTab == LeaderboardSelection.Friends)
		{
			if (IsFacebookEnabled())
			{
				string message = Lang.GetString("FBRequestMessage");
				string title = Lang.GetString("FBRequestTitle");
				FacebookHandler.GetInstance().SendAppInvite(title, message);
			}
			else
			{
				FacebookHandler.GetInstance().Login(delegate
				{
					FbMeCall fbMeCall = new FbMeCall();
					fbMeCall.CallAndAttach();
					GoToTab(selectedTab, true);
				});
			}
		}
		else if (selectedTab == LeaderboardSelection.Clans)
		{
			SearchClanPanel.AddToRootUI();
		}
	}

	/// <summary>
	/// Only the Friends tab is filled here; the other tables are filled by their paginators. The
	/// loader is hidden first, and PopulateFriends may show it again.
	/// </summary>
	private void PopulateTable()
	{
		if (selectedTab == LeaderboardSelection.Friends)
		{
			UIUtils.SetActiveIfExists(friendLoader, false);
			if (!hasFriends)
			{
				PopulateFriends();
			}
			else if (shouldShowFriendsPrompt)
			{
				noFriendsPrompt.SetActive(true);
			}
		}
	}

	/// <summary>
	/// Adds the local player to a non-empty list unless an entry with the same clide is already
	/// there, and returns true only when it adds one. A null or empty list is left unchanged. The
	/// name comes from the Facebook profile if present, and from the username otherwise.
	/// </summary>
	private bool AddUserProfileToFriendsList(List<CombinedProfile> queuedFriends)
	{
		UserProfile profile = GameManager.instance.profile;
		CombinedProfile combinedProfile = new CombinedProfile();
		combinedProfile.clide = profile.clide;
		combinedProfile.honour = profile.honour;
		combinedProfile.level = profile.Level.Level;
		combinedProfile.clanName = profile.GetClanName();
		if (GameManager.instance.facebookProfile != null)
		{
			combinedProfile.fbId = GameManager.instance.facebookProfile.id;
			combinedProfile.fullName = GameManager.instance.facebookProfile.fullname;
		}
		else
		{
			combinedProfile.fullName = profile.username;
		}
		if (queuedFriends != null && queuedFriends.Count > 0)
		{
			bool alreadyListed = false;
			foreach (CombinedProfile queuedFriend in queuedFriends)
			{
				if (queuedFriend.clide == combinedProfile.clide)
				{
					alreadyListed = true;
				}
			}
			if (!alreadyListed)
			{
				queuedFriends.Add(combinedProfile);
				return true;
			}
		}
		return false;
	}

	/// <summary>
	/// There are three paths: render and clear a queued list; start a request if none was made and
	/// a session exists; or show the connect prompt without a session. If a request is already
	/// pending and nothing is queued, only the loader is shown.
	/// </summary>
	private void PopulateFriends()
	{
		UIUtils.SetActiveIfExists(friendLoader, true);
		if (queuedFriends != null)
		{
			// A queued list already had the local player added in OnFriendsReceived, so the
			// duplicate check makes this call a no-op then.
			AddUserProfileToFriendsList(queuedFriends);
			AddFriends(queuedFriends);
			queuedFriends = null;
		}
		else if (!requestedFriends)
		{
			Logger.DebugCh("Facebook", "Populating facebook panel...");
			if (IsFacebookEnabled())
			{
				requestedFriends = true;
				FacebookHandler.GetInstance().UpdateMe(delegate(FacebookProfile playerFacebookProfile)
				{
					if (playerFacebookProfile != null)
					{
						FacebookHandler.GetInstance().GetFriendProfiles(OnFriendsReceived, true);
					}
					else
					{
						ShowNoFriendsFound();
					}
				});
			}
			else
			{
				connectToFacebookPrompt.SetActive(true);
				UIUtils.SetActiveIfExists(friendLoader, false);
			}
		}
	}

	/// <summary>
	/// The local player is added before sorting, so they are ranked among friends by honour,
	/// highest first. The list is rendered at once if Friends is showing and queued otherwise; a
	/// null or empty result shows the no-friends prompt.
	/// </summary>
	private void OnFriendsReceived(List<CombinedProfile> friends)
	{
		UIUtils.SetActiveIfExists(friendLoader, false);
		if (friends != null && friends.Count > 0)
		{
			AddUserProfileToFriendsList(friends);
			friends.Sort((CombinedProfile p1, CombinedProfile p2) => -p1.honour.CompareTo(p2.honour));
			if (selectedTab == LeaderboardSelection.Friends)
			{
				AddFriends(friends);
			}
			else
			{
				queuedFriends = friends;
			}
		}
		else
		{
			ShowNoFriendsFound();
		}
	}

	private void ShowNoFriendsFound()
	{
		noFriendsPrompt.SetActive(true);
		shouldShowFriendsPrompt = true;
		UIUtils.SetActiveIfExists(friendLoader, false);
		JBLogger.DebugCh("Facebook", "No friends found");
	}

	/// <summary>
	/// Ranks start at 1 in list order, which follows the honour sort from OnFriendsReceived. The
	/// grid is repositioned once after all rows are added.
	/// </summary>
	private void AddFriends(List<CombinedProfile> combinedProfiles)
	{
		UIUtils.SetActiveIfExists(friendLoader, false);
		int rank = 1;
		if (combinedProfiles.Count > 0)
		{
			hasFriends = true;
			foreach (CombinedProfile combinedProfile in combinedProfiles)
			{
				bool self = combinedProfile.clide == GameManager.instance.profile.clide;
				AddFriend(combinedProfile, rank, self);
				rank++;
			}
			friendGrid.Reposition();
		}
		else
		{
			hasFriends = false;
			noFriendsPrompt.SetActive(true);
			shouldShowFriendsPrompt = true;
		}
	}

	/// <summary>
	/// The local player's row uses a highlighted prefab. Rank 0 is named Player. Other ranks are
	/// zero-padded to five digits, for example 7 becomes 00007, so alphabetical order of names
	/// matches rank order in the sorted grid.
	/// </summary>
	private void AddFriend(CombinedProfile profile, int rank, bool self)
	{
		GameObject friendRow;
		if (self)
		{
			if (selfFriendPrefab == null)
			{
				selfFriendPrefab = (Resources.Load("UI/LeaderboardItemFriendHighlighted") as GameObject);
			}
			friendRow = NGUITools.AddChild(friendTable, selfFriendPrefab);
		}
		else
		{
			if (friendPrefab == null)
			{
				friendPrefab = (Resources.Load("UI/LeaderboardItemFriend") as GameObject);
			}
			friendRow = NGUITools.AddChild(friendTable, friendPrefab);
		}
		if (rank == 0)
		{
			friendRow.name = "Player";
		}
		else
		{
			friendRow.name = rank.ToString("00000");
		}
		LeaderboardFriendItem component = friendRow.GetComponent<LeaderboardFriendItem>();
		component.SetFriend(profile, rank);
		SetListIndex(friendRow, rank);
	}

	/// <summary>
	/// The row background alternates only on rows that have a CellBackgroundAlternater.
	/// </summary>
	private void SetListIndex(GameObject go, int index)
	{
		CellBackgroundAlternater component = go.GetComponent<CellBackgroundAlternater>();
		if ((bool)component)
		{
			component.SetListIndex(index);
		}
	}

	/// <summary>
	/// Cancels the pending player request, notifies the caller and then destroys the panel, which
	/// in turn runs OnDestroy and removes the status subscription.
	/// </summary>
	public void Close()
	{
		if (rpcCommand != null)
		{
			rpcCommand.Cancel();
		}
		if (onClosed != null)
		{
			onClosed();
		}
		UnityEngine.Object.Destroy(base.gameObject);
	}

	/// <summary>
	/// The tab switches only when CheckAndShowDialog returns false.
	/// </summary>
	public void PlayersClicked()
	{
		if (!FeatureEnabledRequirment.CheckAndShowDialog(Features.LEADERBOARD))
		{
			GoToTab(LeaderboardSelection.Players);
		}
	}

	public void ClansClicked()
	{
		if (!FeatureEnabledRequirment.CheckAndShowDialog(Features.CLANS))
		{
			GoToTab(LeaderboardSelection.Clans);
		}
	}

	public void FriendsClicked()
	{
		GoToTab(LeaderboardSelection.Friends);
	}

	/// <summary>
	/// Goes to whichever contest type ends latest; if neither exists the result is None and GoToTab
	/// ignores it.
	/// </summary>
	public void ContestClicked()
	{
		GoToTab(GetLastContestTabType());
	}

	public void ConquestClicked()
	{
		GoToTab(LeaderboardSelection.Conquest);
	}

	private bool IsFacebookEnabled()
	{
		return FacebookHandler.GetInstance().IsSessionValid();
	}

	/// <summary>
	/// Unity also calls OnEnable right after Awake, so the first Update after the panel appears
	/// forces a refresh of the selected tab as well.
	/// </summary>
	private void OnEnable()
	{
		selectTabNextFrame = true;
	}

	/// <summary>
	/// Maps external tab ids to selections. An unknown or null id gives None, which ValidPanel
	/// rejects, so Show falls back to Players.
	/// </summary>
	public static LeaderboardSelection TextToLeaderboardSelection(string tabId)
	{
		LeaderboardSelection result = LeaderboardSelection.None;
		switch (tabId)
		{
		case "players":
			result = LeaderboardSelection.Players;
			break;
		case "alliances":
			result = LeaderboardSelection.Clans;
			break;
		case "friends":
			result = LeaderboardSelection.Friends;
			break;
		case "contest":
			result = LeaderboardSelection.Contest;
			break;
		case "conquest":
			result = LeaderboardSelection.Conquest;
			break;
		case "alliancetournament":
			result = LeaderboardSelection.ClanTournament;
			break;
		}
		return result;
	}

	/// <summary>
	/// Refreshes both contest flags as a side effect before checking. None is never valid, and each
	/// contest tab is valid only when it is the latest one.
	/// </summary>
	private bool ValidPanel(LeaderboardSelection panel)
	{
		GetLastContestOrTournament();
		if (panel == LeaderboardSelection.Contest && !contestEnabled)
		{
			return false;
		}
		if (panel == LeaderboardSelection.ClanTournament && !clanTournamentEnabled)
		{
			return false;
		}
		if (panel == LeaderboardSelection.None)
		{
			return false;
		}
		return true;
	}
}
