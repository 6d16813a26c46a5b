/*
 * Holds one update entry as settable properties, with its query text, string-typed descriptive
 * details and a flag for running it inside a transaction.
 */
namespace Galvinia.Server.Tools.Common
{
    public class UpdateEntry
    {
        public int EntryID { get; set; }
        public string EntryCreator { get; set; }
        public string EntryDate { get; set; }
        public string EntryComment { get; set; }
        public string EntryType { get; set; }
        public string EntryApplyIn { get; set; }
        public string EntryApplyTo { get; set; }
        public bool UseTransaction { get; set; }
        public string EntryQuery { get; set; }
    }
}
