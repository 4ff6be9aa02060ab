/*
 * Requests the profile for a clide. In mocked mode it instead loads a saved player state from the
 * app's persistent data folder, or builds a bare offline one, and reports it as an OK response.
 */
using System.IO;
using UnityEngine;

using com.torvinex.panda.proto;

public class GetProfileCommand : RpcCommand
{
	public string clide;

	public GetProfileCommand(string clide)
	{
		this.clide = clide;
	}

	public override BaseReq buildReq()
	{
		var req = new ReqGetProfile();
		req.clide = clide;
		var baseReq = new BaseReq { type = ReqRepType.REQ_GET_PROFILE, reqGetProfile = req };
		return baseReq;
	}
	
	protected override void HandleMocked()
	{
		// Note that we return the full player state, and pass mock data to probably every system through this 
		string dataPath = Application.persistentDataPath;
		string filePath = Path.Combine(dataPath, "progress.dat");
		PlayerStateTO playerState = null;
		if (File.Exists(filePath))
		{
			using (FileStream fs = File.OpenRead(filePath))
			{
				// The as cast yields null if the file holds something other than a PlayerStateTO,
				// which falls through to the offline default below.
				playerState = serializer.Deserialize(fs, null, typeof(PlayerStateTO)) as PlayerStateTO;
			}
		}
		
		// Whether the file is missing or does not hold a player state, the fallback has a fixed
		// offline username and clide and an empty world.
		if (playerState == null)
		{
			var profile = new ProfileTO();
			profile.username = "offlineuser";
			profile.clide = "offlineuserclide";
			
			playerState = new PlayerStateTO();
			playerState.world = new WorldTO();
			playerState.profile = profile;
		}
		
		var resp = new RespGetProfile();
		resp.playerState = playerState;
		
		var serverResp = new BaseResp();
		serverResp.status = ReqRepStatus.OK;
		serverResp.respGetProfile = resp;
		onSuccess(serverResp);
	}
}
