/*
 * Asks the player to refill one selected trap or every trap in a list. Show creates the dialog and
 * sets allTraps, selectedTrap and onDone before Unity calls Start, whose PopulateButtons prices
 * the buttons from those fields. The all-traps cost is split into essence and jade totals shown on
 * two labels. Each refill goes through RequirementNotMetDialog with a CanRefillTrap check and then
 * runs a RefillTrapCommand.
 */
using System.Collections.Generic;
using UnityEngine;
using System;

public class RefillTrapsPanel : MonoBehaviour
{
	public TileEntity selectedTrap;
	public List<TileEntity> allTraps;
	public CurrencyButtonSymbol ConfirmOneButton;
	public CurrencyButtonSymbol ConfirmAllButton;
	public CurrencyLabelSymbol JadeCost;
	public CurrencyLabelSymbol EssenceCost;
	
	private Action onDone = null;
		
	private void Start()
	{
		PopulateButtons();
	}
	
	private void PopulateButtons()
	{
		if(ConfirmOneButton != null && selectedTrap != null && selectedTrap != null)
		{
			ConfirmOneButton.SetCost(selectedTrap.GetCostToRefillTrap());
			ConfirmOneButton.SetText(Lang.GetString("RefillOneTrap", new Dictionary<string,string>{{"trap", selectedTrap.Parameters.GetLocalName()}}));
			ConfirmOneButton.OnClick += ConfirmOneClicked;
		}
		
		if(ConfirmAllButton != null)
		{
			//determine total cost and set button
			Cost essence = new Cost(0, ResourceTypes.Liquid);
			Cost jade = new Cost(0, ResourceTypes.Solid);

			if(allTraps != null)
			{
				foreach(TileEntity trap in allTraps)
				{
					Cost cost = trap.GetCostToRefillTrap();
					if(essence.resource == cost.resource)
					{
						essence.amount += cost.amount;
					}
					else if(jade.resource == cost.resource)
					{
						jade.amount += cost.amount;
					}
					else
					{
						Logger.ErrorCh("world", ErrorCode.REFILL_TRAP_COST, "Conflicting currencies when trying to refill all traps");
					}
				}
			}
			
			EssenceCost.SetCost(essence);
			JadeCost.SetCost(jade);
			ConfirmAllButton.SetText(Lang.GetString("RefillAllTraps"));
			ConfirmAllButton.OnClick += ConfirmAllClicked;
		}
	}

	public void ConfirmOneClicked()
	{
		UserProfile profile = GameManager.instance.profile;
		if(profile != null)
		{
			RequirementNotMetDialog.TryOperation(
				new RequirementCheck(() => { return RequirementChecker.CanRefillTrap(profile, selectedTrap);}),
				null,
				null,
				() =>
				{
					RefillTrapCommand cmd = new RefillTrapCommand(profile, selectedTrap);
					cmd.execute();
					Close();
				},
				null
			);
		}
	}
	
	public void ConfirmAllClicked()
	{
		UserProfile profile = GameManager.instance.profile;
		if(profile != null)
		{
			foreach(TileEntity trap in allTraps)
			{
				// Copied into a local on each pass so each check and refill lambda keeps its own
				// trap rather than sharing the loop variable.
				TileEntity ent = trap;
				RequirementNotMetDialog.TryOperation(
					new RequirementCheck(() => { return RequirementChecker.CanRefillTrap(profile, ent);}),
					null,
					null,
					() => 
					{
						RefillTrapCommand cmd = new RefillTrapCommand(profile, ent);
						cmd.execute();
						Close();
					},
					null
				);
			}
		}
		Close();
	}
	
	public void CancelClicked()
	{
		Close();
	}
	
	public void Close()
	{
		if(this)
		{
			// onDone runs before Destroy, so the caller is told while the panel still exists.
			if(onDone != null)
			{
				onDone();
			}	
			
			Destroy(gameObject);
		}
	}
	
 	public static void Show(List<TileEntity> traps, TileEntity trap, Action onDone)
 	{
		GameUiPanel panel = RootUI.AddPanelToTopOfRoot("UI/RefillTrapsDialog");
		RefillTrapsPanel script = panel.GetComponent<RefillTrapsPanel>();
		
		script.allTraps = traps;
		script.selectedTrap = trap;
		script.onDone = onDone;
	}
}
