/*
 * Holds the build, upgrade, variant, boost and expiry state of a building or obstacle entity,
 * reads and writes it through BuildingTO, and completes timed work. An unset time is stored as
 * DateTime.MinValue and written to the transfer object as 0. buildFinishTime drives IsUpgrading,
 * and buildingDestroyTime drives expiry and obstacle removal. Update runs only in the owner's
 * Canvas world: it finishes due work through FinishBuildingCommand, and otherwise destroys the
 * entity once its destroy time has passed. FinishBuildOrUpgrade either completes first
 * construction in place, or builds a replacement entity from the target template, copies state
 * into it and swaps it into the tile map. Listeners on onAnyStateChange are told after state
 * transitions.
 */
using UnityEngine;
using System;
using System.Collections.Generic;
using com.torvinex.panda.proto;

public class StructureTileEntityComponent : TileEntityComponent
{
		/// <summary>
		/// MinValue means nothing pending; any other value is when construction or the upgrade
		/// ends.
		/// </summary>
		public DateTime buildFinishTime = DateTime.MinValue;
		/// <summary>
		/// Tells FinishBuildOrUpgrade whether to finish in place as first construction or to swap
		/// in an upgraded entity.
		/// </summary>
		public bool isBeingConstructed;
		/// <summary>
		/// Holds a building template id for Level and Boost upgrades, and a variation id for
		/// Variant upgrades.
		/// </summary>
		public string UpgradeTargetRefId;
		public UpgradeType UpgradeTargetType = UpgradeType.UpgradeType_Level;
		/// <summary>
		/// MinValue means the entity does not expire; for obstacles, a set value is when removal
		/// completes.
		/// </summary>
		public DateTime buildingDestroyTime = DateTime.MinValue;
	/// <summary>
	/// Variations the building owns; FinishUpgradeVarient replaces any entry of the same type.
	/// </summary>
	public List<EntityVariationTemplateWrapper> Variations = new List<EntityVariationTemplateWrapper>();
		public Action onAnyStateChange;
		public string prizeFromCollection;
		public Cost obstacleReward;

		/// <summary>
		/// Computed on first read and kept; no shown code resets it to Undefined.
		/// </summary>
		private Trigit upgradable;
		private Trigit isModeSwitchable;
		/// <summary>
		/// True only in Canvas mode, and it gates Update, finishing through commands and
		/// variant-switch commands.
		/// </summary>
		private bool userOwned = false;
		private DateTime boostFinishTime = DateTime.MinValue;
		private bool battleBoostActive = false;

		public StructureTileEntityComponent()
		{
		}

		public override void Init()
		{
				userOwned = (parent.parentTileMap.ownerWorld.mode == TileWorldMode.Canvas);
		}

		public override void PopulateComponentsForGameObject (GameObject gameObject, TileWorldMode mode)
		{
				BuildingTemplate buildingTemplate = parent.template as BuildingTemplate;

				// The view component is skipped only for templates hidden in battle outside the
				// Canvas and Visiting modes. In those two modes it is always added along with
				// selection.
				if (buildingTemplate == null || buildingTemplate.invisibleInBattle <= 0 || 
					(mode == TileWorldMode.Canvas || mode == TileWorldMode.Visiting)) {
						gameObject.AddComponent<StructureViewComponent> ();
						
						if (mode == TileWorldMode.Canvas || mode == TileWorldMode.Visiting) {
								SelectableComponent selectableComponent = gameObject.AddComponent<SelectableComponent> ();
								// Only Canvas mode allows moving, and obstacles can be moved only
								// in editor mode.
								selectableComponent.IsMovable = mode == TileWorldMode.Canvas && (parent.entityType != EntityType.EntityType_Obstacle || GameManager.instance.editorMode);
						}
				}
		}
		
