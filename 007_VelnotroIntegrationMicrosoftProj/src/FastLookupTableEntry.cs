using Microsoft.Office.Interop.MSProject;

namespace Velnotro.Integration.Microsoft.Project.Psi
{
    /// <summary>
    /// This class Adds a wrapper around the Microsoft Project
    /// LookupTableEntry since accessing the wrapped property UniqueId is 
    /// extremely slow.
    /// 
    /// Given the UniqueId of an LookupTableEntry entry needs to be accessed many 
    /// tens of thousands of times the inefficiency for PSI Plan translation
    /// quickly becomes notable.
    /// </summary>
    class FastLookupTableEntry
    {
        readonly LookupTableEntry entry;
        readonly string fullName;
        readonly int uniqueId;
        public FastLookupTableEntry(LookupTableEntry entry)
        {
            this.entry = entry;
            this.uniqueId = entry.UniqueID;
            this.fullName = entry.FullName;
        }

        public LookupTableEntry Entry { get { return entry; } }
        public string FullName { get { return fullName; } }
        public int UniqueId { get { return uniqueId; } }
    }
}
