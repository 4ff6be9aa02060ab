using UnityEngine;

/// <summary>
/// A short message that shows over everything for a few seconds and then removes itself.
/// </summary>
public class AlertToast : MonoBehaviour
{
	private const string PrefabPath = "UI/AlertToast";

	public UILabel MessageLabel;
	public float lifetime = 3f;

	private float shownFor;

	public static void AddToRootUI(string message)
	{
		Logger.InfoCh("UI", "Toast: " + message);
		GameObject go = RootUI.AddGameObjectToRoot(PrefabPath);
		if (go == null)
		{
			return;
		}
		AlertToast toast = go.GetComponent<AlertToast>();
		if (toast == null)
		{
			toast = go.AddComponent<AlertToast>();
		}
		if (toast.MessageLabel != null)
		{
			toast.MessageLabel.text = message;
		}
	}

	private void Update()
	{
		shownFor += Time.deltaTime;
		if (shownFor >= lifetime)
		{
			Destroy(gameObject);
		}
	}
}
