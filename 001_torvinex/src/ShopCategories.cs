using System.Collections.Generic;
using UnityEngine;

/// <summary>
/// The list of shop categories. Clicking one sends OnShopCategoryClicked(categoryKey) to
/// OnShopCategoryCallbackTarget (the shop panel).
/// </summary>
public class ShopCategories : MonoBehaviour
{
	public GameObject OnShopCategoryCallbackTarget;
	public List<SimpleButtonSymbol> CategoryButtons = new List<SimpleButtonSymbol>();
	public List<string> CategoryKeys = new List<string>();

	private void Start()
	{
		for (int i = 0; i < CategoryButtons.Count && i < CategoryKeys.Count; i++)
		{
			SimpleButtonSymbol button = CategoryButtons[i];
			string key = CategoryKeys[i];
			if (button != null)
			{
				button.SetText(key);
				button.OnClick += () => CategoryClicked(key);
			}
		}
	}

	public void CategoryClicked(string categoryKey)
	{
		if (OnShopCategoryCallbackTarget != null)
		{
			OnShopCategoryCallbackTarget.SendMessage("OnShopCategoryClicked", categoryKey, SendMessageOptions.DontRequireReceiver);
		}
	}
}
