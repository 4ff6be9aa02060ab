/*
 * Moves a tile entity toward one target by taking one neighbouring tile at a time, and damages
 * that target once it is close enough. Init reads the move speed and squared attack range from the
 * parent, picks a target and sets the first velocity. Update picks a new target when the current
 * one is gone or dead, and otherwise attacks when in range. Each ArrivedAtTile message steers
 * toward the neighbour tile nearest the target. A failed move sets the stuck flag, and a second
 * failure onto an empty tile self-destructs the entity. The entity also self-destructs when
 * FindTarget finds no target.
 */
using UnityEngine;
using com.torvinex.panda.proto;
using System.Collections.Generic;

public class StraightLinePrefEntityComponent : TileEntityComponent, ITargetingEntity
{
		/// <summary>
		/// Stays null until FindTarget succeeds, and Update clears it when the target is no longer
		/// alive.
		/// </summary>
		protected ITileEntityTarget currentTarget = null;
		private TileDirection currentDir = TileDirection.NotDefined;
		/// <summary>
		/// Tile the entity stood on before its last chosen step; SetVelocity never picks it as the
		/// next step, which stops the entity bouncing between two tiles.
		/// </summary>
		private TilePosition prevTile;
		protected float speed;
		/// <summary>
		/// Kept squared so it can be compared with sqrMagnitude without a square root.
		/// </summary>
		private float sqrRange;
		/// <summary>
		/// Set after a failed move; if the next failed move lands on an empty tile, HandleMessage
		/// self-destructs the entity.
		/// </summary>
		private bool stuck = false;
		/// <summary>
		/// True while the chosen step points away from currentDir; when the step lines up with
		/// currentDir again, the flag clears and FindTarget runs again.
		/// </summary>
		private bool deviated = false;
		
		public StraightLinePrefEntityComponent()
		{
		}

		public override void Init()
		{
				base.Init();
				this.speed = this.parent.Parameters.moveTilePerSec;
				this.sqrRange = this.parent.template.attackRangeTiles;
				this.sqrRange *= this.sqrRange;
				// Example: an attackRangeTiles of 2 gives 4, then 4.5, so centres up to about 2.12
				// tiles apart still count as in range.
				this.sqrRange += 0.5f; // we're dealing with centres, so add on a bit to make a tile last longer
				FindTarget();
				SetVelocity();
		}
		
		public override void Update(float timeDelta)
		{
				// recalculate target or path when we need to
				if (this.currentTarget == null || !this.currentTarget.IsAlive()) {
					this.currentTarget = null;
					FindTarget ();
					SetVelocity();
				} else {
					// Compares the squared distance between centres with sqrRange, so the range
					// test matches the value Init derived.
					if ((this.parent.GetFullTilePositionForCentre () - this.currentTarget.GetPositionForTargetting ()).sqrMagnitude <= this.sqrRange) {
						this.DoAttack (this.currentTarget.GetEntity ());
					}
				}

		}

		public override void Destroy()
		{
		}
	
