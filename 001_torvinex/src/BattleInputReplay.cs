/*
 * Holds a recorded list of battle inputs with the attacker's and defender's starting states, and
 * feeds the inputs back into a battle frame by frame. StartReplay resets a cursor. Each
 * ProcessInputs call then queues every input whose frame equals the current one. nextFrame holds
 * the frame of the input under the cursor, or -1 when no inputs are left. The Populate methods
 * convert to and from BattleReplayTO and map each transfer type back to its input class.
 */
using com.torvinex.panda.proto;
using System;
using System.Collections.Generic;

public class BattleInputReplay
{
	public PlayerStateTO initialAttackState;

	public PlayerStateTO initialDefenseState;

	public List<BattleInput> inputs;

	/// <summary>
	/// -1 marks the end of the inputs; CalculateNextFrame sets this value.
	/// </summary>
	public int nextFrame;

	public int nextFrameIndex;

	public BattleInputReplay()
	{
	}

	public BattleInputReplay(List<BattleInput> pInputs, PlayerStateTO pInitialAttackState, PlayerStateTO pInitialDefenderState)
	{
		this.inputs = pInputs;
		this.initialAttackState = pInitialAttackState;
		this.initialDefenseState = pInitialDefenderState;
	}

	/// <summary>
	/// Call this before ProcessInputs so that nextFrame reflects the first input.
	/// </summary>
	public void StartReplay()
	{
		this.nextFrameIndex = 0;
		this.CalculateNextFrame();
	}

	private void CalculateNextFrame()
	{
		if (this.nextFrameIndex < this.inputs.Count)
		{
			this.nextFrame = this.inputs[this.nextFrameIndex].frameNumber;
		}
		else
		{
			this.nextFrame = -1;
		}
	}

	public void ProcessInputs(int frame, BattleManager battle)
	{
		// Inputs must be ordered by frame, and every frame must be passed in turn, because the
		// loop matches only on equality. With frames [5,5,9], a call with frame 5 queues two
		// inputs and leaves nextFrame at 9.
		while (frame == this.nextFrame)
		{
			battle.QueueInput(this.inputs[this.nextFrameIndex]);
			this.nextFrameIndex++;
			this.CalculateNextFrame();
		}
	}

	public bool HasInputsRemaining()
	{
		return this.nextFrame != -1;
	}

	/// <summary>
	/// When includeDefender is false, defenderState is left unset on the transfer object.
	/// </summary>
	public BattleReplayTO PopulateToTransferObject(bool includeDefender = true)
	{
		BattleReplayTO battleReplayTO = new BattleReplayTO();
		foreach (BattleInput current in this.inputs)
		{
			battleReplayTO.battleInputs.Add(current.PopulateToTransferObject());
		}
		battleReplayTO.attackerState = this.initialAttackState;
		if (includeDefender)
		{
			battleReplayTO.defenderState = this.initialDefenseState;
		}
		return battleReplayTO;
	}

	/// <summary>
	/// Inputs are appended to any that already exist rather than replacing them; a null argument
	/// only makes sure the list exists.
	/// </summary>
	public void PopulateFromTransferObject(BattleReplayTO replayTO)
	{
		if (replayTO != null)
		{
			this.initialAttackState = replayTO.attackerState;
			this.initialDefenseState = replayTO.defenderState;
		}
		if (this.inputs == null)
		{
			this.inputs = new List<BattleInput>();
		}
		if (replayTO != null)
		{
			this.AddBattleInputTOs(replayTO.battleInputs);
		}
	}

	public void PopulateFromBattleInputToList(List<BattleInputTO> replay)
	{
		if (this.inputs == null)
		{
			this.inputs = new List<BattleInput>();
		}
		if (replay == null)
		{
			Logger.ErrorCh("battle", ErrorCode.GAMELOGIC_ERROR, new object[]
			{
				"Trying to import null replay!"
			});
			return;
		}
		this.AddBattleInputTOs(replay);
	}

	/// <summary>
	/// Types with no branch here, such as BATTLE_INTERVAL, produce no input and are dropped.
	/// </summary>
	private void AddBattleInputTOs(List<BattleInputTO> replay)
	{
		foreach (BattleInputTO current in replay)
		{
			BattleInput battleInput = null;
			if (current.type == BattleInputTypeTO.ADD_UNIT)
			{
				AddUnitTO addUnit = current.addUnit;
				// No spend type or direction is read from the transfer object, so each unit comes
				// back as Regular with no direction.
				battleInput = new AddUnitBattleInput(addUnit.unitID, addUnit.variationId, new TilePosition(addUnit.x, addUnit.y), addUnit.freeUnit, SpendTroopType.Regular);
				battleInput.frameNumber = addUnit.frameNumber;
			}
			else if (current.type == BattleInputTypeTO.ADD_DONATED_UNITS)
			{
				AddDonatedUnitsTO addDonatedUnits = current.addDonatedUnits;
				// The units list with variations is used first; the plain unitIDs list is the
				// fallback when units is null or empty.
				if (addDonatedUnits.units != null && addDonatedUnits.units.Count > 0)
				{
					battleInput = new AddDonatedTroopsToBattleInput(addDonatedUnits.units, new TilePosition(addDonatedUnits.x, addDonatedUnits.y));
				}
				else
				{
					battleInput = new AddDonatedTroopsToBattleInput(addDonatedUnits.unitIDs, new TilePosition(addDonatedUnits.x, addDonatedUnits.y));
				}
				battleInput.frameNumber = addDonatedUnits.frameNumber;
			}
			else if (current.type == BattleInputTypeTO.ADD_BONUS_UNITS)
			{
				AddBonusUnitsTO addBonusUnits = current.addBonusUnits;
				if (addBonusUnits.units != null && addBonusUnits.units.Count > 0)
				{
					battleInput = new AddBonusTroopsToBattleInput(addBonusUnits.buildingId, addBonusUnits.units, new TilePosition(addBonusUnits.x, addBonusUnits.y));
				}
				else
				{
					battleInput = new AddBonusTroopsToBattleInput(addBonusUnits.buildingId, addBonusUnits.unitIDs, new TilePosition(addBonusUnits.x, addBonusUnits.y));
				}
				battleInput.frameNumber = addBonusUnits.frameNumber;
			}
			else if (current.type == BattleInputTypeTO.END_BATTLE)
			{
				EndBattleTO endBattle = current.endBattle;
				battleInput = new RetreatBattleInput();
				battleInput.frameNumber = endBattle.frameNumber;
			}
			else if (current.type == BattleInputTypeTO.SELECT_COLLECTABLE)
			{
				SelectCollectableTO selectCollectable = current.selectCollectable;
				battleInput = new SelectStolenCollectableBattleInput(selectCollectable.collectableId);
				// A collectable selection is set to frame 1 instead of taking a frame from the
				// transfer object.
				battleInput.frameNumber = 1;
			}
			else if (current.type == BattleInputTypeTO.ADD_HERO)
			{
				AddHeroTO addHero = current.addHero;
				battleInput = new AddHeroBattleInput(addHero.heroId, new TilePosition(addHero.x, addHero.y));
				battleInput.frameNumber = addHero.frameNumber;
			}
			if (battleInput != null)
			{
				this.inputs.Add(battleInput);
			}
		}
	}
}
