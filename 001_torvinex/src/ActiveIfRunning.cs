/*
 * Activates every GameObject in targets when this component starts.
 */
using System.Collections.Generic;
using UnityEngine;

public class ActiveIfRunning : MonoBehaviour {

    public List<GameObject> targets;

    void Start () {
        
        foreach (GameObject go in targets)
        {
            go.SetActive(true);
        }
	}
}
