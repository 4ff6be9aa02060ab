/*
 * Runs a defending unit's fighting loop while it is alive, upright and not stunned. The unit picks
 * an opponent, walks toward it one neighbouring tile at a time, and attacks once in range. Update
 * handles targeting on a jittered timer plus the range check. HandleMessage reacts to
 * DoneAttacking, ArrivedAtTile, RanOutOfBounds and StunEnd by resetting state or choosing the next
 * step. An attack spans two frames: DoAttack sets a flag, and the next Update sends Attack and
 * clears the target, forcing a fresh search afterwards.
 */
using System;
using System.Collections.Generic;
using UnityEngine;

public class DefensiveUnitEntityComponent : TileEntityComponent
{
	private TileEntity currentTarget;
	/// <summary>
	/// Starts and resets at a random 0 to 0.5 seconds, and retargeting happens once it passes 0.5,
	/// so units do not all search on the same frame.
	/// </summary>
	private float timeSinceRecalc = 0.0f;
	private TilePosition prevTile;
	private bool goToAttackStateNextFrame;
	
	
	public DefensiveUnitEntityComponent ()
	{
		
	}
	
	// Use this for initialization
	public override void Init ()
	{
		this.timeSinceRecalc = BattleRandomGenerator.GetInstance().Range(0.0f, 0.5f);
	}
	
	#region ITileEntityComponent inherited
	
	bool ShouldUpdateDefensiveAI()
	{
		return (parent.IsAlive() && !parent.IsFallingOver() && !parent.HasStatus(BuffStatusFlags.stun));
	}
	
	public override void Update (float timeDelta)
	{	
		if(this.ShouldUpdateDefensiveAI())
		{
			if(goToAttackStateNextFrame)
			{
				// This delay is to let the idle start animation play before attacking
				goToAttackStateNextFrame = false;
				
				// Sometimes the target can destroy itself
				// So we need to check if it still exists
				if(currentTarget != null)
				{					
					parent.HandleMessage(TileEntityMessageType.Attack, currentTarget);
					
					currentTarget = null;
				}
			}
			else
			{
				this.timeSinceRecalc += timeDelta;
				
				// While the parent is attacking or cooling down, the unit stands still and no
				// targeting runs, though the timer keeps advancing.
				if (!this.parent.IsAttackingOrCoolingDown ())
				{
					if (this.currentTarget == null || !this.currentTarget.IsValidTarget())
					{
						if (this.timeSinceRecalc > 0.5f)
						{
							this.currentTarget = this.GetNewTarget();
							
							if(currentTarget != null)
							{
								this.currentTarget.HandleMessage(TileEntityMessageType.AttackedByDefensiveUnit, this.parent);
							}
							
							// Runs even when no target was found, which stops the unit and sets it
							// idle.
							this.SetVelocity();
							
							this.timeSinceRecalc = BattleRandomGenerator.GetInstance().Range(0.0f, 0.5f);
						}
					}
					else
					{		
						if(!parent.IsMidJump()) // Wait until landing to attack
						{
							Vector2 diffV = currentTarget.GetFullTilePosition() - this.parent.GetFullTilePosition();
							
							// Compared as squares to avoid a square root. For example, an attack
							// range of 2 tiles becomes 3, so any target within squared distance 9
							// is attacked.
							float attackRange = parent.TroopParameters.attackRangeTiles + 1f;
						
							attackRange *= attackRange;
						
							if(diffV.sqrMagnitude <= attackRange)
							{
								this.DoAttack();
							}
						}
					}
				}
				else
				{
					this.parent.velocity = Vector2.zero;
				}
			}
		}
	}
	
	private void DoAttack()
	{
		this.goToAttackStateNextFrame = true;
		
		this.currentTarget.HandleMessage(TileEntityMessageType.AttackedByDefensiveUnit, this.parent);
	}
	
	private TileEntity GetNewTarget ()
	{
		bool huntsTarget = (parent.Parameters.HuntTargetsWithHuntTags.Length > 0);
		
		// The random cutoff limits how far a non-hunted target may be: a roll of 5 allows rough
		// distances below 25, and a roll of 0 allows none.
		int roughDist = BattleRandomGenerator.GetInstance().Range(0, 20);
		
		int closestDist = roughDist * roughDist;
		TileEntity closestEntity = null;
		float closest = closestDist;
		
		TileEntity closestHuntedEntity = null;
		float closestHunted = float.MaxValue;
		
		List<TileEntity> enemyTeamEntities = this.parent.parentTileMap.GetAllOpponentsToEntity(this.parent);
		
		if (enemyTeamEntities != null)
		{		
			for (int i = 0; i < enemyTeamEntities.Count; i++)
			{
				TileEntity entity = enemyTeamEntities[i];
				
				if (entity.IsTargetableEntityType())
				{
					float dist = TileMap.GetRoughDistance(this.parent, entity);
						
					// Hunted targets are tracked separately with no cutoff and are preferred over
					// the nearest plain target whenever one exists.
					if(huntsTarget)
					{
						if(dist < closestHunted)
						{
							if(this.parent.IsHuntedTarget(entity))
							{
								closestHunted = dist;
								closestHuntedEntity = entity;
							}
						}
					}
					
					// Once the best plain distance drops below 4, later entities no longer replace
					// it; a roll of 0 or 1 already starts the cutoff below 4.
					bool useHunted = closest < 4;
					
					if(!useHunted)
					{
						if (dist < closest)
						{
							closest = dist;
							closestEntity = entity;
						}
					}
				}
			}
		}
		
		TileEntity closestTargetEntity = closestHuntedEntity;
		
		if(closestTargetEntity == null)
		{
			closestTargetEntity = closestEntity;
		}
		
		return closestTargetEntity;
	}
	
