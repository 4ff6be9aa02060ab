// Stand-in for the 2D Toolkit (tk2d) plug-in: a sprite from a sprite collection. Nothing is drawn.
using UnityEngine;

public class tk2dSprite : MonoBehaviour
{
    // Shows the sprite of this name from the sprite's collection (there is no art to show).
    public void SetSprite(string name)
    {
    }
}
