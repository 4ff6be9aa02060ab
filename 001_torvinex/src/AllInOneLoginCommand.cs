/*
 * Builds the combined login request sent to the user service. It fills in device details from
 * Unity's SystemInfo and the device id, then lets each supplied strategy that reports itself
 * logged in add its own credentials to the same request. HandleMocked skips the network and passes
 * a fixed OK response, with an empty ticket and a placeholder clide, straight to onSuccess.
 */
using com.torvinex.panda.proto;
using UnityEngine;
using System.Collections.Generic;

public class AllInOneLoginCommand : UserServiceRpcCommand
{
	private List<LoginStrategy> strategies;

	public LoginBy loginBy = LoginBy.LOGGED_IN;

	public AllInOneLoginCommand(List<LoginStrategy> strategies, LoginBy loginBy)
	{
		this.strategies = strategies;
		this.loginBy = loginBy;
	}

	public override BaseReq buildReq()
	{
		ReqAllInOneLogin all = new ReqAllInOneLogin();

		all.loginBy = loginBy;
		all.deviceModel = SystemInfo.deviceModel;
		all.deviceName = SystemInfo.deviceName;
		all.os = SystemInfo.operatingSystem;
		all.deviceId = UniqueDevice.Id;

		// Strategies that are not logged in are skipped, so an empty list still produces a request
		// carrying only the device fields.
		foreach (LoginStrategy strategy in strategies)
		{
			if (strategy.isLoggedIn())
				strategy.addToLoginRequest(all);
		}

		BaseReq baseReq = new BaseReq();
		baseReq.type = ReqRepType.LOGGED_IN_REQ_REP;
		baseReq.reqAllInOneLogin = all;
		return baseReq;
	}

	protected override void HandleMocked()
	{
		RespAllInOneLogin loggedInResponse = new RespAllInOneLogin();
		loggedInResponse.authenticationTicket = string.Empty;
		loggedInResponse.clide = "offlineuserclide";

		BaseResp response = new BaseResp();
		response.type = ReqRepType.LOGGED_IN_REQ_REP;
		response.status = ReqRepStatus.OK;
		response.respAllInOneLogin = loggedInResponse;
		this.onSuccess (response);
	}

	public override string analyticsTimer()
	{
		return "Perf.LoginToGame";
	}
}
