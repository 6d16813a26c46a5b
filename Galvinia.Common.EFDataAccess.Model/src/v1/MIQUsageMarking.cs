/*
 * Holds a usage marking type and description under an integer ID, plus the connection
 * usage-marking rows that refer to it.
 */
namespace Galvinia.Common.EFDataAccess.Model.v1
{
    using System.Collections.Generic;
    
    public partial class MIQUsageMarking
    {
        public MIQUsageMarking()
        {
            // The collection starts empty instead of null.
            this.ConnectionMIQUsageMarkings = new HashSet<ConnectionMIQUsageMarking>();
        }
    
        public int MIQUsageMarkingID { get; set; }
        public string UsageMarkingType { get; set; }
        public string UsageMarkingDescription { get; set; }
    
        public virtual ICollection<ConnectionMIQUsageMarking> ConnectionMIQUsageMarkings { get; set; }
    }
}
