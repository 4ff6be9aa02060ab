using System;
using System.Collections.Generic;
using UnityEngine;

/// <summary>
/// The UI root of the current scene. Prefabs are instantiated under it; panels are kept on a stack
/// (the last one is on top) and queued panels wait, inactive, until no panel is open.
/// </summary>
public class RootUI : MonoBehaviour
{
	private static RootUI instance;
	private static bool uiInteractionEnabled = true;

	public Camera uiCamera;

	private readonly List<GameUiPanel> panels = new List<GameUiPanel>();
	private readonly List<GameUiPanel> queuedPanels = new List<GameUiPanel>();

	public static RootUI FindOrCreateRootUI()
	{
		if (instance == null)
		{
			GameObject root = new GameObject("UIRoot");
			instance = root.AddComponent<RootUI>();
			GameObject cameraObject = new GameObject("UICamera");
			cameraObject.transform.parent = root.transform;
			instance.uiCamera = cameraObject.AddComponent<Camera>();
		}
		return instance;
	}

	/// <summary>
	/// Instantiates the prefab at path (a blank placeholder when it has no art) as a child of the root.
	/// </summary>
	public static GameObject AddGameObjectToRoot(string path)
	{
		RootUI root = FindOrCreateRootUI();
		GameObject prefab = Resources.Load(path) as GameObject;
		if (prefab == null)
		{
			Logger.WarnCh("UI", "No prefab at " + path);
			return null;
		}
		GameObject go = NGUITools.AddChild(root.gameObject, prefab);
		Logger.DebugCh("UI", "Added " + path + " to root");
		return go;
	}

	/// <summary>
	/// Instantiates a panel prefab and puts it on top of the panel stack. onClosed runs once the
	/// panel has been destroyed.
	/// </summary>
	public static GameUiPanel AddPanelToTopOfRoot(string path, Action onClosed = null)
	{
		GameUiPanel panel = CreatePanel(path, onClosed);
		if (panel != null)
		{
			FindOrCreateRootUI().panels.Add(panel);
		}
		return panel;
	}

	/// <summary>
	/// Like AddPanelToTopOfRoot, but while any panel is open the new one stays hidden and is shown
	/// after the open ones have closed, in queue order.
	/// </summary>
	public static GameUiPanel QueuePanelOnRoot(string path)
	{
		RootUI root = FindOrCreateRootUI();
		root.PruneClosedPanels();
		if (!HasPanels && root.queuedPanels.Count == 0)
		{
			return AddPanelToTopOfRoot(path);
		}
		GameUiPanel panel = CreatePanel(path, null);
		if (panel != null)
		{
			panel.gameObject.SetActive(false);
			root.queuedPanels.Add(panel);
		}
		return panel;
	}

	private static GameUiPanel CreatePanel(string path, Action onClosed)
	{
		GameObject go = AddGameObjectToRoot(path);
		if (go == null)
		{
			return null;
		}
		GameUiPanel panel = go.GetComponent<GameUiPanel>();
		if (panel != null)
		{
			panel.onClosedByRoot = onClosed;
		}
		return panel;
	}

	public static bool HasPanels
	{
		get
		{
			if (instance == null)
			{
				return false;
			}
			instance.PruneClosedPanels();
			return instance.panels.Count > 0;
		}
	}

	public static GameUiPanel GetCurrentPanel()
	{
		if (!HasPanels)
		{
			return null;
		}
		return instance.panels[instance.panels.Count - 1];
	}

	/// <summary>
	/// Destroys every open and queued panel.
	/// </summary>
	public static void ClearAllPanels()
	{
		if (instance == null)
		{
			return;
		}
		List<GameUiPanel> all = new List<GameUiPanel>(instance.panels);
		all.AddRange(instance.queuedPanels);
		instance.queuedPanels.Clear();
		foreach (GameUiPanel panel in all)
		{
			if (panel != null)
			{
				Destroy(panel.gameObject);
			}
		}
		Logger.DebugCh("UI", "Cleared " + all.Count + " panels");
	}

	public static void EnableUIInteraction()
	{
		uiInteractionEnabled = true;
	}

	public static void DisableUIInteraction()
	{
		uiInteractionEnabled = false;
	}

	/// <summary>
	/// An open panel covers the world, so a touch then lands on the UI and not on the map.
	/// </summary>
	public static bool IsTouchHittingUI()
	{
		return HasPanels;
	}

	/// <summary>
	/// The top panel handles the back button (AndroidBackClicked); with no panel open the quit
	/// confirmation is shown.
	/// </summary>
	public static void AndroidBackButtonClicked()
	{
		if (!uiInteractionEnabled)
		{
			return;
		}
		GameUiPanel panel = GetCurrentPanel();
		if (panel != null)
		{
			panel.gameObject.SendMessage("AndroidBackClicked", SendMessageOptions.DontRequireReceiver);
		}
		else
		{
			ConfirmQuitGamePanel.CreateAndAddToRoot();
		}
	}

	private void Update()
	{
		PruneClosedPanels();
		foreach (GameUiPanel panel in panels.ToArray())
		{
			if (panel.gameObject.activeSelf)
			{
				panel.AdvanceFade(Time.deltaTime);
			}
		}
		// A queued panel is shown once nothing else is open.
		if (panels.Count == 0 && queuedPanels.Count > 0)
		{
			GameUiPanel next = queuedPanels[0];
			queuedPanels.RemoveAt(0);
			if (next != null)
			{
				panels.Add(next);
				next.gameObject.SetActive(true);
			}
		}
	}

	private void PruneClosedPanels()
	{
		for (int i = panels.Count - 1; i >= 0; i--)
		{
			GameUiPanel panel = panels[i];
			if (panel == null)
			{
				panels.RemoveAt(i);
				if (!ReferenceEquals(panel, null) && panel.onClosedByRoot != null)
				{
					Action onClosed = panel.onClosedByRoot;
					panel.onClosedByRoot = null;
					onClosed();
				}
			}
		}
		queuedPanels.RemoveAll(p => p == null);
	}

	private void OnDestroy()
	{
		if (instance == this)
		{
			instance = null;
		}
	}
}
