/*
 * Charges the cost of a battle and records the payment as an audit change. PayForBattle must be
 * called first to set the profile, collectable id and defenders. executeAndPopulateAuditForRemote
 * then looks up the cost, spends it from the profile and fills a PayForBattleAuditChange.
 */
using System.Collections.Generic;
using com.torvinex.panda.proto;

public class PayForBattleCommand : AuditChangeCommand {
    private string collectableId;
    private List<string> defendersToRelease;
    private UserProfile userProfile;
    public PayForBattleCommand() { }

    public void PayForBattle(UserProfile userProfile, string requiredCollectableId, List<string> defendersToRelease) {
        this.defendersToRelease = defendersToRelease;
        this.collectableId = requiredCollectableId;
        this.userProfile = userProfile;
    }

    public override void executeAndPopulateAuditForRemote(BaseAuditChange baseAuditChange) {
        Cost battleCost = BattleCostAlgorithm.GetBattleCost(userProfile, collectableId);
        userProfile.SpendResource(battleCost.resource, battleCost.amount, false);

        PayForBattleAuditChange payForBattleAuditChange = new PayForBattleAuditChange();
        // defendersToRelease must be non-null here, because AddRange throws on null.
        payForBattleAuditChange.defendersToRelease.AddRange(defendersToRelease);
        // A null collectable id is simply left unset in the audit.
        if (collectableId != null) {
            payForBattleAuditChange.collectableId = collectableId;
        }
        baseAuditChange.payForBattle = payForBattleAuditChange;
        baseAuditChange.type = AuditChangeType.AUDIT_CHANGE_PAY_FOR_BATTLE;
    }
}
