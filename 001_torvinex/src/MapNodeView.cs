/*
 * Drives how one world-map node looks, based on its template and the player's node progression:
 * base sprite, icon variant, stars, selection marker, collider and an optional overlay for
 * friends, an unlock or a diamond reward. SetNodeTemplate stores the template and visibility flag,
 * then runs UpdateNodeType and UpdateNodeProgress, while MapWasUpdated reruns only the progress
 * part. UpdateNodeProgress picks a NodeState by comparing the current progression with the
 * progression the user last saw, and SetNodeState applies it, animating a Locked to Available
 * change through a HOTween sequence. LastNodeState, isLocked and visible are shared between these
 * methods and the attached step views, which receive every state change.
 */
using com.torvinex.panda.proto;
using Holoville.HOTween;
using Holoville.HOTween.Core;
using System.Collections.Generic;
using System.Text;
using UnityEngine;

public class MapNodeView : MonoBehaviour
{
	private const string BattleIcon = "IconBattle";
	private const string ClanIcon = "IconClan";
	private const string SolidIcon = "IconCoin";
	private const string LiquidIcon = "IconEssence";
	private const string HonorIcon = "IconHonor";
	
	// In seconds, how long each subsequent node will wait to start appearing
	private const float STEP_FADE_IN_DELAY_PER_SIBLING = 0.25f;
	/// <summary>
	/// Used in SetNodeState for the Unrevealed to Locked delay: with 2 predecessors revealed by the
	/// same node, the delay is 2 * 1.0 + 1.0 = 3, plus 1, so 4 seconds.
	/// </summary>
	private const float REVEAL_NODE_WITH_STEPS_LENGTH = 1.0f;
	private const float REVEAL_NODE_WITH_STEPS_INITIAL_DELAY = 1.0f;
	
	//specified the sprites from the text map for locked
	public string LockedSprite = "NodeGrey";
	//specified the sprites from the text map for completed
	public string CompletedSprite = "NodeUp";
	//specified the sprites from the text map for normal:
	public string NormalSprite = "NodeGold";
	public tk2dSprite Sprite;
	public tk2dSprite Icon;
	public GameObject SelectedGO;
	public tk2dSprite TimeIcon;
	public StarsEarnedViewComp StarsViewComp;
	/// <summary>
	/// Created lazily by SetFriendProfilesAndUnlock, and only when there is something to show.
	/// </summary>
	private MapNodeFriendProfileView friendsComp;
	
	public NodeTemplate NodeTemplate { get; private set; }

	/// <summary>
	/// Holds the Locked to Available sequence so OnDestroy can kill it if it is still running.
	/// </summary>
	private Sequence animationSeq;

	private void Awake()
	{
	}

	/// <summary>
	/// Stops any pending sequence and this component's tweens, so their callbacks never run against
	/// a destroyed view.
	/// </summary>
	public void OnDestroy() {
		if(animationSeq != null && !animationSeq.isComplete) {
			animationSeq.Kill();
		}
		HOTween.Kill(this);
	}

	/// <summary>
	/// UpdateNodeProgress sets this to true once the node is revealed and never clears it, so only
	/// SetNodeTemplate can set it back to false.
	/// </summary>
	private bool visible = false;

	public void SetNodeTemplate(NodeTemplate nodeTemplate, bool isVisible)
	{
		visible = isVisible;
		NodeTemplate = nodeTemplate;
		Deselected();
		// Must run before UpdateNodeProgress, because it sets iconName, which the state changes
		// read through UpdateIcon.
		UpdateNodeType();
		UpdateNodeProgress();
	}

	public void MapWasUpdated()
	{
		UpdateNodeProgress();
	}

	public void Selected()
	{
		if (SelectedGO)
		{
			SelectedGO.SetActive(true);
		}
	}
	
	public void Deselected()
	{
		if (SelectedGO)
		{
			SelectedGO.SetActive(false);
		}
	}

	private string iconName = null;