		/// <summary>
		/// Scores the eight neighbours of the current tile by squared distance to the target, skips
		/// invalid tiles and prevTile, and steers toward the chosen node's centre at a fixed speed.
		/// If no neighbour qualifies, it steers straight at the target. With no target it returns
		/// and leaves the velocity unchanged.
		/// </summary>
		public void SetVelocity()
		{
				if(this.currentTarget == null)
				{
						return;
				}
			
				TilePosition parentTilePos = this.parent.GetTilePos();
				Vector2 targetPosition = this.currentTarget.GetPositionForTargetting();

				TilePosition closestTile = parentTilePos;
			
				bool foundClosestTile = false;
				float closestDist = 0.0f;
			
				for(int i = -1; i <= 1; i++)
				{
						for(int j = -1; j <= 1; j++)
						{
								if(j == 0 && i == 0) 
								{
										continue;
								}
								TilePosition tile = new TilePosition(i, j);
								tile = tile + parentTilePos;
							
								bool isValidTile = IsTileValid(tile);
							
								if(isValidTile)
								{
										Vector2 distVec = targetPosition - tile.ToVector2();
										float sqrDist = distVec.sqrMagnitude;

										// Strict less-than means ties keep the first tile in scan
										// order, with i as the outer loop from -1 and j as the
										// inner loop.
										if(!foundClosestTile || sqrDist < closestDist)
										{
												if(tile != prevTile) { // don't let it go back to the tile it just came from... potential deadlock
														closestDist = sqrDist;
														foundClosestTile = true;
														closestTile = tile;
												}
										}
								}
						}
				}
			
				// Straight-line heading, used only when no neighbour passed the checks.
				Vector2 towardsVec = targetPosition - this.parent.GetFullTilePositionForCentre();
				
				if(foundClosestTile)
				{
						prevTile = parentTilePos;

						// IsTileValid accepts unblocked tiles even when they are out of bounds, so
						// the tile is clamped here before GetNodeAtPosition is called.
						if(closestTile.x < 0) closestTile.x = 0;
						if(closestTile.y < 0) closestTile.y = 0;
						if(closestTile.x >= this.parent.parentTileMap.size.x) closestTile.x = this.parent.parentTileMap.size.x - 1;
						if(closestTile.y >= this.parent.parentTileMap.size.y) closestTile.y = this.parent.parentTileMap.size.y - 1;
				
						WalkCostNode newStepNode = this.parent.parentTileMap.GetNodeAtPosition(closestTile);
						// Aims at the node's position plus its tileOffset, which is the same
						// centre-based frame that GetFullTilePositionForCentre uses.
						towardsVec = newStepNode.tilePos.ToVector2() + newStepNode.tileOffset - this.parent.GetFullTilePositionForCentre();

						//get direction
						TilePosition moveTilePosition = closestTile - this.parent.GetTilePos();
						TileDirection movDir = IsoUtils.DirectionFromPositionChange(moveTilePosition);
						// Direction checks run only after FindTarget has set currentDir and when
						// the step maps to a defined direction.
						if(this.currentDir != TileDirection.NotDefined && movDir != TileDirection.NotDefined)
						{
								if(!deviated)
								{
										if(this.currentDir != movDir)
										{
												deviated = true;
										}
								}
								else
								{
										if(this.currentDir == movDir)
										{
												deviated = false;
												FindTarget();
										}
								}
						}
				}
			
				Vector2 moveVec = towardsVec.normalized;
				
				this.parent.velocity = moveVec * this.speed;
		}
	
		/// <summary>
		/// A blocked tile is still walkable when it is in bounds and is empty or holds the current
		/// target, so the entity can step onto its target. A blocked tile out of bounds is
		/// rejected.
		/// </summary>
		private bool IsTileValid(TilePosition tilePos) 
		{
				bool foundTile = true;
				if(this.parent.parentTileMap.IsPositionBlocked(tilePos))
				{
						if(this.parent.parentTileMap.IsTileWithinBounds(tilePos.x, tilePos.y))
						{
								TileEntity occupant = this.parent.parentTileMap.GetNodeAtPosition(tilePos).containedEntity;
								// Casting to object makes this a plain reference comparison
								// between the occupant and the target.
								if(occupant != null && (object)occupant != (object)this.currentTarget)
								{
										foundTile = false;
								}
						}
						else
						{
								foundTile = false;
						}
				}
				return foundTile;
		}
	
