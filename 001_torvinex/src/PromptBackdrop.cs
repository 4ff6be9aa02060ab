/*
 * Shows a backdrop prefab behind a prompt and handles its animated entry and exit.
 * CreateForTemplate reads the template's backdrop string and loads the matching prefab under
 * UI/prompts into the root UI. It then passes the split string to PopulateFromTemplate, which may
 * set an image path and plays the in transition. Close starts the out transition, stops particle
 * emission and fades particle alpha. Update then destroys the object once its Animation has
 * stopped and a grace period has passed.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Text.RegularExpressions;
using com.torvinex.panda.proto;
using UnityEngine;

public class PromptBackdrop : MonoBehaviour
{
	PromptTemplate template;
	static string imgPrefix = "img:";
	public UIImageWithPathSymbol Image1;
	/// <summary>
	/// Set once by Close. It makes Update watch for the end of the out animation and stops a second
	/// Close from replaying it.
	/// </summary>
	private bool closing = false;
	public float GracePeriodForParticles = 1.0f;
	public TweenAlpha fader;
	public AnimationClip transitionIn;
	public AnimationClip transitionOut;
	private float timeWhenAnimationStopped = 0;

	public void PopulateFromTemplate(PromptTemplate template, string[] arguments)
	{
		this.template = template;
		// Element 0 is the prefab name, so only a second part, such as the image path after a
		// colon, reaches Image1.
		if (arguments.Length > 1)
			Image1.SetPath(arguments[1]);
		AnimateIn();
	}
	
	void Start()
	{
	}

	void Update()
	{
		if(closing)
		{
			Animation animation = GetComponentInChildren<Animation>();
			if(animation == null || animation.isPlaying == false)
			{
				// Zero marks the stop time as not yet recorded. With the default grace of 1.0, a
				// stop first seen at time 10.0 is recorded, and the object is destroyed on the
				// first frame at or after 11.0.
				if(timeWhenAnimationStopped == 0)
				{
					timeWhenAnimationStopped = Time.time;
				}
				else if(Time.time >= timeWhenAnimationStopped + GracePeriodForParticles)
				{
					Destroy(this.gameObject);
				}
			}
		}
	}
	public void Close()
	{
		if(this && !closing)
		{
			closing = true;
			AnimateOut();
		}
	}

	private void AnimateIn() {
		if (transitionIn != null) {
			UIUtils.FindAndPlayAnimation(gameObject, transitionIn);
		}
		
		if(fader != null) {
			fader.Play(true);
		}
	}
	
	private void AnimateOut() {
		if (transitionOut != null) {
			UIUtils.FindAndPlayAnimation(gameObject, transitionOut);
		}
	
		if(fader != null)
		{
			fader.Play(false);
		}
		
		StopEmittingParticles();
	}
	
	private void StopEmittingParticles()
	{
		ParticleEmitter[] emitters = this.gameObject.GetComponentsInChildren<ParticleEmitter>(false);
		foreach(ParticleEmitter emitter in emitters)
		{
			emitter.emit = false;
		}

		if(fader != null)
		{
			foreach(ParticleAnimator animator in this.GetComponentsInChildren<ParticleAnimator>())
			{
				// Runs on the GameManager's coroutine helper, so the fade is not stopped when this
				// object is destroyed; each fade lasts as long as the alpha tween.
				GameManager.instance.GetCoroutineHelper().StartCoroutine(ParticleFader(fader.duration, animator));
			}
		}
	}
	
	
	private IEnumerator ParticleFader(float duration, ParticleAnimator animator)
	{
		if(animator)
		{
			float begin = Time.time;
			float end = begin + duration;
			float[] startAlphas = new float[animator.colorAnimation.Length];
			for(int i = 0; i < animator.colorAnimation.Length; ++i)
			{
				startAlphas[i] = animator.colorAnimation[i].a;
			}
			
			float durationScale = 1 / duration;
			
			//once the above object has been destroyed, this will exit.
			while(Time.time < end && (animator != null) && (this.gameObject != null))
			{
				// Goes from 1 to 0 over the fade. With duration 2 and 0.5 seconds gone it is 1.5
				// times 0.5, which is 0.75, so a start alpha of 0.8 becomes 0.6.
				float reverseProgress = (end - Time.time) * durationScale;
				Color[] colorAnimation = animator.colorAnimation;
				
				for(int i = 0; i < colorAnimation.Length; ++i)
				{
					colorAnimation[i].a = startAlphas[i] * reverseProgress;
				}
			
				animator.colorAnimation = colorAnimation;
				yield return new WaitForEndOfFrame();
			}
		}
	}

	public bool IsSameType(PromptTemplate template) {
		// Two backdrops match when their templates name the same backdrop string; a null template
		// never matches.
		return template != null && this.template.backdrop == template.backdrop;
	}

	public void PlayAnimation(string name) {
		Animation a = GetComponentInChildren<Animation>();
		// Falls back to the AnimationAspectFixer tween when there is no Animation or it has no
		// clip of that name.
		if(a && a.GetClip(name) != null)
		{
			a.Play(name);
		}
		else
		{
			PlayTween();
		}
	}
	
	private void PlayTween()
	{
		AnimationAspectFixer tweener = GetComponentInChildren<AnimationAspectFixer>();
		if(tweener)
		{
			tweener.StartTween();
		}
	}
	
	static private string[] GetParts(string str)
	{
		// Splits on commas and drops the spaces around each one, so "a , b" gives "a" and "b".
		return Regex.Split(str, @"\s*,\s*");
	}
	
	public static PromptBackdrop CreateForTemplate(PromptTemplate template)
	{
		string backdrop = template.backdrop.Trim();

		if(string.IsNullOrEmpty(backdrop))
		{
			return null;
		}
		
		//Deal with 'imgPrefix' (which will go away after the artists have added hashes to their filenames):
		if(backdrop.IndexOf(imgPrefix) == 0)
		{
			backdrop = "DefaultBackdrop:" + backdrop.Substring(imgPrefix.Length);
		}
		
		string[] parts = Regex.Split(backdrop, @"\s*:\s*");
		string path = "UI/prompts/" + parts[0];
		GameObject obj = RootUI.AddGameObjectToRoot(path);
		if(obj != null)
		{
			PromptBackdrop script = obj.GetComponent<PromptBackdrop>();

			if(script != null)
			{
				script.PopulateFromTemplate(template, parts);
			}
			else
			{
				Logger.WarnCh("trigger", "PromptBackdrop " + backdrop + " doesn't have a PromptBackdrop compatible component!");
			}
				
			// The object stays in the root even when it lacks the component, and null is returned
			// in that case.
			return script;
		}
		else
		{
			Logger.WarnCh("trigger", "PromptBackdrop " + backdrop + " couldn't be found!");
			return null;
		}
	}
}
