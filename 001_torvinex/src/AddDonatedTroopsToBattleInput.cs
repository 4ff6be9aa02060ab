/*
 * Carries donated troops to drop on one tile. They can come from plain ids, transfer objects or
 * donation records, and each is converted to TroopWithVariation. InputToBattle spawns every unit
 * at the position unless the battle reports that donated troops are already spent.
 * PopulateToTransferObject writes the units back with the position and frame.
 */
using com.torvinex.panda.proto;
using System;
using System.Collections.Generic;

public class AddDonatedTroopsToBattleInput : BattleInput
{
	public TilePosition position;

	public List<TroopWithVariation> units;

	public AddDonatedTroopsToBattleInput(List<string> ids, TilePosition pos)
	{
		this.units = ids.ConvertAll<TroopWithVariation>(new Converter<string, TroopWithVariation>(TroopWithVariation.CreateFromUnitId));
		this.position = pos;
	}

	public AddDonatedTroopsToBattleInput(List<TroopWithVariationTO> units, TilePosition pos)
	{
		this.units = units.ConvertAll<TroopWithVariation>(new Converter<TroopWithVariationTO, TroopWithVariation>(TroopWithVariation.CreateFromTO));
		this.position = pos;
	}

	public AddDonatedTroopsToBattleInput(List<TroopDonation> units, TilePosition pos)
	{
		this.units = units.ConvertAll<TroopWithVariation>(new Converter<TroopDonation, TroopWithVariation>(TroopWithVariation.CreateFromTroopDonation));
		this.position = pos;
	}

	public override bool InputToBattle(BattleManager battle)
	{
		bool result;
		// This method only reads the spent state and records no spend itself. An empty units list
		// still returns true and spawns nothing.
		if (battle.HasSpentDonatedAttackingTroops())
		{
			result = false;
		}
		else
		{
			foreach (TroopWithVariation current in this.units)
			{
				TroopTemplate troopTemplate = GameManager.instance.gameConfig.getTroopTemplate(current.unitId, true);
				battle.AddEntityToWorld(troopTemplate, this.position, SpendTroopType.Donated, current.variationId);
			}
			result = true;
		}
		return result;
	}

	public override BattleInputTO PopulateToTransferObject()
	{
		BattleInputTO battleInputTO = new BattleInputTO();
		AddDonatedUnitsTO addDonatedUnitsTO = new AddDonatedUnitsTO();
		addDonatedUnitsTO.x = this.position.x;
		addDonatedUnitsTO.y = this.position.y;
		addDonatedUnitsTO.frameNumber = this.frameNumber;
		// Only the units list is filled, not unitIDs, so when the list is non-empty the replay
		// reader takes its units branch.
		foreach (TroopWithVariation current in this.units)
		{
			TroopWithVariationTO troopWithVariationTO = new TroopWithVariationTO();
			troopWithVariationTO.unitId = current.unitId;
			troopWithVariationTO.variationId = current.variationId;
			addDonatedUnitsTO.units.Add(troopWithVariationTO);
		}
		battleInputTO.addDonatedUnits = addDonatedUnitsTO;
		battleInputTO.type = BattleInputTypeTO.ADD_DONATED_UNITS;
		return battleInputTO;
	}
}
