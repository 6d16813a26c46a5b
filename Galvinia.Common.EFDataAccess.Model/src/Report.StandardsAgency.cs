/*
 * Maps one standards agency row; linked records are held only as integer IDs, with no navigation
 * properties to follow.
 */
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace Galvinia.Common.EFDataAccess.Model
{
    [Table("Report.StandardsAgency")]
    public class StandardsAgency
    {
        public int ID { get; set; }

        [StringLength(100)]
        public string Agency { get; set; }

        [StringLength(200)]
        public string Description { get; set; }

        /// <summary>
        /// Nullable, so an agency may have no electrical standards agency, and null then stands for
        /// none.
        /// </summary>
        public int? ElectricalStandardsAgencyID { get; set; }

        public int UnitTypeID { get; set; }

        public int AgencyTypeID { get; set; }
    }
}
