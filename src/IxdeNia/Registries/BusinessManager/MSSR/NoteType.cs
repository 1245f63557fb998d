using System;

namespace IxdeNia.Registries.BusinessManager.MSSR
{
    // This class mirrors a database table; adding a note type
    // consists of adding a row to the database table and then
    // adding an enum corresponding to the new row.
    [Serializable]
    public class NoteType
    {
        public int Id { get; set; }
        public string Name { get; set; }

        public NoteType() { }
    }
}
