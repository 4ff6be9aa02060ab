using System;
using System.Linq;
using com.torvinex.panda.proto;
using UnityEngine;
using Xunit;

/// <summary>
/// Shop, purchases, server notifications and feeds, in the running game against
/// the server stand-in.
/// </summary>
[Collection("Game")]
public class ShopTests
{
	readonly GameFixture fixture;

	public ShopTests(GameFixture fixture)
	{
		this.fixture = fixture;
		// xUnit builds a new instance for each test, so every test starts in the home world even
		// if the previous one went through the login.
		fixture.WaitForHomeWorld();
	}

	/// <summary>
	/// Read through the game on each access rather than stored, so it follows the profile of the
	/// current login.
	/// </summary>
	UserProfile Profile { get { return fixture.Game.profile; } }

	ServerAccount Account { get { return fixture.Server.State.FindByClide(fixture.Game.clide); } }

	bool Logged(string text, int from)
	{
		// Only lines from index from onward are searched, so text logged by earlier tests or steps
		// cannot satisfy the check; callers record JBLogger.Lines.Count before acting.
		return JBLogger.Lines.Skip(from).Any(l => l.Contains(text));
	}

	[Fact]
	public void ShopPremiumCategoryListsShopOffersAndTheTopUpTiersWorthBuying()
	{
		// Liquid storage full, Solid 300 short: of the tiers 0.1, 0.5, 1 (minimum 100) only
		// Solid's 0.5 and 1 are worth offering.
		UserProfile profile = Profile;
		profile.AddResource(ResourceTypes.Liquid, profile.GetAmountOfResourceRequiredToFillStorage(ResourceTypes.Liquid));
		// Adding cap - 300 - current leaves Solid exactly 300 below its cap: with cap 5000 and
		// 1200 held, 3500 is added and 4700 remains.
		profile.AddResource(ResourceTypes.Solid, profile.GetResourceCap(ResourceTypes.Solid) - 300 - profile.GetResource(ResourceTypes.Solid));

		ShopPanel.CreateAndAddToUI(ShopLocation.CreateForResource(ResourceTypes.Premium));
		fixture.RunFrames(10);
		ShopPanel shop = (ShopPanel)UnityEngine.Object.FindObjectOfType(typeof(ShopPanel));
		Assert.NotNull(shop);
		// gems_small, not the starter pack (hidden, limited quantity), and two Solid tiers.
		ShopPanelItems premium = shop.GotoCategory("catPrem");
		Assert.Equal(3, premium.NumberOfShopItems);
		Assert.All(premium.GetComponentsInChildren<ShopItemResource>(), i => Assert.DoesNotContain("ShopResourceTier", i.DescLabel.text));
		// The shield category lists one item for each shield in the game config.
		Assert.Equal(fixture.Game.gameConfig.shields.Count, shop.GotoCategory("catShield").NumberOfShopItems);
		// The side banner's button opens the virals (the banner hides in a category).
		shop.GotoCategories();
		GameFixture.Tap(shop.sideBanner.Button);
		Assert.False(shop.sideBanner.gameObject.activeSelf);
		shop.Close();
		// The frames after Close let the panel go before the next test looks for panels.
		fixture.RunFrames(5);
	}

