// Stand-in for the NGUI plug-in: a font asset used by labels; a dynamic one wraps a Unity font.
using UnityEngine;

public class UIFont : MonoBehaviour
{
    public Font dynamicFont { get; set; }
}
