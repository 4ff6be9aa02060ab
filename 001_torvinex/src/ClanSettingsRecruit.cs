/*
 * Shows and starts alliance recruitment: a message plus a minimum honour, with the honour kept in
 * sync between a text input and a slider. Every frame, Update compares the clan's recruitment
 * expiry with server time. While a recruitment or its cooldown is running, it locks the controls
 * and shows a countdown, and it unlocks them when the period ends. updatedExpiryTime remembers
 * which state was last applied, so the controls are reset only when that changes. RecruitClicked
 * sends the command and writes the recruitment into the local clan, so the lock starts at once.
 */
using com.torvinex.panda.proto;
using UnityEngine;

public class ClanSettingsRecruit : MonoBehaviour
{
	private Clan clan;

	public UIInput MessageInput;
	public UIInput HonorInput;
	public UISlider Slider;
	public GameObject SliderDragOverlay;
	public UILabel SliderDragLabel;
	public SimpleButtonSymbol RecruitButton;

	private int MaxHonor;
	private bool manualSliderValueChange = false;
	
	/// <summary>
	/// -1 means no state has been applied yet, 0 means unlocked, and any other value is the expiry
	/// last shown as locked. Starting at -1 makes the first Update apply one of the two states.
	/// </summary>
	private long updatedExpiryTime = -1;
	
	private void Start()
	{
		MessageInput.maxChars = GameManager.instance.gameConfig.globalSettings.recruitmentMessageCap;

		UIUtils.SetActiveIfExists(SliderDragOverlay, false);

		UIEventListener listener = UIEventListener.Get(Slider.thumb.gameObject);
		listener.onPress += OnPressThumb;
		RecruitButton.OnClick += RecruitClicked;
		// Makes the NGUI slider report its changes to this object, which is how OnSliderChange
		// gets called.
		Slider.eventReceiver = gameObject;
	}

	public void SetClan(Clan clan)
	{
		this.MaxHonor = GameManager.instance.gameConfig.globalSettings.recruitMaxHonour;
		// A missing or non-positive config value falls back to 1000, so slider scaling never
		// divides by zero.
		if (this.MaxHonor <= 0)
		{
			this.MaxHonor = 1000;
		}
		this.clan = clan;
	}

	public void Update()
	{
		// Load message
		long expiryTime = clan.GetRecruitmentExpiryUnixTime();
		long serverTime = ServerTime.GetInstance().GetCurrentTimeLong();

		// Expiry and server time are both in milliseconds: the countdown divides the difference by
		// 1000, and RecruitClicked adds minutes * 60 * 1000.
		bool isCoolingDown = expiryTime > serverTime;
		
		// Load if needed
		if (isCoolingDown)
		{
			// Detect start
			if (expiryTime != updatedExpiryTime)
			{
				updatedExpiryTime = expiryTime;

				// Apply values and disable
				{
					ClanRecruitmentTO recruit = clan.ClanRecruitment;

					MessageInput.enabled = false;
					HonorInput.enabled = false;
					Slider.GetComponent<Collider>().enabled = false;
					Slider.thumb.GetComponent<Collider>().enabled = false;
					RecruitButton.SetEnabled(false);

					// Locked fields show the values the running recruitment was started with, not
					// what the user last typed.
					MessageInput.text = CharUtil.RemoveUtf16(recruit.message);
					HonorInput.text = "" + recruit.minHonour;
					SetSliderValue(recruit.minHonour);
				}
			}

			// Update label
			long diff = expiryTime - serverTime;
			// For example, 90,500 ms left gives 90 seconds to the formatter.
			RecruitButton.SetText(Lang.GetString("CSRecruitButtonInProgress", new System.Collections.Generic.Dictionary<string, string>
			{
				{"timeLeft", DateUtils.CreateFriendlyTimeSpanString((int)(diff / 1000))}
			}), false);
		}
		else
		{
			// Detect finished
			if (this.updatedExpiryTime != 0)
			{
				this.updatedExpiryTime = 0;

				// Apply values and enable
				{
					MessageInput.enabled = true;
					HonorInput.enabled = true;
					Slider.GetComponent<Collider>().enabled = true;
					Slider.thumb.GetComponent<Collider>().enabled = true;
					// Even once unlocked, the button stays disabled and shows the reason text when
					// GetStartRecruitmentError reports one for the player's profile.
					string error = clan.GetStartRecruitmentError(GameManager.instance.profile);
					if (string.IsNullOrEmpty(error))
					{
						this.RecruitButton.SetText(Lang.GetString("CSRecruitButton"), false);
						this.RecruitButton.SetEnabled(true);
					}
					else
					{
						this.RecruitButton.SetText(error, false);
						this.RecruitButton.SetEnabled(false);
					}
				}
			}

			// Check honor input
			if (!string.IsNullOrEmpty(HonorInput.text))
			{
				// Typed text is normalised every frame and the slider is moved to match: with the
				// default cap, '1500' becomes 1000 and 'abc' becomes 0.
				int honorValue = GetHonorInputValue();
				HonorInput.text = "" + honorValue;
				if (honorValue != GetSliderValue())
				{
					this.SetSliderValue(honorValue);
				}
			}

			// Always set slider drag label to thumb node x position
			if (SliderDragOverlay)
			{
				Vector3 pos = Slider.thumb.transform.position;
				// The overlay follows the thumb's position but keeps its own depth.
				pos.z = this.SliderDragOverlay.transform.position.z;
				SliderDragOverlay.transform.position = pos;
			}
			if (SliderDragLabel)
			{
				SliderDragLabel.text = HonorInput.text;
			}
		}
	} // End Method: Update