	/// <summary>
	/// Maps the node type to an icon base name. For example, "resources" with any resourceType
	/// other than "solid" gives IconEssence, and any unlisted type gives IconHonor. A non-empty
	/// nodeSprite overrides the mapping.
	/// </summary>
	public void UpdateNodeType()
	{
		switch (NodeTemplate.nodeType)
		{
			case "battle":
				iconName = BattleIcon;
				break;
			case "resources":
				iconName = NodeTemplate.resourceType == "solid" ? SolidIcon : LiquidIcon;
				break;
			case "none":
				iconName = ClanIcon;
				break;
			default:
				iconName = HonorIcon;
				break;
		}

		if (NodeTemplate.nodeSprite != null && NodeTemplate.nodeSprite.Length > 0)
		{
			iconName = NodeTemplate.nodeSprite;
		}

		if (StarsViewComp != null) {
			StarsViewComp.gameObject.SetActive( visible && ShouldShowStars() );
		}
		
		UpdateIcon();

		if( NodeTemplate != null )
		{
			List<CombinedProfile> friends = FacebookHandler.GetInstance().GetFriendsOnNode( NodeTemplate.id );
			int diamondReward = 0;
			EntityTemplate templateSpokenForByNode = null;
			// On low-performance devices the list is empty, the unlock is null and the reward is
			// 0, so SetFriendProfilesAndUnlock removes any existing overlay.
			if (PandaDevice.IsLowPerformance)
			{
				friends = new List<CombinedProfile>();
			}
			else if (Progress == null || !Progress.completed)
			{
				templateSpokenForByNode = NodeTemplateHelper.FindTemplateUnlockedByRewardToken( NodeTemplate );
				if( templateSpokenForByNode != null && templateSpokenForByNode.hideInShop == 1 )
				{
					templateSpokenForByNode = null;
				}
				diamondReward = NodeTemplate.diamondReward;
			}
			
			SetFriendProfilesAndUnlock( friends, templateSpokenForByNode, diamondReward );
		}
		
	}
	
	public void UpdateNodeProgress()
	{
		// A node that is not yet revealed has its icon hidden and its sprite renderer turned off,
		// and returns before any state logic runs.
		if (!visible)
		{
			if (!NodeIsVisible())
			{
				if (Icon)
				{
					HideGO(Icon.gameObject);
				}
				SetSprite(null);
				return;
			}
			visible = true;
			
			if (Icon)
			{
				ShowGO(Icon.gameObject);
			}
		}
		
		// "none" nodes take no NodeState. They try to auto-complete, show an unlocked icon with no
		// base sprite, and OnMouseUpAsButton ignores them.
		if (NodeTemplate.nodeType == "none")
		{
			TryAutoComplete();
			isLocked = false;
			UpdateIcon();
			SetSprite(null);
			return;
		}
		
		var canStartNode = NodeTemplateHelper.CanStartNode(NodeTemplate, GameManager.instance.profile.NodeProgression);
		// Any progress record counts as Completed. SetNodeState then tells a finished node apart
		// from one still in progress.
		if (Progress != null)
		{
			SetNodeState(NodeState.Completed);
		}
		else if (canStartNode)
		{
			// Acts only on a change, so the reveal animation is not replayed on every map update.
			if (LastNodeState != NodeState.Available)
			{
				if (CouldntStartNodeBefore())
				{
					// Show Locked state when this node was invisible last time the user saw it.
					// For a more fluent change to Available state, e.g. answering missions steps questions that revealed this node.
					SetNodeState(NodeState.Locked);
				}
				
				// Passing through Locked first makes LastNodeState Locked, so a following
				// Available triggers the animated branch in SetNodeState.
				if (TryAutoComplete())
				{
					SetNodeState(NodeState.Completed);
				}
				else
				{
					SetNodeState(NodeState.Available);
				}
			}
		}
		else if (NodeIsVisible())
		{
			if (LastNodeState != NodeState.Locked)
			{
				// Passing through Unrevealed first makes the following Locked take the delayed
				// reveal branch.
				if (NodeWasInvisibleBefore())
				{
					// Show Invisible state when this node was hidden the last time the user saw it.
					SetNodeState(NodeState.Unrevealed);
				}
				
				SetNodeState(NodeState.Locked);
			}
		}
		else
		{
			SetNodeState(NodeState.Unrevealed);
		}
		
		// Auto-completion is tried on every pass whatever state was chosen, and the result is
		// ignored here.
		TryAutoComplete();
		
		if (steps != null) {
			foreach(var step in steps) {
				step.SetVisible(visible);
			}
		}
	}

