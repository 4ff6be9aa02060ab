using System.Collections;
using UnityEngine;

/// <summary>
/// The shared CoroutineHelper: a component on its own persistent GameObject, made on first use and
/// kept across scene loads until Destroy.
/// </summary>
public class CoroutineHelperManager : MonoBehaviour, CoroutineHelper
{
	private static CoroutineHelperManager helper;

	public static CoroutineHelper GetCoroutineHelper()
	{
		if (helper == null)
		{
			GameObject go = new GameObject("CoroutineHelper");
			helper = go.AddComponent<CoroutineHelperManager>();
			Object.DontDestroyOnLoad(go);
		}
		return helper;
	}

	public static void Destroy()
	{
		if (helper != null)
		{
			helper.StopAllCoroutines();
			Object.Destroy(helper.gameObject);
			helper = null;
		}
	}

	Coroutine CoroutineHelper.StartCoroutine(IEnumerator routine)
	{
		return base.StartCoroutine(routine);
	}

	void CoroutineHelper.StopAllCoroutines()
	{
		base.StopAllCoroutines();
	}
}