		/// <summary>
		/// Only ArrivedAtTile messages with a payload are handled. A successful move plans the next
		/// step, a failed move onto the target's tile counts as reaching it, and any other failure
		/// goes through the stuck logic.
		/// </summary>
		public override void HandleMessage(TileEntityMessageType msg, object payload)
		{
				if(msg == TileEntityMessageType.ArrivedAtTile && payload != null)
				{
						if(payload is TileEntityMoveResult && ((TileEntityMoveResult)payload).success)
						{
								stuck = false;
								SetVelocity();
						}
						else if(payload is TileEntityMoveResult && ((TileEntityMoveResult)payload).newTile == GetTargetEntity().GetTilePos())
						{
								stuck = false;
								DoAttack(this.currentTarget.GetEntity());
						} 
						else
						{
								TilePosition newTile = ((TileEntityMoveResult)payload).newTile;
							
								WalkCostNode newNode = this.parent.parentTileMap.GetNodeAtPosition(newTile);
							
								if(newNode.containedEntity != null)
								{
										// When the entity is already stuck, it attacks whatever
										// blocks the tile, whatever the type.
										if(newNode.containedEntity.entityType == parent.targetType || stuck)
										{
												DoAttack(newNode.containedEntity);
												stuck = false;
										}
								}
							
								if(stuck)
								{
										parent.SelfDestruct(false);
								}
							
								// Set even after an attack reset it, so the next failure that
								// finds an empty tile self-destructs.
								stuck = true;
						}
				}
		}

		public ITileEntityTarget CurrentTarget
		{
			get  {
					return this.currentTarget;
			}
		}
		
		public TileEntity GetTargetEntity()
		{
				if (this.currentTarget != null) {
						return this.currentTarget.GetEntity ();
				} 
				return null;
		}
		
		private void DoAttack(TileEntity victim)
		{
			parent.DoDamageToEntity (victim);
		}
	
		/// <summary>
		/// Tries a straight line in the current direction first, then a straight line in any
		/// direction, then the nearest entity of the target type from a ranged search. Blockers are
		/// ignored in both straight-line searches. A found target is marked as targeted and sets
		/// currentDir.
		/// </summary>
		private void FindTarget()
		{
				TileEntity potTarget = this.parent.parentTileMap.GetStraightLineToTargetIgnoringBlockers(parent.GetTilePos(), this.parent.targetType, currentDir);
			
				if(potTarget == null && currentDir != TileDirection.NotDefined)
				{
					potTarget = this.parent.parentTileMap.GetStraightLineToTargetIgnoringBlockers(parent.GetTilePos(), this.parent.targetType, TileDirection.NotDefined);
				}
			
				if(potTarget != null)
				{
						this.currentTarget = potTarget;
				}
				else
				{
						// The fallback search only runs when both straight-line lookups return
						// null, and it uses a range of 20.
						List<TileEntity> potentialTargettables = this.parent.parentTileMap.GetPotentialTargetsForEntityWithRange(parent, 20.0f);
						float dist = 0.0f;
	
						foreach(TileEntity potentialTarget in potentialTargettables)
						{
								if(potentialTarget.GetEntityType() == this.parent.targetType)
								{
										if(this.currentTarget == null)
										{
												this.currentTarget = potentialTarget;
												Vector2 distVec = potentialTarget.GetFullTilePositionForCentre() - this.parent.GetFullTilePositionForCentre();
												dist = distVec.sqrMagnitude;
										}
										else
										{
												Vector2 distVec = potentialTarget.GetFullTilePositionForCentre() - this.parent.GetFullTilePositionForCentre();
												float newDist = distVec.sqrMagnitude;
												if(newDist < dist)
												{
														this.currentTarget = potentialTarget;
														dist = newDist;
												}
										}
								}
						}
				}

				if(currentTarget != null)
				{
						this.currentTarget.GetEntity().BeenTargeted();
						
						TilePosition moveTilePosition = currentTarget.GetEntity().GetTilePos() - this.parent.GetTilePos();
			
						// Saved so the next FindTarget call first tries a straight line in this
						// same direction.
						this.currentDir = IsoUtils.DirectionFromPositionChange(moveTilePosition);
		
						//start the attack
						parent.SetState(TileEntityStateType.TileEntityState_Walking);
				} 
				else 
				{
						this.parent.SelfDestruct (false);
				}

		}
}