	/// <summary>
	/// Returns false when no seen progression is recorded, so a first view goes straight to
	/// Available without the Locked step.
	/// </summary>
	private bool CouldntStartNodeBefore()
	{
		return GameManager.instance.profile.SeenNodeProgression != null
			&& !NodeTemplateHelper.CanStartNode(NodeTemplate, GameManager.instance.profile.SeenNodeProgression);
	}
	
	/// <summary>
	/// A null or empty name turns off the renderer instead of changing the sprite.
	/// </summary>
	public void SetSprite(string spritename)
	{
		if (Sprite)
		{
			if (string.IsNullOrEmpty(spritename))
			{
				Sprite.GetComponent<Renderer>().enabled = false;
			}
			else
			{
				Sprite.GetComponent<Renderer>().enabled = true;
				Sprite.SetSprite(spritename);
			}
		}
	}
	
	/// <summary>
	/// Adds a suffix to the icon name: "Locked" while locked, none when completed, and "Next"
	/// otherwise. For example, an available battle node shows IconBattleNext.
	/// </summary>
	private void UpdateIcon()
	{
		if (Icon)
		{
			if (string.IsNullOrEmpty(iconName))
			{
				Icon.GetComponent<Renderer>().enabled = false;
			}
			else
			{
				Icon.GetComponent<Renderer>().enabled = true;
				if(isLocked) {
					Icon.SetSprite(iconName + "Locked");
				} else if(Progress != null && Progress.completed) {
					Icon.SetSprite(iconName);
				} else {
					Icon.SetSprite(iconName + "Next");
				}
			}
		}
	}
	
	/// <summary>
	/// A node is visible when it has no revealedBy or when its revealing node is completed. A null
	/// template counts as not visible.
	/// </summary>
	private bool NodeIsVisible()
	{
		if (NodeTemplate == null)
		{
			return false;
		}
		
		return string.IsNullOrEmpty(NodeTemplate.revealedBy)
			|| GameManager.instance.profile.NodeProgression.HasCompletedNode(NodeTemplate.revealedBy);
	}

	/// <summary>
	/// Returns false when no seen progression is recorded, and true for a null template.
	/// </summary>
	private bool NodeWasInvisibleBefore()
	{
		if (NodeTemplate == null)
		{
			return true;
		}

		return !string.IsNullOrEmpty(NodeTemplate.revealedBy)
			&& GameManager.instance.profile.SeenNodeProgression != null
			&& !GameManager.instance.profile.SeenNodeProgression.HasCompletedNode(NodeTemplate.revealedBy);
	}

	private bool isLocked = false;

