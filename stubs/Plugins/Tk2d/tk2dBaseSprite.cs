// Stand-in for the 2D Toolkit (tk2d) plug-in: base of its sprites; keeps the name of the sprite
// shown. Nothing is drawn.
using UnityEngine;

public class tk2dBaseSprite : MonoBehaviour
{
    public string spriteName { get; protected set; }
}
