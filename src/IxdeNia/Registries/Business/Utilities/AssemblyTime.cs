using System;
using System.IO;

namespace IxdeNia.Registries.Business.Utilities
{
    /// <summary>Build date and time of an assembly: the last write time of its file.</summary>
    public static class AssemblyTime
    {
        public static DateTime Get(string assemblyLocation)
        {
            return File.GetLastWriteTime(assemblyLocation);
        }

        public static DateTime Get(Type type)
        {
            return Get(type.Assembly.Location);
        }
    }
}
