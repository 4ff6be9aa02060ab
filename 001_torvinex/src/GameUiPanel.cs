using System;
using UnityEngine;

/// <summary>
/// Base of the panels put on the RootUI stack. A panel fades in over fadeInDuration (driven by the
/// root); when it is fully shown, OnFullyShown is sent to every script on the panel object.
/// </summary>
public class GameUiPanel : MonoBehaviour
{
	public float fadeInDuration = 0.25f;

	// Set by RootUI; run once the panel has been destroyed.
	internal Action onClosedByRoot;

	private float alpha;
	private int fadeFrames;
	private bool fullyShown;
	private bool closed;

	/// <summary>
	/// Skips the fade: the panel is shown at once.
	/// </summary>
	public void FadeInImmediately()
	{
		alpha = 1f;
		MarkFullyShown();
	}

	/// <summary>
	/// Advances the fade by dt seconds. The panel counts as shown no earlier than its second frame,
	/// so its own Start has run before OnFullyShown.
	/// </summary>
	internal void AdvanceFade(float dt)
	{
		if (fullyShown)
		{
			return;
		}
		fadeFrames++;
		alpha = fadeInDuration > 0f ? Math.Min(1f, alpha + dt / fadeInDuration) : 1f;
		if (alpha >= 1f && fadeFrames >= 2)
		{
			MarkFullyShown();
		}
	}

	/// <summary>
	/// True once CloseOnce has run.
	/// </summary>
	protected bool IsClosed
	{
		get { return closed; }
	}

	/// <summary>
	/// Destroys the panel the first time; later calls do nothing and return false.
	/// </summary>
	protected bool CloseOnce()
	{
		if (closed)
		{
			return false;
		}
		closed = true;
		Destroy(gameObject);
		return true;
	}

	private void MarkFullyShown()
	{
		if (fullyShown)
		{
			return;
		}
		fullyShown = true;
		gameObject.SendMessage("OnFullyShown", SendMessageOptions.DontRequireReceiver);
	}
}
