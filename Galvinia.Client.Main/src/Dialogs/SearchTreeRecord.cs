/*
 * Holds one search-tree node: its parent and own IDs, type, name and ownership flag, fixed in the
 * constructor, plus Found, the only property that can be changed after construction.
 */
using System;

namespace Galvinia.Client.Main.Dialogs
{
    public class SearchTreeRecord
    {
        public SearchTreeRecord(Guid parentID, Guid id, SearchTreeRecordType recordType, string name, bool owned = false)
        {
            ParentID = parentID;
            ID = id;
            RecordType = recordType;
            Name = name;
            Owned = owned;
        }

        public Guid ParentID { get; private set; }
        public Guid ID { get; private set; }
        public SearchTreeRecordType RecordType { get; private set; }
        public string Name { get; private set; }
        public bool Owned { get; private set; }
        public bool Found { get; set; }
    }
}
