// Stand-in for the HOTween plug-in: the delegate types of tween callbacks.
namespace Holoville.HOTween.Core
{
    public static class TweenDelegate
    {
        public delegate void TweenCallback();
    }
}
