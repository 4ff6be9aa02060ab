/*
 * Drives a non-combat unit on the tile map. Each Update picks one behaviour in priority order:
 * edit-mode wandering, football, conga line, or the subclass hook DoUpdate. Each behaviour only
 * sets the parent's state and velocity, and the parent does the moving. Football is steered
 * through the SetFootball methods. The conga is steered through JoinConga, then UpdateConga each
 * tick to place congaPos, then LeaveConga. Outside these modes, successful ArrivedAtTile messages
 * make SetVelocity pick the next neighbouring tile toward targetPos, so ordinary walking advances
 * on tile arrivals rather than in Update.
 */
using System;
using System.Collections.Generic;
using UnityEngine;

public class CanvasUnitEntityComponent : TileEntityComponent, ITargetingEntity
{
	/// <summary>
	/// -1000 means "not in a conga"; Update, CanJoinConga and LeaveConga all rely on this value.
	/// </summary>
	private int congaIndex = -1000;
	/// <summary>
	/// Tiles per second while following the conga, doubled when far behind; also used as the lower
	/// bound of GetRunningMultiplier.
	/// </summary>
	public const float congaSpeed = 1.5f;
	private UnityEngine.Vector2 congaPos;
	/// <summary>
	/// Set by UpdateConga; while true, congaPos is not refreshed and the unit halts once it reaches
	/// the last congaPos.
	/// </summary>
	private bool shouldPauseConga;
	public UnityEngine.Vector2 targetPos;
	protected ITileEntityTarget currentTarget;
	/// <summary>
	/// The tile the unit last stepped from; SetVelocity never picks it as the next step, so the
	/// unit does not bounce between two tiles.
	/// </summary>
	private TilePosition prevTile;
	protected float speed;
	protected bool movingTarget;
	private List<TilePosition> validPositions = new List<TilePosition>();
	private bool playingFootball;
	private UnityEngine.Vector2 footballPos;
	private TileEntityStateType footballState;
	private UnityEngine.Vector2 footballFacingTarget;
	
	private Vector2? editModeTarget = null;
	
	
	public CanvasUnitEntityComponent ()
	{

	}
	
	public override void Init ()
	{
		base.Init();
		speed = this.parent.Parameters.moveTilePerSec;
	}
	
	public void SetPlayingFootball(bool playing)
	{
		playingFootball = playing;
	}
	
	public void SetFootballTarget(Vector2 pos)
	{
		footballPos = pos;
	}
	
	public void SetFootballFacing(Vector2 pos)
	{
		footballFacingTarget = pos;
	}
	
	public override void Update (float timeDelta)
	{
		// Edit mode takes priority, so a unit in a conga or football game still wanders while the
		// map is being edited.
		if(parent != null && parent.parentTileMap != null && parent.parentTileMap.IsEditMode())
		{
			DoEditModeLogic();
		}
		else if(playingFootball)
		{
			DoFootballLogic(timeDelta);
		}
		else if(this.congaIndex != -1000)
		{
			DoCongaLogic(timeDelta);
		}
		else
		{
			DoUpdate(timeDelta);
		}
	}
	
	protected virtual void DoUpdate(float timeDelta)
	{
		// Don't do anything... unless you extend this class
	}
	
	public override void Destroy ()
	{
	}
	
