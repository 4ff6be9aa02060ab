/*
 * Drives village building actions in the running game through shop taps, panels and commands, then
 * checks both the local profile and the audit change that the server account records, followed by
 * the requirement and pricing rules those actions rest on. Every test shares one game and one
 * account through the fixture, so state carries over: each test reads the audit count, resources
 * or XP just before acting and compares only what comes after. Purchases stay in the world, and
 * some tests finish constructions so that their timers send no audits into later tests. Buy,
 * TapBuy and FinishConstructions are the shared helpers, and shop steps need frames to run between
 * them.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using com.torvinex.panda.proto;
using UnityEngine;
using Xunit;

/// <summary>
/// Village building management in the running game: each command's local effect and the
/// audit the server stand-in receives; then the requirement and cost rules they rest on.
/// </summary>
[Collection("Game")]
public class VillageTests
{
	/// <summary>
	/// Shared with every test in the "Game" collection, so buildings and resources left by one test
	/// are seen by the next.
	/// </summary>
	readonly GameFixture fixture;

	public VillageTests(GameFixture fixture)
	{
		this.fixture = fixture;
		// Each test starts in the home world, because an earlier test may have gone back through
		// login.
		fixture.WaitForHomeWorld();
	}

	/// <summary>
	/// Both properties look the value up on each access rather than caching it, so after a new
	/// login they follow whatever profile and account the game then holds.
	/// </summary>
	UserProfile Profile { get { return fixture.Game.profile; } }
	ServerAccount Account { get { return fixture.Server.State.FindByClide(fixture.Game.clide); } }

	/// <summary>Buys a building from the shop, its price given and the requirement checks off (the
	/// debug menu's switch); returns the new entity.</summary>
	TileEntity Buy(string id)
	{
		BuildingTemplate template = fixture.Game.gameConfig.getBuildingTemplate(id, true);
		// The price is added first, so the buy is paid from the added amount and the balance the
		// test reads afterwards is the one it had before.
		Profile.AddResource(template.purchaseCost);
		// With checks off, caps and busy carpenters do not block the buy. The finally turns them
		// back on even when the tap fails, so later checks see the real rules.
		RequirementChecker.ToggleDebugDisable(true);
		try
		{
			return TapBuy(template);
		}
		finally
		{
			RequirementChecker.ToggleDebugDisable(false);
		}
	}

	/// <summary>Taps the building's buy button in its shop category; returns the building bought, or
	/// null with the shop left open.</summary>
	TileEntity TapBuy(BuildingTemplate template)
	{
		// Frames run after each step so that the panel and its category items exist before the
		// next lookup or tap.
		ShopPanel shop = ShopPanel.CreateAndAddToUI(null);
		fixture.RunFrames(3);
		ShopPanelItems items = shop.GotoCategory(template.bto.shopCategory);
		fixture.RunFrames(5);
		// This is a snapshot taken before the tap. The bought building is whatever entity is new
		// afterwards. Single throws if the category does not show the template exactly once.
		List<TileEntity> before = Profile.world.tilemap.GetAllEntities();
		GameFixture.Tap(items.GetComponentsInChildren<ShopItemBuilding>().Single(i => i.GetBuildingTemplate() == template).BuyButton);
		fixture.RunFrames(2);
		// SingleOrDefault gives null when the buy was refused and a requirement dialog opened
		// instead; the camp test relies on that.
		return Profile.world.tilemap.GetAllEntities().Except(before).SingleOrDefault(e => e.template == template && !e.isDestroyed);
	}

	/// <summary>Lets every construction and upgrade finish on its timer, which frees the carpenters.</summary>
	void FinishConstructions()
	{
		// A building counts as running while its structure reports IsUpgrading; destroyed entities
		// are ignored.
		Func<TileEntity, bool> running = e => e.StructureComponent != null && e.StructureComponent.IsUpgrading && !e.isDestroyed;
		foreach (TileEntity entity in Profile.world.tilemap.GetAllEntities().Where(running))
			entity.StructureComponent.buildFinishTime = ServerTime.GetInstance().GetCurrentTime().AddSeconds(-1);
		// Moving each finish time into the past lets the frame loop complete the buildings on its
		// own timer, so their finish audits go out as they would in play; RunUntil waits until
		// none is left running.
		Assert.True(fixture.RunUntil(() => !Profile.world.tilemap.GetAllEntities().Any(running)));
	}

	static int Amount(List<ResourceTO> resources, ResourceTypeTO type)
	{
		// Single requires the type to appear exactly once in the list, or it throws.
		return resources.Single(r => r.resourceType == type).amount;
	}

	T Panel<T>() where T : UnityEngine.Object
	{
		// Returns any live instance of T, or null when none is open; the tests use the null case
		// to show that a panel closed.
		return (T)UnityEngine.Object.FindObjectOfType(typeof(T));
	}

	[Fact]
	public void TappingABuildingInTheShopBuysItNearTheCentreAndTheServerRecordsBuildingAndResources()
	{
		// A camp (250 Liquid, a carpenter's work): none is bought elsewhere, so one is under the cap.
		BuildingTemplate camp = fixture.Game.gameConfig.getBuildingTemplate("camp1", true);
		// A trap where the camp (3x3) would go: its tile is not free for the camp.
		TileMap map = Profile.world.tilemap;
		TileEntity trap = Buy("trap1");
		// The trap takes the free 3x3 spot nearest the map's middle, which is the spot the camp
		// would look for first, so the camp has to be placed elsewhere.
		new MoveBuildingCommand(trap, map.FindFreeTileNear(new TilePosition(map.size.x / 2, map.size.y / 2), 3, 3)).execute();
		// Finishing the trap frees the carpenter its build used, so the camp is not refused for a
		// busy carpenter.
		FinishConstructions();
		Profile.AddResource(ResourceTypes.Liquid, 250);
		// Audit and resource counts are taken here, so WaitForAudit only matches audits recorded
		// after this point.
		int audits = Account.audits.Count;
		int solid = Profile.GetResource(ResourceTypes.Solid), liquid = Profile.GetResource(ResourceTypes.Liquid);

		// Too little Liquid: the reason's dialog shows and nothing is bought.
		Profile.SpendResource(ResourceTypes.Liquid, liquid - 249, false);
		// Spending liquid - 249 leaves exactly 249 Liquid, one short of the 250 price, so the buy
		// is refused and null comes back.
		Assert.Null(TapBuy(camp));
		GameFixture.Tap(Panel<RequirementNotMetDialog>().CancelButton);
		Panel<ShopPanel>().Close();
		// This restores Liquid to the amount read before, so the next tap can pay.
		Profile.AddResource(ResourceTypes.Liquid, liquid - 249);

		TileEntity built = TapBuy(camp);
		Assert.NotNull(built);
		Assert.Null(Panel<ShopPanel>());
		// Checks that the camp is placed in the middle region of the map rather than on a fixed
		// tile.
		Assert.InRange(built.GetTilePos().x, 10, 30);
		Assert.InRange(built.GetTilePos().y, 10, 30);
		Assert.Equal(TileEntityStateType.TileEntityState_Underconstruction, built.State);
		Assert.True(built.StructureComponent.isBeingConstructed);
		// The camp must be absent from the defence-layer container at the trap's tile, which shows
		// that placement skipped the occupied spot.
		Assert.DoesNotContain(built, map.GetTileContainerAtPosition(OwnerType.Owner_Defence, trap.GetTilePos()).entities);
		Assert.Equal(liquid - 250, Profile.GetResource(ResourceTypes.Liquid));

		// Solid, Liquid and Premium travel as CURRENCY1..3 and come back the same on the server.
		BaseAuditChange audit = fixture.WaitForAudit(AuditChangeType.BUY_BUILDING, audits);
		Assert.Equal("camp1", audit.buyBuilding.building.refID);
		Assert.Equal(built.GetId(), audit.buyBuilding.building.id);
		// CURRENCY2 carries Liquid: the before value is the amount read at the start, and the
		// after value is 250 less.
		Assert.Equal(liquid, Amount(audit.resourcesBefore, ResourceTypeTO.CURRENCY2));
		Assert.Equal(liquid - 250, Amount(audit.resourcesAfter, ResourceTypeTO.CURRENCY2));
		Assert.Equal(solid, Amount(audit.resourcesAfter, ResourceTypeTO.CURRENCY1));
		Assert.Equal(Profile.GetResource(ResourceTypes.Premium), Amount(audit.resourcesAfter, ResourceTypeTO.CURRENCY3));
		Assert.Equal(liquid - 250, Amount(Account.Profile.resources, ResourceTypeTO.CURRENCY2));
		Assert.Contains(Account.state.world.buildings, b => b.id == built.GetId() && b.refID == "camp1");
		// The camp is finished here, so its timer sends no audit during a later test.
		FinishConstructions();
	}

	[Fact]
	public void MovingABuildingSetsItsTileAndTheServerMovesIt()
	{
		// Counted before the buy; the wait below asks for the move type, so the wall's own buy
		// audit in between does not match.
		int audits = Account.audits.Count;
		TileEntity wall = Buy("wall1");
		// FindFreeTileNear may return a tile other than (1, 38) if that one is taken; the checks
		// compare against whatever tile it returned.
		TilePosition target = Profile.world.tilemap.FindFreeTileNear(new TilePosition(1, 38));
		new MoveBuildingCommand(wall, target).execute();

		Assert.Equal(target.x, wall.GetTilePos().x);
		Assert.Equal(target.y, wall.GetTilePos().y);
		BaseAuditChange audit = fixture.WaitForAudit(AuditChangeType.AUDIT_CHANGE_MOVE_BUILDING, audits);
		Assert.Equal(wall.GetId(), audit.moveBuilding.buildingId);
		BuildingTO onServer = Account.state.world.buildings.Single(b => b.id == wall.GetId());
		// The server keeps the position as plain x and y on the building record.
		Assert.Equal(new[] { target.x, target.y }, new[] { onServer.x, onServer.y });
	}

	[Fact]
	public void BuildAndAnUpgradeStartedFromThePanelFinishOnTheirTimerWithXpAndTheUpgradedBuilding()
	{
		// Finishing everything first frees the carpenter for the mine's build.
		FinishConstructions();
		TileEntity mine = Buy("solidmine1");
		int xp = Profile.Level.XP, audits = Account.audits.Count;
		// With a finish time one second past, the frame loop completes the build and sends
		// FINISH_UPGRADING_BUILDING.
		mine.StructureComponent.buildFinishTime = ServerTime.GetInstance().GetCurrentTime().AddSeconds(-1);
		BaseAuditChange built = fixture.WaitForAudit(AuditChangeType.FINISH_UPGRADING_BUILDING, audits);
		Assert.Equal(TileEntityStateType.TileEntityState_Idle, mine.State);
		Assert.True(built.finishUpgradeBuilding.buildingBefore.isBeingBuilt);
		Assert.False(built.finishUpgradeBuilding.buildingAfter.isBeingBuilt);
		Assert.Equal(xp + 7, Profile.Level.XP); // sqrt of 60 s

		// The upgrade button spends solidmine2's 300 Liquid and starts the 300 s upgrade; the server
		// holds it running.
		Profile.AddResource(ResourceTypes.Liquid, 300);
		// This is read after the 300 is added, so once the upgrade is paid the balance should
		// equal what it was before the addition.
		int liquid = Profile.GetResource(ResourceTypes.Liquid);
		audits = Account.audits.Count;
		UpgradeBuildingPanel.Create(mine);
		GameFixture.Tap(Panel<UpgradeBuildingPanel>().UpgradeButton);
		Assert.Equal(liquid - 300, Profile.GetResource(ResourceTypes.Liquid));
		Assert.True(mine.StructureComponent.IsUpgradingLevel);
		// Between 290 and 300 s remain: the 300 s upgrade less the time that passed while the tap
		// ran.
		Assert.InRange((mine.StructureComponent.buildFinishTime - ServerTime.GetInstance().GetCurrentTime()).TotalSeconds, 290, 300);
		BuildingTO started = fixture.WaitForAudit(AuditChangeType.UPGRADE_BUILDING, audits).upgradeBuilding.building;
		BuildingTO onServer = Account.state.world.buildings.Single(b => b.id == mine.GetId());
		// The server stores the next level's id as upgradeId, with the same finish time the audit
		// carried.
		Assert.Equal(new object[] { "solidmine2", started.buildFinishTime }, new object[] { onServer.upgradeId, onServer.buildFinishTime });

		// A second upgrade of the upgrading building is refused: the panel offers none, the check fails.
		UpgradeBuildingPanel.Create(mine);
		Assert.False(Panel<UpgradeBuildingPanel>().UpgradeButton.gameObject.activeSelf);
		// The reason is compared by its class name, through ReasonName.
		Assert.Equal("BuildingAlreadyUpgradingReason", ReasonName(RequirementChecker.CanUpgradeBuilding(Profile, mine)));
		GameFixture.Tap(Panel<UpgradeBuildingPanel>().CloseButton);
		fixture.RunFrames(1);

		// The only carpenter is busy: another building's upgrade is refused.
		TileEntity other = Profile.world.tilemap.GetAllEntities().First(e => e.template.id == "solidmine1" && !e.isDestroyed && e != mine);
		UpgradeBuildingPanel.Create(other);
		GameFixture.Tap(Panel<UpgradeBuildingPanel>().UpgradeButton);
		// The one carpenter slot is taken by the mine's upgrade, so the tap opens the carpenter
		// panel instead of upgrading. Cancelling that panel and closing the upgrade panel leaves
		// neither open for later Panel lookups.
		Assert.False(other.StructureComponent.IsUpgrading);
		GameFixture.Tap(Panel<CarpenterPanel>().CancelButton);
		GameFixture.Tap(Panel<UpgradeBuildingPanel>().CloseButton);

		// On its timer the upgrade swaps in the next level's entity, same id.
		audits = Account.audits.Count;
		mine.StructureComponent.buildFinishTime = ServerTime.GetInstance().GetCurrentTime().AddSeconds(-1);
		BaseAuditChange upgraded = fixture.WaitForAudit(AuditChangeType.FINISH_UPGRADING_BUILDING, audits);
		Assert.Equal("solidmine1", upgraded.finishUpgradeBuilding.buildingBefore.refID);
		Assert.Equal("solidmine2", upgraded.finishUpgradeBuilding.buildingAfter.refID);
		// The upgraded building is an entity with the same id; the filter skips any destroyed
		// entity still listed under that id.
		TileEntity now = Profile.world.tilemap.GetAllEntities().Single(e => e.GetId() == mine.GetId() && !e.isDestroyed);
		Assert.Equal("solidmine2", now.template.id);
		Assert.Equal(xp + 7 + 17, Profile.Level.XP); // sqrt of 300 s
		Assert.Equal("solidmine2", Account.state.world.buildings.Single(b => b.id == mine.GetId()).refID);
	}

	[Fact]
	public void PayingToSkipAsksForConfirmationThenFinishesTheBuildingForPremium()
	{
		TileEntity barracks = Buy("barracks1");
		StructureTileEntityComponent structure = barracks.StructureComponent;
		// The cost is read while the barracks is still under construction; a positive cost shows
		// that time is left to skip.
		int cost = structure.GetCostToSkipUpgrade(), premium = Profile.GetResource(ResourceTypes.Premium), audits = Account.audits.Count;
		Assert.True(cost > 0);
		bool done = false;
		// The call only opens the confirmation dialog. The callback and the finish wait for the
		// confirm tap, which is why the state is still under construction here.
		PayToSkipBuildingCommand.PayToSkipWithChecks(Profile, structure, () => done = true);
		Assert.Equal(TileEntityStateType.TileEntityState_Underconstruction, barracks.State);

		// Confirming pays premium equal to the cost read above, completes the building and runs
		// the callback.
		GameFixture.Tap(Panel<DiamondConfirmDialog>().ConfirmButton);
		Assert.True(done);
		Assert.Equal(TileEntityStateType.TileEntityState_Idle, barracks.State);
		Assert.Equal(premium - cost, Profile.GetResource(ResourceTypes.Premium));
		BaseAuditChange audit = fixture.WaitForAudit(AuditChangeType.AUDIT_CHANGE_PAY_TO_SKIP, audits);
		Assert.Equal(cost, audit.payToSkipBuilding.premiumSpend);
		Assert.False(audit.payToSkipBuilding.buildingAfterPay.isBeingBuilt);
		Assert.False(Account.state.world.buildings.Single(b => b.id == barracks.GetId()).isBeingBuilt);
	}

	[Fact]
	public void AnObstacleIsClearedForItsRewardAndAnExpiredBuildingIsDestroyed()
	{
		// Any live obstacle will do; First throws if the world holds none.
		TileEntity tree = Profile.world.tilemap.GetAllEntities().First(e => e.entityType == EntityType.EntityType_Obstacle && !e.isDestroyed);
		int audits = Account.audits.Count;
		new StartRemovingObstacleCommand(tree).execute();
		BaseAuditChange start = fixture.WaitForAudit(AuditChangeType.AC_START_REMOVING_OBSTACLE, audits);
		Assert.Equal(tree.GetId(), start.startRemovingObstacle.buildingId);
		Assert.True(tree.StructureComponent.IsRemovingObstacle);

		// When the removal time has passed the frame loop removes it and pays its reward.
		Cost reward = tree.StructureComponent.obstacleReward;
		Assert.NotNull(reward);
		int held = Profile.GetResource(reward.resource);
		audits = Account.audits.Count;
		// A destroy time in the past lets the frame loop remove the obstacle on its next pass.
		tree.StructureComponent.buildingDestroyTime = ServerTime.GetInstance().GetCurrentTime().AddSeconds(-1);
		Assert.Equal(tree.GetId(), fixture.WaitForAudit(AuditChangeType.AUDIT_CHANGE_REMOVE_OBSTACLE, audits).removeObstacle.buildingId);
		Assert.Equal(held + reward.amount, Profile.GetResource(reward.resource));
		Assert.DoesNotContain(Profile.world.tilemap.GetAllEntities(), e => e.GetId() == tree.GetId() && !e.isDestroyed);
		Assert.DoesNotContain(Account.state.world.buildings, b => b.id == tree.GetId());

		TileEntity wall = Buy("wall1");
		audits = Account.audits.Count;
		// The expiry is set to one second ago, so the frame loop destroys the wall and sends
		// DESTROY_BUILDING.
		wall.StructureComponent.SetExpireTimeInMillisFromNow(-1000);
		Assert.Equal(wall.GetId(), fixture.WaitForAudit(AuditChangeType.DESTROY_BUILDING, audits).destroyBuilding.buildingToDestroy.id);
		Assert.DoesNotContain(Account.state.world.buildings, b => b.id == wall.GetId());
	}

	[Fact]
	public void BoostingABuildingChargesItsBoostCostAndRunsForTheBoostTime()
	{
		// The mine must not already be boosted, so the boost starts fresh.
		TileEntity mine = Profile.world.tilemap.GetAllEntities().First(e => e.template.id == "solidmine1" && !e.isDestroyed && !e.StructureComponent.HasActiveCanvasBoost());
		Cost cost = mine.GetCostToBoostBuilding();
		Assert.Equal(ResourceTypes.Premium, cost.resource);
		// The boost cost is added so the premium is there; the balance is read after the addition,
		// so the drop below is exactly the cost.
		Profile.AddResource(cost);
		int premium = Profile.GetResource(ResourceTypes.Premium), audits = Account.audits.Count;
		new BuildingBoostCommand(Profile, mine).execute();

		Assert.Equal(premium - cost.amount, Profile.GetResource(ResourceTypes.Premium));
		Assert.True(mine.StructureComponent.HasActiveCanvasBoost());
		// Between 3590 and 3600 s remain: an hour's boost less the time since the command.
		Assert.InRange(mine.StructureComponent.GetActiveBoostRemaining().TotalSeconds, 3590, 3600);
		Assert.Equal(mine.GetId(), fixture.WaitForAudit(AuditChangeType.BOOST_BUILDING, audits).boostBuilding.buildingId);
		long boostEnd = DateUtils.DateTimeToUnixMSTimestamp(mine.StructureComponent.GetBoostEndTime());
		// The server keeps the boost end as Unix milliseconds; two seconds either way allows for
		// the time between the game's command and the server's record.
		Assert.InRange(Account.state.world.buildings.Single(b => b.id == mine.GetId()).boostFinishTime, boostEnd - 2000, boostEnd + 2000);
	}

	[Fact]
	public void SwitchingToAnOwnedVariantIsRecordedWhileAnUnownedOneIsOnlyAPreview()
	{
		TileEntity barracks = Buy("barracks1");
		EntityVariationTemplateWrapper owned = fixture.Game.gameConfig.GetBuildingVariation("redbanner1");
		EntityVariationTemplateWrapper other = fixture.Game.gameConfig.GetBuildingVariation("firearrow1");
		// The variation is added to the owned list first, and only an owned variant's switch is
		// recorded.
		barracks.StructureComponent.Variations.Add(owned);
		int audits = Account.audits.Count;
		barracks.StructureComponent.SwitchToVariant(owned);
		Assert.Same(owned, barracks.Variation);
		BaseAuditChange audit = fixture.WaitForAudit(AuditChangeType.AC_SWITCH_PRODUCTION_BUILDING_VARIANT, audits);
		Assert.Equal(new object[] { barracks.GetId(), "redbanner1" }, new object[] { audit.switchBuildingVariant.buildingId, audit.switchBuildingVariant.variantId });
		Assert.Equal("redbanner1", Account.state.world.buildings.Single(b => b.id == barracks.GetId()).activeVariantId);

		audits = Account.audits.Count;
		// firearrow1 was never added to the owned list: the building shows it, but no audit should
		// go out.
		barracks.StructureComponent.SwitchToVariant(other);
		Assert.Same(other, barracks.Variation);
		// 700 frames give any queued audit time to reach the server before the check that none
		// arrived.
		fixture.RunFrames(700);
		Assert.DoesNotContain(Account.audits.Skip(audits), a => a.type == AuditChangeType.AC_SWITCH_PRODUCTION_BUILDING_VARIANT);
	}

	[Fact]
	public void AConversionStartsForItsInputIsSkippedForPremiumAndClaimedForItsOutput()
	{
		TileEntity refinery = Buy("gasrefinery1");
		// The build is finished on its timer first, because the conversion runs on a completed
		// refinery.
		refinery.StructureComponent.buildFinishTime = ServerTime.GetInstance().GetCurrentTime().AddSeconds(-1);
		Assert.True(fixture.RunUntil(() => refinery.State != TileEntityStateType.TileEntityState_Underconstruction));
		ConversionBuildingComponent conversion = refinery.FindComponentType<ConversionBuildingComponent>();
		Profile.AddResource(ResourceTypes.Liquid, 1000);
		Profile.AddResource(ResourceTypes.Premium, 50);
		int liquid = Profile.GetResource(ResourceTypes.Liquid), premium = Profile.GetResource(ResourceTypes.Premium);
		int gas = Profile.GetResource(ResourceTypes.Gas), audits = Account.audits.Count;
		SwrveComponent swrve = Panel<SwrveComponent>();
		// Events logged so far, whether sent or queued; the later checks skip these so only the
		// conversion's events count.
		int events = swrve.SentEvents.Count + swrve.QueuedEvents.Count;

		conversion.StartConversion();
		Assert.Equal(ConversionState.conversionInProgress, conversion.GetConverstionState());
		Assert.InRange(conversion.GetSecondsRemaining(), 3590, 3600);
		// Starting the conversion takes 1000 Liquid as its input, the amount added above.
		Assert.Equal(liquid - 1000, Profile.GetResource(ResourceTypes.Liquid));
		Assert.Equal(refinery.GetId(), fixture.WaitForAudit(AuditChangeType.AC_START_CONVERSION, audits).StartConversion.buildingId);
		// Server times are milliseconds, so 3580000 to 3600000 is the hour less up to 20 s since
		// the start.
		Assert.InRange(Account.state.world.buildings.Single(b => b.id == refinery.GetId()).conversionFinishTime - fixture.Server.State.Now(), 3580000, 3600000);

		// The skip price is read before skipping, while time still remains.
		int cost = conversion.GetCostToSkip().amount;
		conversion.SkipConversion();
		Assert.Equal(premium - cost, Profile.GetResource(ResourceTypes.Premium));
		// The premium paid travels as CURRENCY3.
		ResourceTO paid = fixture.WaitForAudit(AuditChangeType.AC_SKIP_CONVERSIONS, audits).SkipConversion.costToSkip;
		Assert.Equal(new object[] { ResourceTypeTO.CURRENCY3, cost }, new object[] { paid.resourceType, paid.amount });

		// After the skip, the frame loop still has to mark the output ready before it can be
		// gathered.
		Assert.True(fixture.RunUntil(() => conversion.CanGather()));
		conversion.ClaimConversion();
		Assert.Equal(ConversionState.notConverting, conversion.GetConverstionState());
		// The claim pays 10 Gas.
		Assert.Equal(gas + 10, Profile.GetResource(ResourceTypes.Gas));
		Assert.Equal(refinery.GetId(), fixture.WaitForAudit(AuditChangeType.AUDIT_CLAIM_CONVERSION, audits).ClaimConversion.buildingId);
		// The server clears the finish time to 0 once the output is claimed.
		Assert.Equal(0, Account.state.world.buildings.Single(b => b.id == refinery.GetId()).conversionFinishTime);
		// The skip is logged as a premium purchase and the claim as gas given.
		// Analytics reach their loggers one event a frame.
		Assert.True(fixture.RunUntil(() => swrve.SentEvents.Concat(swrve.QueuedEvents).Skip(events).Any(e => e.StartsWith("currency_given gas")), 3000),
			string.Join("\n", swrve.SentEvents.Concat(swrve.QueuedEvents).Skip(events)));
		Assert.Contains(swrve.SentEvents.Concat(swrve.QueuedEvents).Skip(events), e => e.StartsWith("purchase Gas {\"currency\":\"premium\",\"cost\":" + cost));
		// The next login agrees on the gas claimed.
		fixture.Game.GotoLogin();
		// Going back through login reloads the profile, so the gas read next comes from what the
		// server returns.
		fixture.WaitForHomeWorld();
		Assert.Equal(gas + 10, Profile.GetResource(ResourceTypes.Gas));
	}

	[Fact]
	public void RefillingATrapFromThePanelPaysItsPriceAndRestoresItsCharges()
	{
		TileEntity trap = Buy("trap1");
		// Emptying the charges makes a refill due; the refill price is read only after that.
		trap.trapChargesAvailable = 0;
		Cost cost = trap.GetCostToRefillTrap();
		Profile.AddResource(cost);
		int held = Profile.GetResource(cost.resource), audits = Account.audits.Count;
		bool closed = false;
		// The trap is passed both as the list and as the focused trap, so this one trap is
		// refilled; the callback records that the panel closed.
		RefillTrapsPanel.Show(new List<TileEntity> { trap }, trap, () => closed = true);
		fixture.RunFrames(1);
		GameFixture.Tap(Panel<RefillTrapsPanel>().ConfirmOneButton);

		Assert.True(closed);
		Assert.Equal(1, trap.trapChargesAvailable);
		Assert.Equal(held - cost.amount, Profile.GetResource(cost.resource));
		RefillTrapAuditChange refill = fixture.WaitForAudit(AuditChangeType.AUDIT_CHANGE_REFILL_TRAP, audits).refillTrap;
		// The audit holds the trap's id, its template, and its charges before and after, 0 then 1.
		Assert.Equal(new object[] { trap.GetId(), "trap1", 0, 1 }, new object[] { refill.trapId, refill.trapRefId, refill.trapChargesRemainingBefore, refill.trapChargesRemainingAfter });
		Assert.Equal(1, Account.state.world.buildings.Single(b => b.id == trap.GetId()).trapChargesRemaining);
	}

	[Fact]
	public void SkippingACampCooldownFromThePanelPaysTheTimeLeftInPremium()
	{
		int bought = Account.audits.Count;
		TileEntity camp = Buy("mercenarycamp1");
		TroopCampComponent cooldown = camp.FindComponentType<TroopCampComponent>();
		// StartCooldown sets the cooldown on the game side only.
		cooldown.StartCooldown();
		// The server holds the cooldown as a battle that spent the camp would leave it.
		fixture.WaitForAudit(AuditChangeType.BUY_BUILDING, bought);
		// The server record gets the same finish time in Unix milliseconds. This is written after
		// the buy audit arrives, so the building record already exists.
		Account.state.world.buildings.Single(b => b.id == camp.GetId()).cooldownFinishTime = DateUtils.DateTimeToUnixMSTimestamp(cooldown.cooldownFinishTime);
		Cost cost = cooldown.GetCostForTimeSkipCooldown();
		Assert.Equal(20, cost.amount); // an hour
		Profile.AddResource(cost);
		int premium = Profile.GetResource(ResourceTypes.Premium), audits = Account.audits.Count;
		RechargeCampsPanel.Show(new List<TileEntity> { camp }, camp, null);
		fixture.RunFrames(1);
		GameFixture.Tap(Panel<RechargeCampsPanel>().ConfirmOneButton);

		// A skipped cooldown becomes DateTime.MinValue in the game and 0 on the server.
		Assert.Equal(DateTime.MinValue, cooldown.cooldownFinishTime);
		Assert.Equal(premium - 20, Profile.GetResource(ResourceTypes.Premium));
		SkipCampCooldownAuditChange skip = fixture.WaitForAudit(AuditChangeType.AC_SKIP_CAMP_COOLDOWN, audits).skipCampCooldown;
		Assert.Equal(new object[] { camp.GetId(), ResourceTypeTO.CURRENCY3, 20 }, new object[] { skip.buildingId, skip.costToSkip.resourceType, skip.costToSkip.amount });
		Assert.Equal(0, Account.state.world.buildings.Single(b => b.id == camp.GetId()).cooldownFinishTime);
	}

	[Fact]
	public void ClaimingACollectionHomelandAndLevelUpAreRecorded()
	{
		// A found gem's group is claimed for a building placed as its reward.
		Profile.Collectables.GetCollectableIds().Add("gem_red");
		Account.Profile.collectableItemIDs.Add("gem_red");
		BuildingTemplate reward = fixture.Game.gameConfig.getBuildingTemplate("wall1", true);
		// The reward building is created and placed by hand with the profile's next item id, so it
		// is already in the world when the claim names it.
		TileEntity placed = reward.createEntity(OwnerType.Owner_Defence, null, false);
		placed.SetId(Profile.NextItemId());
		placed.SetTilePosition(Profile.world.tilemap.FindFreeTileNear(new TilePosition(38, 38)), false);
		Profile.world.AddEntity(placed);
		int audits = Account.audits.Count;
		new ClaimCollectableGroupRewardCommand(Profile, new CollectableGroup { id = "gems" }, placed).execute();
		Assert.DoesNotContain("gem_red", Profile.Collectables.GetCollectableIds());
		ClaimCollectionRewardAuditChange claim = fixture.WaitForAudit(AuditChangeType.CLAIM_COLLECTABLE_REWARD, audits).claimCollectionReward;
		Assert.Equal(new object[] { "gems", placed.GetId() }, new object[] { claim.collectionId, claim.buildingAdded.id });
		Assert.Contains(Account.state.world.buildings, b => b.id == placed.GetId());
		Assert.DoesNotContain("gem_red", Account.Profile.collectableItemIDs);

		new ChangeHomelandCommand("forest").execute();
		Assert.Equal("forest", fixture.WaitForAudit(AuditChangeType.AUDIT_CHANGE_HOMELAND, audits).changeHomeland.homeland);
		Assert.Equal("forest", Account.Profile.homeland);

		// Levelling up spends the next level's XP requirement; the rest is sent as initialXP.
		int level = Profile.Level.Level, xp = Profile.Level.XP;
		// Adding exactly the next level's requirement means levelling up spends all of it. For
		// example, with 30 XP and 100 required, XP rises to 130 and returns to 30, and 30 is what
		// is sent as initialXP.
		Profile.Level.AddXP(fixture.Game.gameConfig.FindXPLevel(level + 1).xpRequired);
		new LevelUpCommand(Profile).execute();
		BaseAuditChange up = fixture.WaitForAudit(AuditChangeType.LEVEL_UP, audits);
		Assert.Equal(new[] { level + 1, xp, xp }, new[] { Profile.Level.Level, Profile.Level.XP, up.levelUp.initialXP });
		Assert.Equal(level + 1, Account.Profile.level);
	}

	static string ReasonName(RequirementResult result)
	{
		// Null when the check passed; otherwise the reason's class name.
		return result.reason != null ? result.reason.GetType().Name : null;
	}

	int CountOfType(string type)
	{
		// Placeholders and destroyed entities are left out of the count.
		return Profile.world.tilemap.GetAllEntities().Count(e => e.template.type == type && !e.isDestroyed && !e.IsPlaceholder());
	}

	[Fact]
	public void Rules_BuildingCountsAreCappedByTheCommandCenterLevel()
	{
		GameConfig config = fixture.Game.gameConfig;
		// A level 1 command centre is the case the four-tower cap below applies to.
		Assert.Equal(1, Profile.GetCommandCenterLevel());
		// Four towers at level 1, six at level 2: bought towers count up to the cap.
		BuildingTemplate tower = config.getBuildingTemplate("tower1", true);
		// Buy turns the checks off, so each pass asks CanBuyBuilding itself and requires that the
		// cap is not yet the reason before buying.
		while (CountOfType("tower") < 4)
		{
			Assert.NotEqual("MaxLimitOfBuildingTypeReachedReason", ReasonName(RequirementChecker.CanBuyBuilding(Profile, tower)));
			Buy("tower1");
		}
		RequirementResult full = RequirementChecker.CanBuyBuilding(Profile, tower);
		Assert.Equal("MaxLimitOfBuildingTypeReachedReason", ReasonName(full));
		// The reason carries, as text replacements, the current count and the level at which the
		// cap rises.
		Assert.Equal(new[] { "4", "2" }, new[] { full.reason.GetReplacements()["count"], full.reason.GetReplacements()["requiredLevel"] });
	}

	[Fact]
	public void Rules_ABusyCarpenterOrAMissingResourceBlocksTheOperation()
	{
		GameConfig config = fixture.Game.gameConfig;
		TileEntity storage = Buy("liquidstorage1");
		// A single carpenter slot, which is now busy with the storage just bought.
		Assert.Equal(1, Profile.GetNumCarpenterSlots());
		Assert.Equal("NoFreeCarpenterReason", ReasonName(RequirementChecker.CanBuyBuilding(Profile, config.getBuildingTemplate("solidstorage1", true))));

		int premium = Profile.GetResource(ResourceTypes.Premium);
		// All premium is spent so that premium costs fail; the finally puts it back.
		Profile.SpendResource(ResourceTypes.Premium, premium, false);
		try
		{
			Assert.Equal("CantAffordPremiumCostReason", ReasonName(RequirementChecker.CanPayCost(Profile, new Cost(1, ResourceTypes.Premium))));
			// Gas one more than held gives the purchasable-gas reason rather than the premium one.
			Assert.Equal("CantAffordPurchaseableGasCostReason", ReasonName(RequirementChecker.CanPayCost(Profile, new Cost(Profile.GetResource(ResourceTypes.Gas) + 1, ResourceTypes.Gas))));
			// A zero cost passes even with no premium.
			Assert.Null(RequirementChecker.CanPayCost(Profile, new Cost(0, ResourceTypes.Premium)).reason);

			// Skipping without premium asks for none and leaves the building under construction.
			PayToSkipBuildingCommand.PayToSkipWithChecks(Profile, storage.StructureComponent, () => Assert.Fail("skipped without premium"));
			Assert.Null(Panel<DiamondConfirmDialog>());
			Assert.Equal(TileEntityStateType.TileEntityState_Underconstruction, storage.State);
		}
		finally
		{
			Profile.AddResource(ResourceTypes.Premium, premium);
		}
	}

	[Fact]
	public void Rules_SkipAndPurchasePricesFollowTheGlobalSettings()
	{
		// A minute costs 1, an hour 20, a day 260, a week 1000; straight lines in between and on past a week.
		int[] seconds = { 0, 30, 1830, 86400, 2 * 604800 };
		// 1830 s lies halfway between a minute and an hour: 1 + 19 × 0.5 = 10.5, rounded up to 11.
		// Two weeks extend the day-to-week line: 1000 + 740 × 604800 / 518400 ≈ 1863.3, rounded up
		// to 1864.
		int[] costs = { 0, 1, 11, 260, 1864 };
		Assert.Equal(costs, seconds.Select(TimeCostAlgorithm.GetCostForTime).ToArray());

		// Resources cost amount ^ (1 / 1.2) / 6 in premium; none costs nothing; premium costs itself.
		Assert.Equal(53, BuyResourceAlgorithm.GetCostToBuyResource(ResourceTypes.Solid, 1000));
		Assert.Equal(0, BuyResourceAlgorithm.GetCostToBuyResource(ResourceTypes.Liquid, 0));
		Assert.Equal(40, BuyResourceAlgorithm.GetCostToBuyResource(ResourceTypes.Premium, 40));
	}

	[Fact]
	public void Rules_StorageBuildingsCapGainsThatAreCappedButNeverTakeAway()
	{
		int solid = Profile.GetResource(ResourceTypes.Solid);
		int cap = Profile.GetResourceCap(ResourceTypes.Solid);
		int storages = CountOfType("solidstorage");
		Assert.Equal(1000 + 5000 * storages, cap); // the castle's store plus each storage's
		Assert.Equal(0, Profile.GetResourceCap(ResourceTypes.Premium));
		try
		{
			Profile.SpendResource(ResourceTypes.Solid, solid, false);
			// Added with the capped flag, 500 over the cap, but only up to the cap is kept.
			Profile.AddResource(ResourceTypes.Solid, cap + 500, true);
			Assert.Equal(cap, Profile.GetResource(ResourceTypes.Solid));
			Assert.Equal(0, Profile.GetAmountOfResourceRequiredToFillStorage(ResourceTypes.Solid));
			// An uncapped add goes past the cap, while a capped add at or above the cap adds
			// nothing, so the total ends at cap + 10.
			Profile.AddResource(ResourceTypes.Solid, 10);
			Profile.AddResource(ResourceTypes.Solid, 10, true);
			Assert.Equal(cap + 10, Profile.GetResource(ResourceTypes.Solid));

			int premium = Profile.GetResource(ResourceTypes.Premium);
			// Premium's cap is 0, yet a capped add still adds the full amount, so a zero cap does
			// not limit gains.
			Profile.AddResource(ResourceTypes.Premium, 7, true);
			Assert.Equal(premium + 7, Profile.GetResource(ResourceTypes.Premium));
			Profile.SpendResource(ResourceTypes.Premium, 7, false);
		}
		finally
		{
			// Solid is emptied and then set back to the amount read at the start.
			Profile.SpendResource(ResourceTypes.Solid, Profile.GetResource(ResourceTypes.Solid), false);
			Profile.AddResource(ResourceTypes.Solid, solid);
		}
	}
}