		/// <summary>
		/// Rebuilds state from the transfer object. A value of 0 or less in a time field means
		/// unset and becomes MinValue. A pending build or removal puts the entity into
		/// Underconstruction.
		/// </summary>
		public override void PopulateFromTransferObject(BuildingTO to)
		{
				GameConfig config = GameManager.instance.gameConfig;
	
				UpgradeTargetRefId = to.upgradeId;
				UpgradeTargetType = to.upgradeType;

		    if (!string.IsNullOrEmpty(to.activeVariantId))
		    {
		        parent.Variation = config.GetBuildingVariation(to.activeVariantId);
		    }
				
				List<string> variations = to.variantIds;
				// Unknown variation ids are logged and skipped, and the rest are appended to
				// Variations.
				for (int i = 0; i < variations.Count; i++)
				{
						EntityVariationTemplateWrapper varient = config.GetBuildingVariation(variations[i]);
						if (varient != null)
						{
								Variations.Add(varient);
						}
						else{
								Logger.WarnCh("config", "Could not find varient id: " + variations[i] + " for building: " + this.template.id);
						}
				}
				
				isBeingConstructed = to.isBeingBuilt;

				if (to.buildFinishTime > 0)
				{
						buildFinishTime = DateUtils.UnixTimeStampToDateTime(to.buildFinishTime);
						parent.SetState(TileEntityStateType.TileEntityState_Underconstruction);
				}
				else
				{
						buildFinishTime = DateTime.MinValue;
				}

				if (to.buildingDestroyTime > 0)
				{
						this.buildingDestroyTime = DateUtils.UnixTimeStampToDateTime(to.buildingDestroyTime);
				}
				else
				{
						this.buildingDestroyTime = DateTime.MinValue;
				}

				this.prizeFromCollection = to.prizeCollectionId;
				if (to.removalReward != null)
				{
						this.obstacleReward = new Cost (to.removalReward.amount, ResourceTypesUtil.FromTransferObject(to.removalReward.resourceType));
				}

				if (to.boostFinishTime > 0)
				{
						boostFinishTime = DateUtils.UnixTimeStampToDateTime(to.boostFinishTime);
				}
				else
				{
						boostFinishTime = DateTime.MinValue;
				}

				battleBoostActive = to.battleBoostActive;
				// Passes the stored battle boost flag to the parent's parameters so stats reflect
				// it straight away.
				this.parent.Parameters.SetBoost(battleBoostActive);
				
				// An obstacle with a destroy time is being removed, and removal reuses the
				// Underconstruction state.
				if (this.parent.entityType == EntityType.EntityType_Obstacle && HasDestroyTime)
				{
						this.parent.SetState(TileEntityStateType.TileEntityState_Underconstruction);
						this.FireStateChangeEvent();
				}
		}
		
		/// <summary>
		/// The reverse of PopulateFromTransferObject: MinValue times are written as 0 and set times
		/// as millisecond timestamps.
		/// </summary>
		public override BuildingTO PopulateToTransferObject(BuildingTO to)
		{
				to.isBeingBuilt = isBeingConstructed;
				to.buildFinishTime = buildFinishTime != DateTime.MinValue ? DateUtils.DateTimeToUnixMSTimestamp(buildFinishTime) : 0;
				to.variantIds.Clear ();

				foreach (EntityVariationTemplateWrapper variant in Variations)
				{
						to.variantIds.Add(variant.id);
				}
				// The active variant id is written only when a variation of the same type is
				// owned.
				if (parent.Variation != null)
				{
				  EntityVariationTemplateWrapper ownedVariantTemplate = GetOwnedVariationByType(parent.Variation.type);
				  if (ownedVariantTemplate != null)
				  {
				    to.activeVariantId = ownedVariantTemplate.id;
				  }
				} 

				to.upgradeId = UpgradeTargetRefId;
				to.upgradeType = UpgradeTargetType;

				to.buildingDestroyTime = buildingDestroyTime != DateTime.MinValue ? DateUtils.DateTimeToUnixMSTimestamp(buildingDestroyTime) : 0;
	
				to.prizeCollectionId = prizeFromCollection;

				to.boostFinishTime = boostFinishTime != DateTime.MinValue ? DateUtils.DateTimeToUnixMSTimestamp(boostFinishTime) : 0;
				// Also reports true while a Canvas boost has not yet ended.
				to.battleBoostActive = battleBoostActive || HasActiveCanvasBoost();

				return to;
		}

		/// <summary>
		/// A finished upgrade takes priority, and the destroy check is skipped in the frame the
		/// upgrade completes.
		/// </summary>
		public override void Update(float timeDelta)
		{
				if (this.userOwned)
				{
						bool finishedUpgrading = FinishUpgradeIfPossible();
	
						if(!finishedUpgrading && this.HasDestroyTime && buildingDestroyTime.CompareTo(ServerTime.GetInstance().GetCurrentTime()) <= 0)
						{
								DestroyBuilding();
						}
				}
		}
		
