using System;
using System.Collections.Generic;
using System.Linq;
using com.torvinex.panda.proto;
using UnityEngine;
using Xunit;

/// <summary>
/// Troops, heroes, energy, perks, battles, replays, visits and the world map, in
/// the running game against the server stand-in, plus the world rules battles rest on.
/// </summary>
[Collection("Game")]
public class BattleTests
{
	readonly GameFixture fixture;

	public BattleTests(GameFixture fixture)
	{
		this.fixture = fixture;
		// Each test therefore starts from the home village, whatever world the previous test in
		// the shared game left open.
		fixture.WaitForHomeWorld();
	}

	UserProfile Profile { get { return fixture.Game.profile; } }

	GameConfig Config { get { return fixture.Game.gameConfig; } }

	/// <summary>
	/// Looked up again on each use from the game's current clide, so after a relogin it follows
	/// whichever account the game is signed in as.
	/// </summary>
	ServerAccount Account { get { return fixture.Server.State.FindByClide(fixture.Game.clide); } }

	/// <summary>
	/// Read under a lock on the list, as AuditsSince does. The value taken before acting is the
	/// skip that hides older audits.
	/// </summary>
	int AuditCount { get { lock (Account.audits) { return Account.audits.Count; } } }

	List<BaseAuditChange> AuditsSince(int skip)
	{
		// ToList copies inside the lock, so the caller enumerates a snapshot rather than the list
		// the server keeps appending to.
		lock (Account.audits) { return Account.audits.Skip(skip).ToList(); }
	}

	/// <summary>Steps frames until the command's answer came back; true on success.</summary>
	bool Run(RpcCommand command)
	{
		// null means no answer yet; RunUntil steps frames until either callback sets it, and the
		// assertion names the command if none arrives.
		bool? ok = null;
		command.onSuccess = r => ok = true;
		command.onError = r => ok = false;
		command.execute();
		Assert.True(fixture.RunUntil(() => ok.HasValue), "no answer to " + command.GetType().Name);
		return ok.Value;
	}

	/// <summary>Marks the game's log, so that LoggedAfter finds only what is logged later.</summary>
	string LogMark()
	{
		// A fresh Guid each time, so a mark left by an earlier test can never be mistaken for this
		// one.
		string mark = "test mark " + Guid.NewGuid().ToString("N");
		Logger.InfoCh("test", mark);
		return mark;
	}

	bool LoggedAfter(string mark, string text)
	{
		// SkipWhile drops every line before the first one holding the mark; Any then searches that
		// line and all later ones.
		return JBLogger.Lines.SkipWhile(l => !l.Contains(mark)).Any(l => l.Contains(text));
	}

	/// <summary>Another player on the server, signed up as a new device does.</summary>
	ServerAccount NewRival()
	{
		string line;
		// Sent straight to the server state, not through the game's connection. The random device
		// id makes each call sign up a device the server has not seen, and the account is found by
		// the clide in the answer.
		BaseResp resp = fixture.Server.State.Handle(null, new BaseReq { type = ReqRepType.LOGGED_IN_REQ_REP, reqAllInOneLogin = new ReqAllInOneLogin { deviceId = "rival-" + Guid.NewGuid().ToString("N"), loginBy = LoginBy.LOGGED_IN } }, out line);
		return fixture.Server.State.FindByClide(resp.respAllInOneLogin.clide);
	}

	BattleManager WaitForBattleWorld(TileWorldMode mode)
	{
		// Checking that WorldView.current shows the active world keeps the wait from ending on the
		// view of the world being left.
		Assert.True(fixture.RunUntil(() => fixture.Game.activeWorld.mode == mode && WorldView.current != null
			&& WorldView.current.world == fixture.Game.activeWorld && WorldView.current.battleManager != null), "no " + mode + " world");
		return WorldView.current.battleManager;
	}

	void GoHome()
	{
		fixture.Game.GotoHomeWorld(TransitionType.Instant);
		fixture.WaitForHomeWorld();
	}

	// ---- troops ----

