/*
 * Asks a test server to delete every fake player with one request. It shows a toast while waiting
 * and another with the outcome, and logs an error when the request fails.
 */
using System.Collections;
using UnityEngine;

internal class DeleteAllFakeVillages
{
	private string server = "localhost";
	
	public DeleteAllFakeVillages(string server) 
	{
		this.server = server;
	}
	
	public void execute() 
	{
		string url = "http://" + server + ":8024/v1/fakeplayer/delete";
		
		// A WWW built without a body sends a GET request.
		WWW www = new WWW(url);
		AlertToast.AddToRootUI("Deleting all fake players...");
		GameManager.instance.GetCoroutineHelper().StartCoroutine(finishDelete(www));
	}
	
	private IEnumerator finishDelete(WWW www) 
	{
		yield return www;
		if (www.error == null)
		{
			Debug.Log("WWW Ok!: " + www.text);
			AlertToast.AddToRootUI("Deleted fake players " + www.error);
		}
		else
		{
			Logger.Error(ErrorCode.WWW_ERROR, "WWW Error: " + www.error);
			AlertToast.AddToRootUI("Failed to delete fake players " + www.error);
		}
	}
}
