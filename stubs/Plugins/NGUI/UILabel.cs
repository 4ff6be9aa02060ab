// Stand-in for the NGUI plug-in: a text label. Nothing is drawn; the text and font are kept.
public class UILabel : UIWidget
{
    public string text { get; set; }
    public UIFont font { get; set; }
}