		/// <summary>
		/// Returns null for Variant upgrades and when no id is set.
		/// </summary>
		public BuildingTemplate UpgradeTargetTemplate
		{
				get
				{
						if(this.UpgradeTargetType == UpgradeType.UpgradeType_Level|| this.UpgradeTargetType == UpgradeType.UpgradeType_Boost)
						{
								if(!string.IsNullOrEmpty(this.UpgradeTargetRefId) )
								{
										return GameManager.instance.gameConfig.getBuildingTemplate(this.UpgradeTargetRefId, true);
								}
						}
						return null;
				}
		}

	public EntityVariationTemplateWrapper GetUpgradeTargetVarient()
	{
				if (this.UpgradeTargetType == UpgradeType.UpgradeType_Variant && !string.IsNullOrEmpty (this.UpgradeTargetRefId)) {
						return GameManager.instance.gameConfig.GetBuildingVariation (this.UpgradeTargetRefId);
				}
				return null;
	}

	
		/// <summary>
		/// CompareTo of 0 or less means the finish time has been reached. IsUpgrading first makes
		/// sure a MinValue time does not count as due.
		/// </summary>
		public bool FinishUpgradeIfPossible()
		{
				if (IsUpgrading && buildFinishTime.CompareTo(ServerTime.GetInstance().GetCurrentTime()) <= 0)
				{
						return FinishBuildOrUpgradeFromUpdate();
				}

				return false;
		}
	
		private void DestroyBuilding()
		{
				if(this.parent.entityType == EntityType.EntityType_Obstacle)
				{
						RemoveObstacleCommand command = new RemoveObstacleCommand(this.parent);
						command.execute();		
				}
				else
				{
						DestroyBuildingCommand command = new DestroyBuildingCommand(this.parent);
						command.execute();
				}
		}

		/// <summary>
		/// Cached after the first read from FindNextLevelTemplate.
		/// </summary>
		public bool IsUpgradable
		{
				get
				{
						if(upgradable == Trigit.Undefined)
						{
								BuildingTemplate nextLevel = this.parent.FindNextLevelTemplate();
								upgradable = nextLevel == null ? Trigit.False : Trigit.True;
						}
						return upgradable == Trigit.True;
				}
		}

		/// <summary>
		/// An entity with a destroy time is never switchable, and the result is cached after the
		/// first read.
		/// </summary>
		public bool IsModeSwitchable
		{
				get
				{
						if(isModeSwitchable == Trigit.Undefined)
						{
								if(HasDestroyTime)
								{
										isModeSwitchable = Trigit.False;
								}
								else
								{
										BuildingTemplate modeSwitchTemplate = this.parent.FindModeSwitchTemplate();
										isModeSwitchable = modeSwitchTemplate == null ? Trigit.False : Trigit.True;
								}
						}
						return isModeSwitchable == Trigit.True;
				}
		}

		public BuildingTemplate template
		{
				get
				{
						return this.parent.template as BuildingTemplate;
				}
		}
		
		/// <summary>
		/// Hides the parent's method with new, and appends the time left until expiry, or until
		/// removal for obstacles.
		/// </summary>
		public new string GetDescriptionText()
		{
				string baseText = parent.GetDescriptionText();
				
				if(HasDestroyTime)
				{
						TimeSpan timeUntilDestroy = buildingDestroyTime - ServerTime.GetInstance().GetCurrentTime();
						string timeString = DateUtils.CreateFriendlyTimeSpanString(timeUntilDestroy, false);
						if (this.parent.entityType == EntityType.EntityType_Obstacle) 
						{
								baseText += "\n" + Lang.GetString("StructureEntityRemovedTime", new Dictionary<string, string>() { { "time", timeString } });
						} else 
						{
								baseText += "\n" + Lang.GetString("StructureEntityExpiresTime", new Dictionary<string, string>() { { "time", timeString } });
						}
				}
				
				return baseText;
		}

		public bool CanShowVisitingInfo()
		{
				return !template.HasTag(EntityTemplateTags.novisitinfo);
		}

