/*
 * Renders a portrait of an entity prefab into a pooled RenderTexture. GenerateFor instantiates a
 * stage prefab whose camera is then driven here, places a copy of the template's prefab under the
 * stage through PopulateForTemplate, then sets the texture size and camera zoom. It renders one
 * frame into the texture, detaches it, and tears the stage down.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using UnityEngine;

public class EntityPrefabTextureMaker : MonoBehaviour
{
	public void PopulateForTemplate(EntityTemplate template, EntityVariationTemplateWrapper variation)
	{
		GameObject gameObjectPrefab = template.GetGameObjectPrefab(variation);
		if (gameObjectPrefab)
		{
			GameObject gameObject = UnityEngine.Object.Instantiate(gameObjectPrefab) as GameObject;
			gameObject.transform.parent = base.transform;
			gameObject.transform.localPosition = Vector3.zero;
			gameObject.transform.localRotation = Quaternion.identity;
			if (template is BuildingTemplate)
			{
				gameObject.AddComponent<StructureViewComponent>();
			}
			// DontRequireReceiver lets objects without a PrepareForPortrait handler pass silently.
			gameObject.BroadcastMessage("PrepareForPortrait", template, SendMessageOptions.DontRequireReceiver);
			// The true argument includes inactive descendants, so they also move to the stage's
			// layer.
			Transform[] componentsInChildren = gameObject.GetComponentsInChildren<Transform>(true);
			for (int i = 0; i < componentsInChildren.Length; i++)
			{
				componentsInChildren[i].gameObject.layer = base.gameObject.layer;
			}
		}
	}

	public static RenderTexture GenerateFor(BuildingTemplate template, EntityVariationTemplateWrapper variation, int size = 0, float zoomRatio = 1f)
	{
		GameObject gameObject = UnityEngine.Object.Instantiate(ResourcesCache.Load("EntityPrefabStage")) as GameObject;
		EntityPrefabTextureMaker component = gameObject.GetComponent<EntityPrefabTextureMaker>();
		component.PopulateForTemplate(template, variation);
		if (size <= 0)
		{
			// With size 0 and a scale of 0.5 on a low-performance device, this gives 128 and then
			// 64, before the pool picks its preferred size.
			size = 128;
			if (PandaDevice.IsLowPerformance)
			{
				size = Mathf.FloorToInt((float)size * GameManager.instance.gameConfig.globalSettings.lowPerformanceSpriteScale);
			}
		}
		size = RenderTexturePool.GetPreferedSize(size);
		if (template.portraitZoom > 0f)
		{
			zoomRatio *= template.portraitZoom;
		}
		// A portraitZoom of 2 with the default ratio gives 2, which halves both orthographicSize
		// and the camera's height.
		if (zoomRatio != 1f)
		{
			component.Camera.orthographicSize /= zoomRatio;
			Vector3 localPosition = component.Camera.transform.localPosition;
			localPosition.y /= zoomRatio;
			component.Camera.transform.localPosition = localPosition;
		}
		RenderTexture renderTexture = RenderTexturePool.Get(size, size, template.id);
		component.Camera.targetTexture = renderTexture;
		component.Camera.backgroundColor = new Color(0f, 0f, 0f, 0f);
		component.Camera.Render();
		// Detaching the texture keeps later renders of this camera from writing into the returned
		// texture.
		component.Camera.targetTexture = null;
		component.DestroyGameObject();
		// Deactivation hides the stage at once, because destruction waits a frame.
		gameObject.SetActive(false);
		renderTexture.name = "portrait_" + template.id;
		return renderTexture;
	}

	private void Start()
	{
	}

	public void DestroyGameObject()
	{
		CoroutineHelperManager.GetCoroutineHelper().StartCoroutine(this.DestroyObject());
	}

	public IEnumerator DestroyObject()
	{
		yield return null;
		UnityEngine.Object.Destroy(base.gameObject);
		yield break;
	}

	public const int RenderSize = 256;

	public Camera Camera;
}
