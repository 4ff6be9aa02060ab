/*
 * Requests the replay with the stored id from the server. In mocked mode it replies at once with
 * the empty replay response from GenerateFakeTO.
 */
using UnityEngine;
using com.torvinex.panda.proto;

public class GetBattleReplay : RpcCommand 
{
    public string replayID;
	
	public GetBattleReplay (string replayId)
	{
		this.replayID = replayId;
	}
	
	protected override void HandleMocked()
	{
		BaseResp baseResp = new BaseResp();
		baseResp.respGetBattleReplay = GenerateFakeTO();
		this.onResponseSuccess(baseResp);
	}

    public override BaseReq buildReq()
    {
        var reqGetBattleReplay = new ReqGetBattleReplay();
		reqGetBattleReplay.replayID = replayID;

		return new BaseReq
		{
			type = ReqRepType.REQ_GET_BATTLE_REPLAY,
			reqGetBattleReplay = reqGetBattleReplay
		};
    }

	/// <summary>
	/// Returns a response with no fields set; being static, it needs no command instance.
	/// </summary>
	public static RespGetBattleReplay GenerateFakeTO()
	{
		RespGetBattleReplay respGetBattleReplay = new RespGetBattleReplay();

		return respGetBattleReplay;
	}
}
