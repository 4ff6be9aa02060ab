using System;
using System.Collections;
using UnityEngine;

/// <summary>
/// Moves to another scene: covers the screen, loads the scene, reveals it again and then runs the
/// completion callback. The runner object survives the scene load and removes itself at the end.
/// </summary>
public class SceneTranistion : MonoBehaviour
{
	private SceneDestination destination;
	private Action onComplete;
	private TransitionType transition;

	public static void StartTransition(SceneDestination destination)
	{
		StartTransition(destination, null, TransitionType.Bamboo);
	}

	public static void StartTransition(SceneDestination destination, Action onComplete)
	{
		StartTransition(destination, onComplete, TransitionType.Bamboo);
	}

	public static void StartTransition(SceneDestination destination, Action onComplete, TransitionType transition)
	{
		Logger.InfoCh("UI", "Scene transition to " + destination + " (" + transition + ")");
		if (destination == SceneDestination.Quit)
		{
			Application.Quit();
			return;
		}
		GameObject go = new GameObject("SceneTranistion");
		DontDestroyOnLoad(go);
		SceneTranistion runner = go.AddComponent<SceneTranistion>();
		runner.destination = destination;
		runner.onComplete = onComplete;
		runner.transition = transition;
		runner.StartCoroutine(runner.Run());
	}

	private static TransitionManager GetTransitionManager()
	{
		if (GameManager.HasInstance() && GameManager.instance.AppInitializer != null)
		{
			return GameManager.instance.AppInitializer.TransitionManager;
		}
		return null;
	}

	private IEnumerator Run()
	{
		TransitionManager transitionManager = GetTransitionManager();
		if (transitionManager != null)
		{
			transitionManager.TransitionIn(transition);
		}
		RootUI.DisableUIInteraction();
		// One frame lets the cover draw before the load.
		yield return null;
		Application.LoadLevel(destination.ToString());
		// The new scene's objects start on the next frame.
		yield return null;
		transitionManager = GetTransitionManager();
		if (transitionManager != null)
		{
			transitionManager.TransitionOut();
		}
		RootUI.EnableUIInteraction();
		if (onComplete != null)
		{
			onComplete();
		}
		Destroy(gameObject);
	}
}
