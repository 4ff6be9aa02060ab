// Stand-in for the Fabric audio plug-in: plays one of its sound components at random. Plays
// nothing; keeps the components added to it.
using System.Collections.Generic;

namespace Fabric
{
    public class RandomComponent : Component
    {
        readonly List<Component> components = new List<Component>();

        public List<Component> Components { get { return components; } }

        public void AddComponent(AudioComponent component)
        {
            components.Add(component);
        }
    }
}
