// Stand-in for the MarchingBytes object-pool package: Pause.cs and LoadingManager.cs import its
// namespace and call nothing of it, so this only declares the namespace.
namespace MarchingBytes
{
    internal static class NamespaceMarker { }
}
