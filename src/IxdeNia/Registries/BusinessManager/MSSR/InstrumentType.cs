using System;
using System.Collections.Generic;

namespace IxdeNia.Registries.BusinessManager.MSSR
{
    /// <summary>An instrument (survey type of the registry) as the instrument pages offer it.</summary>
    [Serializable]
    public class InstrumentType
    {
        public int Id { get; set; }
        public string Name { get; set; }
        public bool IsActive { get; set; }
        public List<string> Title { get; set; }
    }
}
