using UnityEngine;

/// <summary>
/// Added to the tile world in the village editor: the map stays in edit mode while it lives,
/// so every structure (obstacles too) can be moved.
/// </summary>
public class VillageEditorHUD : MonoBehaviour
{
	private GameWorld world;

	void Start()
	{
		world = GameManager.instance.activeWorld;
		if (world != null)
		{
			world.tilemap.editMode = true;
		}
	}

	void OnDestroy()
	{
		if (world != null)
		{
			world.tilemap.editMode = false;
		}
	}
}
