using UnityEngine;

/// <summary>
/// A villager of the home village. Sent to a building (to build it, or to celebrate it), it walks
/// until it stands beside the building's footprint, or is blocked on its way (a step that brings it
/// no nearer), then stops and stands idle, so that the next building under construction finds it.
/// </summary>
public class VillagerEntityComponent : CanvasUnitEntityComponent
{
	private Vector2 errandPos;
	private float nearest;

	protected override void DoUpdate(float timeDelta)
	{
		if (parent.IsFallingOver())
		{
			return;
		}
		if (errandPos != targetPos)
		{
			errandPos = targetPos;
			nearest = float.MaxValue;
		}
		if (!IsStopped() && DistanceToTarget() > 1f)
		{
			parent.SetState(TileEntityStateType.TileEntityState_Walking);
			return;
		}
		parent.velocity = Vector2.zero;
		parent.SetState(TileEntityStateType.TileEntityState_Idle);
	}

	/// <summary>
	/// Distance to the footprint of the building at the target (the centre it was sent to), or to
	/// the target itself where no building stands.
	/// </summary>
	private float DistanceToTarget()
	{
		TilePosition targetTile = new TilePosition(Mathf.FloorToInt(targetPos.x), Mathf.FloorToInt(targetPos.y));
		WalkCostNode node = parent.parentTileMap.GetNodeAtPosition(targetTile);
		if (node != null && node.containedEntity != null)
		{
			return parent.DistanceToFootprint(node.containedEntity);
		}
		return (targetPos - parent.GetFullTilePositionForCentre()).magnitude;
	}

	public override void HandleMessage(TileEntityMessageType msg, object payload)
	{
		TileEntityMoveResult result = payload as TileEntityMoveResult;
		if (msg == TileEntityMessageType.ArrivedAtTile && result != null && result.success)
		{
			float distance = DistanceToTarget();
			if (distance >= nearest)
			{
				parent.velocity = Vector2.zero;
				return;
			}
			nearest = distance;
		}
		else if (msg == TileEntityMessageType.ArrivedAtTile && result != null)
		{
			// A diagonal step that clips a blocked tile goes on by the free tile on its other side;
			// with none the errand ends where the villager stands.
			TilePosition here = parent.GetTilePos();
			TilePosition side;
			if (result.newTile.x != here.x)
			{
				side = new TilePosition(here.x, here.y + System.Math.Sign(parent.velocity.y));
			}
			else
			{
				side = new TilePosition(here.x + System.Math.Sign(parent.velocity.x), here.y);
			}
			if (side != here && !parent.parentTileMap.IsPositionBlocked(side))
			{
				parent.velocity = (side.ToVector2() + new Vector2(0.5f, 0.5f) - parent.GetFullTilePosition()).normalized * speed;
			}
			else
			{
				parent.velocity = Vector2.zero;
			}
		}
		base.HandleMessage(msg, payload);
	}
}