	[Fact]
	public void BuyingResourceShieldAndTokenSpendsPremiumAndAuditsEachPurchase()
	{
		UserProfile profile = Profile;
		profile.AddResource(ResourceTypes.Premium, 1000);
		// One baseline serves all three purchases: WaitForAudit returns the last audit of its type
		// after it, and each purchase has its own audit type.
		int audits = Account.audits.Count;
		int premium = profile.GetResource(ResourceTypes.Premium);
		// Solid ends 200 below its cap, so the request for 1000 below is expected to be cut to
		// 200.
		profile.AddResource(ResourceTypes.Solid, profile.GetResourceCap(ResourceTypes.Solid) - 200 - profile.GetResource(ResourceTypes.Solid));

		// The amount is capped to the free storage.
		new BuyResourceCommand(profile, ResourceTypes.Solid, 1000).execute();
		BuyResourceAuditChange bought = fixture.WaitForAudit(AuditChangeType.BUY_RESOURCE, audits).buyResource;
		Assert.Equal(200, bought.amountToBuy);
		Assert.Equal(profile.GetResourceCap(ResourceTypes.Solid), profile.GetResource(ResourceTypes.Solid));
		Assert.True(profile.GetResource(ResourceTypes.Premium) < premium);

		ShieldTemplate shield = fixture.Game.gameConfig.shields.First();
		premium = profile.GetResource(ResourceTypes.Premium);
		new BuyShieldCommand(profile, shield, new Cost(shield.amount, ResourceTypes.Premium)).execute();
		Assert.Equal(shield.id, fixture.WaitForAudit(AuditChangeType.BUY_SHIELD, audits).buyShield.shieldId);
		Assert.Equal(premium - shield.amount, profile.GetResource(ResourceTypes.Premium));
		Assert.True(profile.GetShieldRemaining() > TimeSpan.FromMinutes(shield.shieldMinutes - 1));
		// The client counts time left, the server an expiry in milliseconds; one minute of slack
		// covers the time spent. A 60-minute shield needs an expiry beyond now + 59 * 60000 =
		// 3,540,000 ms.
		Assert.True(Account.Profile.shieldExpiry > fixture.Server.State.Now() + (shield.shieldMinutes - 1) * 60000L);
		// Other tests attack and are attacked: the shield goes again.
		profile.RemoveShield();
		// Cleared on both sides, since the next sync could otherwise bring the shield back.
		Account.Profile.shieldExpiry = 0;

		RewardTokenTemplate token = fixture.Game.gameConfig.rewardTokens.First();
		new BuyTokenCommand(profile, token, new Cost(token.purchasePrice, ResourceTypes.Premium)).execute();
		Assert.Equal(token.id, fixture.WaitForAudit(AuditChangeType.AUDIT_BUY_REWARD_TOKEN, audits).buyRewardToken.RewardTokenId);
		Assert.True(profile.HasRewardToken(token.id));
		Assert.Contains(token.id, Account.state.profileData.rewardTokenIds);
		// The server took the client's after-snapshot of premium.
		Assert.Equal(profile.GetResource(ResourceTypes.Premium), Account.Profile.resources.First(r => r.resourceType == ResourceTypeTO.CURRENCY3).amount);
	}

	[Fact]
	public void PremiumPurchaseGrantsNothingUnpaidNorWhenTheServerRefusesTheReceipt()
	{
		int premium = Profile.GetResource(ResourceTypes.Premium);
		// Validations are counted rather than assumed absent, as other tests may have sent some.
		int validations = fixture.Server.State.Received.Count(r => r.type == ReqRepType.REQ_VALIDATE_RECEIPT);
		int failed = 0, succeeded = 0, log = JBLogger.Lines.Count;

		// Unpaid: the store refuses, nothing goes to the server.
		BuyPremiumCurrencyHelper.GetInstance().BuyCurrency("gems_small", () => succeeded++, () => failed++);
		// The failure callback firing with no validation request sent shows the store refused
		// before any server contact.
		Assert.True(fixture.RunUntil(() => failed == 1, 300));
		Assert.Equal(validations, fixture.Server.State.Received.Count(r => r.type == ReqRepType.REQ_VALIDATE_RECEIPT));

		// The store approves (test hook), the server refuses the receipt: still nothing granted,
		// the failure path runs and the purchase is consumed.
		OnePF.OpenIAB.TestApproveNextPurchase("gems_small");
		BuyPremiumCurrencyHelper.GetInstance().BuyCurrency("gems_small", () => succeeded++, () => failed++);
		Assert.True(fixture.RunUntil(() => failed == 2, 300));
		// The last validation request is the one this purchase just sent.
		BaseReq validation = fixture.Server.State.Received.Last(r => r.type == ReqRepType.REQ_VALIDATE_RECEIPT);
		Assert.Contains("gems_small", validation.reqValidateReceipt.receiptData);
		Assert.Equal(0, succeeded);
		Assert.Equal(premium, Profile.GetResource(ResourceTypes.Premium));
		Assert.True(Logged("Validate receipt Fail, won't retry", log));
		// Both lines must appear after this test's start in the log, so neither can come from an
		// earlier purchase.
		Assert.True(Logged("Consumed", log));
	}

