/*
 * Holds a request to drop bonus troops from one building onto a tile, to apply it to a battle and
 * to write it back to its transfer form. Both constructors convert their input into
 * TroopWithVariation entries and build a SpentCampTO that records the building, the troop count
 * and the first troop's id. InputToBattle checks the battle for that building before it spawns
 * anything.
 */
using com.torvinex.panda.proto;
using System;
using System.Collections.Generic;

public class AddBonusTroopsToBattleInput : BattleInput
{
	public TilePosition position;

	public List<TroopWithVariation> units;

	public SpentCampTO spentCamp;

	/// <summary>
	/// The list must not be empty, because its first element supplies troopId; an empty list
	/// throws.
	/// </summary>
	public AddBonusTroopsToBattleInput(int id, List<string> ids, TilePosition pos)
	{
		this.units = ids.ConvertAll<TroopWithVariation>(new Converter<string, TroopWithVariation>(TroopWithVariation.CreateFromUnitId));
		this.position = pos;
		this.spentCamp = new SpentCampTO();
		this.spentCamp.buildingId = id;
		this.spentCamp.troopCount = this.units.Count;
		this.spentCamp.troopId = this.units[0].unitId;
	}

	/// <summary>
	/// The count and troopId are read from the source list, which has the same length as units.
	/// </summary>
	public AddBonusTroopsToBattleInput(int id, List<TroopWithVariationTO> units, TilePosition pos)
	{
		this.units = units.ConvertAll<TroopWithVariation>(new Converter<TroopWithVariationTO, TroopWithVariation>(TroopWithVariation.CreateFromTO));
		this.position = pos;
		this.spentCamp = new SpentCampTO();
		this.spentCamp.buildingId = id;
		this.spentCamp.troopCount = units.Count;
		this.spentCamp.troopId = units[0].unitId;
	}

	public override bool InputToBattle(BattleManager battle)
	{
		bool result = false;
		// A building's bonus camp can be spent once. A second input for the same building id
		// returns false and adds nothing.
		if (!battle.HasSpentBonusCamp(this.spentCamp.buildingId))
		{
			foreach (TroopWithVariation current in this.units)
			{
				TroopTemplate troopTemplate = GameManager.instance.gameConfig.getTroopTemplate(current.unitId, true);
				battle.AddEntityToWorld(troopTemplate, this.position, SpendTroopType.Bonus, current.variationId);
			}
			// The camp is recorded as spent only after every unit has been spawned at the same
			// position.
			battle.SpendBonusAttackingTroops(this.spentCamp);
			result = true;
		}
		return result;
	}

	/// <summary>
	/// Only the building id, position, frame and each unit's id and variation are written; the
	/// constructor that takes a transfer-object list rebuilds the rest.
	/// </summary>
	public override BattleInputTO PopulateToTransferObject()
	{
		BattleInputTO battleInputTO = new BattleInputTO();
		AddBonusUnitsTO addBonusUnitsTO = new AddBonusUnitsTO();
		addBonusUnitsTO.buildingId = this.spentCamp.buildingId;
		addBonusUnitsTO.x = this.position.x;
		addBonusUnitsTO.y = this.position.y;
		addBonusUnitsTO.frameNumber = this.frameNumber;
		foreach (TroopWithVariation current in this.units)
		{
			TroopWithVariationTO troopWithVariationTO = new TroopWithVariationTO();
			troopWithVariationTO.unitId = current.unitId;
			troopWithVariationTO.variationId = current.variationId;
			addBonusUnitsTO.units.Add(troopWithVariationTO);
		}
		battleInputTO.addBonusUnits = addBonusUnitsTO;
		battleInputTO.type = BattleInputTypeTO.ADD_BONUS_UNITS;
		return battleInputTO;
	}
}