		/// <summary>
		/// With a buildSec of 0 or less, the building finishes at once through
		/// FinishBuildOrUpgrade.
		/// </summary>
		public void StartBuilding()
		{
				if (this.template.buildSec > 0)
				{
						this.isBeingConstructed = true;
						this.buildFinishTime = ServerTime.GetInstance().GetCurrentTime().AddSeconds(template.buildSec);
						this.parent.SetState(TileEntityStateType.TileEntityState_Underconstruction);
				}
				else
				{
						FinishBuildOrUpgrade();
				}
		}
		
		/// <summary>
		/// The first UpgradeType becomes UpgradeTargetType, and the last one only decides whether a
		/// Level upgrade clears the canvas boost.
		/// </summary>
		public void SetUpgradeFields(UpgradeType type, string targetRefId, int time, UpgradeType upgradeType)
		{
				buildFinishTime = ServerTime.GetInstance().GetCurrentTime().AddSeconds(time);
				UpgradeTargetType = type;
				UpgradeTargetRefId = targetRefId;
				if(upgradeType == UpgradeType.UpgradeType_Level)
				{
						boostFinishTime = DateTime.MinValue;
				}
				
				this.parent.SetState(TileEntityStateType.TileEntityState_Underconstruction);
				FireStateChangeEvent();
		}

		/// <summary>
		/// Also true during first construction, because StartBuilding sets buildFinishTime too.
		/// </summary>
		public bool IsUpgrading
		{
				get
				{
						return this.buildFinishTime != DateTime.MinValue;
				}
		}

		public bool IsUpgradingLevel
		{
				get
				{
						return IsUpgrading && this.UpgradeTargetType == UpgradeType.UpgradeType_Level;
				}
		}
		
		public bool IsRemovingObstacle
		{
				get
				{
						return this.parent.entityType == EntityType.EntityType_Obstacle && HasDestroyTime;
				}
		}

		public bool IsSwitchingMode()
		{
				bool switchingMode = false;
				if (IsUpgrading)
				{
						BuildingTemplate switchMode = this.parent.FindModeSwitchTemplate();
						if (switchMode != null && UpgradeTargetTemplate != null)
						{
							switchingMode = UpgradeTargetTemplate.id == switchMode.id;
						}
				}
				return switchingMode;
		}

		public TimeSpan GetTimeRemainingToUpgrade()
		{
				return buildFinishTime.Subtract(ServerTime.GetInstance().GetCurrentTime());
		}

		public TimeSpan GetTimeRemainingToDestroy()
		{
				return buildingDestroyTime.Subtract(ServerTime.GetInstance().GetCurrentTime());
		}
		
		public int GetCostToSkipUpgrade()
		{
			// TotalSeconds is truncated to whole seconds before the cost lookup; example: 90.7 s
			// costs as 90.
			return TimeCostAlgorithm.GetCostForTime((int)GetTimeRemainingToUpgrade().TotalSeconds);
		}

		/// <summary>
		/// Returns true only when the command ran, so Update can skip the destroy check for that
		/// frame.
		/// </summary>
		private bool FinishBuildOrUpgradeFromUpdate()
		{
				if(this.userOwned && this.parent.State == TileEntityStateType.TileEntityState_Underconstruction)
				{
						FinishBuildingCommand command = new FinishBuildingCommand(this.parent);
						command.execute();
						FireStateChangeEvent ();
						return true;
				}
		
				return false;
		}

