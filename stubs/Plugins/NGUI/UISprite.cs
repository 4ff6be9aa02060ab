// Stand-in for the NGUI plug-in: an image from an atlas, named by spriteName. Nothing is drawn.
public class UISprite : UIWidget
{
    public string spriteName { get; set; }
}
