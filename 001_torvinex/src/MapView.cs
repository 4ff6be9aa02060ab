/*
 * Builds a view for each configured node template, then in a second pass lays footsteps between
 * each node and the predecessor chosen for the profile's A/B group. GameManager is handed ShowMap
 * so it can redraw the map and pan to a node later, and the static current points at the live map
 * until it is destroyed. Taps arrive through OnNodeClicked: the first tap selects and pans, the
 * second starts the node, either completing it at once or fetching its village before the battle
 * begins.
 */
using System.Collections.Generic;
using com.torvinex.panda.proto;
using UnityEngine;

/// <summary>
/// The world map: a MapNodeView for every node template at the template's position, with
/// footsteps from each node's predecessor, the camera over it, and starting a node when one is
/// tapped (a battle node fetches its village and starts the battle).
/// </summary>
public class MapView : MonoBehaviour
{
	/// <summary>
	/// Footsteps per path; with 3 they sit at a quarter, half and three quarters of the way.
	/// </summary>
	private const int StepsPerPath = 3;

	public static MapView current;

	public IsoCamera IsoCamera;
	public string nodePrefab = "World Map/MapNode";
	public string stepPrefab = "World Map/MapNodeStep";

	/// <summary>
	/// Keyed by node template id, so panning and path building find a node's view from its
	/// template.
	/// </summary>
	private Dictionary<string, MapNodeView> nodeViews = new Dictionary<string, MapNodeView>();
	private MapNodeView selected;

	void Awake()
	{
		current = this;
		// A camera is built as a child when none was assigned, so AutoPanToNodeView always has one
		// to move.
		if (IsoCamera == null)
		{
			GameObject camera = new GameObject("IsoCamera");
			camera.transform.SetParent(transform, false);
			IsoCamera = camera.AddComponent<IsoCamera>();
			IsoCamera.theCamera = camera.AddComponent<Camera>();
		}
	}

	void Start()
	{
		GameManager.instance.RegisterToShowWorldMap(ShowMap);
		// Nodes must be built before ShowMap, which refreshes and pans through nodeViews.
		BuildNodes();
		ShowMap(GameManager.instance.worldMapNode);
	}

	void OnDestroy()
	{
		// Only the live map unregisters, so a newer MapView that already took current keeps its
		// ShowMap callback.
		if (current == this)
		{
			current = null;
			if (GameManager.HasInstance())
			{
				GameManager.instance.RegisterToShowWorldMap(null);
			}
		}
	}

	private void BuildNodes()
	{
		foreach (NodeTemplate template in GameManager.instance.gameConfig.nodes)
		{
			GameObject go = Instantiate(Resources.Load(nodePrefab)) as GameObject;
			TileViewUtils.MoveToParentZero(go, transform);
			go.transform.localPosition = NodePosition(template);
			MapNodeView view = go.GetComponent<MapNodeView>();
			nodeViews[template.id] = view;
		}
		// A second pass, because a predecessor may come later in the config list than the node it
		// leads to.
		foreach (NodeTemplate template in GameManager.instance.gameConfig.nodes)
		{
			MapNodeView view = nodeViews[template.id];
			string predecessor = NodeTemplateHelper.GetNodePredecessorWithCurrentABGroup(template);
			MapNodeView from;
			// A predecessor with no view gets no footsteps.
			if (predecessor != null && nodeViews.TryGetValue(predecessor, out from))
			{
				for (int i = 1; i <= StepsPerPath; i++)
				{
					GameObject step = Instantiate(Resources.Load(stepPrefab)) as GameObject;
					TileViewUtils.MoveToParentZero(step, transform);
					// With i from 1 to 3, i / 4f gives 0.25, 0.5 and 0.75, so no step lands on
					// either node.
					step.transform.localPosition = Vector3.Lerp(from.transform.localPosition, view.transform.localPosition, i / (StepsPerPath + 1f));
					view.AddStep(step.GetComponent<MapNodeStepView>());
				}
			}
			view.SetNodeTemplate(template, false);
		}
	}

	/// <summary>
	/// A template's map position: positionsCache, else the "x,y" positions string.
	/// </summary>
	private static Vector3 NodePosition(NodeTemplate template)
	{
		if (template.positionsCache.Count >= 2)
		{
			// The first two cached values become x and z; y stays 0 so the map lies flat.
			return new Vector3(template.positionsCache[0], 0, template.positionsCache[1]);
		}
		float x = 0;
		float y = 0;
		if (!string.IsNullOrEmpty(template.positions))
		{
			string[] parts = template.positions.Split(',');
			if (parts.Length >= 2)
			{
				// Invariant culture reads "12.5" the same on every device; a part that fails to
				// parse stays 0, so "12.5,abc" gives (12.5, 0, 0).
				float.TryParse(parts[0], System.Globalization.NumberStyles.Float, System.Globalization.CultureInfo.InvariantCulture, out x);
				float.TryParse(parts[1], System.Globalization.NumberStyles.Float, System.Globalization.CultureInfo.InvariantCulture, out y);
			}
		}
		return new Vector3(x, 0, y);
	}

	/// <summary>
	/// Refreshes every node and pan barrier, then pans to node when given.
	/// </summary>
	public void ShowMap(NodeTemplate node)
	{
		MapWasUpdated();
		if (node != null)
		{
			AutoPanToNodeView(node, false);
		}
	}

	public void MapWasUpdated()
	{
		foreach (MapNodeView view in nodeViews.Values)
		{
			view.MapWasUpdated();
		}
		foreach (MapPanBarrier barrier in GetComponentsInChildren<MapPanBarrier>())
		{
			barrier.MapWasUpdated();
		}
	}

	public void AutoPanToNodeView(NodeTemplate node, bool smooth)
	{
		MapNodeView view;
		if (IsoCamera != null && node != null && nodeViews.TryGetValue(node.id, out view))
		{
			Vector3 pos = view.transform.position;
			IsoCamera.SoftPanToPosition(pos.x, pos.z, smooth);
		}
	}

	/// <summary>
	/// Selects the node; a second tap on the selected node starts it.
	/// </summary>
	public void OnNodeClicked(MapNodeView view)
	{
		// A tap on another node only moves the selection and pans smoothly; nothing is started.
		if (selected != view)
		{
			if (selected != null)
			{
				selected.Deselected();
			}
			selected = view;
			view.Selected();
			AutoPanToNodeView(view.NodeTemplate, true);
			return;
		}
		StartNode(view.NodeTemplate);
	}

	private void StartNode(NodeTemplate template)
	{
		Node node = NodeTemplateHelper.CreateNode(template);
		BattleNode battleNode = node as BattleNode;
		if (battleNode == null)
		{
			// The map is refreshed only when the node was completed by this tap.
			if (node.TryToAutoComplete(GameManager.instance.profile))
			{
				MapWasUpdated();
			}
			return;
		}
		VillageManager.GetInstance().GetVillage(template.battleVillageId, delegate (Village village)
		{
			// The village arrives through a callback; without one a dialog is shown and no battle
			// starts.
			if (village == null)
			{
				BasicDialog.Show(Lang.GetString("NodeVillageNotAvailable"));
				return;
			}
			GameManager.instance.startBattle(battleNode, village);
		});
	}
}
