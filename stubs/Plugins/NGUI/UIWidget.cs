// Stand-in for the NGUI plug-in: the base of the drawn UI elements (labels, sprites). Nothing is
// drawn; the colour is kept. A widget's size is its transform's scale, centred on its position.
using UnityEngine;

public class UIWidget : MonoBehaviour
{
    Color mColor = Color.white;

    public Color color
    {
        get { return mColor; }
        set { mColor = value; }
    }
}
