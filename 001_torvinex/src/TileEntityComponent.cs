using UnityEngine;
using com.torvinex.panda.proto;

/// <summary>
/// A piece of behaviour or state attached to a tile entity. The entity calls Init once it is on a
/// tile map, Update every world tick, and passes its messages and transfer objects on to each
/// component in turn. The base versions do nothing, so a component overrides only what it needs.
/// </summary>
public class TileEntityComponent
{
	public TileEntity parent;

	public TileEntity GetParent()
	{
		return parent;
	}

	public virtual void Init()
	{
	}

	public virtual void Update(float timeDelta)
	{
	}

	public virtual void HandleMessage(TileEntityMessageType msg, object payload)
	{
	}

	public virtual void Destroy()
	{
	}

	public virtual void PopulateFromTransferObject(BuildingTO to)
	{
	}

	public virtual BuildingTO PopulateToTransferObject(BuildingTO to)
	{
		return to;
	}

	/// <summary>
	/// Adds the view components this component needs to the entity's GameObject.
	/// </summary>
	public virtual void PopulateComponentsForGameObject(GameObject gameObject, TileWorldMode mode)
	{
	}
}
