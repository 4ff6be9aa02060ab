// Stand-in for the NGUI plug-in: a slider with a value from 0 to 1 and a draggable thumb.
using UnityEngine;

public class UISlider : MonoBehaviour
{
    public Transform thumb;

    float mValue = 1f;

    public float sliderValue
    {
        get { return mValue; }
        set { mValue = value < 0f ? 0f : (value > 1f ? 1f : value); }
    }
}
