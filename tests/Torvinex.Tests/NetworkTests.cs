using System.Net;
using System.Net.Sockets;
using com.torvinex.audits;
using com.torvinex.panda.proto;
using UnityEngine;
using Xunit;

/// <summary>
/// The running game when its server stops answering, then goes away.
/// </summary>
[Collection("Game")]
public class NetworkTests
{
	readonly GameFixture fixture;

	public NetworkTests(GameFixture fixture)
	{
		this.fixture = fixture;
	}

	[Fact]
	public void AnRpcTheServerNeverAnswersFailsWithTheTimeoutAndAServerGoneForGoodRestartsTheGame()
	{
		// The idle audit poll is held off, so that only the RPC waits on the silent server.
		AuditChangeManager audits = fixture.Game.AuditChangeManager;
		audits.StopPolling();
		// In the server's place, a listener that takes the connection and never answers.
		fixture.Server.Stop();
		TcpListener silent = new TcpListener(IPAddress.Loopback, fixture.Server.Port);
		silent.Start();
		BaseResp failed = null;
		try
		{
			Assert.True(fixture.RunUntil(() => silent.Pending()), "the game did not connect again");
			GetIdByUsernameCommand command = new GetIdByUsernameCommand("network-tester");
			command.onError = r => failed = r;
			command.execute();
			Assert.True(fixture.RunUntil(() => failed != null, 10000), "the RPC got no error");
			Assert.Equal("Network error: timeout", failed.errorMessage);

			// The silent one goes too: the reconnects fail, and the fatal error restarts the game
			// through the login with the disconnect error.
			silent.Stop();
			Assert.True(fixture.RunUntil(() => GameManager.lastErrorCode != null, 10000), "the game did not restart");
		}
		finally
		{
			silent.Stop();
			audits.StartPolling();
			fixture.Server.Start(fixture.Server.Port);
		}
		Assert.Equal((int)ErrorCode.DISCONNECT, GameManager.lastErrorCode.code);
		Assert.False(GameManager.lastErrorMajor);
		BasicDialog dialog = null;
		Assert.True(fixture.RunUntil(() => (dialog = Object.FindObjectOfType(typeof(BasicDialog)) as BasicDialog) != null), "no dialog was shown");
		GameFixture.Tap(dialog.OkButton);
		fixture.WaitForHomeWorld();
	}
}
