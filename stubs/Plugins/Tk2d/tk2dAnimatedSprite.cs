// Stand-in for the 2D Toolkit (tk2d) plug-in: a sprite that plays an animation clip. The clips'
// frames are art, which the stand-in has none of, so a clip plays without end and never reports
// completion.
public class tk2dAnimatedSprite : tk2dSprite
{
    public delegate void AnimationCompleteDelegate(tk2dAnimatedSprite sprite, int clipId);

    // Called when a clip that does not loop has played to its end.
    public AnimationCompleteDelegate animationCompleteDelegate;

    // Plays the current clip from its start (there are no frames to show).
    public void Play()
    {
    }
}
