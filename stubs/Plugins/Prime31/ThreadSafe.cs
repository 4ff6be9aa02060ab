// Stand-in for the Prime31 plug-ins' P31.ThreadSafe namespace, which the game imports but uses
// nothing of; this holder type lets the import resolve.
namespace P31.ThreadSafe
{
    public static class ThreadSafeNamespace
    {
    }
}
