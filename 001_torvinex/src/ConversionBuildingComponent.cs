/*
 * Tracks a building's timed resource conversion through one nullable end time. A missing value or
 * DateTime.MinValue means idle, a future time means in progress, and a past time means ready to
 * collect. StartConversion, ClaimConversion and SkipConversion each build and execute a command
 * object. The matching Do methods change resources and the end time locally. Each Do method ends
 * with UpdateParentState, which mirrors the state onto the parent entity and raises
 * OnStateChanged.
 */
using System;
using UnityEngine;
using com.torvinex.panda.proto;

public class ConversionBuildingComponent : TileEntityComponent
{
	
	public event Action OnStateChanged;
	
	private DateTime? conversionEndTime; // null or min date if not running
	private ConversionTemplate conversionTemplate;
	
	public ConversionBuildingComponent (ConversionTemplate conversion)
	{
		this.conversionTemplate = conversion;	
	}
	
	
	#region ITileEntityComponent inherited
	
	public override void PopulateFromTransferObject (BuildingTO to)
	{
		// Zero means no conversion; the field is then left as it was.
		if (to.conversionFinishTime != 0L)
		{	
			this.conversionEndTime = DateUtils.UnixTimeStampToDateTime(to.conversionFinishTime);
		}
	}
	
	public override BuildingTO PopulateToTransferObject (BuildingTO to)
	{
		// Written back through DateTimeToUnixMSTimestamp; when there is no end time, the transfer
		// object's value is left untouched.
		if (conversionEndTime != null) {
			to.conversionFinishTime = DateUtils.DateTimeToUnixMSTimestamp((DateTime)this.conversionEndTime);
		}
		
		return to;
	}
	
	public override void PopulateComponentsForGameObject (GameObject gameObject, TileWorldMode mode)
	{
		base.PopulateComponentsForGameObject (gameObject, mode);
		
		// The view component is attached only in play mode and given a back-reference to this
		// component.
		if (mode == TileWorldMode.TileWorldMode_Play) {
			ConversionBuildingViewComponent conversionBuildingViewComponent =
				gameObject.AddComponent<ConversionBuildingViewComponent> ();
			conversionBuildingViewComponent.owner = this;			
		}
	}
	
	#endregion
	
	public override void Init ()
	{
		this.UpdateParentState ();
	}
	
	
	public ConversionState GetConverstionState ()
	{
		if (conversionEndTime == null || conversionEndTime == DateTime.MinValue) {
			return ConversionState.notConverting;
		}
		
		// The comparison is strict, so an end time equal to the current time still counts as in
		// progress.
		if (conversionEndTime < ServerTime.GetInstance().GetCurrentTime()) {
			return ConversionState.readyToCollect;	
		}
		
		return ConversionState.conversionInProgress;
	}
	
	private void UpdateParentState ()
	{
		if (this.parent != null) {
			// do not worry about entity logic for building status, if under construction.. 
			if (this.parent.GetState () != TileEntityStateType.TileEntityState_Underconstruction) {
				// set building entity state depending converting is in progress or not.
				ConversionState state = GetConverstionState ();
				
				// The entity becomes Active only while converting; ready-to-collect and idle both
				// show as Idle.
				if (state == ConversionState.conversionInProgress) {
					this.parent.SetState (TileEntityStateType.TileEntityState_Active);
				} else {
					this.parent.SetState (TileEntityStateType.TileEntityState_Idle);
				}
			}
		}
		
		// The event fires even when there is no parent or the parent is under construction.
		if (OnStateChanged != null)
		{
			OnStateChanged();
		}
	}
	
	public void StartConversion ()
	{
		StartConversionCommand command = new StartConversionCommand(this);
		command.execute();
	}
	
	public void DoStartConversion()
	{
		// Spends the template's input amount and sets the end to server now plus the duration;
		// with no template, only the state refresh runs.
		if (conversionTemplate != null)
		{
			ResourceTypes resource = ResourceTypesUtil.ResourceFromString(this.conversionTemplate.inputResource);
			Cost amount = new Cost(this.conversionTemplate.inputResourceAmount, resource);
			GameManager.instance.profile.SpendResource(amount);
			this.conversionEndTime = ServerTime.GetInstance().GetCurrentTime().AddSeconds(this.conversionTemplate.conversionDurationSeconds);
		}
		
		this.UpdateParentState ();
	}
	
	public void ClaimConversion ()
	{
		ClaimConversionCommand command = new ClaimConversionCommand(this, GameManager.instance.profile);
		command.execute();
	}	
	
	public void DoClaimConversion ()
	{
		// The timer is cleared before the output is added, returning the building to not
		// converting.
		this.conversionEndTime = null;
		
		if (conversionTemplate != null)
		{
			ResourceTypes resource = ResourceTypesUtil.ResourceFromString(this.conversionTemplate.outputResource);
			Cost amount = new Cost(this.conversionTemplate.outputResourceAmount, resource);
			GameManager.instance.profile.AddResource(amount);
		}
		
		this.UpdateParentState ();
	}	
	
	public void SkipConversion()
	{
		SkipConversionCommand command = new SkipConversionCommand (this, conversionTemplate);		
		command.execute();
	}
	
	
	public void DoSkipConversion(Cost cost)
	{
		// Setting the end to now makes the state ready to collect as soon as server time moves
		// past it.
		this.conversionEndTime = ServerTime.GetInstance().GetCurrentTime();
		GameManager.instance.profile.SpendResource(cost);
		
		this.UpdateParentState();
	}
	
	public int GetSecondsRemaining()
	{
		
		if (this.conversionEndTime == null)
		{	
			return 0;
		}
		
		DateTime dt = (DateTime)this.conversionEndTime;
		TimeSpan span = dt - ServerTime.GetInstance().GetCurrentTime();
		
		// The value is floored, so 2.7 seconds left reports 2, and 0.3 seconds overdue reports -1.
		return Mathf.FloorToInt ((float)span.TotalSeconds);		
	}
	
	public Cost GetCostToSkip ()
	{
		return ConversionBuildingAlgorithm.GetCostForTimeToSkip(GetSecondsRemaining());
	}
	
	public Cost GetCostToStartConverting ()
	{
		if (this.conversionTemplate != null)
		{
			return new Cost(this.conversionTemplate.inputResourceAmount, ResourceTypesUtil.ResourceFromString(this.conversionTemplate.inputResource));
		}
		
		// Returns null when there is no template.
		return null;
	}
	
	public Cost GetClaimAmount ()
	{
		ResourceTypes resource = ResourceTypesUtil.ResourceFromString(this.conversionTemplate.outputResource);
		
		return new Cost(this.conversionTemplate.outputResourceAmount, resource);
	}
	
	public bool CanGather()
	{
		return GetConverstionState() == ConversionState.readyToCollect;
	}
	
	public ConversionTemplate GetConversionTemplate ()
	{
		return this.conversionTemplate;
	}
}
