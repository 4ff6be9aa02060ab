/*
 * Builds one labelled button per category key when the object starts and turns each click into an
 * OnShopCategoryClicked message carrying that key. Keys added after Start get no button.
 */
using System.Collections.Generic;
using UnityEngine;

/// <summary>
/// The list of shop categories. Clicking one sends OnShopCategoryClicked(categoryKey) to
/// OnShopCategoryCallbackTarget (the shop panel).
/// </summary>
public class ShopCategories : MonoBehaviour
{
	public GameObject OnShopCategoryCallbackTarget;
	public List<string> CategoryKeys = new List<string> { "catArmy", "catDefence", "catResource", "catBuild", Constants.DEFAULT_SHOP_CATEGORY, "catToken",
		Constants.PREMIUM_SHOP_CATEGORY, Constants.SHIELD_SHOP_CATEGORY, Constants.VIRALITY_SHOP_CATEGORY };

	private void Start()
	{
		foreach (string key in CategoryKeys)
		{
			GameObject go = new GameObject(key);
			go.transform.parent = transform;
			SimpleButtonSymbol button = go.AddComponent<SimpleButtonSymbol>();
			button.Label = NGUITools.AddChild(go, null).AddComponent<UILabel>();
			button.SetText(key);
			// Each loop pass captures its own key, so every button reports its own category.
			button.OnClick += () => CategoryClicked(key);
		}
	}

	public void CategoryClicked(string categoryKey)
	{
		if (OnShopCategoryCallbackTarget != null)
		{
			// DontRequireReceiver keeps a target without that method from raising an error.
			OnShopCategoryCallbackTarget.SendMessage("OnShopCategoryClicked", categoryKey, SendMessageOptions.DontRequireReceiver);
		}
	}
}
