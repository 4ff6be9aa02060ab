using System.Collections;
using UnityEngine;

/// <summary>
/// Something that runs coroutines for code that is not a MonoBehaviour (commands, login steps).
/// </summary>
public interface CoroutineHelper
{
	Coroutine StartCoroutine(IEnumerator routine);

	void StopAllCoroutines();
}
