/*
 * Fills the audit change that finishes a hero's upgrade, carrying only the hero type. With a null
 * hero it logs an error and leaves the audit change's type and payload unset.
 */
using com.torvinex.panda.proto;

public class FinishUpgradingHeroCommand : AuditChangeCommand {
	private OwnedHero hero;

	public FinishUpgradingHeroCommand (OwnedHero hero)
	{
		this.hero = hero;
	}


	public override void executeAndPopulateAuditForRemote (BaseAuditChange baseAuditChange) {

		if (hero != null) {
			FinishUpgradingHeroAuditChange change = new FinishUpgradingHeroAuditChange();
			baseAuditChange.type = AuditChangeType.FINISH_UPGRADING_HERO;
			change.heroType = hero.GetHeroType ();

			baseAuditChange.finishUpgradingHero = change;
		} else {
			Logger.ErrorCh ("audit", ErrorCode.HERO_ERROR, "Error skipping upgrade hero - hero: " + hero);
		}
	}
}