	[Fact]
	public void TheHudsOfferButtonShowsTheStartingPackWhosePanelATapOpensUnpaidAndWhoseBonusPanelPopsBeforeItEnds()
	{
		// A new account starts with the starter pack unlocked and the store knows its price: the
		// home HUD's special offer button shows it, and a tap opens its panel.
		InAppPurchaseTemplate pack = fixture.Game.gameConfig.GetInAppPurchase("starter_pack");
		// A bonus bundle is what makes the panel's prefab the StarterPackWithBonus one asserted
		// below.
		Assert.False(string.IsNullOrEmpty(pack.bonusBundleIds));
		StarterPackUIManager hud = (StarterPackUIManager)UnityEngine.Object.FindObjectOfType(typeof(StarterPackUIManager));
		Assert.True(hud.SpecialOfferUIButton.gameObject.activeSelf && hud.SpecialOfferButton.gameObject.activeSelf);
		GameFixture.Tap(hud.SpecialOfferButton);
		StarterPackPanel panel = Assert.IsType<StarterPackPanel>(RootUI.GetCurrentPanel());
		Assert.StartsWith("StarterPackWithBonus", panel.name);
		Assert.Equal(pack.id, panel.PurchaseTemplateId);
		fixture.RunFrames(2);

		// Its buy ends unpaid: nothing goes to the server and the panel stays.
		SwrveComponent swrve = (SwrveComponent)UnityEngine.Object.FindObjectOfType(typeof(SwrveComponent));
		// Sent and queued events are counted together and later searched together, so the cancel
		// event is found whichever list holds it by then.
		int events = swrve.SentEvents.Count + swrve.QueuedEvents.Count, validations = fixture.Server.State.Received.Count(r => r.type == ReqRepType.REQ_VALIDATE_RECEIPT);
		GameFixture.Tap(panel.PurchaseButton);
		Assert.True(fixture.RunUntil(() => swrve.SentEvents.Concat(swrve.QueuedEvents).Skip(events).Any(e => e.StartsWith("event " + Analytics.STARTER_PACK_PURCHASE_CANCEL + " ")), 300));
		Assert.Equal(validations, fixture.Server.State.Received.Count(r => r.type == ReqRepType.REQ_VALIDATE_RECEIPT));
		Assert.Same(panel, RootUI.GetCurrentPanel());
		// The panel is closed by its cancel so the later pop-up is a new panel, not this one.
		panel.CancelClicked();
		fixture.RunFrames(2);

		// Unlocked 71.5 hours ago (the next sync brings it), it runs 72 hours and pops again in
		// its last hour; the pop-up is recorded.
		StarterPackDetailsTO serverPack = Account.state.profileData.starterPacks.Single(p => p.inAppPurchaseId == pack.id);
		// The server record is backdated so only 30 minutes remain: with 4320 available minutes
		// (72 hours) it was unlocked 4290 minutes, or 71.5 hours, ago.
		long unlocked = serverPack.unlockedTime = fixture.Server.State.Now() - (pack.starterPackAvailableMinutes - 30) * 60000L;
		int audits = Account.audits.Count;
		// A new login is what brings the changed unlock time to the client.
		fixture.Game.GotoLogin();
		fixture.WaitForHomeWorld();
		Assert.Equal(pack.id, fixture.WaitForAudit(AuditChangeType.SET_PACK_LAST_POPUP_TIME, audits).setPackLastPopUpTime.starterPackId);
		// The pop-up time recorded on the server must come after the unlock, showing this login
		// set it.
		Assert.True(serverPack.lastPopUpTime > unlocked);
		panel = Assert.IsType<StarterPackPanel>(RootUI.GetCurrentPanel());
		Assert.Equal(pack.id, panel.PurchaseTemplateId);
		panel.CancelClicked();
		fixture.RunFrames(2);
	}