	private void DoEditModeLogic()
	{
		if(parent.IsFallingOver())
		{
			return;
		}	
		
		if(editModeTarget == null)
		{	
			// Half the time the goal is on the x = -1 edge at a random y in 0..42, otherwise on
			// the y = 42 edge at a random x.
			if(NonBattleRandomGenerator.GetInstance().RandomBool(0.5f))
			{
				editModeTarget = new Vector2(-1f, NonBattleRandomGenerator.GetInstance().Range(0f, 42f));
			}
			else
			{
				editModeTarget = new Vector2(NonBattleRandomGenerator.GetInstance().Range(0f, 42f), 42f);				
			}
		}
		
		Vector2 diff = editModeTarget.Value - parent.GetFullTilePosition();
		
		// Arrival means within about 0.45 tiles (squared distance 0.2).
		if(diff.SqrMagnitude() <= 0.2f)
		{
			// A moving band sweeps the edges: t % 500 is compared with x on the top edge, and (t +
			// 42) % 500 with y on the left edge. Units within 3 tiles of the band show the conga
			// state, others idle. For example, at Time.time 10, t is 20, so a top-edge unit at x
			// 18.5 dances.
			float t = Time.time * 2; 
			if((parent.GetTilePos().y >= 41 && Math.Abs((t % 500) - parent.GetFullTilePosition().x) < 3) ||
				(parent.GetTilePos().x <= 1 && Math.Abs(((t + 42) % 500) - parent.GetFullTilePosition().y) < 3))
			{
				parent.SetState(GetCongaState());
			}
			else
			{
				parent.SetState(TileEntityStateType.TileEntityState_Idle);
			}
			
			parent.velocity = Vector2.zero;
			
			return;
		}
		
		parent.SetState(TileEntityStateType.TileEntityState_Walking);
		
		// Edit-mode walking runs at twice the template speed.
		parent.velocity = diff.normalized * parent.template.moveTilePerSec * 2;
	}
	
	private void DoFootballLogic(float timeDelta)
	{
		if(parent.IsFallingOver())
		{
			return;
		}
		
		Vector2 diff = footballPos - parent.GetFullTilePosition();
		
		// Arrival threshold is squared distance 0.1, about 0.32 tiles.
		if(diff.SqrMagnitude() <= 0.1f)
		{
			parent.SetState(GetFootballState());
			
			parent.velocity = Vector2.zero;
		}
		else
		{		
			parent.SetState(TileEntityStateType.TileEntityState_Walking);
		
			parent.velocity = diff.normalized * parent.template.moveTilePerSec;
		}
		
		Vector2 facingDiff = footballFacingTarget - parent.GetFullTilePosition();
		
		// When standing still, a tiny velocity pointing at footballFacingTarget is set. Its
		// magnitude stays under IsStopped's 0.1 limit unless the target is over 1000 tiles away.
		if(parent.velocity == Vector2.zero)
		{
			parent.velocity = facingDiff * 0.0001f;
		}
	}
	
	public void SetFootballState(TileEntityStateType state)
	{
		footballState = state;
	}
	
	private TileEntityStateType GetFootballState()
	{
		return footballState;
	}
	
	private void DoCongaLogic(float timeDelta)
	{
		if(parent.IsFallingOver())
		{
			return;
		}
		
		Vector2 diff = congaPos - parent.GetFullTilePosition();
		
		// Halting needs both a pause request and being close; without a pause the unit keeps
		// walking toward congaPos.
		if(diff.SqrMagnitude() <= 0.2f && shouldPauseConga)
		{
			parent.SetState(GetCongaState());
			
			parent.velocity = Vector2.zero;
		}
		else
		{		
			parent.SetState(TileEntityStateType.TileEntityState_Walking);
			
			// Squared distance 15 is about 3.9 tiles; beyond that the unit moves at 3 tiles per
			// second to catch up. If diff is exactly zero, the previous velocity is left in place.
			if(diff.SqrMagnitude() >= 15)
			{
				parent.velocity = diff.normalized * congaSpeed * 2;
			}
			else if(diff != Vector2.zero)
			{
				parent.velocity = diff.normalized * congaSpeed;
			}
			
			if(parent.velocity.magnitude > congaSpeed * 2.5f)
			{
				Debug.Log("Big vel: " + parent.velocity + " Diff: " + diff.normalized);
			}
		}
	}
	
	public virtual bool CanJoinConga()
	{
		return congaIndex == -1000;
	}
	
	public bool JoinConga(int index)
	{
		if(CanJoinConga())
		{
			this.congaIndex = index;
			return true;
		}
		else
		{
			return false;
		}
	}
	
