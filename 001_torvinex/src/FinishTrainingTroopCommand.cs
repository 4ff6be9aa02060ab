using com.torvinex.panda.proto;

/*
 * Clears out troops that are training, adding them to the current owned troop
 * counts.
 * 
 * Note that troopType here can also represent an artefact, or really any troop
 * object.
 */
public class FinishTrainingTroopCommand : AuditChangeCommand {

	private string troopType;

	private int buildingId;

    private OuterExec outerExec;

    public FinishTrainingTroopCommand (int buildingId, string troopType, OuterExec outerExec)
	{
		this.troopType = troopType;

		this.buildingId = buildingId;

		this.outerExec = outerExec;
	}

	
	/// <summary>
	/// The optional callback runs before the audit change is built, so any local state it changes
	/// is in place when the change is sent.
	/// </summary>
	public override void executeAndPopulateAuditForRemote (BaseAuditChange baseAuditChange) {

		if ( outerExec != null ) {
			outerExec.Invoke();
		}

		FinishTrainingTroopAuditChange finishTrainingTroopChange = new FinishTrainingTroopAuditChange();
		finishTrainingTroopChange.troopType = troopType;
		finishTrainingTroopChange.productionBuildingId = buildingId;
		baseAuditChange.type = AuditChangeType.FINISH_TRAINING_TROOP;
		baseAuditChange.finishTrainingTroop = finishTrainingTroopChange;
        // Counts a single unit per call, whatever the troop type.
        Achievements.TrackEvent ("buildTroop", troopType, 1);
    }

    /// <summary>
    /// Opts this command into the base class's troop validation.
    /// </summary>
    protected override bool HasTroopValidation ()
    {
        return true;
    }
}
