// Stand-in for the Fabric audio plug-in: plays one of its sound components at random. Plays
// nothing, so it keeps nothing of the components added to it.
namespace Fabric
{
    public class RandomComponent : Component
    {
        public void AddComponent(AudioComponent component)
        {
        }
    }
}
