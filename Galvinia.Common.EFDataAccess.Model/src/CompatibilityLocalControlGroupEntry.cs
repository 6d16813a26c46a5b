/*
 * Maps CompatibilityLocalControlGroupEntry, a link row with its own convention-generated id that
 * joins a local control group to a compatibility entry. A group can therefore belong to many
 * entries, and an entry can hold many groups.
 */
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace Galvinia.Common.EFDataAccess.Model
{
    [Table("CompatibilityLocalControlGroupEntry")]
    public class CompatibilityLocalControlGroupEntry
    {
        public int CompatibilityLocalControlGroupEntryID { get; set; }
        public int CatalogPartLocalControlGroupID { get; set; }
        public int CompatibilityEntryID { get; set; }
    
        public virtual CatalogPartLocalControlGroup CatalogPartLocalControlGroup { get; set; }
        public virtual CompatibilityEntry CompatibilityEntry { get; set; }
    }
}
