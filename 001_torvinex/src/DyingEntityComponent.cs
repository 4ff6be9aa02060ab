/*
 * Animates an entity being knocked back when it dies or is knocked over, then either removes it or
 * stands it back up. HandleMessage starts a knockback on Death or FallOver, setting a slide away
 * from the attacker, a random tilt and a timer. Update then slides, tilts and arcs the entity
 * until the timer runs out. A dying entity then goes through ConsiderDeath, which may hand it to a
 * nearby ally that raises dead troops before destroying it. A fallen entity lies down, gets up,
 * and resumes walking through a synthetic ArrivedAtTile message.
 */
using System;
using System.Collections.Generic;
using UnityEngine;

public class DyingEntityComponent : TileEntityComponent
{
	private UnityEngine.Vector2 velocity;
	private float vertVelocity;
		
	/// <summary>
	/// Counts down during the slide; startKnockbackTime keeps its starting value for the vertical
	/// arc.
	/// </summary>
	private float knockbackTime;
	private float startKnockbackTime;
	private float getUpTime;
	private float lieTime;
	
	/// <summary>
	/// Tilt limit in degrees and tilt speed in degrees per second; both are re-rolled for each
	/// knockback.
	/// </summary>
	private float endRot = 90;
	private float fallOverRate = 300;
	/// <summary>
	/// Fraction of slide velocity kept each frame, so the slowdown depends on frame rate.
	/// </summary>
	private float retardationRate = 0.9f;
	
	protected TileEntity KilledByTarget = null;
	
	private bool resurrected;
	
	public DyingEntityComponent ()
	{
		Console.WriteLine("Dying");
	}
	
	public override void Init ()
	{

	}
	#region ITileEntityComponent inherited

	public override void Update (float timeDelta)
	{
		if ((parent.State == TileEntityStateType.TileEntityState_Dying) || (parent.IsFallingOver()))
		{
			knockbackTime -= timeDelta;
			
			if (knockbackTime <= 0.0f)
			{
				if (parent.State == TileEntityStateType.TileEntityState_Dying)
				{
					ConsiderDeath();
				}
				else
				{	
					// Knockdown status makes lying and getting up four times faster, so 0.5
					// seconds of lying becomes 0.125.
					int rateMod = parent.HasStatus(BuffStatusFlags.knockdown) ? 4 : 1;
					
					
					this.parent.velocity = Vector2.zero;
					this.parent.verticalVelocity = 0;
				
					if (lieTime < 0.5f)
					{
						lieTime += timeDelta * rateMod;
					}
					else if (this.getUpTime < 0.8f)
					{
						if (parent.State != TileEntityStateType.TileEntityState_GettingUp)
						{
							this.parent.SetState(TileEntityStateType.TileEntityState_GettingUp);
						}
						
						this.getUpTime += timeDelta * rateMod;
						
						// Rotation returns toward upright at 900 degrees per second and is clamped
						// at zero so it does not overshoot.
						if (parent.renderRot.z < 0.0f)
						{
							this.parent.renderRot.z += timeDelta * 900;
							
							if (this.parent.renderRot.z > 0.0f)
							{
								this.parent.renderRot.z = 0.0f;
							}
						}
						else if (parent.renderRot.z > 0.0f)
						{
							this.parent.renderRot.z -= timeDelta * 900;
							
							if (this.parent.renderRot.z < 0.0f)
							{
								this.parent.renderRot.z = 0.0f;
							}
						}
					}
					else
					{
						this.getUpTime = 0.0f;
						this.lieTime = 0.0f;
						this.parent.renderRot.z = 0.0f;
						this.parent.SetState(TileEntityStateType.TileEntityState_Walking);
						
						// A successful arrival at the current tile lets movement components choose
						// their next step, as though a walk had just finished.
						TileEntityMoveResult result;
	        			result = new TileEntityMoveResult();
	       				result.success = true;
	        			result.newTile = parent.GetTilePos();
	        			result.stuck = false;
	        			
						this.parent.HandleMessage(TileEntityMessageType.ArrivedAtTile, result);
					}
				}
			}
			else
			{
				// Tilt direction follows the slide. Moving left, or straight down, tilts positive;
				// moving right, straight up, or not at all tilts negative.
				if(velocity.x == 0)
				{
					if(velocity.y < 0)
					{
						if(parent.renderRot.z < endRot)
						{
							parent.renderRot.z += timeDelta * fallOverRate;
						}
					}
					else
					{
						if(parent.renderRot.z > -endRot)
						{
							parent.renderRot.z -= timeDelta * fallOverRate;
						}
					}
				}
				else if(velocity.x < 0)
				{
					if(parent.renderRot.z < endRot)
					{
						parent.renderRot.z += timeDelta * fallOverRate;
					}
				}
				else
				{
					if(parent.renderRot.z > -endRot)
					{
						parent.renderRot.z -= timeDelta * fallOverRate;
					}
				}
				
				parent.velocity = velocity;
				
				velocity *= retardationRate;
				
				// With deathVertVel v and deathVertStop s, speed is -v/2 +
				// v*knockbackTime/(startKnockbackTime*(1+s)). For v 10 and s 0, it starts at +5
				// and falls linearly to -5 as the timer ends, giving a rise and fall.
				vertVelocity = -(GameManager.instance.gameConfig.globalSettings.deathVertVel * 0.5f) - -(GameManager.instance.gameConfig.globalSettings.deathVertVel * knockbackTime / (startKnockbackTime * (1 + GameManager.instance.gameConfig.globalSettings.deathVertStop)));
				parent.verticalHeight += vertVelocity * timeDelta;
				
				// Height is clamped at ground level and vertical velocity is cleared there.
				if(parent.verticalHeight < 0)
				{
					parent.verticalHeight = 0;
					parent.verticalVelocity = 0;
				}
				else
				{
					parent.verticalVelocity = vertVelocity;
				}
			}
		}
	}

