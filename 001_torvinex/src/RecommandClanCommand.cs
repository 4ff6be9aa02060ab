/*
 * Requests recommended clans from the clan service using an empty ReqRecommendClan.
 */
using UnityEngine;
using System;
using com.torvinex.panda.proto;

public class RecommandClanCommand : RpcCommand {
    public RecommandClanCommand () {
    }

    public override BaseReq buildReq () {
        ReqRecommendClan request = new ReqRecommendClan();

        return new BaseReq() {
            type = ReqRepType.RECV_REPT_TYPE_CLANSVC_RC,
            reqRecommendClan = request
        };
    }

    override protected void HandleMocked() {

        BaseResp response = new BaseResp ();

        RespRecommendClan respRecommendClan = new RespRecommendClan ();

        // The mocked reply builds ten numbered clans with trophies from 9990 to 9999. Each gets a
        // random level from 1 to 19, because the integer Random.Range excludes its upper bound.
        for (int i = 0; i < 10; i++) {
            ClanTO to = new ClanTO ();
            to.name = "The heros of alabama" + i;
            to.trophies = 9990 + i;
            to.level = UnityEngine.Random.Range (1, 20);

            respRecommendClan.clans.Add (to);
        }
        response.respRecommendClan = respRecommendClan;

        onResponseSuccess (response);
    }
}
