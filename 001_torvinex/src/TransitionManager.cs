using UnityEngine;

/// <summary>
/// The cover (bamboo or clouds) drawn over the screen while a scene changes. It lives on the
/// AppInitializer object: TransitionIn covers the screen, TransitionOut reveals it again.
/// </summary>
public class TransitionManager : MonoBehaviour
{
	private TransitionType current = TransitionType.Instant;
	private bool covered;
	private GameObject cover;

	public void ToBamboo()
	{
		TransitionIn(TransitionType.Bamboo);
	}

	/// <summary>
	/// Covers the screen with the transition's art; Instant leaves the screen uncovered.
	/// </summary>
	public void TransitionIn(TransitionType type)
	{
		if (type == TransitionType.Instant)
		{
			return;
		}
		if (covered && current == type)
		{
			return;
		}
		RemoveCover();
		current = type;
		covered = true;
		GameObject prefab = Resources.Load("UI/Transition" + type) as GameObject;
		if (prefab != null)
		{
			cover = NGUITools.AddChild(gameObject, prefab);
		}
		Logger.DebugCh("UI", "Transition in: " + type);
	}

	/// <summary>
	/// Removes the cover, if any.
	/// </summary>
	public void TransitionOut()
	{
		if (!covered)
		{
			return;
		}
		RemoveCover();
		covered = false;
		Logger.DebugCh("UI", "Transition out: " + current);
	}

	private void RemoveCover()
	{
		if (cover != null)
		{
			Destroy(cover);
			cover = null;
		}
	}
}