	public void UpdateConga(float congaTime, bool pause, List<TilePosition> route)
	{
		this.shouldPauseConga = pause;
		
		if(shouldPauseConga)
		{
			return;
		}
		
		// Each index adds half a unit of lead, so index 4 sits two route positions ahead of index
		// 0.
		float pos = congaTime + (this.congaIndex * 0.5f);
		
		if(route != null && route.Count > 0)
		{
			UpdateCongaWithRoute(pos, route);
		}
		else
		{
			UpdateCongaWithoutRoute(pos);
		}
	}
	
	public void UpdateCongaWithRoute(float pos, List<TilePosition> route)
	{
		// The integer part picks the route segment and the fraction is the progress along it. For
		// example, pos 5.25 on a 4-tile route wraps cur to 1 and next to 2, giving a point a
		// quarter of the way from route[1] to route[2].
		int nextIndex = (int)(pos + 1);
		int curIndex = (int)pos;
		float amt = pos - curIndex;
		
		int count = route.Count;
		while(nextIndex >= count)
		{
			nextIndex -= count;
		}
		
		while(nextIndex < 0)
		{
			nextIndex += count;
		}
		
		while(curIndex >= count)
		{
			curIndex -= count;
		}
		
		while(curIndex < 0)
		{
			curIndex += count;
		}
		
		Vector2 curTile = route[nextIndex].ToVector2();
		Vector2 prevTile = route[curIndex].ToVector2();
		
		Vector2 diff = curTile - prevTile;
		
		diff *= amt;
		
		this.congaPos = prevTile + diff;
	}
	
	public void UpdateCongaWithoutRoute(float pos)
	{
		// Without a route the conga circles a fixed square loop of 165 units: up the x 0.5 column,
		// right along y 41.5, down x 41.5, then left along y 0.5. For example, pos 50 falls in the
		// second leg: 50 - 41 = 9, so congaPos is (9.5, 41.5).
		int size = 165;
		
		while(pos >= size)
		{
			pos -= size;
		}
		
		while(pos < 0)
		{
			pos += size;
		}
		
		if(pos <= 41)
		{
			this.congaPos = new Vector2(0.5f, pos + 0.5f);
		}
		else if(pos <= 82)
		{
			pos -= 41;
			this.congaPos = new Vector2(pos + 0.5f, 41.5f);
		}
		else if(pos <= 123)
		{
			pos -= 82;
			this.congaPos = new Vector2(41.5f, 41.5f - pos);
		}
		else
		{
			pos -= 123;
			this.congaPos = new Vector2(41.5f - pos, 0.5f);
		}
	}
	
	public void LeaveConga()
	{
		this.congaIndex = -1000;
		// PostFinishConga runs after the sentinel is restored, so CanJoinConga is already true
		// inside it.
		PostFinishConga();
	}
	
	protected virtual TileEntityStateType GetCongaState()
	{
		return TileEntityStateType.TileEntityState_Idle;
	}
	
	protected virtual void PostFinishConga()
	{
		
	}
	