		/// <summary>
		/// Returns the parent, or the replacement entity after an upgrade. It always calls the
		/// active world's FinishBuildOrUpgrade, even when nothing was under construction.
		/// </summary>
		public TileEntity FinishBuildOrUpgrade()
		{
				TileEntity entity = parent;
	
				if(parent.State == TileEntityStateType.TileEntityState_Underconstruction)
				{
						// Cleared before parent.PopulateToTransferObject runs below, so the
						// replacement gets a buildFinishTime of 0 and is not seen as upgrading.
						this.buildFinishTime = DateTime.MinValue;
	
						if(isBeingConstructed)
						{
								isBeingConstructed = false;
								this.parent.SetState(TileEntityStateType.TileEntityState_Idle);
							Analytics.TrackEvent ("BuildingComplete", new Dictionary<string, object> {
								{ "ItemID", template.id }
							});

								this.parent.parentTileMap.SendVillagersToCelebrateNewBuilding(entity);
								this.parent.parentTileMap.InvalidateCachedCarpenter();
								this.parent.parentTileMap.InvalidateCachedValues();
								FireStateChangeEvent();
						}
						else
						{
								string buildingId = this.UpgradeTargetRefId;
								// For a Variant upgrade, the new variation is applied to the
								// parent first, so createEntity below receives it through
								// parent.Variation.
								if (UpgradeTargetType == UpgradeType.UpgradeType_Variant) 
								{
										// Upgrading a variant: keep template the same
										buildingId = template.id;
										FinishUpgradeVarient ();
								}
								BuildingTemplate newTemplate = GameManager.instance.gameConfig.getBuildingTemplate(buildingId, true);
								
								if(newTemplate != null)
								{
										entity = newTemplate.createEntity(OwnerType.Owner_Defence, this.parent.Variation, false);
										BuildingTO to = new BuildingTO();
									to.refID = buildingId;
										parent.PopulateToTransferObject(to);
										// Level upgrades drop the boost end time, while Variant
										// upgrades keep it.
										if (UpgradeTargetType != UpgradeType.UpgradeType_Variant)
									to.boostFinishTime = 0;

										entity.PopulateFromTransferObject(to, false);
									// Carries damage across, so a building at 0.6 health stays at
									// 0.6 after the upgrade.
									float oldHealthRatio = parent.HealthRatio ();
									entity.SetHealthRatio(oldHealthRatio);
									
										entity.SetEditModeStartPos(parent.GetEditModeStartPos());

										// Set before Destroy so the parent's teardown knows which
										// entity replaces it.
										this.parent.replacementEntityOnDestroy = entity;
										parent.Destroy();
			
										TileMap targetTileMap = parent.parentTileMap;
									
										targetTileMap.DoImmediateSwap(entity, parent);
									
										parent.CopyDataTo(entity);
									
									// A damaged upgraded building means the world no longer has
									// all buildings healed.
									if (oldHealthRatio<1) {
										if(targetTileMap.ownerWorld != null) {
											targetTileMap.ownerWorld.haveHealedAllBuildings = false;
										}
									}
									

									targetTileMap.SendVillagersToCelebrateNewBuilding(entity);

									if(newTemplate.type == "castle")
									{
										Analytics.TrackEvent ("TownHallLevelUp", new Dictionary<string, object> { { "castle_level", newTemplate.level } });
									}

									Analytics.TrackEvent ("BuildingComplete", new Dictionary<string, object> {
										{ "ItemID", newTemplate.id }
									});
								}
								else
								{
										Logger.ErrorCh("world", ErrorCode.BUILDING_UPGRADE_ERROR, new object[] { "Couldn't find upgrade template for " + buildingId });
								}
						}
				}
	
				GameManager.instance.activeWorld.FinishBuildOrUpgrade(entity);

				return entity;
		}

	private void FinishUpgradeVarient()
	{
			if (UpgradeTargetType == UpgradeType.UpgradeType_Variant) {
					EntityVariationTemplateWrapper newVarient = GetUpgradeTargetVarient ();
					if (newVarient != null) {
							// assign specific varient to the actual building
							parent.Variation = newVarient;
						// Removing entries of the same type keeps one owned entry per type for the
						// new variant.
						Variations.RemoveAll (v => v.type == newVarient.type);
							Variations.Add (newVarient);
					}
			}
	}
	
	public void FireStateChangeEvent ()
	{
			if (onAnyStateChange != null)
			{
					onAnyStateChange ();
			}
	}
	
	/// <summary>
	/// Removal shows as under construction until buildingDestroyTime, when Update triggers
	/// RemoveObstacleCommand.
	/// </summary>
	public void StartRemoveObstacle (int time)
	{
			buildingDestroyTime = ServerTime.GetInstance ().GetCurrentTime ().AddSeconds (time);
			parent.SetState(TileEntityStateType.TileEntityState_Underconstruction);
			FireStateChangeEvent();
	}
	
	private bool HasDestroyTime
	{
			get
			{
					return buildingDestroyTime != DateTime.MinValue;
			}
	}
	
