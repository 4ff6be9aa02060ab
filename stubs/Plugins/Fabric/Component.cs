// Stand-in for the Fabric audio plug-in: base of the components of an audio asset's hierarchy.
namespace Fabric
{
    public class Component : UnityEngine.MonoBehaviour
    {
    }
}
