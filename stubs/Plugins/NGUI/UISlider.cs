// Stand-in for the NGUI plug-in: a slider with a value from 0 to 1 and a draggable thumb. A change
// of the value is reported to eventReceiver by calling its method named functionName.
using UnityEngine;

public class UISlider : MonoBehaviour
{
    public Transform thumb;
    public GameObject eventReceiver;
    public string functionName = "OnSliderChange";

    float mValue = 1f;

    public float sliderValue
    {
        get { return mValue; }
        set
        {
            float v = value < 0f ? 0f : (value > 1f ? 1f : value);
            if (v == mValue) return;
            mValue = v;
            if (eventReceiver != null && !string.IsNullOrEmpty(functionName))
            {
                eventReceiver.SendMessage(functionName, SendMessageOptions.DontRequireReceiver);
            }
        }
    }
}
