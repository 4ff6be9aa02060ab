using UnityEngine;

/// <summary>
/// A label; with localize the text is taken as a Lang key, falling back to the raw text.
/// </summary>
public class SimpleLabelSymbol : MonoBehaviour
{
	public UILabel Label;

	public void SetText(string text, bool localize = true)
	{
		UIUtils.SetTextIfExists(Label, text, localize);
	}
}
