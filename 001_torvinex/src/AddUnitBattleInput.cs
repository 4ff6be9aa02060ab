/*
 * Describes the deployment of one unit on a tile with a spend type and an optional facing
 * direction. InputToBattle asks the battle whether that troop type can still be deployed for the
 * spend type, then spawns the unit with or without the direction. PopulateToTransferObject and
 * ToString render the same fields.
 */
using com.torvinex.panda.proto;
using System;

public class AddUnitBattleInput : BattleInput
{
	public TilePosition position;

	public string unitId;

	public string variationId;

	/// <summary>
	/// This flag is written to the transfer object as freeUnit, but InputToBattle does not read it.
	/// </summary>
	public bool free;

	/// <summary>
	/// The spend type is not written to the transfer object, so an input rebuilt from ADD_UNIT by
	/// the replay reader gets SpendTroopType.Regular.
	/// </summary>
	private SpendTroopType spendType;

	/// <summary>
	/// Null means no direction; only the six-argument constructor sets it.
	/// </summary>
	public Nullable<TilePosition> direction;

	public string UnitId
	{
		get
		{
			return this.unitId;
		}
	}

	public AddUnitBattleInput(string id, string variationId, TilePosition pos, bool freeUnit, SpendTroopType spendType)
	{
		this.unitId = id;
		this.variationId = variationId;
		this.position = pos;
		this.free = freeUnit;
		this.spendType = spendType;
		this.direction = null;
	}

	public AddUnitBattleInput(string id, string variationId, TilePosition pos, bool freeUnit, SpendTroopType spendType, TilePosition direction)
	{
		this.unitId = id;
		this.variationId = variationId;
		this.position = pos;
		this.free = freeUnit;
		this.spendType = spendType;
		this.direction = new Nullable<TilePosition>(direction);
	}

	public override bool InputToBattle(BattleManager battle)
	{
		// The template is not null-checked before its id is read, unlike the template in the hero
		// input.
		TroopTemplate troopTemplate = GameManager.instance.gameConfig.getTroopTemplate(this.unitId, true);
		if (battle.CanDeployTroopType(troopTemplate.id, this.spendType))
		{
			if (this.direction == null)
			{
				battle.AddEntityToWorld(troopTemplate, this.position, this.spendType, this.variationId);
			}
			else
			{
				battle.AddEntityToWorld(troopTemplate, this.position, this.spendType, this.variationId, this.direction.Value);
			}
			return true;
		}
		return false;
	}

	public override BattleInputTO PopulateToTransferObject()
	{
		BattleInputTO battleInputTO = new BattleInputTO();
		AddUnitTO addUnitTO = new AddUnitTO();
		addUnitTO.x = this.position.x;
		addUnitTO.y = this.position.y;
		addUnitTO.frameNumber = this.frameNumber;
		addUnitTO.unitID = this.unitId;
		addUnitTO.freeUnit = this.free;
		// When there is no direction, directionX and directionY are left at their defaults.
		if (this.direction != null)
		{
			addUnitTO.directionX = this.direction.Value.x;
			addUnitTO.directionY = this.direction.Value.y;
		}
		addUnitTO.variationId = this.variationId;
		battleInputTO.addUnit = addUnitTO;
		battleInputTO.type = BattleInputTypeTO.ADD_UNIT;
		return battleInputTO;
	}

	public override string ToString()
	{
		object[] parts = new object[9];
		parts[0] = "Add ";
		parts[1] = this.unitId;
		parts[2] = " [";
		parts[3] = this.position.x;
		parts[4] = ",";
		parts[5] = this.position.y;
		string directionText;
		if (!this.direction.HasValue)
		{
			directionText = string.Empty;
		}
		else
		{
			// For unit u at (1,2) facing (5,6) on frame 30 this gives "Add u [1,2 -> 5, 6 ] 30".
			directionText = " -> " + this.direction.Value.x + ", " + this.direction.Value.y;
		}
		parts[6] = directionText;
		parts[7] = " ] ";
		parts[8] = this.frameNumber;
		return string.Concat(parts);
	}
}
