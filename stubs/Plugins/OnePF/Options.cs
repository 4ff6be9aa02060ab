// Stand-in for the OpenIAB (OnePF) store plug-in: the settings given to OpenIAB.init (the game
// sets none).
namespace OnePF
{
    public class Options
    {
    }
}