	[Fact]
	public void AGachaClaimWinsARewardAndTheVideoRewardRecordsIt()
	{
		BaseResp answer = null;
		GachaClaimCommand claim = new GachaClaimCommand("video_gacha");
		// The error callback also sets answer, so the wait ends whichever way the server replies.
		claim.onSuccess += r => answer = r;
		claim.onError += r => answer = r;
		claim.execute();
		Assert.True(fixture.RunUntil(() => answer != null));
		string won = answer.respClaimGacha.gachaRewardTemplateId;
		Assert.Contains(won, Account.state.profileData.claimedGachaRewardIds);

		// The server's video reward of that prize: processed with an audit, its queued dialog
		// shows the prize in the home world, once the dialogs queued before it are closed, and
		// records the claim on the profile.
		while (fixture.RunUntil(() => RootUI.HasPanels, 5))
		{
			// Each pass destroys the top panel and allows up to 5 frames for a queued one to
			// appear; the loop stops once none shows within that window.
			UnityEngine.Object.Destroy(RootUI.GetCurrentPanel().gameObject);
		}
		int audits = Account.audits.Count;
		// A fresh sequencedTimestamp lets the audit be matched to this notification and to no
		// earlier one.
		string seq = "v" + Guid.NewGuid().ToString("N");
		fixture.Game.TriggerFakedNotification(Notifications(new NotificationTO { notificationType = NotificationType.REWARD_VIDEO, sequencedTimestamp = seq, videoReward = new VideoRewardNotificationTO { rewardId = won } }));
		Assert.Equal(seq, fixture.WaitForAudit(AuditChangeType.API_INGAME_NOTIFICATION, audits).processQueuedNotification.sequencedTimestamp);
		GachaPrizePanel prize = null;
		// The prize panel shows only once earlier dialogs are gone, which the loop above ensured.
		Assert.True(fixture.RunUntil(() => (prize = (GachaPrizePanel)UnityEngine.Object.FindObjectOfType(typeof(GachaPrizePanel))) != null, 30));
		Assert.NotNull(Profile.GetGachaClaimDetailsForId("video_gacha"));
		GameFixture.Tap(prize.OkButton);
	}

	static NotificationsTO Notifications(params NotificationTO[] items)
	{
		NotificationsTO to = new NotificationsTO();
		// The notifications keep the order given, and the tests below rely on it to send one live
		// batch.
		to.notifications.AddRange(items);
		return to;
	}

	static NotificationTO Chat(string id, string sender, string text)
	{
		// The id serves both as the chat id and as the notification's sequencedTimestamp; the text
		// is sent as Base64 of its UTF-8 bytes, which the feed item decodes back into Message.
		return new NotificationTO { notificationType = NotificationType.GLOBAL_CHAT, sequencedTimestamp = id, globalChat = new GlobalChatTO { id = id, senderClide = sender, senderName = sender, message = Convert.ToBase64String(System.Text.Encoding.UTF8.GetBytes(text)) } };
	}

	[Fact]
	public void GetFeedsLoadsTheServersGlobalChatHistoryAndDropsDuplicatesMutedAndOwnLiveMessages()
	{
		FeedCollection feed = fixture.Game.FeedCollection;
		// The ticks make the id differ from any message queued in earlier runs.
		string id = "9" + DateTime.UtcNow.Ticks;
		// Queued for this player on the server, so GetFeeds has a history entry to load.
		fixture.Server.State.Notify(fixture.Game.clide, Chat(id, "other-player", "hello"));
		int added = 0;
		NewFeedItem counter = item => added++;
		// Removed in the finally block, so a failing assert does not leave the counter attached
		// for later tests.
		feed.OnNewFeedItem += counter;
		try
		{
			BaseResp answer = null;
			GetFeedsCommand get = new GetFeedsCommand();
			get.onSuccess += r => answer = r;
			get.execute();
			Assert.True(fixture.RunUntil(() => answer != null));
			FeedGlobalChatMessageItem chat = feed.FeedItems.OfType<FeedGlobalChatMessageItem>().Single(c => c.Chat.id == id);
			Assert.Equal("hello", chat.Message);
			Assert.Equal(id, fixture.Game.GetLastGlobalChatId());
			// Loading the history added exactly one feed item, the message above.
			Assert.Equal(1, added);

			// The same message live again, the player's own live message and a muted sender's are
			// not added.
			Profile.MutedClides.Add("muted-player");
			// The three live chats are a repeat of the loaded id, one from the player's own clide
			// and one from the muted sender; none of them should raise OnNewFeedItem.
			fixture.Game.TriggerFakedNotification(Notifications(Chat(id, "other-player", "hello"), Chat(id + "1", fixture.Game.clide, "mine"), Chat(id + "2", "muted-player", "spam")));
			Assert.Equal(1, added);
			// Unmuted again so later tests see the profile as before.
			Profile.MutedClides.Remove("muted-player");
		}
		finally
		{
			feed.OnNewFeedItem -= counter;
		}
	}