	private void SetNodeState(NodeState newState)
	{
		// Steps receive the new state before anything else, together with the completed flag of
		// the progress record.
		if (steps != null) {
			foreach(var step in steps) {
				bool stepCompleted = false;
				if(Progress != null) {
					stepCompleted = Progress.completed;
				}
				step.SetNodeState(newState, stepCompleted);
			}
		}
		
		// The collider is turned back on here for every state, and only the Locked branch turns it
		// off again.
		if (GetComponent<Collider>())
		{
			GetComponent<Collider>().enabled = true;
		}
		
		// For Locked to Available, the callback is delayed by 0.25 * (steps - 1) seconds, for
		// example 0.5 s for 3 steps. Exceptions inside the callback are only logged, and the map
		// pans to this node immediately.
		if(LastNodeState == NodeState.Locked && newState == NodeState.Available) {
			animationSeq = new Sequence();
			
			var numberOfSiblings = (steps != null) ? steps.Count : 0;
			if (numberOfSiblings != 0)
			{
				animationSeq.AppendInterval(STEP_FADE_IN_DELAY_PER_SIBLING * (numberOfSiblings - 1f));
			}
			
			animationSeq.AppendCallback(() => {
				try {
					ShowNodeAsAvailable();
					
					// Spawn some stars on it
					var starPrefab = Resources.Load("World Map/NodeShineAnimation");
					if (starPrefab) {
						GameObject starGo = Instantiate(starPrefab) as GameObject;
						TileViewUtils.MoveToParentZero(starGo, transform);
					}
					
					// Picked a prompt based on the intro prompt
					if( NodeTemplate != null && NodeTemplate.nodeType == "resources" && !string.IsNullOrEmpty(NodeTemplate.introPrompts) )
					{
						BattleNode.PickRandomPrompt(NodeTemplate.introPrompts, null);
					}
				} catch (System.Exception e) {
					Logger.Debug("Exception at node fade " + e);
				}
			});
			
			animationSeq.Play();
			
			MapView.current.AutoPanToNodeView(NodeTemplate, true);
		} else
		{		
			string newSprite = NormalSprite;
			if (newState == NodeState.Completed)
			{
				if (StarsViewComp != null) {
					StarsViewComp.SetStars(Progress.stars);
					StarsViewComp.gameObject.SetActive(ShouldShowStars());
				}
				
				isLocked = false;
				UpdateIcon();
				
				// A completed node gets CompletedSprite. A node still in progress keeps
				// NormalSprite and is highlighted as the next node.
				if(Progress.completed) {
					newSprite = CompletedSprite;
				} else {
					UIUtils.SetHighlightPath(gameObject, "nextnode", MapView.current.IsoCamera.theCamera);
				}
			}
			else if (newState == NodeState.Available)
			{
				ShowNodeAsAvailable();
				UIUtils.SetHighlightPath(gameObject, "nextnode", MapView.current.IsoCamera.theCamera);
			}
			else if (newState == NodeState.Locked)
			{
				newSprite = LockedSprite;	
				isLocked = true;
				UpdateIcon();
				
				if (StarsViewComp != null) {
					StarsViewComp.gameObject.SetActive(false);
				}
				
				if (GetComponent<Collider>())
				{
					GetComponent<Collider>().enabled = false;
				}
				
				// The locked sprite is set at once below, and the delayed callbacks apply the
				// sprite and icon again after the earlier nodes have faded in.
				if (LastNodeState == NodeState.Unrevealed)
				{
					// Show the sprite and icon change after the other nodes are revealed fading in.
					var delay =  NumberOfPredecessorsRevealedBySame() * REVEAL_NODE_WITH_STEPS_LENGTH + REVEAL_NODE_WITH_STEPS_INITIAL_DELAY;
					
					var animationSeq = new Sequence();
					
					// Running the sequence with the delays
					delay += 1;
					animationSeq.AppendInterval(delay);
					animationSeq.AppendCallback(gameObject, "SetSprite", LockedSprite);
					animationSeq.AppendCallback(UpdateIcon);
					animationSeq.Play();
				}
			}
			
			SetSprite(newSprite);
		}
		
		// Recorded last, so the checks above compare against the previous state.
		LastNodeState = newState;	
		
	}

	private bool ShouldShowStars()
	{
		return NodeTemplate.nodeType == "battle"
			&& !NodeTemplateHelper.HasTag(NodeTemplate, "nostars");
	}

	/// <summary>
	/// Walks the predecessor chain for the current A/B group and counts consecutive predecessors
	/// with the same revealedBy. It stops at a missing template or a different revealedBy.
	/// </summary>
	private int NumberOfPredecessorsRevealedBySame()
	{
		var countPredecessorsWithSameRevealedBy = 0;
		var testNode = NodeTemplate;
		var predecessorNodeId = NodeTemplateHelper.GetNodePredecessorWithCurrentABGroup(testNode);
		while (!string.IsNullOrEmpty(predecessorNodeId))
		{
			testNode = GameManager.instance.gameConfig.GetNodeTemplate(predecessorNodeId);
			if (testNode == null)
			{
				break;
			}
			
			if(testNode.revealedBy != NodeTemplate.revealedBy)
			{
				break;
			}
			
			countPredecessorsWithSameRevealedBy += 1;
			predecessorNodeId = NodeTemplateHelper.GetNodePredecessorWithCurrentABGroup(testNode);
		}
		
		return countPredecessorsWithSameRevealedBy;
	}

	/// <summary>
	/// Any exception is logged instead of thrown, so a failure here cannot break the state update
	/// or the sequence callback.
	/// </summary>
	private void ShowNodeAsAvailable()
	{
		try
		{
			isLocked = false;
			UpdateIcon();
			SetSprite(NormalSprite);
			UIUtils.SetHighlightPath(Sprite.gameObject, NodeTemplate.id, MapView.current.IsoCamera.theCamera);
		}
		catch (System.Exception e)
		{
			Logger.ErrorCh("map", ErrorCode.ERROR, "Problem showing node as available: " + e);
		}
	}
	
	public void HideGO(GameObject go) {
		if (go != null) {
			go.SetActive(false);
		}
	}
	
