using System;
using UnityEngine;

/// <summary>
/// The dev login screen that LoginSequence opens in dev-login mode: logs in by username on the
/// host typed (the env config's socket host at first), with the sequence's success and failure
/// handling, or goes back to the normal login.
/// </summary>
public class DevLogin : GameUiPanel
{
	public UIInput UsernameInput;
	public UIInput HostInput;
	public SimpleButtonSymbol LoginButton;
	public SimpleButtonSymbol NormalLoginButton;
	public Action onLoginSuccess;
	public RpcCommand.onErrorDelegate onLoginFailure;

	private void Start()
	{
		HostInput.text = GameManager.instance.envConfig.socket.host;
		LoginButton.OnClick += LoginClicked;
		NormalLoginButton.OnClick += NormalLoginClicked;
	}

	public void LoginClicked()
	{
		Destroy(gameObject);
		new LoginProcessUserName(HostInput.text){onLoginSuccess = onLoginSuccess, onLoginFailure = onLoginFailure}.Login(UsernameInput.text);
	}

	public void NormalLoginClicked()
	{
		Destroy(gameObject);
		LoginSequence.SetNormalLoginMode();
		GameManager.instance.GotoLogin();
	}
}
