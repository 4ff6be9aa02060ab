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
	public List<string> CategoryKeys = new List<string> { "catArmy", "catDefence", "catResource", "catBuild", "catDeco", "catToken", "catPrem", "catShield", "catViral" };

	private void Start()
	{
		foreach (string key in CategoryKeys)
		{
			GameObject go = new GameObject(key);
			go.transform.parent = transform;
			SimpleButtonSymbol button = go.AddComponent<SimpleButtonSymbol>();
			button.SetText(key);
			button.OnClick += () => CategoryClicked(key);
			CategoryButtons.Add(button);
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
