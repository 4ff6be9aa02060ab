// Stand-in for the Fabric audio plug-in: plays the components of its playlist one after another.
// Plays nothing; keeps the playlist.
namespace Fabric
{
    public class SequenceComponent : Component
    {
        public Component[] _playlist = new Component[0];
    }
}
