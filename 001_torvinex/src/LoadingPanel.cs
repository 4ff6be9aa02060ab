using System.Collections.Generic;
using UnityEngine;

/// <summary>
/// The loading screen: a message, an optional tip and an optional progress bar. One panel at a
/// time; the static calls act on it and create it on demand.
/// </summary>
public class LoadingPanel : MonoBehaviour
{
	private const string PrefabPath = "UI/LoadingPanel";
	private const int MaxTips = 50;

	private static LoadingPanel current;

	public UILabel textLabel;
	public UILabel tipLabel;
	public UISlider progressBar;

	private float progress;

	public static LoadingPanel CreateAndAddToRoot()
	{
		if (current != null)
		{
			return current;
		}
		GameObject go = RootUI.AddGameObjectToRoot(PrefabPath);
		LoadingPanel panel = go.GetComponent<LoadingPanel>();
		if (panel == null)
		{
			panel = go.AddComponent<LoadingPanel>();
		}
		current = panel;
		return panel;
	}

	public static void Show(string text)
	{
		Show(text, null, false);
	}

	/// <summary>
	/// Shows the panel with text; a null tip keeps the tip shown, and the progress bar is shown only
	/// when showProgress is set.
	/// </summary>
	public static LoadingPanel Show(string text, string tip, bool showProgress)
	{
		LoadingPanel panel = CreateAndAddToRoot();
		panel.SetText(text);
		if (tip != null)
		{
			panel.SetTip(tip);
		}
		if (panel.progressBar != null)
		{
			panel.progressBar.gameObject.SetActive(showProgress);
		}
		return panel;
	}

	public static void Hide()
	{
		if (current != null)
		{
			current.Remove();
		}
		current = null;
	}

	public static void SetProgress(float value)
	{
		if (current != null)
		{
			current.UpdateProgress(value);
		}
	}

	public static void AddProgress(float value)
	{
		if (current != null)
		{
			current.UpdateProgress(current.progress + value);
		}
	}

	/// <summary>
	/// Shows one of the localized tips LoadingTip1, LoadingTip2, ... picked at random.
	/// </summary>
	public static void ShowRandomTip()
	{
		List<string> tips = new List<string>();
		for (int i = 1; i <= MaxTips; i++)
		{
			string tip = Lang.GetString("LoadingTip" + i, string.Empty, true);
			if (string.IsNullOrEmpty(tip))
			{
				break;
			}
			tips.Add(tip);
		}
		if (tips.Count > 0 && current != null)
		{
			current.SetTip(tips[new System.Random().Next(tips.Count)]);
		}
	}

	public void SetText(string text)
	{
		if (textLabel != null)
		{
			textLabel.text = text ?? string.Empty;
		}
	}

	private void SetTip(string tip)
	{
		if (tipLabel != null)
		{
			tipLabel.text = tip;
		}
	}

	private void UpdateProgress(float value)
	{
		progress = value < 0f ? 0f : (value > 1f ? 1f : value);
		if (progressBar != null)
		{
			progressBar.sliderValue = progress;
		}
	}

	public void Remove()
	{
		if (current == this)
		{
			current = null;
		}
		Destroy(gameObject);
	}
}
