/*
 * Logs in by username against an explicit host, using the shared LoginProcessBase steps. It resets
 * the session and connection, starts asset loading, and sends a UsernameLoginCommand with the
 * device cinta and system details. On success it stores the clide, ticket, host and any SSL
 * setting before calling OnLoggedIn.
 */
using com.torvinex.panda.proto;
using UnityEngine;

public class LoginProcessUserName : LoginProcessBase
{
	private string deviceToken;

	public LoginProcessUserName(string host)
	{
		this.host = host;
	}

	public LoginProcessUserName(string host, bool useSsl)
	{
		this.host = host;
		this.useSsl = useSsl;
	}

	public void Login(string username)
	{
		Logger.DebugCh("comms", "Login With username " + username);
		if (string.IsNullOrEmpty(host))
		{
			BasicDialog.Show("Username login requires host path.");
		}
		GameManager.instance.CloseConnection();
		AnalyticsTimer.Start("Perf.LoadProfile");
		SetLoadingMessage(Lang.GetString("LoggingIn"));
		LoadingPanel.ShowRandomTip();
		AddLoadingProgress(0.1f);
		OnStartLogin();
		ResetConnection();
		StartLoadAssets();
		new UsernameLoginCommand(username, UniqueDevice.GetCinta(), true, SystemInfo.deviceModel, SystemInfo.deviceName, SystemInfo.operatingSystem)
		{
			onError = onFailure,
			onSuccess = onSuccess
		}.execute();
	}

	private void onSuccess(BaseResp baseResponse)
	{
		Logger.DebugCh("Login", "onLoginSuccess");
		RespLogin respLogin = baseResponse.respLogin;
		GameManager.instance.clide = respLogin.clide;
		GameManager.instance.updateAuthenticationToken(respLogin.authenticationTicket);
		// The host is written into envConfig, so the socket configuration keeps pointing at this
		// host after login.
		GameManager.instance.envConfig.socket.host = host;
		if (useSsl.HasValue)
		{
			GameManager.instance.envConfig.socket.useSsl = useSsl.Value;
		}
		OnLoggedIn(respLogin.cinta);
	}
}
