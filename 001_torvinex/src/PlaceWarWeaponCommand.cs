/*
 * Sends a request to place a war weapon on a territory node in a territory war. The constructor
 * takes the weapon, node and war ids, and buildReq copies them into a ReqPlaceWarWeapon wrapped in
 * a BaseReq.
 */
using UnityEngine;
using System;
using com.torvinex.panda.proto;

public class PlaceWarWeaponCommand : RpcCommand {
    private String weaponId;
    private String territoryNodeId;
    private String territoryWarId;

    public PlaceWarWeaponCommand(String weapon, String node, String war) {
        weaponId = weapon;
        territoryNodeId = node;
        territoryWarId = war;
    }

    public override BaseReq buildReq () {

        ReqPlaceWarWeapon req = new ReqPlaceWarWeapon();
        req.weaponId = this.weaponId;
        req.territoryWarId = this.territoryWarId;
        req.territoryNodeId = this.territoryNodeId;

        return new BaseReq() {
            type = ReqRepType.RECV_REPT_TYPE_TERRITORYWARSVC_PLW,
            reqPlaceWarWeapon = req
        };
    }
}