  public List<string> FindEligibleVariationTypes()
  {
    UserProfile ownerProfile = parent.GetOwnerProfile();
    return GameManager.instance.gameConfig.FindEligibleBuildingVariationTypes(template.type, template.level, ownerProfile);
  }

  public EntityVariationTemplateWrapper GetOwnedVariationByType(string type)
  {
    return Variations.Find(v => v.type == type);
  }
  
  public bool IsVariationOwned(EntityVariationTemplateWrapper variantTemplate)
  {
    // A null template counts as owned, meaning the default look.
    return variantTemplate == null || Variations.Contains(variantTemplate);
  }
  
  /// <summary>
  /// Only a variation that is not yet owned, is free, is instant, fits the template level and is
  /// requested while no upgrade runs can unlock itself.
  /// </summary>
  public bool CanAutoUnlockVariation(EntityVariationTemplateWrapper variantTemplate)
  {
    EntityVariationTemplateWrapper ownedVariantTemplate = GetOwnedVariationByType(variantTemplate.type);
    return ownedVariantTemplate == null &&
				variantTemplate.requiredOwnerLevel <= template.level &&
				variantTemplate.upgradePrice == 0 &&
				variantTemplate.upgradeTimeSec == 0 &&
				!IsUpgrading;
  }

  /// <summary>
  /// Replaces the active variation with the owned one of the same type, or with null when none of
  /// that type is owned.
  /// </summary>
  public void EnsureVariationIsOwned()
  {
    EntityVariationTemplateWrapper previousVariation = parent.Variation;
    if (parent.Variation != null)
    {
      EntityVariationTemplateWrapper ownedVariant = GetOwnedVariationByType(previousVariation.type);
      SwitchToVariant(ownedVariant);
    }
  }

	public bool ShouldShowUpgradeButton()
	{
			return this.IsUpgradable;
	}
	
  public bool ShouldShowVariantButton()
  {
    return parent != null && !parent.IsPlaceholder() && 
					FindEligibleVariationTypes().Count > 0;
  }

  /// <summary>
  /// With nothing of that type owned, the first variation to unlock is level 1.
  /// </summary>
  public EntityVariationTemplateWrapper FindNextVariationLevelToUnlock(string type)
  {
    EntityVariationTemplateWrapper ownedVariationTemplate = GetOwnedVariationByType(type);
    if (ownedVariationTemplate != null)
    {
      return GameManager.instance.gameConfig.FindNextBuildingVariationLevel(ownedVariationTemplate);
    }
    else
    {
      return GameManager.instance.gameConfig.FindBuildingVariationByTypeAndLevel(type, 1);
    }
  }

  /// <summary>
  /// The look changes locally at once. A command is sent only in the owner's world and only for
  /// owned variations, so an unowned one is a preview.
  /// </summary>
  public void SwitchToVariant(EntityVariationTemplateWrapper variantTemplate)
  {
    if(parent.Variation != variantTemplate)
    {
			parent.Variation = variantTemplate;
			parent.StateChanged();

      if (userOwned && IsVariationOwned(variantTemplate))
      {
        SwitchBuildingVariantCommand command = 
          new SwitchBuildingVariantCommand(parent, variantTemplate);
        command.execute();
      }
    }
  }


	public bool HasActiveCanvasBoost()
	{
			// Uses >=, so the boost still counts at the exact end instant; a MinValue end time
			// reads as inactive.
			return boostFinishTime >= ServerTime.GetInstance().GetCurrentTime();
	}

	public void DoBoostBuilding()
	{
			int seconds = template.BoostTimeSecs;
			boostFinishTime = ServerTime.GetInstance().GetCurrentTime().AddSeconds(seconds);
	}

	public TimeSpan GetActiveBoostRemaining()
	{
			return boostFinishTime - ServerTime.GetInstance().GetCurrentTime();
	}
	
	public DateTime GetBoostEndTime()
	{
			return boostFinishTime;
	}

	public bool HasActiveBattleBoost()
	{
			return battleBoostActive;
	}


	public void SetExpireTimeInMillisFromNow(long timeMillis)
	{
			// Sets expiry relative to server time; Update then destroys the entity once that time
			// passes.
			buildingDestroyTime = ServerTime.GetInstance().GetCurrentTime().AddMilliseconds(timeMillis);
	}
}