	[Fact]
	public void TrainingQueuesSpendsAndRefundsAndSkipsForPremium()
	{
		// The barracks is only built locally for its ProductionComponent. Building id 7 ties the
		// training, removal, finish and shared-skip commands together.
		TroopTemplate archer = Config.getTroopTemplate("archer1", true);
		TileEntity barracks = new TileEntity(Config.getBuildingTemplate("barracks1", true), OwnerType.Owner_Defence, null, false);
		ProductionComponent queue = barracks.FindComponentType<ProductionComponent>();
		// Liquid is topped up before the baselines are read, so every expected value below is
		// relative to them.
		Profile.AddResource(new Cost(100, ResourceTypes.Liquid));
		int liquid = Profile.GetResource(ResourceTypes.Liquid), premium = Profile.GetPremiumResourceAmount(), skip = AuditCount;

		// Starting the training spends the archer's purchase cost and removing it refunds that
		// cost: liquid goes from L to L - cost and back to L.
		new StartTrainingTroopCommand(7, archer, new ProductionItemTO { id = "archer", queuedTime = 1234 }).execute();
		Assert.Equal(liquid - archer.purchaseCost.amount, Profile.GetResource(ResourceTypes.Liquid));
		new RemoveItemFromProductionQueueCommand(7, "archer", Profile, archer.purchaseCost).execute();
		Assert.Equal(liquid, Profile.GetResource(ResourceTypes.Liquid));
		int archers = Profile.GetTroopTypeCount("archer");
		new FinishTrainingTroopCommand(7, "archer", () => Profile.AddTroop("archer", 1)).execute();
		new PayToSkipProductionQueueCommand(queue, 30, 2, "archer1").execute();
		new PayToSkipSharedProductionQueueCommand(new List<PayToSkipProduction> { new PayToSkipProduction { productionBuildingId = 7, timeToSkip = 30 } }, 3).execute();
		// 5 is the 2 of the single-queue skip plus the 3 of the shared-queue skip.
		Assert.Equal(premium - 5, Profile.GetPremiumResourceAmount());

		BaseAuditChange start = fixture.WaitForAudit(AuditChangeType.AC_START_TRAINING_TROOP, skip);
		Assert.Equal("archer", start.startTrainingTroop.troopType);
		Assert.Equal(1234, start.startTrainingTroop.startTime);
		Assert.Equal(7, fixture.WaitForAudit(AuditChangeType.AUDIT_CHANGE_REMOVE_ITEM_FROM_PRODUCTION_QUEUE, skip).RemoveItemFromProductionQueue.productionBuildingId);
		BaseAuditChange finish = fixture.WaitForAudit(AuditChangeType.FINISH_TRAINING_TROOP, skip);
		// The finish must raise the archer count by one both in the audit's troopsAfter and in the
		// server's stored state.
		Assert.Equal(archers + 1, finish.troopsAfter.Single(t => t.type == "archer").count);
		Assert.Equal(archers + 1, Account.state.troops.Single(t => t.type == "archer").count);
		Assert.Equal(2, fixture.WaitForAudit(AuditChangeType.AUDIT_CHANGE_PAY_TO_SKIP_PRODUCTION_QUEUE, skip).payToSkipProductionQueue.premiumSpend);
		Assert.Equal(3, fixture.WaitForAudit(AuditChangeType.AUDIT_CHANGE_PAY_TO_SKIP_SHARED_PRODUCTION_QUEUE, skip).payToSkipSharedProductionQueue.premiumSpend);
	}

	[Fact]
	public void TroopUpgradeSpendsTheNextLevelsCostAndAVariationUpgradeSwitchesTheTroopToIt()
	{
		TroopTemplate archer1 = Config.getTroopTemplate("archer1", true), archer2 = Config.getTroopTemplate("archer2", true);
		// The next level's upgrade cost is added first, so the balance can always cover it.
		Profile.AddResource(archer2.upgradeCost);
		int before = Profile.GetResource(archer2.upgradeCost.resource), skip = AuditCount;

		new StartUpgradingTroopCommand(9, Profile, archer1, archer2).execute();
		Assert.Equal(before - archer2.upgradeCost.amount, Profile.GetResource(archer2.upgradeCost.resource));
		// The three finishes are a level-2 troop upgrade, a variation that does not exist
		// (expected to send no audit) and the firearrow variation.
		new FinishUpgradingTroopCommand("archer", 2, 9).execute();
		new FinishUpgradingTroopCommand("nosuchvariation", 9).execute();
		new FinishUpgradingTroopCommand("firearrow", 9).execute();

		BaseAuditChange start = fixture.WaitForAudit(AuditChangeType.AC_START_UPGRADING_TROOP, skip);
		Assert.Equal("archer", start.startUpgradingTroop.targetRefType);
		var finishes = AuditsSince(skip).Where(a => a.type == AuditChangeType.FINISH_UPGRADING_TROOP).Select(a => a.finishUpgradeTroop).ToList();
		Assert.Contains(finishes, f => f.upgradeType == UpgradeType.TROOP && f.targetRefType == "archer" && f.newLevel == 2);
		Assert.Contains(finishes, f => f.upgradeType == UpgradeType.TROOP_VARIATION && f.targetRefType == "firearrow");
		Assert.DoesNotContain(finishes, f => f.targetRefType == "nosuchvariation");
		BaseAuditChange switched = fixture.WaitForAudit(AuditChangeType.AC_SWITCH_TROOP_VARIANT, skip);
		Assert.Equal("archer", switched.switchTroopVariant.troopType);
		// Finishing the firearrow variation switches the archer to firearrow1, the variation's
		// level 1, and the server's tags record both that level and the active variation.
		Assert.Equal("firearrow1", switched.switchTroopVariant.variantId);
		Assert.Equal("firearrow1", Profile.GetCurrentTroopVariationByType("firearrow").id);
		Assert.Equal(2, Account.state.troops.Single(t => t.type == "archer").level);
		Assert.Contains(UserProfile.TAG_VARIATION_LEVEL + "firearrow=1", Account.Profile.tags);
		Assert.Contains(UserProfile.TAG_ACTIVE_VARIATION + "archer=firearrow1", Account.Profile.tags);
	}

