/*
 * Asks the territory war service for rival players to attack on a territory node and sends the
 * player's available troops with the request. execute removes the player's shield before the base
 * execute runs. HandleMocked returns one rival whose world holds a single building.
 */
using UnityEngine;
using System;
using System.Collections.Generic;
using com.torvinex.panda.proto;

public class PlayersToAttack : AuthRequiredCommand {
    private string territory;

    public PlayersToAttack (string territoryNodeId) {
        this.territory = territoryNodeId;
    }

    override public void execute() {
        // The shield is removed before base.execute is called, so it is gone whatever the
        // request's outcome.
        GameManager.instance.profile.RemoveShield();
        base.execute();
    }

    public override BaseReq buildReq () {
        ReqPlayersToAttack req = new ReqPlayersToAttack ();
        //Add troops the player has
        List<TroopTemplate> templates = GameManager.instance.profile.GetAvailableTroopTemplates(false);

        // One TroopTO is added per available template, with its count looked up by type. If two
        // templates share a type, each reports the same total for that type.
        foreach (TroopTemplate everyTemplate in templates) {
            TroopTO to = new TroopTO();
            to.type = everyTemplate.type;
            to.level = everyTemplate.level;
            to.count = GameManager.instance.profile.GetTroopTypeCount(to.type);
            req.troops.Add(to);
        }

        req.territoryNodeId = territory;

        return new com.torvinex.panda.proto.BaseReq () {
            type = ReqRepType.RECV_REPT_TYPE_TERRITORYWARSVC_PTA,
            reqPlayersToAttack = req
        };
    }

    /// <summary>
    /// This fixed reply has one rival with an empty profile and one building at 10,10, and it is
    /// delivered through onResponseSuccess.
    /// </summary>
    override protected void HandleMocked() {

        BaseResp response = new BaseResp ();

        response.status = ReqRepStatus.RECV_REP_STATUS_SUCCESS;

        RespPlayersToAttack respPlayersToAttack = new RespPlayersToAttack ();

        PlayerStateTO playerState = new PlayerStateTO ();
        playerState.profile = new ProfileTO ();
        playerState.world = new WorldTO ();

        BuildingTO buildingState = new BuildingTO ();
        buildingState.id = 1;
        buildingState.refID = "DEF_cannon_1";
        buildingState.x = 10;
        buildingState.y = 10;

        playerState.world.buildings.Add (buildingState);

        PlayerRivalTO playerRival = new PlayerRivalTO ();

        playerRival.playerState = playerState;

        respPlayersToAttack.otherPlayers.Add (playerRival);

        response.respPlayersToAttack = respPlayersToAttack;

        onResponseSuccess (response);
    }

    public override String analyticsTimer() {
        return "Perf.RPC.FindPlayerToAttack";
    }
}
