using UnityEngine;

public class AnimationAspectFixer : MonoBehaviour {
	public enum PanDirection {Right, Left, Up, Down};
    public PanDirection panDirection;
	public bool AutoStartTween = true;

	bool tweenerRun = false;
	TweenPosition tweener;

	public enum Mode {CameraMode, PanelMode};
	public Mode mode;
	public UIPanel parentPanel;
	/** The fitting algo is as follows - it will ensure that the midpoint of *this* frame and the midpoint of the object centre on will be lined up perfectly
	and the distance goes only to the edge of the frame (not to the edge with the most objects in)
	**/
	public Transform centreOn; // may default to transform if not set, in Awake().

	/// <summary>
	/// Requires a TweenPosition on the same object; it is disabled until the fit has been computed.
	/// </summary>
	public void Awake() {
		tweener = GetComponent<TweenPosition>();
		tweener.enabled = false;
		if(centreOn == null) {
			centreOn = transform;
		}
	}

	/// <summary>
	/// Walks up from this transform, itself included, and caches the first UIPanel found; stays
	/// null if there is none.
	/// </summary>
	UIPanel ensureParentPanel() {
		if(parentPanel == null) {
			Transform xtransform = transform;
			while(xtransform != null && parentPanel == null) {
				parentPanel = xtransform.GetComponent<UIPanel>();
				xtransform = xtransform.parent;
			}
		}
		return parentPanel;
	}

	public void Start () {
		tweenerRun = false;
	}

	/// <summary>
	/// Runs the fit on the first frame, after layout, and only once, since tweenerRun then stays
	/// true.
	/// </summary>
	public void Update() {
		if(!tweenerRun && !tweener.enabled) {
			SetupZoomAndTween();
		}
	}

	private void SetupZoomAndTween() {
		// load all of the images, since this is not possible to do if they are not active
        foreach (UIImageWithPathSymbol image in GetComponentsInChildren<UIImageWithPathSymbol>()) {
            image.Load();
        }

		// Bounds and target region are both taken into this transform's local space so their sizes
		// compare directly.
		Bounds bounds = NGUIMath.CalculateAbsoluteWidgetBounds(centreOn);
		Vector3 boundsMin = transform.worldToLocalMatrix.MultiplyPoint(bounds.min);
		Vector3 boundsMax = transform.worldToLocalMatrix.MultiplyPoint(bounds.max);
					
		Vector3 regionMin;
		Vector3 regionMax;
		switch(mode) {
		case Mode.CameraMode:
			Camera cam = RootUI.FindOrCreateRootUI().uiCamera;
			regionMin = cam.ViewportToWorldPoint(new Vector3(0,0,0));
			regionMax = cam.ViewportToWorldPoint(new Vector3(1,1,0));
			break;
		default:
		case Mode.PanelMode:
			ensureParentPanel();
			regionMin = parentPanel.transform.localToWorldMatrix.MultiplyPoint(new Vector3(parentPanel.clipRange.x - (parentPanel.clipRange.z * 0.5f), parentPanel.clipRange.y - (parentPanel.clipRange.w * 0.5f), 0));
			regionMax = parentPanel.transform.localToWorldMatrix.MultiplyPoint(new Vector3(parentPanel.clipRange.x + (parentPanel.clipRange.z * 0.5f), parentPanel.clipRange.y + (parentPanel.clipRange.w * 0.5f), 0));
			break;
		}
		// must convert into local space
		regionMin = transform.worldToLocalMatrix.MultiplyPoint(regionMin);
		regionMax = transform.worldToLocalMatrix.MultiplyPoint(regionMax);
			
		Vector3 backgroundDimensions = boundsMax - boundsMin;
		Vector3 viewportDimensions = regionMax - regionMin;
		float scale = 1.0f;
		float offsetAlongScroll = 0.0f;
		Vector3 positionDelta = new Vector3();
		switch(panDirection) {
		case PanDirection.Right:
			// Fit the cross axis exactly and pan along the other: a 100x50 background in a 160x90
			// view gives scale 1.8 and offset (180-160)/2 = 10.
			scale = viewportDimensions.y / backgroundDimensions.y;
			offsetAlongScroll = ((backgroundDimensions.x * scale) - viewportDimensions.x)/2; 
			positionDelta = new Vector3(offsetAlongScroll, 0, 0);
			break;
		case PanDirection.Left:
			scale = viewportDimensions.y / backgroundDimensions.y;
			offsetAlongScroll = ((backgroundDimensions.x * scale) - viewportDimensions.x)/2; 
			positionDelta = new Vector3(-offsetAlongScroll, 0, 0);
			break;
		case PanDirection.Up:
			scale = viewportDimensions.x / backgroundDimensions.x;
			offsetAlongScroll = ((backgroundDimensions.y * scale) - viewportDimensions.y)/2; 
			positionDelta = new Vector3(0, offsetAlongScroll, 0);
			break;
		case PanDirection.Down:
			scale = viewportDimensions.x / backgroundDimensions.x;
			offsetAlongScroll = ((backgroundDimensions.y * scale) - viewportDimensions.y)/2; 
			positionDelta = new Vector3(0, -offsetAlongScroll, 0);
			break;
		}
		
		// When the scaled background does not overhang the view, nothing is scaled or moved and no
		// tween starts.
		if(offsetAlongScroll > 0) {
			// if it needs a scale or a move then apply it
			Vector3 xscale = transform.localScale;
			xscale.x *= scale;
			xscale.y *= scale;
			transform.localScale = xscale;
			transform.localPosition = positionDelta;
			
			TweenPosition tp = GetComponent<TweenPosition>();
			tp.from = positionDelta;
			// Pans symmetrically from +offset to -offset, so the centres line up at mid-tween.
			tp.to = -positionDelta;
			tp.enabled = AutoStartTween;
		}
		tweenerRun = true;
	}

	/// <summary>
	/// Before the fit has run, this only flags the tween to start once the fit completes.
	/// </summary>
	public void StartTween() {
		if(tweenerRun) {
			tweener.enabled = true;
		} else {
			AutoStartTween = true;
		}
	}
}
