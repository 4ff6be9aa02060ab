// Stand-in for the NGUI plug-in: a slider with a value from 0 to 1 and a draggable thumb; a change
// of value is sent to its event receiver.
using UnityEngine;

public class UISlider : MonoBehaviour
{
    public Transform thumb;
    // Told of each change of value: functionName is sent to it with the new value.
    public GameObject eventReceiver;
    public string functionName = "OnSliderChange";

    float mValue = 1f;

    public float sliderValue
    {
        get { return mValue; }
        set
        {
            float clamped = value < 0f ? 0f : (value > 1f ? 1f : value);
            if (clamped == mValue) return;
            mValue = clamped;
            if (eventReceiver != null && !string.IsNullOrEmpty(functionName))
                eventReceiver.SendMessage(functionName, mValue, SendMessageOptions.DontRequireReceiver);
        }
    }
}
