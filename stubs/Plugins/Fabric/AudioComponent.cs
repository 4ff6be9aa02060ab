// Stand-in for the Fabric audio plug-in: one sound clip of an audio asset. Plays nothing.
namespace Fabric
{
    public class AudioComponent : Component
    {
    }
}
