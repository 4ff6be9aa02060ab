using UnityEngine;

/// <summary>
/// A root far outside the view where objects can be built and kept without being seen. It survives
/// scene loads.
/// </summary>
public class OffscreenStagingRoot : MonoBehaviour
{
	private static readonly Vector3 OffscreenPosition = new Vector3(100000f, 100000f, 0f);

	private static OffscreenStagingRoot instance;

	public static OffscreenStagingRoot GetInstance()
	{
		if (instance == null)
		{
			GameObject go = new GameObject("OffscreenStagingRoot");
			go.transform.position = OffscreenPosition;
			DontDestroyOnLoad(go);
			instance = go.AddComponent<OffscreenStagingRoot>();
		}
		return instance;
	}

	public GameObject OffscreenRoot
	{
		get { return gameObject; }
	}
}
