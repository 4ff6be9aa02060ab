/*
 * Asks the player to pay to skip troop camp cooldowns, either for one selected camp or for a whole
 * list. Show creates the dialog and sets allCamps, selectedCamp and onDone right away, before
 * Unity calls Start. Start then prices and wires the two buttons from those fields. Each click
 * sends the camp through RequirementNotMetDialog with a payment check, and closing runs onDone
 * before the panel is destroyed.
 */
using System.Collections.Generic;
using UnityEngine;
using System;

public class RechargeCampsPanel : MonoBehaviour
{
	public TileEntity selectedCamp;
	public List<TileEntity> allCamps;
	public CurrencyButtonSymbol ConfirmOneButton;
	public CurrencyButtonSymbol ConfirmAllButton;
	
	private Action onDone = null;
		
	private void Start()
	{
		PopulateButtons();
	}

	private void PopulateButtons()
	{
		if(ConfirmOneButton != null && selectedCamp != null)
		{
			//get cost and set button
			TroopCampComponent comp = selectedCamp.FindComponentType<TroopCampComponent>();
			// A camp without a TroopCampComponent gets no cost or text on the button, but the
			// click handler is still attached.
			if(comp != null)
			{
				ConfirmOneButton.SetCost(comp.GetCostForTimeSkipCooldown());
				ConfirmOneButton.SetText(Lang.GetString("SkipOneCampCooldown", new Dictionary<string,string>{{"camp", selectedCamp.Parameters.GetLocalName()}}));
			}
			ConfirmOneButton.OnClick += ConfirmOneClicked;
		}
		
		if(ConfirmAllButton != null)
		{
			//determine total cost and set button
			Cost totalBill = new Cost(0, ResourceTypes.Premium);

			if(allCamps != null)
			{
				foreach(TileEntity camp in allCamps)
				{
					TroopCampComponent comp = camp.FindComponentType<TroopCampComponent>();
					if(comp != null)
					{
						Cost cost = comp.GetCostForTimeSkipCooldown();
						
						if(totalBill.resource == cost.resource)
						{
							totalBill.amount += cost.amount;
						}
						else
						{
							Logger.ErrorCh("world", ErrorCode.SKIP_CAMP_COOLDOWN_COST, "Conflicting currencies when trying to skip all camp cooldowns traps");
						}
					}
				}
			}
			
			ConfirmAllButton.SetCost(totalBill);
			ConfirmAllButton.SetText(Lang.GetString("SkipAllCampCooldowns"));
			ConfirmAllButton.OnClick += ConfirmAllClicked;
		}
	}

	public void ConfirmOneClicked()
	{
		UserProfile profile = GameManager.instance.profile;
		if(profile != null)
		{
			TrySkipCooldown(selectedCamp);
		}
	}

	
	public void ConfirmAllClicked()
	{
		UserProfile profile = GameManager.instance.profile;
		if(profile != null)
		{
			Analytics.TrackEvent("Cross_Promotion");
			foreach(TileEntity camp in allCamps)
			{
				TrySkipCooldown(camp);
			}
		}
		Close();
	}
	
	
	private void TrySkipCooldown(TileEntity camp)
	{
		TroopCampComponent troopCamp = camp.FindComponentType<TroopCampComponent>();
		if (troopCamp != null)
		{
			// The cost is read once here and checked against the current profile when the
			// operation is tried. The action passed along skips the cooldown and closes the panel.
			var cost = troopCamp.GetCostForTimeSkipCooldown();
			RequirementNotMetDialog.TryOperation(
				new RequirementCheck(() => { return RequirementChecker.CanPayCost(GameManager.instance.profile, cost);}),
				null,
				null,
				() => { troopCamp.SkipCooldown();  Close(); },
				null
			);
		}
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
	
 	public static void Show(List<TileEntity> camps, TileEntity camp, Action onDone)
 	{
		GameUiPanel panel = RootUI.AddPanelToTopOfRoot("UI/SkipCampCooldownDialog");
		RechargeCampsPanel script = panel.GetComponent<RechargeCampsPanel>();
		
		script.allCamps = camps;
		script.selectedCamp = camp;
		script.onDone = onDone;
	}
}
