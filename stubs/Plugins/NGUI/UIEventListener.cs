// Stand-in for the NGUI plug-in: attached to a UI object, it hands the presses and clicks the
// object receives (the OnPress and OnClick messages NGUI sends to the touched object) to the
// callbacks set on it.
using UnityEngine;

public class UIEventListener : MonoBehaviour
{
    public delegate void BoolDelegate(GameObject go, bool state);

    public delegate void VoidDelegate(GameObject go);

    public BoolDelegate onPress;
    public VoidDelegate onClick;

    public void OnPress(bool isPressed)
    {
        if (onPress != null) onPress(gameObject, isPressed);
    }

    public void OnClick()
    {
        if (onClick != null) onClick(gameObject);
    }

    // The listener of the object, added to it if it has none yet.
    public static UIEventListener Get(GameObject go)
    {
        UIEventListener listener = go.GetComponent<UIEventListener>();
        if (listener == null) listener = go.AddComponent<UIEventListener>();
        return listener;
    }
}
