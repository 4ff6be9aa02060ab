// Stand-in for the 2D Toolkit (tk2d) plug-in: a sprite from a sprite collection.
public class tk2dSprite : tk2dBaseSprite
{
    // Shows the sprite of this name from the sprite's collection.
    public void SetSprite(string name)
    {
        spriteName = name;
    }
}