	[Fact]
	public void AdminTopUpTrophyAdjustmentAndRewardArriveWithAnAuditReplyAndAreAuditedWhenApplied()
	{
		string clide = fixture.Game.clide;
		// Premium and honour are read from the client, trophies from the server, each being where
		// its change is checked.
		int premium = Profile.GetResource(ResourceTypes.Premium), honour = Profile.honour, trophies = Account.Profile.trophy, audits = Account.audits.Count;
		// Notify hands back the queued notification with its sequencedTimestamp, which the audits
		// are matched against below.
		NotificationTO topup = fixture.Server.State.Notify(clide, new NotificationTO { notificationType = NotificationType.ADMIN_TOPUP, resourceRewardNotification = new ResourceRewardNotificationTO { resource = new ResourceTO { resourceType = ResourceTypeTO.CURRENCY3, amount = 250 }, autoConsume = true } });
		NotificationTO trophy = fixture.Server.State.Notify(clide, new NotificationTO { notificationType = NotificationType.ADMIN_TROPHY_ADJUST, adminTrophyAdjustNotification = new AdminTrophyAdjustNotificationTO { trophies = 7 } });
		NotificationTO reward = fixture.Server.State.Notify(clide, new NotificationTO { notificationType = NotificationType.REWARD_RESOURCE, resourceRewardNotification = new ResourceRewardNotificationTO { resource = new ResourceTO { resourceType = ResourceTypeTO.CURRENCY1, amount = 100 }, autoConsume = false } });

		// The audit manager's next poll brings them: the top-up and the trophies apply at once.
		Assert.True(fixture.RunUntil(() => Profile.unclaimedRewards.ContainsKey(reward.sequencedTimestamp), 100000), "the reward did not arrive");
		Assert.Equal(premium + 250, Profile.GetResource(ResourceTypes.Premium));
		Assert.Equal(honour + 7, Profile.honour);
		Assert.Equal(topup.sequencedTimestamp, fixture.WaitForAudit(AuditChangeType.API_INGAME_NOTIFICATION, audits).processQueuedNotification.sequencedTimestamp);
		Assert.Equal(trophy.sequencedTimestamp, fixture.WaitForAudit(AuditChangeType.DEVELOPER_API_TROPHY_ADJUSTMENT, audits).processQueuedNotification.sequencedTimestamp);
		Assert.Equal(trophies + 7, Account.Profile.trophy);

		// The reward waits unclaimed until the player claims it.
		int solid = Profile.GetResource(ResourceTypes.Solid);
		// A new baseline is needed: with the old one the top-up's audit of the same type would end
		// the wait at once.
		audits = Account.audits.Count;
		Profile.unclaimedRewards[reward.sequencedTimestamp].StartClaim();
		Assert.Equal(solid + 100, Profile.GetResource(ResourceTypes.Solid));
		Assert.Equal(reward.sequencedTimestamp, fixture.WaitForAudit(AuditChangeType.API_INGAME_NOTIFICATION, audits).processQueuedNotification.sequencedTimestamp);
		// The server holds none of them any more.
		Assert.DoesNotContain(Account.notifications, n => n == topup || n == trophy || n == reward);
	}

