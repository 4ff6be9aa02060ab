/*
 * Creates a fake player on a test server through two chained HTTP posts. The first gets or creates
 * a user identity for the lowercased name and reads the returned clide. The second posts the given
 * world, serialized as protobuf, as that player's village, together with the trophies and clan
 * name. Both requests run as coroutines on the game's coroutine helper, and failures are logged
 * and shown as a toast.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Text;
using Pathfinding.Serialization.JsonFx;
using com.torvinex.network;
using com.torvinex.panda.proto;
using UnityEngine;

internal class CreateFakeVillage
{
	public delegate void OnCreateFinished();
	
	/// <summary>
	/// Raised only after the world upload succeeds, never on either failure.
	/// </summary>
	public event OnCreateFinished OnFinished;
	private com.torvinex.panda.proto.WorldTO worldTO;
	private string server = "localhost";
	private string fakeUserName = "fakeUser";
	private int trophies = 100;
	private string clanname = string.Empty;

	public CreateFakeVillage(string server, com.torvinex.panda.proto.WorldTO worldTO, string fakeUserName, int trophies, string clanname) 
	{
		this.worldTO = worldTO;
		this.fakeUserName = fakeUserName;
		this.trophies = trophies;
		this.server = server;
		this.clanname = clanname;
	}
	
	public void execute() 
	{
		// The name is lowercased before both requests, so the identity and the fake player use the
		// same name.
		fakeUserName = fakeUserName.ToLower();
		// Doubled braces are literal braces in string.Format, and {0} and {1} both receive the
		// username.
		var data = "{{\"clide\":\"-1\",\"fullName\":\"{0}\",\"fbUserID\":null,\"gameCenterID\":null,\"username\":\"{1}\"}}";
		var json = string.Format(data, fakeUserName, fakeUserName);
		byte[] bytes = System.Text.Encoding.UTF8.GetBytes(json);
		
		// Content-Length is the UTF-8 byte count, which exceeds the character count for non-ASCII
		// names.
		Dictionary<string, string> jsonHeader = new Dictionary<string, string>() 
		{
			{"Content-Type", "application/json; charset=utf-8"},
			{"Content-Length", bytes.Length.ToString()}
		};
		
		string url = "http://" + server + ":8020/v1/useridentity/getorcreate/username";
		Debug.Log("Posting to: " + url);
		WWW www = new WWW(url, bytes, jsonHeader);
		GameManager.instance.GetCoroutineHelper().StartCoroutine(createUserIdentity(www));
	}
	
	/// <summary>
	/// This private overload runs once the identity exists. It renumbers the world's buildings and
	/// uploads the world for that clide.
	/// </summary>
	private void execute(string clide) 
	{
		Debug.Log("Buildings "+ worldTO.buildings.Count);
		int counter = 0;
		foreach(BuildingTO buildingTO in worldTO.buildings)
		{
			// Ids are reassigned 0, 1, 2 and so on in list order, and nextItemId is set one past
			// the last. For example, 3 buildings get ids 0 to 2 and nextItemId 3.
			buildingTO.id = counter;
			counter++;
		}
		worldTO.nextItemId = counter;
		
		Externalizer externalizer = new ProtobufExternalizer(new PersistenceSerializer());
		byte[] protoBytes = externalizer.GetBytes(worldTO);
		
		Dictionary<string, string> protobufHeader = new Dictionary<string, string>() 
		{
			{"Content-Type", "application/x-protobuf"},
			{"Content-Length",  protoBytes.Length.ToString()}
		};
		
		string url = "http://" + server + ":8024/v1/fakeplayer?clide=" + clide + "&username=" + fakeUserName + "&trophies=" + trophies + "&clanname=" + clanname;
		Debug.Log("Posting to: " + url);
		WWW www = new WWW(url, protoBytes, protobufHeader);
		GameManager.instance.GetCoroutineHelper().StartCoroutine(createWorld(www));
	}
	
	private IEnumerator createUserIdentity(WWW www) 
	{
		// Yielding the WWW suspends the coroutine until the request completes.
		yield return www;
		if (www.error == null)
		{
			Debug.Log("WWW Ok!: " + www.text);
			
			// The identity reply is parsed as JSON and its "clide" value is cast to string.
			// execute(clide) then starts the second request.
			var obj = JsonWrapper.Deserialize<Dictionary<string, object>>(www.text, true);
			string clide = (string)obj["clide"];
			Debug.Log("Created clide: " + clide);
			execute(clide);
		}
		else
		{
			Logger.Error(ErrorCode.WWW_ERROR, "WWW Error: " + www.error);
			AlertToast.AddToRootUI("Failed to create user identity " + www.error);
		}
	}
	
	private IEnumerator createWorld(WWW www) 
	{
		yield return www;
		if (www.error == null)
		{
			Debug.Log("WWW Ok!: " + www.text);
			AlertToast.AddToRootUI("created player "+ fakeUserName);
			if (OnFinished != null) 
			{
				OnFinished();
			}
		}
		else
		{
			Logger.Error(ErrorCode.WWW_ERROR, "WWW Error: " + www.error);
			AlertToast.AddToRootUI("Failed to create player " + www.error);
		}
	}
}
