// Stand-in for the BitFactory.Helpers namespace of the BitFactory library (which can't be had here).
// src/MSSRPatientManager.cs imports the namespace but uses none of its types, so it only has to exist;
// its one type is internal so that it can't clash with the project's own names.
namespace BitFactory.Helpers
{
    internal static class NamespaceMarker
    {
    }
}
