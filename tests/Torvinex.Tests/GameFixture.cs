using System;
using System.IO;
using System.Linq;
using System.Threading;
using com.torvinex.panda.proto;
using UnityEngine;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

/// <summary>
/// Starts the game as the host does (GameHost's scenes, Login first) against the server
/// stand-in on a free port, and steps frames until the home world runs. The port reaches the
/// game through the game's own local settings file, Resources/envconfig.local.
/// </summary>
public class GameFixture : IDisposable
{
	public readonly GameServer Server = new GameServer();
	public readonly string DataPath = Path.Combine(Path.GetTempPath(), "torvinex-tests-" + Guid.NewGuid().ToString("N"));
	readonly string localEnv = Path.Combine(AppContext.BaseDirectory, "Resources", "envconfig.local.json");
	// The start, before any pause, enabled immersive mode (the log is short-lived, so it is read here).
	public readonly bool ImmersiveAtStart;

	public GameFixture()
	{
		Server.Log = line => { };
		Server.Start(0);
		File.WriteAllText(localEnv, "{\"socket\":{\"host\":\"127.0.0.1\",\"port\":" + Server.Port + ",\"useSsl\":false}}");
		Start();
		ImmersiveAtStart = JBLogger.Lines.Contains("DEBUG default: Enabling immersive mode.");
	}

	public GameManager Game { get { return GameManager.instance; } }

	void Start()
	{
		Directory.CreateDirectory(DataPath);
		Application.persistentDataPath = DataPath;
		GameHost.RegisterScenes();
		// Nobody touches the screen here: the idle timeout (globalSettings.userInactivityReloadSecs)
		// would send the game to the login mid-run. The debug menu's switch keeps it in; BootTests
		// turns it on again to test the timeout.
		InactivityDetectionComponent.CanGoInactive = false;
		Application.LoadLevel("Login");
		WaitForHomeWorld();
	}

	/// <summary>Steps frames until the game runs its home world (after the start, or a test that left it).</summary>
	public void WaitForHomeWorld()
	{
		Assert.True(RunUntil(() => Application.loadedLevelName == "TileWorld" && GameManager.HasInstance()
			&& GameManager.instance.activeWorld != null && GameManager.instance.activeWorld.mode == TileWorldMode.Normal
			&& UnityEngine.Object.FindObjectOfType(typeof(GameRunner)) != null),
			"the home world was not reached:\n" + string.Join("\n", JBLogger.Lines.Skip(JBLogger.Lines.Count - 40)));
		RunFrames(5);
	}

	/// <summary>Steps frames (with a little real time for the server's replies) until cond holds.</summary>
	public bool RunUntil(Func<bool> cond, int maxFrames = 900)
	{
		for (int i = 0; i < maxFrames; i++)
		{
			EngineLoop.Step(1f / 30f);
			if (cond()) return true;
			Thread.Sleep(2);
		}
		return false;
	}

	public void RunFrames(int frames)
	{
		RunUntil(() => false, frames);
	}

	/// <summary>Steps frames until the server has recorded an audit of the type after the player's first skip ones; returns the last.</summary>
	public BaseAuditChange WaitForAudit(AuditChangeType type, int skip)
	{
		var audits = Server.State.FindByClide(Game.clide).audits;
		BaseAuditChange found = null;
		RunUntil(() => { lock (audits) found = audits.Skip(skip).LastOrDefault(a => a.type == type); return found != null; }, 3000);
		Assert.True(found != null, "no " + type + " audit reached the server");
		return found;
	}

	/// <summary>The server makes the player an admin and the game logs in again, which starts the in-game console.</summary>
	public void LoginAsAdmin()
	{
		Server.State.FindByClide(Game.clide).Profile.permissions |= UserProfile.PERMISSION_ADMIN;
		Game.GotoLogin();
		WaitForHomeWorld();
	}

	/// <summary>Undoes LoginAsAdmin at the end of the test that needed it: a plain player logs in again.</summary>
	public void LoginAsPlayer()
	{
		Server.State.FindByClide(Game.clide).Profile.permissions &= ~UserProfile.PERMISSION_ADMIN;
		Game.GotoLogin();
		WaitForHomeWorld();
	}

	/// <summary>
	/// After the game asked to quit, the player starts it again on the same device. The quit itself
	/// is not run: the game's state from it (OnApplicationQuit) lasts only as long as its process.
	/// </summary>
	public void StartAgain()
	{
		PlayerPrefs.Save();
		EngineLoop.Reset();
		GameManager.DestroyForTestsOnly();
		Start();
	}

	/// <summary>A tap on the button: NGUI's click sent to its object.</summary>
	public static void Tap(Component button)
	{
		button.gameObject.SendMessage("OnClick", SendMessageOptions.DontRequireReceiver);
	}

	public void Dispose()
	{
		EngineLoop.Quit();
		EngineLoop.Reset();
		GameManager.DestroyForTestsOnly();
		Server.Stop();
		File.Delete(localEnv);
		try { Directory.Delete(DataPath, true); } catch (IOException) { }
	}
}

[CollectionDefinition("Game")]
public class GameCollection : ICollectionFixture<GameFixture> { }