	[Fact]
	public void DonatingATroopToAClanmatesRequestReachesTheirDonations()
	{
		ServerAccount requester = NewRival();
		// A clanmate's request built locally, with a cap of 5, for a freshly signed-up rival.
		var request = new FeedTroopRequestItem { RequesterClide = requester.clide, Cap = 5 };
		TroopTemplate archer = Config.getTroopTemplate("archer1", true);
		Profile.AddTroop("archer", 2);
		int archers = Profile.GetTroopTypeCount("archer"), xp = Profile.Level.XP, skip = AuditCount;

		// The local command takes one archer, grants XP and records the player as the donor on the
		// request item.
		new DonateTroopCommand(request, archer, null).execute();
		Assert.Equal(archers - 1, Profile.GetTroopTypeCount("archer"));
		Assert.True(Profile.Level.XP > xp);
		Assert.Equal(Profile.clide, request.Donations.Single().DonatorClide);
		BaseAuditChange donated = fixture.WaitForAudit(AuditChangeType.AUDIT_DONATE_TROOP, skip);
		Assert.Equal(requester.clide, donated.donateTroop.requesterClide);
		Assert.Equal("archer1", donated.donateTroop.troopRefID);

		// The RPC form of the donation must be answered with success.
		Assert.True(Run(new DonateTroopRpcCommand(request, archer, null)));

		int premium = Profile.GetPremiumResourceAmount();
		// Skipping the player's own troop request costs the 4 premium named here, and the audit
		// records the same 4.
		new SkipTroopRequestCommand(Profile, new Cost(4, ResourceTypes.Premium)).execute();
		Assert.Equal(premium - 4, Profile.GetPremiumResourceAmount());
		Assert.Equal(4, fixture.WaitForAudit(AuditChangeType.AC_SKIP_TROOP_REQUEST, skip).skipTroopRequest.premiumSpent);
	}

	// ---- heroes, energy, perks ----

	[Fact]
	public void HeroUpgradeStartsPaysToSkipAndHealsThroughAudits()
	{
		// Times are in server milliseconds: the upgrade ends an hour from now (3600000) and the
		// recharge a minute from now (60000).
		OwnedHero hero = new OwnedHero(new HeroTO { type = "bladehero", level = 1, upgradeFinishTime = fixture.Server.State.Now() + 3600000, rechargeFinishTime = fixture.Server.State.Now() + 60000 });
		Profile.AddResource(new Cost(60, ResourceTypes.Liquid));
		int liquid = Profile.GetResource(ResourceTypes.Liquid), skip = AuditCount;

		new StartUpgradingHeroCommand(hero, new Cost(50, ResourceTypes.Liquid)).execute();
		Assert.Equal(liquid - 50, Profile.GetResource(ResourceTypes.Liquid));
		new SkipUpgradingHeroCommand(hero, new Cost(2, ResourceTypes.Premium)).execute();
		// Paying to skip applies the new level at once, before the finish command runs.
		Assert.Equal(2, hero.level);
		new SkipHeroRechargeCommand(hero, new Cost(1, ResourceTypes.Premium)).execute();
		Assert.Equal(0, hero.rechargeFinishTime);
		new FinishUpgradingHeroCommand(hero).execute();

		Assert.Equal("bladehero", fixture.WaitForAudit(AuditChangeType.AC_START_UPGRADING_HERO, skip).startUpgradingHero.heroType);
		Assert.Equal(2, fixture.WaitForAudit(AuditChangeType.AC_SKIP_UPGRADING_HERO, skip).skipUpgradingHero.costToSkip.amount);
		// The recharge audit names the hero by type and its new level, so "bladehero" at level 2
		// gives "bladehero2".
		Assert.Equal("bladehero2", fixture.WaitForAudit(AuditChangeType.AC_SKIP_HERO_RECHARGE, skip).skipHeroRecharge.heroId);
		Assert.Equal("bladehero", fixture.WaitForAudit(AuditChangeType.FINISH_UPGRADING_HERO, skip).finishUpgradingHero.heroType);
		Assert.Equal(2, Account.state.heroes.Single(h => h.type == "bladehero").level);
	}

