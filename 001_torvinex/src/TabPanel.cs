/*
 * Switches between tab pages: each button in tabButtons pairs by index with a page in tabPanels.
 * Start reads the pressed and normal sprites from the initially selected button, wires every
 * button's click, and selects that tab. OnTabClicked shows only the matching page and gives its
 * button the pressed sprite. GoToTabByName selects a tab by button name; before Start runs, it
 * only records the index.
 */
using UnityEngine;

public class TabPanel : MonoBehaviour
{
	public SimpleButtonSymbol[] tabButtons;
	public GameObject[] tabPanels;
	public int selectedTabIndex = 0;

	private string tabSpritePressed;
	private string tabSpriteNormal;
	private bool started = false;

	public void Start()
    {
		started = true;
		foreach (SimpleButtonSymbol tabButton in tabButtons)
		{
			// The lambda captures the loop variable; in C# 5 and later, foreach gives each
			// iteration its own variable, so each button reports itself.
			tabButton.OnClick += delegate { OnTabClicked(tabButton.Button.gameObject); };
		}
		// Every tab reuses the sprite pair from this single button, so all tab buttons are
		// expected to share one look.
		UIImageButtonWithDisable imageButton = tabButtons[selectedTabIndex].Button.GetComponent<UIImageButtonWithDisable>();
		tabSpriteNormal = imageButton.normalSprite;
		tabSpritePressed = imageButton.pressedSprite;
		OnTabClicked(tabButtons[selectedTabIndex].Button.gameObject);
	}

	/// <summary>
	/// Used to trigger tabs from button callbacks and NGUI splitter panel swipes
	/// </summary>
	public void GoToTabByName(string tabButtonName)
	{
		int index = System.Array.FindIndex(tabButtons, delegate(SimpleButtonSymbol tabButton) { return tabButton.name == tabButtonName; });
		if(index >= 0)
		{
			selectedTabIndex = index;
			// Before Start, only the index is stored; Start then selects that tab.
			if(started)
			{
				OnTabClicked(tabButtons[index].Button.gameObject);
			}
		}
		else
		{
			Debug.LogWarning("Failed to find tab by name: " + tabButtonName, gameObject);
		}
	}

	public void OnTabClicked(GameObject tabButtonObject)
	{
		bool foundSelectedTab = false;
		// Loops over tabPanels but indexes tabButtons, so tabButtons needs at least as many
		// entries as tabPanels.
		for (int i = 0; i < tabPanels.Length; i++)
		{
			// A click can come from the inner button object or from the symbol's own object, so
			// both are compared.
			bool selected = (tabButtonObject == tabButtons[i].Button.gameObject || tabButtonObject == tabButtons[i].gameObject);

			if (selected)
			{
				selectedTabIndex = i;
				foundSelectedTab = true;
			}

            tabPanels[i].SetActive(selected);

            UIImageButtonWithDisable imageButton = tabButtons[i].Button.GetComponent<UIImageButtonWithDisable>();
			
			string newSpriteName = selected ? tabSpritePressed : tabSpriteNormal;
			imageButton.target.spriteName = newSpriteName;
			// Setting the normal and hover sprites as well keeps the pressed look on the selected
			// tab after hover and release.
			imageButton.normalSprite = imageButton.hoverSprite = newSpriteName;
			
			Logger.DebugCh("UI", "Set button " + imageButton.name + " normalSprite to " + imageButton.normalSprite);
		}

		if (!foundSelectedTab)
		{
			Logger.WarnCh("UI", "Failed to find tabButtonObject "
				+ (tabButtonObject != null ? tabButtonObject.name : "NULL")
				+ " in tab panel " + name + ". Candidates are "
				+ string.Join(", ", System.Array.ConvertAll(tabButtons, delegate(SimpleButtonSymbol tabButton) { return tabButton.name; })));
		}
	}
}
