/*
 * Drives a tile-world scene from Unity's lifecycle. Start initialises shared systems, takes the
 * active world, may hand control to a pending trigger and disable itself, then sets the backdrop,
 * builds a BattleManager for battle or replay worlds, attaches a HUD by mode and sets the physics
 * step. FixedUpdate then advances either the battle or the world by a step equal to that physics
 * step, and Update shows queued dialogs on the home world.
 */
using UnityEngine;
using System;
using P31.ThreadSafe;
using com.torvinex.panda.proto;

public class GameRunner : MonoBehaviour
{
	public WorldView worldView;
	/// <summary>
	/// Optional; SetBackdrop does nothing while it is null.
	/// </summary>
	public TileWorldBackground Background;

	
	/// <summary>
	/// Set only in Battle or Replay mode; while set, FixedUpdate ticks it in place of the world.
	/// </summary>
	BattleManager battle;
	GameWorld world;

	// Use this for initialization
	void Start ()
    {
		GameManager.EnsureInit();
        SoundEngine.EnsureInitialized();
        StreamingContentLoader.Init();

        world = GameManager.instance.activeWorld;
        if (world == null)
        {
            // Restarts and returns so nothing below runs without a world.
            GameManager.instance.RestartDueToError("No active world", true, ErrorCodeDetails.CreateDetails(ErrorCode.LOGIN_STATE_ERROR));
            return;
        }
        GameManager.instance.profile.ClearSessionFlags();

        // The most common response to the user clicking "attack" for the first time is to push new tasks onto the triggers.
        // If that's the case don't initialize the rest of the world.
        TriggersManager triggers = GameManager.instance.Triggers;
        if (!triggers.HasActiveOrQueuedTrigger())
        {
            // Setting the map context can itself queue a trigger, which is why the trigger check
            // is repeated right after it.
            GameManager.instance.navigation.SetContext(StateContext.Map);
            
            if (triggers.HasActiveOrQueuedTrigger())
            {
                // If we've added a trigger to this world then return and turn this world off.
                gameObject.SetActive(false);

                //Add a fake camera otherwise the world will render for a frame
                GameObject fakeCam = new GameObject("fakeCam");
                Camera cam = fakeCam.AddComponent<Camera>();
                cam.backgroundColor = Color.black;
                // Mask 1 renders layer 0 only, and the black background fills the frame.
                cam.cullingMask = 1;

                return;
            }
        }
        SetBackdrop();

		if (worldView != null)
		{
            worldView.GameRunner = this.gameObject;
			worldView.setWorld(world);
	
			if (world.mode == TileWorldMode.Battle)
			{
				battle = new BattleManager();
                battle.initWithGameWorld(world, GameManager.instance.profile);
                // The node's own troop availability is always applied; the player's troops are
                // added on top unless the node template sets disallowOwnTroops to 1.
                bool givePlayerTroops = true;
                BattleNode battleNode = world.battleNode;
                if (battleNode != null)
                {
                    if (battleNode.nodeTemplate.disallowOwnTroops == 1)
                    {
                        givePlayerTroops = false;
                    }
                    battleNode.ApplyPlayerTroopAvailabilityToBattle(battle);
                }
                if (givePlayerTroops)
                {
                    GameManager.instance.profile.ApplyTroopCountsToBattle(battle);
                }
				worldView.SetBattleManager(battle);
			}

			if (world.mode == TileWorldMode.Replay)
			{
				battle = new BattleManager();
				// A replay runs against a fresh profile filled from the recorded initial attack
				// state, not the live player's profile.
				UserProfile profile = new UserProfile();
                profile.PopulateFromTransferObject(GameManager.instance.replay.inputReplay.initialAttackState);

                string battleNodeId = GameManager.instance.replay.battleNodeId;
                if (battleNodeId != null)
                {
                    BattleNode node = world.battleNode;
                    // The battle node is rebuilt when the world has none or holds one from a
                    // different template than the replay's.
                    if (node == null || node.nodeTemplate == null || node.nodeTemplate.id != battleNodeId)
                    {
                        NodeTemplate template = GameManager.instance.gameConfig.GetNodeTemplate(battleNodeId);
                        if (template == null)
                        {
                            Logger.Error(ErrorCode.CMS_ERROR, "Node not found: " + battleNodeId);
                            // A missing template ends Start here, leaving no battle, HUD or
                            // timestep set.
                            return;
                        }

                        Logger.DebugCh("battle", "Creating battle node for replay " + battleNodeId);
                        // The cast yields null if the created node is not a BattleNode.
                        world.battleNode = NodeTemplateHelper.CreateNode(template) as BattleNode;
                    }
                }
                
                battle.initWithGameWorld(world, profile, GameManager.instance.replay);
				worldView.SetBattleManager(battle);
			}
		}
		
		GameObject hudObject = null;
		if (world.mode == TileWorldMode.Replay)
		{
			hudObject = RootUI.AddGameObjectToRoot("UI/BattleReplayPanel").gameObject;
			
			// Replays get the night shader only with a battle node; battles also get it in editor
			// mode.
			if (Constants.USE_NIGHT_MODE_FOR_BATTLES && world.battleNode != null)
			{
				worldView.SetCameraShader(Shader.Find("NightShader"));
			}
		}
		
		if (world.mode == TileWorldMode.Battle)
		{
			hudObject = RootUI.AddGameObjectToRoot("UI/BattleHUD").gameObject;
            
            if (Constants.USE_NIGHT_MODE_FOR_BATTLES)
			{
                if (world.battleNode != null || GameManager.instance.editorMode)
                {
                    worldView.SetCameraShader(Shader.Find("NightShader"));
                }
			}
		}

        if (world.mode == TileWorldMode.Normal)
		{
            hudObject = RootUI.AddGameObjectToRoot("UI/CanvasHUD").gameObject;	
		}
        else if (world.mode == TileWorldMode.Visiting)
        {
            hudObject = RootUI.AddGameObjectToRoot("UI/VisitHUD").gameObject;
        }

        if (GameManager.instance.editorMode)
        {
            // Editor mode adds the editor HUD and skips the tutorial triggers.
            this.gameObject.AddComponent<VillageEditorHUD>();
            GameManager.instance.Triggers.SkipTutorial();
        }

		// Unity's implicit bool check; it stays null for modes without a HUD.
		if (hudObject) {
            hudObject.transform.localPosition = new Vector3(0, 0, Constants.HUD_POSITION_Z);
			worldView.Hud = hudObject;
		}
        if (world.mode == TileWorldMode.Battle || world.mode == TileWorldMode.Replay)
        {
            // Matches the 0.05 s that FixedUpdate passes to the battle, so simulated time tracks
            // real time: 20 ticks a second give one second. The 0.1 s below likewise matches
            // world.Update.
            Time.fixedDeltaTime = 0.05f;
        }
        else
        {
            Time.fixedDeltaTime = 0.1f;
        }
	}