	[Fact]
	public void SpentWarEnergyRechargesOnTheFrameLoopOnceAPeriodHasPassed()
	{
		// The clock is set back to the server's time in finally, because the game's clock is moved
		// forward here and is shared by later tests.
		try
		{
			Profile.SpendEnergyForWar("war1");
			Profile.SpendEnergyForWar("war1");
			int spent = Profile.GetEnergyTo().quantity, skip = AuditCount;
			// Ten frames with no time passing must leave the spent energy unchanged.
			fixture.RunFrames(10);
			Assert.Equal(spent, Profile.GetEnergyTo().quantity);

			// An hour and a bit later (server clock) one period's energy comes back.
			ServerTime.GetInstance().SetCurrentTime(fixture.Server.State.Now() + 3700 * 1000L);
			BaseAuditChange recharge = fixture.WaitForAudit(AuditChangeType.AUDIT_CHANGE_RECHARGE_ENERGY_TYPE, skip);
			Assert.Equal(spent, recharge.rechargeEnergy.oldEnergyState.quantity);
			Assert.Equal(spent + 1, recharge.rechargeEnergy.newEnergyState.quantity);
			Assert.Equal(spent + 1, Profile.GetEnergyTo().quantity);
			// The next login agrees.
			fixture.Game.GotoLogin();
			fixture.WaitForHomeWorld();
			Assert.Equal(spent + 1, Profile.GetEnergyTo().quantity);
		}
		finally
		{
			ServerTime.GetInstance().SetCurrentTime(fixture.Server.State.Now());
		}
	}

	[Fact]
	public void GainingAPerkSpendsASkillPointAndClearingPerksGivesThemAllBackForPremium()
	{
		// One point is added so that a perk can be gained whatever earlier tests left.
		Profile.SkillPoints.SkillPointsAvailable += 1;
		int available = Profile.SkillPoints.SkillPointsAvailable, skip = AuditCount;
		string log = LogMark();

		new GainPerkCommand(Profile, "ATTACK", 1).execute();
		// Perk type "ATTACK" at level 1 has the id attack1, and it must appear exactly once.
		Assert.Single(Profile.PerkRepository.GetPerkDiffTemplates(), p => p.id == "attack1");
		Assert.Equal(available - 1, Profile.SkillPoints.SkillPointsAvailable);
		GainPerkAuditChange gain = fixture.WaitForAudit(AuditChangeType.GAIN_PERK, skip).gainPerk;
		Assert.Equal(available, gain.skillPointsAvailableBefore);
		Assert.Equal(available - 1, gain.skillPointsAvailableAfter);

		int premium = Profile.GetPremiumResourceAmount();
		int total = Profile.SkillPoints.GetTotalEarnedSkillPoints();
		Assert.True(Run(new ClearPersonalPerksCommand(new Cost(10, ResourceTypes.Premium), Profile)));
		// The last clear request the server received must carry the premium balance after the 10
		// were paid.
		ReqClearPersonalPerks sent = fixture.Server.State.Received.Last(r => r.reqClearPersonalPerks != null).reqClearPersonalPerks;
		Assert.Equal(premium - 10, sent.diamondsAfter);
		Assert.Equal(premium - 10, Profile.GetPremiumResourceAmount());
		// The server's CURRENCY3 balance is checked against the game's premium amount.
		Assert.Equal(premium - 10, Account.Profile.resources.Single(r => r.resourceType == ResourceTypeTO.CURRENCY3).amount);
		// Clearing returns every earned point: all are available and none are spent.
		Assert.Equal(total, Profile.SkillPoints.SkillPointsAvailable);
		Assert.Equal(0, Profile.SkillPoints.SkillPointsSpent);
		Assert.True(LoggedAfter(log, "Clearing personal perks"));
	}

	// ---- battles ----