	public void OnSliderChange()
	{
		// Skips the echo from SetSliderValue, so a programmatic move doesn't rewrite the input
		// from the truncated slider value.
		if (this.manualSliderValueChange)
		{
			return;
		}

		HonorInput.text = "" + this.GetSliderValue();
	} // End Method: OnSliderChange

	private void SetSliderValue(int value)
	{
		this.manualSliderValueChange = true;
		// For example, 250 with MaxHonor 1000 gives 0.25.
		Slider.sliderValue = ((float)value / MaxHonor);
		this.manualSliderValueChange = false;
	} // End Method: SetSliderValue

	private int GetSliderValue()
	{
		// Truncates toward zero: 0.2567 * 1000 gives 256.
		return (int)(Slider.sliderValue * this.MaxHonor);
	}

	private int GetHonorInputValue()
	{
		int val = 0;

		try
		{
			val = int.Parse(HonorInput.text);
		}
		catch (System.Exception)
		{
			val = 0;
		}

		// Unparsable text counts as 0, and the result is kept within 0 to MaxHonor; for example,
		// '-5' gives 0.
		return Mathf.Clamp(val, 0, this.MaxHonor);
	} // End Method: GetHonorInputValue

	private void OnPressThumb(GameObject go, bool pressed)
	{
		UIUtils.SetActiveIfExists(this.SliderDragOverlay, pressed);
	}
	
	public void RecruitClicked()
	{
		// Validate
		if (MessageInput.text == null || MessageInput.text.Length <= 0)
		{
			return;
		}

		string recruitmentMessage = MessageInput.text;
		int minHonor = GetHonorInputValue();
		StartRecruitmentCommand setRecruitmentCommand = new StartRecruitmentCommand(recruitmentMessage, minHonor);
		setRecruitmentCommand.execute();
		
		// trigger countdown display update
		updatedExpiryTime = -1;
		
		// force local clanRecruitment (don't bother with updating localTime)
		if (clan.ClanRecruitment == null)
		{
			clan.ClanRecruitment = new ClanRecruitmentTO();
		}
		clan.ClanRecruitment.message = recruitmentMessage;
		clan.ClanRecruitment.minHonour = minHonor;
		GlobalSettings globalSettings = GameManager.instance.gameConfig.globalSettings;
		// The lock lasts run time plus cooldown; for example, 30 + 30 minutes gives now +
		// 3,600,000 ms, and a non-positive sum uses 10 minutes.
		int cooldownMins = globalSettings.recruitmentDurationMins + globalSettings.recruitmentCoolDownMins;
		if (cooldownMins <= 0)
		{
			cooldownMins = 10; // just a sane default
		}
		clan.ClanRecruitment.expiryTime = ServerTime.GetInstance().GetCurrentTimeLong() + cooldownMins * 60 * 1000;
	} // End Method: RecruitClicked

} // End Class: ClanSettingsRecruit
