// Stand-in for the NGUI plug-in: a clipped panel whose content the player drags. The content is
// the widgets under this object; the visible area is the UIPanel's clipRange.
using UnityEngine;

public class UIDraggablePanel : MonoBehaviour
{
    public delegate void OnDragFinished();

    // Called when the player lets go of the content after dragging it.
    public OnDragFinished onDragFinished;

    UIPanel mPanel;

    public UIPanel panel
    {
        get
        {
            if (mPanel == null)
            {
                mPanel = GetComponent<UIPanel>();
                if (mPanel == null) mPanel = gameObject.AddComponent<UIPanel>();
            }
            return mPanel;
        }
    }

    // How far the content is scrolled down: 0 with its top at the top of the visible area, 1 with
    // its bottom at the bottom; 0 when all of it fits.
    public float GetScrolledAmountVertical()
    {
        Bounds b = NGUIMath.CalculateRelativeWidgetBounds(transform);
        Vector4 clip = panel.clipRange;
        float hidden = b.size.y - clip.w;
        if (hidden <= 0f) return 0f;
        float clipTop = clip.y + clip.w * 0.5f;
        return Mathf.Clamp((b.max.y - clipTop) / hidden, 0f, 1f);
    }

    // Moves the content back so that it covers the visible area (or, if smaller, sits at its
    // top left): at once when instant, else by a spring. Returns whether it had to move.
    public bool RestrictWithinBounds(bool instant)
    {
        Bounds b = NGUIMath.CalculateRelativeWidgetBounds(transform);
        Vector4 clip = panel.clipRange;
        float dx = Offset(b.min.x, b.max.x, clip.x - clip.z * 0.5f, clip.x + clip.z * 0.5f, true);
        float dy = Offset(b.min.y, b.max.y, clip.y - clip.w * 0.5f, clip.y + clip.w * 0.5f, false);
        if (dx == 0f && dy == 0f) return false;

        Vector3 target = transform.localPosition + new Vector3(dx, dy, 0f);
        if (instant)
        {
            SpringPanel.MovePanel(gameObject, target);
        }
        else
        {
            SpringPanel.Begin(gameObject, target, 13f);
        }
        return true;
    }

    static float Offset(float min, float max, float clipMin, float clipMax, bool alignLow)
    {
        if (max - min <= clipMax - clipMin)
        {
            return alignLow ? clipMin - min : clipMax - max;
        }
        if (min > clipMin) return clipMin - min;
        if (max < clipMax) return clipMax - max;
        return 0f;
    }
}
