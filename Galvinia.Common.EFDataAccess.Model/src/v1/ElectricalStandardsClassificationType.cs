/*
 * Lookup of classification types by integer ID, with a name and a separate label text. Each type
 * lists the ElectricalStandardsAgency rows tied to it, and the constructor starts that set empty.
 */
namespace Galvinia.Common.EFDataAccess.Model.v1
{
    using System.Collections.Generic;
    
    public partial class ElectricalStandardsClassificationType
    {
        public ElectricalStandardsClassificationType()
        {
            this.ElectricalStandardsAgencies = new HashSet<ElectricalStandardsAgency>();
        }
    
        public int ElectricalStandardsClassificationTypeID { get; set; }
        public string ClassificationTypeName { get; set; }
        public string ClassificationTypeLabelText { get; set; }
    
        public virtual ICollection<ElectricalStandardsAgency> ElectricalStandardsAgencies { get; set; }
    }
}
