/*
 * Donates one troop to a clan member's request. It removes the troop from the profile, adds a
 * donation record stamped with server time to the request, grants donation XP and counts the
 * donation. It then fills a donate-troop audit naming the troop, the optional variation and the
 * requester.
 */
using System;
using com.torvinex.panda.proto;

public class DonateTroopCommand : AuditChangeCommand 
{
	private FeedTroopRequestItem troopRequest;
	private TroopTemplate troopTemplate;
	private EntityVariationTemplateWrapper troopVariation;
	
	public DonateTroopCommand(FeedTroopRequestItem troopRequest, 
	                        TroopTemplate troopTemplate,
	                        EntityVariationTemplateWrapper variationTemplate)
	{
		this.troopRequest = troopRequest;
		this.troopTemplate = troopTemplate;
		this.troopVariation = variationTemplate;
	}
	
	public override void executeAndPopulateAuditForRemote(BaseAuditChange baseAuditChange)
	{
		UserProfile profile = GameManager.instance.profile;
		// Exactly one unit of the template's type is removed, matching the single donation
		// recorded below.
		profile.RemoveTroop(troopTemplate.type, 1, true);
		
		System.DateTime currentTime = ServerTime.GetInstance().GetCurrentTime();
		
		TroopDonation donation = new TroopDonation();
		donation.DonatorName = profile.username;
		donation.DonatorClide = profile.clide;
		donation.troopID = troopTemplate.id;
		// The variation id is null when no variation is chosen, both in the local record and in
		// the audit.
		donation.variationID = (troopVariation != null) ? troopVariation.id : null;
		donation.time = currentTime;
		// New donations start out unused.
		donation.used = false;
		
		troopRequest.ReceiveDonation(donation);

		profile.Level.AddXP(XPGainConversions.GetXPGainForTroopDonation (troopTemplate));
		profile.AddTroopsDonated(1);

		DonateTroopAuditChange donateAuditChange = new DonateTroopAuditChange();
		donateAuditChange.troopRefID = troopTemplate.id;
		donateAuditChange.variationRefId = (troopVariation != null) ? troopVariation.id : null;
		donateAuditChange.requesterClide = troopRequest.RequesterClide;
		
		baseAuditChange.type = AuditChangeType.AUDIT_DONATE_TROOP;
		baseAuditChange.donateTroop = donateAuditChange;

		Analytics.TrackEvent("Clan.TroopDonated");
	}
	
	/// <summary>
	/// Opts into the base class's troop validation, as CompleteNodeCommand does.
	/// </summary>
	protected override bool HasTroopValidation()
	{
		return true;
	}
}
