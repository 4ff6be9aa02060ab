using System.Collections.Generic;
using UnityEngine;

/// <summary>
/// Shows a GameWorld: one GameObject per entity under this object, built by the entity's
/// components, kept at the entity's position every frame. Rendering itself is the engine's.
/// </summary>
public class WorldView : MonoBehaviour
{
	public static WorldView current;

	public GameWorld world;
	public GameObject GameRunner;
	public GameObject Hud;
	public IsoCamera isoCamera;
	public Shader cameraShader;
	public BattleManager battleManager;
	public TileEntity selectedEntity;

	private TileEntity pendingSelection;
	private bool reportedBattleEnd;

	void Awake()
	{
		current = this;
		// Without a camera in the scene the view makes its own, so panning always has one.
		if (isoCamera == null)
		{
			isoCamera = GetComponentInChildren<IsoCamera>();
		}
		if (isoCamera == null)
		{
			GameObject camera = new GameObject("IsoCamera");
			camera.transform.SetParent(transform, false);
			isoCamera = camera.AddComponent<IsoCamera>();
			isoCamera.theCamera = camera.AddComponent<Camera>();
		}
	}

	void OnDestroy()
	{
		if (current == this)
		{
			current = null;
		}
	}

	public void setWorld(GameWorld newWorld)
	{
		current = this;
		world = newWorld;
		foreach (TileEntity entity in world.tilemap.GetAllEntities())
		{
			CreateViewForEntity(entity);
		}
	}

	public void CreateViewForEntity(TileEntity entity)
	{
		if (entity.gameObject != null)
		{
			return;
		}
		GameObject go = new GameObject(entity.template != null ? entity.template.id : "entity");
		go.transform.SetParent(transform, false);
		go.transform.localPosition = entity.GetRenderPosition(entity.GetTilePos());
		entity.PopulateComponentsForGameObject(go, world != null ? world.mode : TileWorldMode.Canvas);
		if (entity == pendingSelection)
		{
			pendingSelection = null;
			setSelection(entity);
		}
	}

	public void SetBattleManager(BattleManager battle)
	{
		battleManager = battle;
		reportedBattleEnd = false;
	}

	public void SetCameraShader(Shader shader)
	{
		cameraShader = shader;
	}

	/// <summary>
	/// Selects an entity as soon as its view exists (it may not be on the map yet).
	/// </summary>
	public void setSelectionOnAdd(TileEntity entity)
	{
		if (entity.gameObject != null)
		{
			setSelection(entity);
		}
		else
		{
			pendingSelection = entity;
		}
	}

	public void setSelection(TileEntity entity)
	{
		selectedEntity = entity;
	}

	/// <summary>
	/// Moves each view to its entity and tells the HUD once when the battle is over.
	/// </summary>
	void Update()
	{
		if (world == null)
		{
			return;
		}
		foreach (TileEntity entity in world.tilemap.GetAllEntities())
		{
			if (entity.gameObject != null && entity.IsUnit())
			{
				Vector2 p = entity.GetFullTilePosition();
				entity.gameObject.transform.localPosition = new Vector3(p.x, entity.verticalHeight, p.y);
			}
			else if (entity.gameObject == null)
			{
				CreateViewForEntity(entity);
			}
		}
		if (battleManager != null && battleManager.IsFinished() && !reportedBattleEnd)
		{
			reportedBattleEnd = true;
			if (Hud != null)
			{
				Hud.BroadcastMessage("OnBattleFinished", battleManager.outcome, SendMessageOptions.DontRequireReceiver);
			}
		}
	}
}
