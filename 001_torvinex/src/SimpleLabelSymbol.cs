using UnityEngine;

/// <summary>
/// A label; with localize the text is taken as a Lang key, falling back to the raw text.
/// </summary>
public class SimpleLabelSymbol : MonoBehaviour
{
	public UILabel Label;

	public void SetText(string text, bool localize = true)
	{
		if (Label == null)
		{
			return;
		}
		string result = text;
		if (localize && !string.IsNullOrEmpty(text))
		{
			string localized = Lang.GetString(text);
			if (localized != null)
			{
				result = localized;
			}
		}
		Label.text = result;
	}
}