	public override void Destroy ()
	{
	}

	public override void HandleMessage (TileEntityMessageType msg, object payload)
	{
		if(msg == TileEntityMessageType.Death)
		{
			KilledByTarget = payload as TileEntity;
			
			// These tags skip the knockback animation and go straight to death handling.
			if(parent.template.HasTag(EntityTemplateTags.diesInstantly) || parent.template.HasTag(EntityTemplateTags.stunOnDeath))
			{
				ConsiderDeath();
				
				return;
			}
			
			StartBeingKnockedBack(KilledByTarget);
		}
		else if(msg == TileEntityMessageType.ArrivedAtTile && parent.State == TileEntityStateType.TileEntityState_Dying)
		{
			if(payload != null && (payload is TileEntityMoveResult))
			{
				// A failed move while dying stops the slide.
				if(!((TileEntityMoveResult)payload).success)
				{
					velocity = UnityEngine.Vector2.zero;
				}
			}
		}
		else if(msg == TileEntityMessageType.FallOver)
		{
			TileEntity target = payload as TileEntity;
			
			if(target != null)
			{
				StartBeingKnockedBack(target, false);
			}
		}
	}
	
	protected void StartBeingKnockedBack(TileEntity target, bool dying = true)
	{
		if(target != null)
		{
			if(dying)
			{
				retardationRate = BattleRandomGenerator.GetInstance().Range(0.88f, 0.92f);
			}
			else
			{
				retardationRate = BattleRandomGenerator.GetInstance().Range(0.7f, 0.85f);
			}
			
			fallOverRate = BattleRandomGenerator.GetInstance().Range(280, 320);
			endRot = BattleRandomGenerator.GetInstance().Range(75f, 91f);
			
			UnityEngine.Vector2 offset = this.parent.GetPositionForTargetting() - target.GetPositionForTargetting();
			
			// When attacker and victim share a position, the victim's own velocity sets the
			// direction.
			if(offset == Vector2.zero)
			{
				offset = parent.velocity;
			}
			
				// For diagonal offsets with opposite-sign components, the smaller component is
				// zeroed, so (3, -1) becomes (3, 0); same-sign diagonals are kept.
				if(offset.x * offset.y < 0)
				{
					if(Mathf.Abs(offset.x) > Mathf.Abs(offset.y))
					{
						offset.y *= 0;
					}
					else
					{
						offset.x *= 0;
					}
				}
			
			if(parent.HasStatus(BuffStatusFlags.knockdown))
			{
				// This causes troops to fly around in all sorts of directions when knocked down by heroes
				
				
				if(BattleRandomGenerator.GetInstance().Range(0, 2) == 0)
				{
					offset.x = -offset.x;
				}
				
				if(BattleRandomGenerator.GetInstance().Range(0, 2) == 0)
				{
					offset.y = -offset.y;
				}
			}
			
			// Force is the attacker's knockbackForce plus the global one. Speed and duration then
			// each get ±10% jitter and the troop's knockbackMultiplier.
			velocity = offset.normalized * (target.Parameters.knockbackForce + GameManager.instance.gameConfig.globalSettings.deathKnockbackForce);
			knockbackTime = GameManager.instance.gameConfig.globalSettings.deathKnockbackTime;
			
			velocity *= BattleRandomGenerator.GetInstance().Range(0.9f, 1.1f);
			knockbackTime *= BattleRandomGenerator.GetInstance().Range(0.9f, 1.1f);
			
			TroopTemplate tt = parent.template as TroopTemplate;
			
			if(tt != null)
			{
				velocity *= tt.knockbackMultiplier;
				knockbackTime *= tt.knockbackMultiplier;
			}
			
			this.startKnockbackTime = this.knockbackTime;
			vertVelocity = 0;
			
			if(dying)
			{
				parent.SetState(TileEntityStateType.TileEntityState_Dying);
			}
			else
			{
				parent.SetState(TileEntityStateType.TileEntityState_FallingOver);
			}
		}
	}
	
