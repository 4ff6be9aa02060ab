/*
 * Sends a batch of battle inputs against a defender as an audit change, converting each input to
 * its transfer object in list order.
 */
using System.Collections.Generic;
using com.torvinex.panda.proto;
using UnityEngine;

public class BattleUpdateCommand : AuditChangeCommand
{
	private List<BattleInput> inputs;
	private string clide;
	
	public BattleUpdateCommand(List<BattleInput> newInputs,string defender)
	{
		this.inputs = newInputs;
		this.clide = defender;
	}

	public override void executeAndPopulateAuditForRemote(BaseAuditChange baseAuditChange)
	{
		BattleUpdateAuditChange update = new BattleUpdateAuditChange();
		update.defenderClide = clide;
		
		List<BattleInputTO> inputsTOs = new List<BattleInputTO>();
		// A null input list gives an update with no inputs instead of throwing.
		if (inputs != null)
		{
            foreach (BattleInput input in inputs)
            {
				inputsTOs.Add(input.PopulateToTransferObject());
            }
		}
		
		update.battleInputs.AddRange(inputsTOs);
		
		baseAuditChange.type = AuditChangeType.BATTLE_UPDATE;
		baseAuditChange.battleUpdate = update;
		
	}
	
}