    void SetBackdrop()
    {
        if (Background == null)
        {
            return;
        }
        string homelandId = null;
        if (world.battleNode == null)
        {
            // The home world uses its owner's homeland, a battle uses its node template's, and an
            // empty id falls back to "default".
            homelandId = world.ownersProfile.Homeland;
        }
        else
        {
            homelandId = world.battleNode.nodeTemplate.homeland;
        }

        if (String.IsNullOrEmpty(homelandId))
        {
            homelandId = "default";
        }
        HomelandTemplate template = GameManager.instance.gameConfig.FindHomelandById(homelandId);

        Background.Setup(template);
    }

	void FixedUpdate ()
    {
		if (battle != null)
		{
			battle.Update(0.05f);
		}
		else
		{
			if (world != null)
			{
                world.Update(0.1f);
			}
        }

        // Check for hero energy recharge every world update.
        if (GameManager.HasInstance() && GameManager.instance.profile != null)
        {
            GameManager.instance.profile.ConsiderRechargingEnergy();
        }
	}
	
	void Update()
	{
		// Queued prize and top-up dialogs show one at a time, while the home world shows no other panel.
		if (world != null && world.mode == TileWorldMode.Normal && !RootUI.HasPanels)
		{
			GameManager.instance.FeedCollection.PopQueuedCanvasDialog();
		}
	}

	void OnApplicationPause(bool paused)
	{
		if (battle != null)
		{
			// Only a running battle is told about the pause.
			battle.OnApplicationPause(paused);
		}
	}
}
