using System.Linq;
using com.torvinex.panda.proto;
using UnityEngine;
using Xunit;

[Collection("Game")]
public class StartTests
{
	readonly GameFixture fixture;

	public StartTests(GameFixture fixture)
	{
		this.fixture = fixture;
	}

	[Fact]
	public void TheGameLogsInSyncsAndEntersTheHomeWorldAndComesBackToTheSameAccount()
	{
		GameManager game = fixture.Game;
		ServerAccount account = fixture.Server.State.FindByClide(game.clide);
		Assert.NotNull(account);
		// The first login sends the device and keeps the server's identity; the sync sends the
		// locale; the loading sequence's crash mark is cleared; the app's first focus enabled immersive mode.
		ReqAllInOneLogin login = fixture.Server.State.Received.ToList().First(r => r.type == ReqRepType.LOGGED_IN_REQ_REP).reqAllInOneLogin;
		Assert.Equal(LoginBy.FIRST_BACK, login.loginBy);
		Assert.Equal(UniqueDevice.Id, login.deviceId);
		Assert.Equal(account.cinta, UniqueDevice.GetCinta());
		Assert.Equal(game.clide, PlayerPrefs.GetString(Constants.PREF_CACHED_CLIDE));
		Assert.Equal(Lang.DEFAULT_LOCALE_KEY, fixture.Server.State.Received.ToList().First(r => r.type == ReqRepType.RT_REQ_SYNC_PROFILE).reqSyncProfile.localeKey);
		Assert.Equal(0, PlayerPrefs.GetInt("LoadingSequence", -1));
		Assert.True(fixture.ImmersiveAtStart, "immersive mode was not enabled at start");

		// The home world holds the player's village as the server sent it.
		Assert.Equal(TileWorldMode.Normal, game.activeWorld.mode);
		Assert.Equal(game.clide, game.profile.clide);
		Assert.Same(game.profile.world, game.activeWorld);
		var placed = game.activeWorld.tilemap.GetAllEntities().Select(e => e.GetId()).ToList();
		foreach (BuildingTO building in account.state.world.buildings)
			Assert.Contains(building.id, placed);
		Assert.NotNull(Object.FindObjectOfType(typeof(GameRunner)));

		// The frame loop keeps ticking the world and the audit manager, which polls the server
		// after 10 s without a send.
		int received = fixture.Server.State.Received.Count;
		Assert.True(fixture.RunUntil(() => fixture.Server.State.Received.Skip(received).Any(r => r.type == ReqRepType.REQ_AUDIT_CHANGE), 7500), "no audit poll reached the server");

		// Run again as the host on the same folder, while the server still runs: the same account.
		EngineLoop.SendApplicationPause(true);
		EngineLoop.SendApplicationPause(false);
		string ticket = account.ticket;
		var host = System.Diagnostics.Process.Start(new System.Diagnostics.ProcessStartInfo("dotnet")
		{
			ArgumentList = { System.IO.Path.Combine(System.AppContext.BaseDirectory, "Host.dll"), fixture.DataPath, "8" },
			RedirectStandardOutput = true,
		});
		host.StandardOutput.ReadToEnd();
		host.WaitForExit();
		Assert.NotEqual(ticket, account.ticket);
		Assert.Equal(ReqRepType.RT_REQ_SYNC_PROFILE, fixture.Server.State.Received.Last(r => r.type != ReqRepType.REQ_AUDIT_CHANGE).type);
	}
}
