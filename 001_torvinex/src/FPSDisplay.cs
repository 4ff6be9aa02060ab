using UnityEngine;

/// <summary>
/// Shows the frame rate, averaged over half a second, in the top-left corner.
/// </summary>
public class FPSDisplay : MonoBehaviour
{
	private int frames;
	private float timer;
	private string text = "FPS";

	public void DontDestroy()
	{
		DontDestroyOnLoad(gameObject);
	}

	void Update()
	{
		frames++;
		timer += Time.deltaTime;
		if (timer >= 0.5f)
		{
			text = (frames / timer).ToString("0.0") + " FPS";
			frames = 0;
			timer = 0f;
		}
	}

	void OnGUI()
	{
		GUI.Label(new Rect(10, 10, 200, 20), text);
	}
}
