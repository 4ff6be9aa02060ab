// Stand-in for the NGUI plug-in: a text input field; keeps the text set on it or typed into it.
// maxChars (0 = no limit) is the most the player may type.
using UnityEngine;

public class UIInput : MonoBehaviour
{
    public int maxChars = 0;
    public string text { get; set; }
}