	[Fact]
	public void AttackingDropsTheShieldAsksForOpponentsAndPicksOrGivesUpOne()
	{
		ServerAccount rival = NewRival();
		// Bought for zero premium, so the test never depends on the balance.
		new BuyShieldCommand(Profile, Config.shields[0], new Cost(0, ResourceTypes.Premium)).execute();
		Assert.True(Profile.GetShieldRemaining() > TimeSpan.Zero);
		// With two shields' time left, the shop's shield is refused: the shield lasts longer.
		Profile.BuyShield(Config.shields[0], new Cost(0, ResourceTypes.Premium));
		ShopPanel.CreateAndAddToUI(ShopLocation.CreateForResource(ResourceTypes.Premium));
		fixture.RunFrames(10);
		ShopPanel shop = (ShopPanel)UnityEngine.Object.FindObjectOfType(typeof(ShopPanel));
		// The true argument lets GetComponentsInChildren also find inactive items, and the shield
		// category must hold exactly one.
		GameFixture.Tap(shop.GotoCategory("catShield").GetComponentsInChildren<ShopItemShield>(true).Single().BuyButton);
		Assert.True(fixture.RunUntil(() => RootUI.GetCurrentPanel() is RequirementNotMetDialog));
		Assert.EndsWith("Requirement not met: HasLongerShield", JBLogger.Lines.Last(l => l.Contains("Requirement not met")));
		// The dialog is cancelled and the shop closed so that neither panel stays open for the
		// steps that follow.
		GameFixture.Tap(((RequirementNotMetDialog)RootUI.GetCurrentPanel()).CancelButton);
		shop.Close();
		var find = new PlayersToAttack(null);
		RespPlayersToAttack offered = null;
		find.onSuccess = r => offered = r.respPlayersToAttack;
		find.execute();
		// Checked right after execute and before any answer arrives: starting the search for
		// opponents removes the shield straight away.
		Assert.Equal(TimeSpan.Zero, Profile.GetShieldRemaining());
		Assert.True(fixture.RunUntil(() => offered != null));
		Assert.NotEmpty(offered.otherPlayers);

		Assert.True(Run(new AttackPlayerCommand(rival.clide, "1")));
		Assert.True(fixture.Server.State.Received.Last(r => r.reqAttackPlayer != null).reqAttackPlayer.clide == rival.clide);
		// Taken only after the attack, so the give-up and pay audits are searched from this point
		// on.
		int skip = AuditCount;
		new GiveUpPickedDefenderCommand(rival.clide).execute();
		Assert.Equal(rival.clide, fixture.WaitForAudit(AuditChangeType.GIVE_UP_PICKED_DEFENDER, skip).giveUpPickedDefender.defenderClide);
		var pay = new PayForBattleCommand();
		pay.PayForBattle(Profile, null, new List<string> { rival.clide });
		pay.execute();
		// The defender given to PayForBattle must be the only one the audit releases.
		Assert.Equal(rival.clide, fixture.WaitForAudit(AuditChangeType.AUDIT_CHANGE_PAY_FOR_BATTLE, skip).payForBattle.defendersToRelease.Single());
	}

	[Fact]
	public void FindingABattleEntersTheOpponentsVillageAsABattleAndTellsTheServer()
	{
		// Makes sure the server has at least one other village to offer.
		NewRival();
		int skip = AuditCount;
		bool started = false;
		try
		{
			// Only the fourth argument, the start callback, is given.
			BattleHelper.StartFindBattle(Profile, null, null, () => started = true, null, null);
			BattleManager battle = WaitForBattleWorld(TileWorldMode.Battle);
			Assert.True(started);
			GameWorld world = fixture.Game.activeWorld;
			Assert.NotEqual(Profile.clide, world.ownersProfile.clide);
			Assert.Equal(Profile.clide, world.attackerProfile.clide);
			Assert.Contains(world.tilemap.GetAllEntities(), e => e.template.type == "castle");
			Assert.Equal(world.ownersProfile.clide, fixture.WaitForAudit(AuditChangeType.BATTLE_START, skip).battleStart.defenderClide);
		}
		finally
		{
			// Called in finally so that a failed assert does not leave later tests in a battle
			// world.
			GoHome();
		}
	}

	[Fact]
	public void DeployedTroopsJoinTheBattleAndTheirInputsReachTheServer()
	{
		ServerAccount rival = NewRival();
		// Trained troops: the server counts them as the game does.
		new FinishTrainingTroopCommand(7, "archer", () => Profile.AddTroop("archer", 3)).execute();
		int archers = Profile.GetTroopTypeCount("archer"), skip = AuditCount;
		// The archer at the level the game holds (the next login brings the server's).
		string archer = "archer" + Profile.GetTroopTypeUpgradeLevel("archer");
		try
		{
			// The honour gain of 7 set on the rival must come through to the battle world.
			fixture.Game.startBattle(new StartBattleData(new PlayerRivalTO { playerState = rival.state, attackerHonourGain = 7 }, Profile.CreateTO()));
			BattleManager battle = WaitForBattleWorld(TileWorldMode.Battle);
			Assert.Equal(7, fixture.Game.activeWorld.honourGain);
			Assert.Equal(archers, battle.GetAvailableTroops(archer));

			battle.QueueInput(new AddUnitBattleInput(archer, null, new TilePosition(2, 2), false, SpendTroopType.Regular));
			battle.QueueInput(new AddHeroBattleInput("bladehero1", new TilePosition(3, 2)));
			// The same hero is placed twice. The expected two attacking entities are the archer
			// and one hero, so the second placement adds nothing.
			battle.QueueInput(new AddHeroBattleInput("bladehero1", new TilePosition(3, 3)));
			fixture.RunFrames(3);
			// Placing a troop lowers both the battle's count and the profile's count by one.
			Assert.Equal(archers - 1, battle.GetAvailableTroops(archer));
			Assert.Equal(archers - 1, Profile.GetTroopTypeCount("archer"));
			Assert.Equal(2, fixture.Game.activeWorld.tilemap.getAllEntitiesByOwnerType(OwnerType.Owner_Attack).Count);

			List<BattleInputTO> sent = fixture.WaitForAudit(AuditChangeType.BATTLE_UPDATE, skip).battleUpdate.battleInputs;
			Assert.Equal(rival.clide, AuditsSince(skip).First(a => a.type == AuditChangeType.BATTLE_UPDATE).battleUpdate.defenderClide);
			// The add-unit input may be sent in any battle update since skip, so the inputs of all
			// of them are searched; frameNumber > 0 checks that it was stamped with a frame.
			Assert.Contains(AuditsSince(skip).Where(a => a.type == AuditChangeType.BATTLE_UPDATE).SelectMany(a => a.battleUpdate.battleInputs),
				i => i.type == BattleInputTypeTO.ADD_UNIT && i.addUnit.unitID == archer && i.addUnit.x == 2 && i.addUnit.frameNumber > 0);
		}
		finally
		{
			GoHome();
		}
		// The next login agrees: the troop set down has left the army.
		fixture.Game.GotoLogin();
		fixture.WaitForHomeWorld();
		// After a new login, the server's count also lacks the troop that was placed.
		Assert.Equal(archers - 1, Profile.GetTroopTypeCount("archer"));
	}

