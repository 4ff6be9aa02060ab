using UnityEngine;

/// <summary>
/// Shows the stars earned on a map node: the first n star objects are active.
/// </summary>
public class StarsEarnedViewComp : MonoBehaviour
{
	public GameObject[] Stars;

	public void SetStars(int count)
	{
		if (Stars == null)
		{
			return;
		}
		for (int i = 0; i < Stars.Length; i++)
		{
			UIUtils.SetActiveIfExists(Stars[i], i < count);
		}
	}
}
