using System;
using UnityEngine;

/// <summary>
/// The list of villages to choose from: one button per option, laid out in OptionsGrid.
/// </summary>
public class VillageSelectionPanel : MonoBehaviour
{
	private const string OptionPrefab = "UI/VillageSelectionOption";

	public UIGrid OptionsGrid;

	public SimpleButtonSymbol AddOption(string text, Action onChosen)
	{
		GameObject parent = OptionsGrid != null ? OptionsGrid.gameObject : gameObject;
		GameObject go = NGUITools.AddChild(parent, Resources.Load(OptionPrefab) as GameObject);
		SimpleButtonSymbol button = go.GetComponent<SimpleButtonSymbol>();
		if (button == null)
		{
			button = go.AddComponent<SimpleButtonSymbol>();
		}
		button.SetText(text, false);
		button.OnClick += onChosen;
		if (OptionsGrid != null)
		{
			OptionsGrid.Reposition();
		}
		return button;
	}
}
