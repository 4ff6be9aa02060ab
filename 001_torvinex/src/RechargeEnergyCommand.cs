/*
 * Recharges an energy state and records snapshots of it before and after as an audit change.
 */
using com.torvinex.panda.proto;

public class RechargeEnergyCommand : AuditChangeCommand {
    EnergyState energy;

    public RechargeEnergyCommand (EnergyState e) {
        energy = e;
    }

    public override void executeAndPopulateAuditForRemote(BaseAuditChange baseAuditChange) {
        RechargeEnergyAuditChange audit = new RechargeEnergyAuditChange();

        // A null energy still yields an audit of this type, with both snapshots left unset.
        if (energy != null) {
            audit.oldEnergyState = energy.CreateTo();
            energy.ApplyRecharge();
            audit.newEnergyState = energy.CreateTo();
        }

        baseAuditChange.type = AuditChangeType.AUDIT_CHANGE_RECHARGE_ENERGY_TYPE;
        baseAuditChange.rechargeEnergy = audit;
    }
}
