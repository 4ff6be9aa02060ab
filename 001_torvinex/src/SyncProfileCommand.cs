/*
 * Asks the server for the player's whole state, optionally sending a locale key and version with
 * the request. In mocked mode it instead loads progress.dat from the persistent data folder with
 * the inherited serializer. If that file is missing or yields nothing, it builds a bare offline
 * profile with an empty world. Either result is passed on as a successful response.
 */
using System.IO;

using UnityEngine;
using com.torvinex.panda.proto;
using com.torvinex.network;

using ProtoBuf.Meta;

public class SyncProfileCommand : RpcCommand
{
    public string clide;
    public string localeKey;
    public string localeVersion;
    
    public SyncProfileCommand(string localeKey = null, string localeVersion = null) 
    {
        this.localeKey = localeKey;
        this.localeVersion = localeVersion;
    }
    
    public override BaseReq buildReq()
    {
        ReqSyncProfile req = new ReqSyncProfile();
        req.localeKey = this.localeKey;
        req.localeVersion = this.localeVersion;
        
        BaseReq baseReq = new BaseReq();
        baseReq.type = ReqRepType.RT_REQ_SYNC_PROFILE;
        baseReq.reqSyncProfile = req;
        return baseReq;
    }
    
    /// <summary>
    /// Adds nothing to the base handling; it only forwards the response.
    /// </summary>
    public override void onResponse(BaseResp response) 
    {
        base.onResponse(response);
    }
    
    protected override void HandleMocked() 
    {
        // attempting to load a cached state
        var pesistentDataPath = Application.persistentDataPath;
        var saveDataPath = Path.Combine(pesistentDataPath, "progress.dat");
        PlayerStateTO state = null;
        if (File.Exists(saveDataPath)) 
        {
            using (var fileStream = File.OpenRead(saveDataPath)) 
            {
                // The as cast turns a result of any other type into null, which then falls through
                // to the offline profile below.
                state = serializer.Deserialize(fileStream, null, typeof(PlayerStateTO)) as PlayerStateTO;
            }
        }
        
        if (state == null) 
        {
            // create an empty one
            var profileTO = new ProfileTO();
            profileTO.username = "offlineuser";
            profileTO.clide = "offlineuserclide";
            
            state = new PlayerStateTO();
            state.world = new WorldTO();
            state.profile = profileTO;
        }
        
        var respSyncProfile = new RespSyncProfile();
        respSyncProfile.playerState = state;
        var baseResp = new BaseResp();
        baseResp.status = ReqRepStatus.RRS_SUCCESS;
        baseResp.respSyncProfile = respSyncProfile;

        onSuccess(baseResp);
    }
    
    public override string analyticsTimer()
    {
        // Names the timer used to measure this call in analytics.
        return "Perf.RPC.LoadProfile";
    }
}
