/*
 * Explains why a reward token is locked and how to unlock it: by purchase when the token has a
 * price, by a map node, or by a contest. DetermineUnlockType resolves this lazily and caches it in
 * unlockType, setting the node or contest field as it goes. It is called first by the click,
 * DoAction, lang prefix and replacement paths, so any of them may trigger the lookup. A click buys
 * purchasable tokens directly; for any other type it breaks, and DoAction shows the world map at
 * the unlocking node.
 */
using System.Collections.Generic;
using com.torvinex.panda.proto;

public class NoUnlockTokenReason : RequirementFailedReason
{

    /// <summary>
    /// Unknown is the enum's default value, so unlockType starts as Unknown until it is resolved.
    /// </summary>
    private enum UnlockType {
	    Unknown,
        Map,
	    Contest,
	    Purchase
    }
	
	// ID of token
	private readonly string tokenId;

    // node that unlocks this
    private NodeTemplate node;
	
	// Contest that unlocks this
	private ContestTemplate contest;

    // How to unlock this
	NoUnlockTokenReason.UnlockType unlockType;
	
	// The token template
	private readonly RewardTokenTemplate template;

    public NoUnlockTokenReason(string tokenId)
    {
        this.tokenId = tokenId;
        // The template may be null; every later use checks for null and treats a null template as
        // not purchasable.
        template = GameManager.instance.gameConfig.FindRewardTokenById(tokenId);
    }
	
	public RewardTokenTemplate Template {
		get {
			return template;
		}
	}
	
	private void DetermineUnlockType ()
	{	
		// Resolves only while the type is Unknown; a token that matches nothing stays Unknown and
		// is searched again on every call.
		if(unlockType == UnlockType.Unknown)
		{
            // A purchase price takes precedence, so purchasable tokens never look up a node or
            // contest.
            if (template != null && template.purchasePrice > 0)
            {
				unlockType = UnlockType.Purchase;
            }
            else
            {
				node = GameManager.instance.gameConfig.FindNodeThatUnlocksToken(tokenId);
                if (node != null)
				{
					unlockType = UnlockType.Map;
				}
				else
				{
					// Contest is searched only when no node unlocks the token.
					contest = GameManager.instance.gameConfig.FindContestsThatRewardToken(tokenId);
					if(contest != null)
					{
						unlockType = UnlockType.Contest;
					}
				}
			}
		}
	}
	
	public bool IsTokenPurchasable() {
		return template != null && template.purchasePrice > 0;
	}
	
	public override void OnButtonClicked (int index, out bool shouldBreak, out bool shouldSucceed) {
		DetermineUnlockType();
        if(unlockType == UnlockType.Purchase)
        {
            // Purchase path: BuyToken's result becomes shouldSucceed, and the prompt does not
            // break.
            bool successfulBuy = RequirementsHelper.BuyToken(template);
		    shouldBreak = false;
		    shouldSucceed = successfulBuy;
        }
        else
        {
            shouldBreak = true;
            shouldSucceed = false;
        }
	}

	public override void DoAction(int index)
	{
		DetermineUnlockType();
        if(unlockType != UnlockType.Purchase)
        {
            // Node is looked up again into a local that hides the field; contest-only tokens have
            // no node, so nothing is shown.
            NodeTemplate node = GameManager.instance.gameConfig.FindNodeThatUnlocksToken(tokenId);
            if (node != null)
            {
                GameManager.instance.ShowWorldMap(node);
            }
        }
	}

	// Get the localized string
	public override string GetLangPrefix () {
		DetermineUnlockType();
		if(unlockType == UnlockType.Contest)
        {
			return "LockedByContest";
        }
		else if(unlockType == UnlockType.Purchase)
        {
            return "MustPurchaseToken";
        }
        else if(unlockType == UnlockType.Map)
        {
            return "NotUnlocked";
        }
		// Used when no price, node or contest was found.
		return "UnknownToken";
	}
	
	public override string GetReasonString()
	{
		// A token-specific reqNotMetKey overrides the prefix-based reason text.
		if(template != null && !string.IsNullOrEmpty(template.reqNotMetKey))
        {
            return Lang.GetString(template.reqNotMetKey);
        }

		return base.GetReasonString();
	}
	
	public override Dictionary<string, string> GetReplacements ()
	{
		DetermineUnlockType();
        Dictionary<string, string> replacements = new Dictionary<string, string>();
        // Node is preferred over contest; for purchase tokens neither was looked up, so neither
        // key is set.
        if(node != null)
        {
            replacements["node"] = "" + NodeTemplateHelper.GetLocalName(node);
        }
        else if(contest != null)
        {
			replacements["contest"] = "" + ContestHelper.Create(contest).GetContestName();
        }
        // Raw token id, not a localized name.
        replacements["token"] = tokenId;
        if(template != null && template.purchasePrice > 0)
        {
            // Price is shown in the token's own purchase resource, parsed from its string name.
            replacements["cost"] = new Cost(template.purchasePrice, ResourceTypesUtil.ResourceFromString(template.purchaseResource)).GetLocalString();
        }
		return replacements;
	}
}