	[Fact]
	public void AFinishedBattlePlaysBackAsAReplayAndCanBeShared()
	{
		ServerAccount rival = NewRival();
		// One archer more, so there is always one to place.
		Profile.AddTroop("archer", 1);
		string archer = "archer" + Profile.GetTroopTypeUpgradeLevel("archer");
		try
		{
			fixture.Game.startBattle(new StartBattleData(new PlayerRivalTO { playerState = rival.state }, Profile.CreateTO()));
			BattleManager battle = WaitForBattleWorld(TileWorldMode.Battle);
			battle.QueueInput(new AddUnitBattleInput(archer, null, new TilePosition(2, 2), false, SpendTroopType.Regular));
			fixture.RunFrames(20);
			battle.QueueInput(new RetreatBattleInput());
			Assert.True(fixture.RunUntil(() => battle.IsFinished()));
			BattleOutcome outcome = fixture.Game.replay;
			Assert.Same(battle.outcome, outcome);
			// Two inputs were recorded: the archer's placement and the retreat.
			Assert.Equal(2, outcome.inputReplay.inputs.Count);

			fixture.Game.StartReplay(outcome, true, true);
			BattleManager replay = WaitForBattleWorld(TileWorldMode.Replay);
			Assert.True(fixture.RunUntil(() => replay.IsFinished()));
			Assert.False(outcome.inputReplay.HasInputsRemaining());
			// Playing back the inputs must spend the same single archer and end in the same
			// retreat.
			Assert.Equal(1, replay.GetTroopsSpent()[archer]);
			Assert.True(replay.outcome.retreated);

			int skip = AuditCount;
			new ShareLastReplayCommand("look at this").execute();
			// The server receives the message as Base64 of its UTF-8 bytes.
			Assert.Equal(Convert.ToBase64String(System.Text.Encoding.UTF8.GetBytes("look at this")), fixture.WaitForAudit(AuditChangeType.AC_SHARE_LAST_BATTLE, skip).shareLastBattle.message);
		}
		finally
		{
			GoHome();
		}
	}

	[Fact]
	public void VisitingAPlayerFetchesTheirProfileAndShowsTheirVillage()
	{
		ServerAccount rival = NewRival();
		try
		{
			fixture.Game.startVisit(rival.clide);
			Assert.True(fixture.RunUntil(() => fixture.Game.activeWorld.mode == TileWorldMode.Visiting && WorldView.current != null && WorldView.current.world == fixture.Game.activeWorld));
			Assert.Equal(rival.clide, fixture.Server.State.Received.Last(r => r.reqGetProfile != null).reqGetProfile.clide);
			var shown = fixture.Game.activeWorld.tilemap.GetAllEntities().Select(e => e.GetId()).ToList();
			// Every building of the rival's stored state must appear among the visited world's
			// entity ids.
			Assert.All(rival.state.world.buildings, b => Assert.Contains(b.id, shown));
		}
		finally
		{
			GoHome();
		}

		bool failed = false;
		// A clide the server does not know: the failure callback runs and the game stays in its
		// normal home world, so no GoHome is needed.
		fixture.Game.startVisit("nobody", () => failed = true);
		Assert.True(fixture.RunUntil(() => failed));
		Assert.Equal(TileWorldMode.Normal, fixture.Game.activeWorld.mode);
	}

	// ---- world map ----