	public void SetVelocity()
	{
		TilePosition currentTilePos = this.parent.GetTilePos();

		TilePosition targetTilePos = currentTilePos;

		this.validPositions.Clear();
		
		
		for(int diffx = -1; diffx <= 1; diffx++)
		{
			for(int diffy = -1; diffy <= 1; diffy++)
			{
				if(diffx == 0 && diffy == 0)
				{
					continue;
				}
				
				TilePosition newTilePos = new TilePosition(diffx, diffy);
				newTilePos += currentTilePos;
				
				bool validPosition = IsPositionValid(newTilePos);
				
				if(validPosition)
				{
					this.validPositions.Add(newTilePos);
				}
			}
		}
		
		bool validFound = false;
		float dist = 0f;
			
		this.validPositions.Sort((TilePosition a, TilePosition b) => 
		    {
				return (1 - (2 * UnityEngine.Random.Range(0, 1)));
			}
		);
		
		int count = this.validPositions.Count;
		
		for(int i = 0; i < count; i++)
		{	
			TilePosition posToCheck = this.validPositions[i];
		
			UnityEngine.Vector2 diff = this.targetPos - posToCheck.ToVector2();

			float sqrMag = diff.sqrMagnitude;
		
			// Keeps the valid neighbour closest to targetPos, skipping prevTile; the first
			// acceptable tile is always taken because validFound starts false.
			if(!validFound || sqrMag < dist)
			{		
				if(posToCheck != this.prevTile)
				{
					dist = sqrMag;
					validFound = true;
					targetTilePos = posToCheck;
				}
			}
		}
		
		// If no neighbour qualifies, the unit heads straight at targetPos instead of at a tile.
		UnityEngine.Vector2 targetPosFix = this.targetPos - this.parent.GetFullTilePositionForCentre();
		
		if(validFound)
		{
			this.prevTile = currentTilePos;
			
			// Clamping keeps GetNodeAtPosition inside the map, since out-of-bounds tiles can pass
			// IsPositionValid.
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

		UnityEngine.Vector2 direction = targetPosFix.normalized;
		
		if(Running())
		{
			direction *= GetRunningMultiplier();
		}
		
		this.parent.velocity = direction * this.speed;
	}
	
	protected virtual float GetRunningMultiplier()
	{
		// A random factor between 1.5 and 2, applied to direction when Running is true.
		return NonBattleRandomGenerator.GetInstance().Range(congaSpeed, 2f);
	}
	
	private bool IsPositionValid(TilePosition tilePos)
	{
		bool validPosition = true;
		// Only in-bounds blocked tiles holding a non-wall entity are rejected. Such a tile is
		// still allowed when ShouldWalkIntoTargetBuilding is true and its entity is the current
		// target.
		if(this.parent.parentTileMap.IsPositionBlocked(tilePos) && this.parent.parentTileMap.IsTileWithinBounds(tilePos.x, tilePos.y))
		{
			TileEntity containeEntity = this.parent.parentTileMap.GetNodeAtPosition(tilePos).containedEntity;
			
			if(containeEntity != null && containeEntity.entityType != EntityType.EntityType_Wall) 
			{
				if(!this.ShouldWalkIntoTargetBuilding() || ((this.currentTarget == null) || (containeEntity != this.currentTarget.GetEntity())))
				{
					validPosition = false;
				}
			}
		}
		
		return validPosition;
	}
	
	protected virtual bool Running()
	{
		return false;
	}
	
	
	protected virtual bool ShouldWalkIntoTargetBuilding()
	{
		return true;
	}
	
	public override void HandleMessage(TileEntityMessageType msg, object payload)
	{
		if(msg == TileEntityMessageType.ArrivedAtTile && !this.parent.IsFallingOver())
		{
			if(payload != null && (payload is TileEntityMoveResult))
			{
				if(((TileEntityMoveResult)payload).success)
				{
					// The target is recalculated before SetVelocity so the next step aims at the
					// target's new position.
					if(this.movingTarget)
					{
						RecalculateTargetPos();
					}
					
					SetVelocity();
				}
			}
		}
	}
	
	protected virtual void RecalculateTargetPos()
	{
		
	}
	
	public ITileEntityTarget CurrentTarget
	{
		get
		{
			return currentTarget;
		}
	}	
	
	public TileEntity GetTargetEntity()
	{
		if(currentTarget != null)
		{
			return currentTarget.GetEntity();
		}
		
		return null;
	}
	
	public virtual bool JumpsOverCurrentTarget()
	{
		return true;
	}
	
	public virtual bool IsPostedAtCamp(TileEntity camp)
	{
		return false;
	}
	
	public bool IsStopped()
	{
		// A unit counts as stopped at 0.1 tiles per second or below.
		return parent.velocity.magnitude <= 0.1f;
	}
	
	
}