	[Fact]
	public void MembershipAndClanXpFeedsJoinUpdateAndLeaveTheClan()
	{
		string line;
		GameServerState server = fixture.Server.State;
		if (Profile.GetClan() != null)
		{
			ClanHandler.GetInstance().LeaveClan(Profile.GetClan().clanId);
			// The player first leaves any clan held from earlier tests, so the join below starts
			// clanless.
			Assert.True(fixture.RunUntil(() => Profile.GetClan() == null));
		}
		// Another player leads a clan on the server.
		BaseResp login = server.Handle(null, new BaseReq { type = ReqRepType.LOGGED_IN_REQ_REP, reqAllInOneLogin = new ReqAllInOneLogin { deviceId = Guid.NewGuid().ToString("N") } }, out line);
		ClanTO clan = server.Handle(null, new BaseReq { type = ReqRepType.REQ_CREATE_CLAN, authenticationTicket = login.respAllInOneLogin.authenticationTicket, reqCreateClan = new ReqCreateClan { name = "Feed " + Guid.NewGuid().ToString("N").Substring(0, 6) } }, out line).respCreateClan.clan;

		// Accepted: the player joins and loads the clan.
		MembershipTO membership = new MembershipTO { membershipID = "m1", clanId = clan.id, clanName = clan.name, clide = fixture.Game.clide, status = MembershipStatus.active };
		// The same membership object is reused later with a changed status for the vote-out.
		fixture.Game.TriggerFakedNotification(Notifications(new NotificationTO { notificationType = NotificationType.MEMBERSHIP_UPDATE, sequencedTimestamp = "m" + Guid.NewGuid().ToString("N"), membershipChange = membership }));
		Assert.Equal(clan.id, Profile.GetClan().clanId);
		// The loaded clan holds one member, its leader, until the server's list grows below.
		Assert.True(fixture.RunUntil(() => Profile.GetClan().members.Count == 1));

		// Clan XP: applied live, not kept as a feed item.
		int items = fixture.Game.FeedCollection.FeedItems.Count;
		fixture.Game.TriggerFakedNotification(Notifications(new NotificationTO { notificationType = NotificationType.CLAN_XP_CHANGE, sequencedTimestamp = "x" + Guid.NewGuid().ToString("N"), clanXpChange = new ClanXpChangeTO { xp = 1234 } }));
		Assert.Equal(1234, Profile.GetClan().xp);
		Assert.Equal(items, fixture.Game.FeedCollection.FeedItems.Count);

		// Another member joins on the server: their membership feed reloads the clan.
		clan.members.Add(new ClanMemberTO { clide = "other", name = "Other" });
		// The server's ClanTO was edited in place, so the reload started by this notification sees
		// two members.
		fixture.Game.TriggerFakedNotification(Notifications(new NotificationTO { notificationType = NotificationType.MEMBERSHIP_UPDATE, sequencedTimestamp = "m" + Guid.NewGuid().ToString("N"), membershipChange = new MembershipTO { clanId = clan.id, clide = "other", status = MembershipStatus.active } }));
		Assert.True(fixture.RunUntil(() => Profile.GetClan().members.Count == 2));

		// Voted out: the player leaves the clan.
		membership.status = MembershipStatus.voted_out;
		// Only the status differs from the accepted notification, so voted_out alone removes the
		// clan.
		fixture.Game.TriggerFakedNotification(Notifications(new NotificationTO { notificationType = NotificationType.MEMBERSHIP_UPDATE, sequencedTimestamp = "m" + Guid.NewGuid().ToString("N"), membershipChange = membership }));
		Assert.Null(Profile.GetClan());
	}

	[Fact]
	public void NewsFeedAsksWithTheCurrentVersion()
	{
		BaseResp answer = null;
		// The 3 passed here is expected in the request's currentVersion field, checked on the
		// server side.
		GetNewsFeedCommand get = new GetNewsFeedCommand(3);
		get.onSuccess += r => answer = r;
		get.execute();
		Assert.True(fixture.RunUntil(() => answer != null));
		Assert.Equal(3, fixture.Server.State.Received.Last(r => r.type == ReqRepType.REQ_GET_NEWS_FEED).reqGetNewsFeed.currentVersion);
	}
}
