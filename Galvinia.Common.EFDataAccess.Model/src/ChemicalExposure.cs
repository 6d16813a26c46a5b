/*
 * Maps the ChemicalExposure lookup table: a required name of up to 100 characters and the
 * connections that reference it.
 */
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace Galvinia.Common.EFDataAccess.Model
{
    [Table("ChemicalExposure")]
    public class ChemicalExposure
    {
        public ChemicalExposure()
        {
            this.Connections = new HashSet<Connection>();
        }
    
        /// <summary>
        /// This int key has no DatabaseGenerated attribute, so by Entity Framework convention the
        /// database generates it.
        /// </summary>
        public int ChemicalExposureID { get; set; }
        [Required]
        [StringLength(100)]
        public string ChemicalExposureName { get; set; }
    
        public virtual ICollection<Connection> Connections { get; set; }
    }
}
