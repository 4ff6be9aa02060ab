using UnityEngine;
using com.torvinex.panda.proto;

/// <summary>
/// The ground and border around a tile world, chosen by the homeland. The chosen art names are
/// kept here, with one child object per part shown only when the homeland has art for it;
/// drawing them is the engine's.
/// </summary>
public class TileWorldBackground : MonoBehaviour
{
	public string floorName;
	public string borderName;
	public string borderEffectName;

	public void Setup(HomelandTemplate template)
	{
		if (template == null)
		{
			Logger.WarnCh("world", "No homeland template for the background; keeping the default art");
			return;
		}
		floorName = template.floor;
		borderName = template.border;
		borderEffectName = template.borderEffect;
		SetPart("Floor", floorName);
		SetPart("Border", borderName);
		SetPart("BorderEffect", borderEffectName);
	}

	/// <summary>
	/// Shows the child for one part of the background, named after its art, or hides it when
	/// the homeland has none.
	/// </summary>
	private void SetPart(string part, string artName)
	{
		Transform child = transform.Find(part);
		if (child == null)
		{
			child = new GameObject(part).transform;
			child.SetParent(transform, false);
		}
		child.gameObject.SetActive(!string.IsNullOrEmpty(artName));
	}
}
