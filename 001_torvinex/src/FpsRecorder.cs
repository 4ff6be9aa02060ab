/*
 * Counts frames on each Update to find a rate per second and an average over a minute, logging the
 * average and the lowest one-second rate each minute and then starting both over.
 */
using UnityEngine;

/// <summary>
/// Records the frame rate: the average and the lowest one-second rate are logged every minute.
/// </summary>
public class FpsRecorder : MonoBehaviour
{
	public const float REPORT_INTERVAL_SECS = 60f;

	private int frames;
	private float secondTimer;
	private float reportTimer;
	private int framesInReport;
	private float lowestFps = float.MaxValue;

	void Update()
	{
		float delta = Time.deltaTime;
		frames++;
		framesInReport++;
		secondTimer += delta;
		reportTimer += delta;
		if (secondTimer >= 1f)
		{
			// The rate divides by the time actually elapsed rather than by 1, because a frame can
			// carry the window past a second: 61 frames over 1.02 s gives about 59.8.
			float fps = frames / secondTimer;
			if (fps < lowestFps)
			{
				lowestFps = fps;
			}
			frames = 0;
			secondTimer = 0f;
		}
		if (reportTimer >= REPORT_INTERVAL_SECS)
		{
			Logger.DebugCh("FPS", "average " + (framesInReport / reportTimer).ToString("0.0") + " fps, lowest " + lowestFps.ToString("0.0") + " fps");
			framesInReport = 0;
			reportTimer = 0f;
			lowestFps = float.MaxValue;
		}
	}
}
