using com.torvinex.panda.proto;

/// <summary>
/// When the player last claimed one gacha (its recharge runs from then).
/// </summary>
public class GachaClaimDetails
{
	private readonly GachaClaimTimeTO claim;

	public GachaClaimDetails(GachaClaimTimeTO claim)
	{
		this.claim = claim;
	}

	/// <summary>
	/// Unix ms of the last claim.
	/// </summary>
	public long GetLastClaimedTime()
	{
		return claim.lastClaimedTime;
	}
}
