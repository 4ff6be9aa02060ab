using UnityEngine;

/// <summary>
/// The view of a building: remembers what it last showed (state, health, template) as its entity
/// reports changes. Drawing is the engine's.
/// </summary>
public class StructureViewComponent : MonoBehaviour
{
	public TileEntity entity;
	public EntityTemplate shownTemplate;
	public TileEntityStateType shownState;
	public float shownHealthRatio = 1f;
	public bool shownAsRuin;

	void OnEntityStateChanged(TileEntity changed)
	{
		entity = changed;
		shownTemplate = changed.template;
		shownState = changed.GetState();
		shownHealthRatio = changed.HealthRatio();
		shownAsRuin = changed.isDestroyed;
	}

	void PrepareForPortrait(EntityTemplate template)
	{
		shownTemplate = template;
		shownState = TileEntityStateType.TileEntityState_Idle;
	}
}
