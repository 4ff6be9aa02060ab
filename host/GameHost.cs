// The short example that plays the Unity player's part: it registers the game's scenes and the
// scripts of the prefabs not named after them, loads Login and runs the frame loop, about 30
// frames a second, until the game quits. Esc typed on its console is the back key.
// Usage: Host [persistent-data folder] [seconds to run]
using System;
using System.Diagnostics;
using System.IO;
using System.Threading;
using UnityEngine;

public static class GameHost
{
	public static void RegisterScenes()
	{
		SceneRegistry.Register("Login", () => new GameObject("LoginSequence").AddComponent<LoginSequence>());
		SceneRegistry.Register("TileWorld", () =>
		{
			GameRunner runner = new GameObject("GameRunner").AddComponent<GameRunner>();
			runner.worldView = new GameObject("WorldView").AddComponent<WorldView>();
			runner.Background = new GameObject("Background").AddComponent<TileWorldBackground>();
		});
		SceneRegistry.Register("Map", () => new GameObject("MapView").AddComponent<MapView>());
		SceneRegistry.Register("TerritoryMap", () => new GameObject("TerritoryMap").AddComponent<TerritoryMap>());
		// The scripts of the prefabs whose name is not their script's name.
		PrefabScripts.Register("UI/CanvasHUD", typeof(StarterPackUIManager));
		PrefabScripts.Register("UI/StarterPackWithBonus", typeof(StarterPackPanel));
		PrefabScripts.Register("UI/LeaderboardPanelConquest", typeof(LeaderboardPanel));
		PrefabScripts.Register("UI/prompts/Alliances1", typeof(BasicPrompt));
		PrefabScripts.Register("UI/ProfilePanelLoaded", typeof(ProfilePanelWithLoad));
		PrefabScripts.Register("UI/RefillTrapsDialog", typeof(RefillTrapsPanel));
		PrefabScripts.Register("UI/SkipCampCooldownDialog", typeof(RechargeCampsPanel));
		PrefabScripts.Register("UI/ClanSearchPanel", typeof(SearchClansArea));
		foreach (string dialog in new[] { "UI/ReqNotMet", "UI/ReqNotMetExt", "UI/ReqNotMetOneButton", "UI/ReqNotMetWithImage", "UI/CantAffordPanel", "UI/CantAffordTroop" })
		{
			PrefabScripts.Register(dialog, typeof(RequirementNotMetDialog));
		}
	}

	public static int Main(string[] args)
	{
		string dataPath = Path.GetFullPath(args.Length > 0 ? args[0] : "playerdata");
		double seconds = args.Length > 1 ? double.Parse(args[1]) : double.PositiveInfinity;
		Directory.CreateDirectory(dataPath);
		Application.persistentDataPath = dataPath;
		RegisterScenes();
		Application.LoadLevel("Login");
		Stopwatch clock = Stopwatch.StartNew();
		while (!EngineLoop.HasQuit && clock.Elapsed.TotalSeconds < seconds)
		{
			// Esc typed on the console (when it is a terminal) is the back key.
			while (!Console.IsInputRedirected && Console.KeyAvailable)
			{
				if (Console.ReadKey(true).Key == ConsoleKey.Escape) Input.PressKey(KeyCode.Escape);
			}
			EngineLoop.Step(1f / 30f);
			Thread.Sleep(33);
		}
		EngineLoop.Quit();
		return 0;
	}
}
