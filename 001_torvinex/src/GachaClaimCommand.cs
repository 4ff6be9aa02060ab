/*
 * Asks the server to claim the gacha with the given id. The mocked reply waits three seconds in a
 * coroutine, then picks a reward by weighted random choice over the configured gacha rewards.
 */
using System;
using System.Collections;
using com.torvinex.panda.proto;
using UnityEngine;

public class GachaClaimCommand : RpcCommand
{
    public GachaClaimComponent gachaClaimComponent;
    private string gachaId;

    public GachaClaimCommand(string gachaClaimedId)
    {
        gachaId = gachaClaimedId;
    }

    public override BaseReq buildReq()
    {
        var reqClaimGacha = new ReqClaimGacha();
        reqClaimGacha.gachaId = gachaId;

        return new BaseReq
        {
            type = ReqRepType.REQ_CLAIM_GACHA,
            reqClaimGacha = reqClaimGacha
        };
    }

    protected override void HandleMocked()
    {        
        GameManager.instance.GetCoroutineHelper().StartCoroutine(MockDelayed());
    }

    private IEnumerator MockDelayed() {
        yield return new WaitForSeconds (3);

        BaseResp baseResp = new BaseResp();
        RespClaimGacha resp = new RespClaimGacha();

        foreach ( var gachaTemplate in GameManager.instance.gameConfig.gachas ) {
            if ( gachaTemplate.id == gachaId ) {
                // The draw covers every configured gacha reward, and their probability points are
                // summed into the total weight.
                int probabilityTotal = 0;
                foreach (var reward in GameManager.instance.gameConfig.gachaRewards) {
                    probabilityTotal += reward.probabilityPoints;
                }
                // Example: points 10, 30 and 60 give a total of 100. A draw of 35 passes the
                // cumulative 10 and stops at 40, choosing the second reward.
                int random = NonBattleRandomGenerator.GetInstance().Range(1, probabilityTotal);
                int cumulatedProbability = 0;
                foreach (var reward in GameManager.instance.gameConfig.gachaRewards) {
                    cumulatedProbability += reward.probabilityPoints;
                    if ( cumulatedProbability >= random ) {
                        resp.gachaRewardTemplateId = reward.id;
                        break;
                    }
                }
                break;
            }
        }

        // If no gacha template matches the id, the response is sent with no reward id set.
        baseResp.respClaimGacha = resp;
        this.onResponseSuccess(baseResp);
    }
}
