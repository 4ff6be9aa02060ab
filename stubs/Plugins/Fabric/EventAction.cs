// Stand-in for the Fabric audio plug-in: what a posted event asks of the sounds it names.
namespace Fabric
{
    public enum EventAction
    {
        PlaySound,
        StopSound,
        PauseSound,
        UnpauseSound,
    }
}