	#endregion
	protected void ConsiderDeath()
	{		
		// Entities tagged stunOnDeath skip resurrection and are destroyed directly.
		if(!this.parent.template.HasTag(EntityTemplateTags.stunOnDeath))
		{
			List<TileEntity> ressurectors = new List<TileEntity>();
		
			List<TileEntity> players = this.parent.parentTileMap.FindAllAlliesWithComponent<RaisesDeadTroopsEntityComponent>(this.parent);
			
			for(int i = 0; i < players.Count; i++)
			{
				TileEntity player = players[i];
				
				RaisesDeadTroopsEntityComponent ressurectComp = player.FindComponentType<RaisesDeadTroopsEntityComponent>();
				
				// Only allies whose component can resurrect and that are in range qualify; the
				// nearest by rough distance is asked to take the troop.
				if(ressurectComp.CanRessurectTroops() && DistanceUtils.IsAnyPartInRange(parent, ressurectComp.RangeTiles, player))
				{
					ressurectors.Add(player);
				}
			}	
			
			TileEntity targetRessurector = null;
			float mindist = float.MaxValue;
			
			for(int i = 0; i < ressurectors.Count; i++)
			{
				TileEntity ressurector = ressurectors[i];
				float dist = TileMap.GetRoughDistance(parent, ressurector);
				
				if(dist < mindist)
				{
					mindist = dist;
					targetRessurector = ressurector;
				}
			}
			
			if(targetRessurector != null)
			{
				RaisesDeadTroopsEntityComponent resComp = targetRessurector.FindComponentType<RaisesDeadTroopsEntityComponent>();
				
				resurrected = resComp.AddTroopToSpawn(parent);
			}	
		}
		
		// The entity is destroyed in every case, including when it was queued for resurrection.
		this.parent.Destroy ();
	}
	
	public bool WasResurrected()
	{
		return resurrected;
	}
}