	[Fact]
	public void TappingAMapNodeTwiceFightsItsVillageAndAWinCompletesTheNode()
	{
		NodeTemplate node1 = Config.GetNodeTemplate("node1");
		try
		{
			fixture.Game.GotoWorldMap(node1, TransitionType.Instant);
			Assert.True(fixture.RunUntil(() => MapView.current != null && MapView.current.GetComponentsInChildren<MapNodeView>().Length > 0));
			MapNodeView view = MapView.current.GetComponentsInChildren<MapNodeView>().Single(v => v.NodeTemplate.id == "node1");
			view.OnMouseUpAsButton();
			view.OnMouseUpAsButton();
			BattleManager battle = WaitForBattleWorld(TileWorldMode.Battle);
			// The node's world is requested under the name "village_" plus the node id.
			Assert.Equal("village_node1", fixture.Server.State.Received.Last(r => r.reqGetNodeWorld != null).reqGetNodeWorld.nodeName);
			Assert.Equal("node1", fixture.Game.activeWorld.battleNode.nodeTemplate.id);

			// The whole village falls at once: three stars, and the node is completed.
			int skip = AuditCount, xp = Profile.Level.XP;
			// Every building is left with one health, and ten swordsmen are placed along row 16
			// from x 16 to 25, so the village falls within the 5000-frame limit.
			fixture.Game.activeWorld.tilemap.SetAllBuildingsToOneHealth();
			Profile.AddTroop("swordsman", 10);
			battle.SetAvailableTroops("swordsman1", 10);
			for (int i = 0; i < 10; i++)
				battle.QueueInput(new AddUnitBattleInput("swordsman1", null, new TilePosition(16 + i, 16), false, SpendTroopType.Regular));
			Assert.True(fixture.RunUntil(() => battle.IsFinished(), 5000));
			Assert.True(battle.outcome.stars > 0);
			CompleteNodeAuditChange complete = fixture.WaitForAudit(AuditChangeType.AUDIT_COMPLETE_NODE, skip).completeNode;
			Assert.Equal("node1", complete.nodeProgress.nodeId);
			Assert.True(Profile.NodeProgression.HasCompletedNode("node1"));
			// The XP must rise by exactly the node's reward, so nothing else in this battle may
			// grant XP.
			Assert.Equal(xp + node1.XPReward, Profile.Level.XP);
			GetNodeProgress progress = new GetNodeProgress();
			Assert.True(Run(progress));
			Assert.Contains(progress.response.respGetNodeProgress.nodeProgress, p => p.nodeId == "node1");
		}
		finally
		{
			GoHome();
		}
	}

	// ---- world rules ----

	/// <summary>A battle world over a village of a castle (4x4 at 18,18) and a wall (1x1 at 10,10), owned by nobody on the server.</summary>
	GameWorld SmallVillage()
	{
		// The village exists only in memory; its 1000 Solid are what the battle can steal.
		var state = new PlayerStateTO { profile = new ProfileTO(), world = new WorldTO() };
		state.profile.resources.Add(new ResourceTO { resourceType = ResourceTypesUtil.ToTransferObject(ResourceTypes.Solid), amount = 1000 });
		state.world.buildings.Add(new BuildingTO { id = 1, refID = "castle1", x = 18, y = 18 });
		state.world.buildings.Add(new BuildingTO { id = 2, refID = "wall1", x = 10, y = 10 });
		GameWorld world = new GameWorld(TileWorldMode.Battle);
		world.PopulateFromTransferObject(state, false);
		world.CalculateStealableAmounts(false);
		return world;
	}

	[Fact]
	public void ABattleDeploysOnlyTheTroopsHeldAndEndsWithStarsForTheDamageDone()
	{
		// A star for each of the config's destruction thresholds reached.
		int first = Config.globalSettings.percentage1Star;
		// If percentage1Star were 40, damage of 39 would give 0 stars, 40 would give 1 and 100
		// would give 3.
		Assert.Equal(new[] { 0, 1, 3 }, new[] { first - 1, first, 100 }.Select(BattleOutcome.StarsForDamage));

		// Two swordsmen held: a third is refused, and one set down on a wall stands beside it.
		GameWorld world = SmallVillage();
		world.tilemap.SetAllBuildingsToOneHealth();
		var battle = new BattleManager();
		battle.initWithGameWorld(world, null);
		// Only two are held, yet three placements are queued, all on the wall's tile.
		battle.SetAvailableTroops("swordsman1", 2);
		for (int i = 0; i < 3; i++)
			battle.QueueInput(new AddUnitBattleInput("swordsman1", null, new TilePosition(10, 10), false, SpendTroopType.Regular));
		battle.Update(0.05f);
		List<TileEntity> attackers = world.tilemap.getAllEntitiesByOwnerType(OwnerType.Owner_Attack);
		Assert.Equal(2, attackers.Count);
		// No swordsman stands on the wall's own tile; the placed ones are set down beside it.
		Assert.All(attackers, a => Assert.NotEqual(new TilePosition(10, 10), a.GetTilePos()));
		Assert.Equal(0, battle.GetAvailableTroops("swordsman1"));

		// At most 4000 steps of 0.05 s, which is 200 s of battle time.
		for (int i = 0; i < 4000 && !battle.IsFinished(); i++)
			battle.Update(0.05f);
		Assert.True(battle.IsFinished());
		Assert.Equal(100, battle.outcome.damagePercent);
		Assert.Equal(3, battle.outcome.stars);
		Assert.True(battle.outcome.castleDestroyed);
		// Winning with all damage done steals exactly the amount CalculateStealableAmounts worked
		// out.
		Assert.Equal(world.stealableSolid, battle.outcome.solidStolen);
		Assert.True(battle.outcome.solidStolen > 0);
		// Only the two accepted placements are recorded for the replay; the refused third is not.
		Assert.Equal(2, battle.outcome.inputReplay.inputs.Count);
	}