	public void ShowGO(GameObject go) {
		if (go != null) {
			go.SetActive(true);
		}
	}

	/// <summary>
	/// Builds a Node from the template and tries to complete it against the profile. Returns false
	/// when the template may not auto-complete.
	/// </summary>
	public bool TryAutoComplete()
	{
		if (NodeTemplateHelper.MayAutoComplete(NodeTemplate))
		{
			var profile = GameManager.instance.profile;
			Node node = NodeTemplateHelper.CreateNode(NodeTemplate);
			return node.TryToAutoComplete(profile);
		}
		else
		{
			return false;
		}
	}
	
	/// <summary>
	/// Ignores "none" nodes and touches that land on UI. Only nodes that can be started forward the
	/// click to MapView.
	/// </summary>
	public void OnMouseUpAsButton()
	{
		if (NodeTemplate.nodeType == "none" ||
			RootUI.IsTouchHittingUI())
		{
			return;
		}
		if (NodeTemplateHelper.CanStartNode(NodeTemplate, GameManager.instance.profile.NodeProgression))
		{
			MapView.current.OnNodeClicked(this);
		}
	}
	
	/// <summary>
	/// Looked up afresh on every access. It is null when there is no template or no progress record
	/// for its id.
	/// </summary>
	public NodeProgress Progress
	{
		get
		{
			if (NodeTemplate == null)
			{
				return null;
			}
			return GameManager.instance.profile.NodeProgression.GetNodeProgress(this.NodeTemplate.id);
		}
	}

	private NodeState LastNodeState = NodeState.Unrevealed;

	/// <summary>
	/// The overlay is created when friends are allowed by the feature flag and present, when there
	/// is an unlock, or when the diamond reward is positive. It is parented at the node origin and
	/// moved 8 units along z. Otherwise any existing overlay component is destroyed and the
	/// reference cleared.
	/// </summary>
	public void SetFriendProfilesAndUnlock( List<CombinedProfile> friends, EntityTemplate unlock, int diamondReward )
	{
		bool allowFriends = GameManager.instance.gameConfig.FeatureEnabled(FeatureFlags.ShowFacebookFriendImages);

		if (allowFriends && friends != null) {
			StringBuilder sb = new StringBuilder();
			foreach(var profile in friends) {
				if(sb.Length > 0) {
					sb.Append(", ");
				}
				sb.Append(profile.fullName);
			}
			Logger.DebugCh("Facebook", "Adding facebook friends '" + sb.ToString() + "' to node '" + NodeTemplate.id + "'.");
		}
		
		if ((allowFriends && friends != null && friends.Count > 0)
			|| unlock != null
			|| diamondReward > 0)
		{
			if (friendsComp == null)
			{
				var placeholderPrefab = ResourcesCache.Load("World Map/FacebookImagePlaceholder");
				if (placeholderPrefab) {	
					GameObject placeholderGo = Instantiate(placeholderPrefab) as GameObject;
					TileViewUtils.MoveToParentZero(placeholderGo, transform);
					friendsComp = placeholderGo.GetComponent<MapNodeFriendProfileView>();
					placeholderGo.transform.localPosition += new Vector3(0, 0, -8);
				}
			}

			if (friendsComp)
			{
				if (diamondReward > 0)
				{
					friendsComp.AddDiamondReward(diamondReward);
				}
				if (unlock != null)
				{
					friendsComp.AddUnlockTemplate(NodeTemplate, unlock);
				}
				if (allowFriends && friends != null)
				{
					friendsComp.AddFriendProfiles(friends);
				}
			}
		} else if (friendsComp)
		{
			Destroy(friendsComp);
			friendsComp = null;
		}
	}
	
	private List<MapNodeStepView> steps;
	
	/// <summary>
	/// The step index is the count before adding, so it is 0-based. The new step is synced with the
	/// current state and visibility straight away.
	/// </summary>
	public void AddStep(MapNodeStepView step) {
		if (steps == null) {
			steps = new List<MapNodeStepView>();
		}
		
		step.stepCount = steps.Count;
		steps.Add(step);
		
		bool stepCompleted = false;
		if(Progress != null) {
			stepCompleted = Progress.completed;
		}
		step.SetNodeState(LastNodeState, stepCompleted);
		step.SetVisible(visible);
	}
}