	public override void Destroy ()
	{
	}
	
	public override void HandleMessage (TileEntityMessageType msg, object payload)
	{   
		if (this.ShouldUpdateDefensiveAI())
		{
			if (msg == TileEntityMessageType.DoneAttacking)
			{		
				// Setting the timer past 0.5 lets the next Update search for a target at once.
				this.timeSinceRecalc = 1.0f;
				this.parent.SetState(TileEntityStateType.TileEntityState_Idle);			
			} 
			else if (msg == TileEntityMessageType.ArrivedAtTile)
			{	
				if(payload != null && (payload is TileEntityMoveResult))
				{
					if(((TileEntityMoveResult)payload).success)
					{				
						SetVelocity();
					}
				}
			}
			else if (msg == TileEntityMessageType.RanOutOfBounds)
			{
				SetVelocity();
			}
		}
		
		// Checked outside the AI gate because a stunned unit fails ShouldUpdateDefensiveAI; this
		// restarts movement once the stun ends.
		if(msg == TileEntityMessageType.StunEnd && !this.parent.HasStatus(BuffStatusFlags.stun))
		{
			SetVelocity();
		}
	}
	
	#endregion
	
	public void SetVelocity()
	{
		if(currentTarget != null)
		{				
			UnityEngine.Vector2 target = currentTarget.GetPositionForTargetting();
 	
			TilePosition currentTilePos = this.parent.GetTilePos();
			
			TilePosition targetTilePos = currentTilePos;
			
			bool validFound = false;
			float dist = 0f;
		
			for(int diffx = -1; diffx <= 1; diffx++)
			{
				for(int diffy = -1; diffy <= 1; diffy++)
				{
					if(diffx == 0 && diffy == 0)
					{
						continue;
					}
					
					bool validPosition = true;
					
					TilePosition newTilePos = new TilePosition(diffx, diffy);
					newTilePos += currentTilePos;
					
					BlockType validity = IsTileValid(newTilePos);
					
					// Blocked tiles are skipped. A wall tile is accepted only if the tile three
					// steps away in that direction is open; for example, from (5,5) moving toward
					// (1,0), a wall at (6,5) needs (8,5) free.
					if(validity == BlockType.blocked)
					{
						validPosition = false;
					}
					else if(validity == BlockType.wall)
					{					
						// Look past the wall ..
						TilePosition stepMod = new TilePosition(diffx * 2, diffy * 2);
						
						TilePosition pastWall = newTilePos + stepMod;
						
						BlockType pastValidity = IsTileValid(pastWall);
						
						if(pastValidity != BlockType.not_blocked)
						{
							validPosition = false;
						}
					}
					
					if(validPosition)
					{
						UnityEngine.Vector2 diff = target - newTilePos.ToVector2();
						
						float sqrMag = diff.sqrMagnitude;
						
						// Picks the neighbour closest to the target, skipping prevTile so the unit
						// does not step straight back.
						if(!validFound || sqrMag < dist)
						{
							if(newTilePos != this.prevTile)
							{
								dist = sqrMag;
								validFound = true;
								targetTilePos = newTilePos;
							}
						}
					}
				}
			}
			
			// Without an acceptable neighbour, the unit heads directly at the target position.
			UnityEngine.Vector2 targetPosFix = target - this.parent.GetFullTilePositionForCentre();
			
			if(validFound)
			{
				this.prevTile = currentTilePos;
				
				if(targetTilePos.x < 0)
				{
					targetTilePos.x = 0;
				}
				
				if(targetTilePos.y < 0)
				{
					targetTilePos.y = 0;
				}	
				
				if(targetTilePos.x >= this.parent.parentTileMap.size.x)
				{
					targetTilePos.x = this.parent.parentTileMap.size.x - 1;
				}
				
				if(targetTilePos.y >= this.parent.parentTileMap.size.y)
				{
					targetTilePos.y = this.parent.parentTileMap.size.y - 1;
				}
				
				WalkCostNode targetNode = this.parent.parentTileMap.GetNodeAtPosition(targetTilePos);
			
				targetPosFix = targetNode.tilePos.ToVector2() + targetNode.tileOffset - this.parent.GetFullTilePositionForCentre();
			}
			
			UnityEngine.Vector2 dir = targetPosFix.normalized;
	
			parent.velocity = dir * parent.TroopParameters.moveTilePerSec;
			parent.SetState(TileEntityStateType.TileEntityState_Walking);
		}
		else
		{
			parent.velocity = Vector2.zero;
			parent.SetState(TileEntityStateType.TileEntityState_Idle);
		}
	}
	
	private BlockType IsTileValid(TilePosition tilePos)
	{
		// A blocked tile reports wall only if it is in bounds and holds a wall entity; any other
		// blocked tile, including out-of-bounds ones, reports blocked.
		if(this.parent.parentTileMap.IsPositionBlocked(tilePos))
		{
			if(this.parent.parentTileMap.IsTileWithinBounds(tilePos.x, tilePos.y))
			{
				TileEntity containedEntity = this.parent.parentTileMap.GetNodeAtPosition(tilePos).containedEntity;
				
								
				if(containedEntity != null)
				{
					EntityType entityType = containedEntity.entityType;
					
					if(entityType == EntityType.EntityType_Wall)
					{
						return BlockType.wall;
					}
				}
			}
			return BlockType.blocked;
		}
		
		return BlockType.not_blocked;
	}	
}