	[Fact]
	public void ADonationFeedForThePlayersOwnRequestRebuildsTheirUnusedDonationsOnly()
	{
		// Each request built here carries two donations: an unused archer1 and a used swordsman1.
		Func<string, BaseFeedItem> feed = requester => FeedTroopRequestItem.CreateFromNotification(new NotificationTO
		{
			troopRequest = new TroopRequestTO
			{
				requesterClide = requester, timestamp = fixture.Server.State.Now(), cap = 5,
				donations = { new TroopDonationTO { troopRefID = "archer1", donatorClide = "a" }, new TroopDonationTO { troopRefID = "swordsman1", donatorClide = "b", used = true } }
			}
		});
		// Processing the player's own live request returns true and rebuilds only the unused
		// archer donation.
		Assert.True(feed(Profile.clide).Process(false));
		Assert.Equal(new[] { "archer1" }, Profile.CreateTO().donatedTroops.Select(d => d.troopRefID));

		// Another member's request, or an old (historic) one of the player's, leaves them alone.
		Profile.ClearTroopDonations();
		feed("someone-else").Process(false);
		feed(Profile.clide).Process(true);
		Assert.Empty(Profile.CreateTO().donatedTroops);
	}

	[Fact]
	public void AnUnknownReplayIsReportedAndTheGameStaysHome()
	{
		string log = LogMark();
		fixture.Game.StartRepayFromId("no-such-replay", 0);
		Assert.True(fixture.RunUntil(() => fixture.Server.State.Received.Any(r => r.reqGetBattleReplay != null && r.reqGetBattleReplay.replayID == "no-such-replay")));
		// Thirty more frames give the failure time to arrive before the mode and the log are
		// checked.
		fixture.RunFrames(30);
		Assert.Equal(TileWorldMode.Normal, fixture.Game.activeWorld.mode);
		Assert.True(LoggedAfter(log, "Dialog: " + Lang.GetString("ReplayNotAvailableDialogText")));
	}

	[Fact]
	public void AnAdminRespecIsAppliedAndAuditedOnlyOnceThePlayerConfirmsItAndGrantsNeedTheirFeatureFlag()
	{
		// Set in the game and on the server alike, so the later relogin has the same starting
		// values to compare.
		Profile.SkillPoints.SkillPointsAvailable = Account.Profile.skillPointsAvailable = 0;
		Profile.SkillPoints.SkillPointsSpent = Account.Profile.skillPointsSpent = 2;
		int total = Profile.SkillPoints.GetTotalEarnedSkillPoints(), skip = AuditCount;
		// A respec the server sends: the audit manager's poll brings it and its dialog shows.
		fixture.Server.State.Notify(fixture.Game.clide, new NotificationTO { notificationType = NotificationType.ADMIN_RESPEC });
		BasicDialog dialog = null;
		Assert.True(fixture.RunUntil(() => (dialog = RootUI.GetCurrentPanel() as BasicDialog) != null && dialog.TextLabel.text == Lang.GetString("AdminRespecReceived"), 100000), "no respec dialog was shown");
		// Nothing is applied while the dialog waits: the two points are still spent.
		Assert.Equal(2, Profile.SkillPoints.SkillPointsSpent);
		GameFixture.Tap(dialog.OkButton);
		Assert.Equal(0, Profile.SkillPoints.SkillPointsSpent);
		Assert.Equal(total, Profile.SkillPoints.SkillPointsAvailable);
		// The confirmation is audited as an in-game notification.
		fixture.WaitForAudit(AuditChangeType.API_INGAME_NOTIFICATION, skip);
		// The next login agrees.
		fixture.Game.GotoLogin();
		fixture.WaitForHomeWorld();
		Assert.Equal(new[] { 0, total }, new[] { Profile.SkillPoints.SkillPointsSpent, Profile.SkillPoints.SkillPointsAvailable });

		// Admin grants of skill points are off in this config: no dialog and no points.
		Assert.False(Config.FeatureEnabled(FeatureFlags.AllowAdminGrantSkillPoints));
		// A grant of 3 points goes through both Process and the dialog, yet the available points
		// stay at total because the feature flag is off.
		InGameNotification grant = AdminSkillPointNotification.PopulateFromTOCall(new NotificationTO { adminSkillPointsAdjustNotification = new AdminSkillPointsAdjustNotificationTO { amount = 3 } });
		grant.Process(false);
		grant.ShowCanvasDialog();
		Assert.Equal(total, Profile.SkillPoints.SkillPointsAvailable);
	}
}
