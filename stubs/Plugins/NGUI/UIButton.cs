// Stand-in for the NGUI plug-in: a clickable button; isEnabled is kept as set.
using UnityEngine;

public class UIButton : MonoBehaviour
{
    bool mEnabled = true;

    public bool isEnabled
    {
        get { return mEnabled; }
        set { mEnabled = value; }
    }
}
