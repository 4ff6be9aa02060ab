/*
 * A test panel that fills a set of labels with runs of printable ASCII characters and shows which
 * labels' dynamic font textures were rebuilt. Each GenerateNext clears that list, can pick a
 * random start, writes the characters and advances the start by charSize. The buttons either step
 * once or toggle a coroutine that steps on a timer.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using UnityEngine;
using System.Text;

public class TextTestPanel : MonoBehaviour {
	bool runningAuto = false;
	public List<UILabel> Labels;
	bool randomize = false;
	int index = 0;

	String changesText = string.Empty;

	void Start() 
	{
		foreach(var l in Labels)
		{
			var label = l;
			// The label is copied into a local variable so that each callback appends its own
			// label's name.
			label.font.dynamicFont.textureRebuildCallback += () => { changesText += label.name + " "; };
		}
	}
	
	public void OnGUI() {
		if (GUI.Button(new Rect(Screen.width - 120, Screen.height - 40, 120, 40), "R " + randomize)) {
		    randomize = !randomize;
		}

		GUI.Label(new Rect(0, Screen.height - 20, Screen.width, 20), changesText);
	}

	public void Close()
	{
		Destroy(this.gameObject);
	}

	static int minCode = 32;
	static int maxCode = 126;

	static int rangeCode = maxCode - minCode; 
	static int charSize = 24;
	
	void ResetChanged()
	{
		// A single space is used instead of an empty string, so the list restarts from " ".
		changesText = " "; //can't set to null/"" without GC allocs
	}
	
	public void NextTextClicked()
	{
		runningAuto = false;
		StopAllCoroutines();
		GenerateNext();
	}

	void GenerateNext()
	{
		ResetChanged();
		if(randomize)
		{
			var r = new System.Random((int)DateTime.Now.Ticks);
			// The random start runs from 32 up to 101, because floor(70 × [0,1)) + 32 and 70 is
			// rangeCode - charSize.
			index = (int)Math.Floor((rangeCode -charSize) * r.NextDouble()) + minCode;
		}
		foreach(UILabel l in Labels)
		{
			l.text = GenerateRandomString(charSize);
		}
		index += charSize;
	}

	string GenerateRandomString(int size)
	{
		var builder = new StringBuilder();
		// Each line starts with its first character code as a number, e.g. "38 ", followed by the
		// characters.
		builder.Append(GetCode(0) + " ");
		for(var q = 0; q < size; q++)
		{
			var ch = Convert.ToChar(Convert.ToInt32(GetCode(q)));
			builder.Append(ch);
		}
		return builder.ToString();
	}


	int GetCode(int i)
	{
		// The code wraps within rangeCode. With index 100 and i 0 this gives 100 % 94 + 32 = 38.
		return ((index + i) % rangeCode)+ minCode;
	}

	public void AutoTextClicked()
	{
		StartStopAuto(1f);
	}

	public void AutoTextFasterClicked()
	{
		StartStopAuto(0.2f);
	}

	void StartStopAuto(float waitsecs)
	{
		if(runningAuto)
		{
			runningAuto = false;
			StopAllCoroutines();
		}
		else
		{
			runningAuto = true;
			StartCoroutine(NextTextRepeat(waitsecs));
		}
	}
	
	public IEnumerator NextTextRepeat(float waitsecs)
	{
		while(true)
		{
			GenerateNext();
			yield return new WaitForSeconds(waitsecs);
		}
	}
}
