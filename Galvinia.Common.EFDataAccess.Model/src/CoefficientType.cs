/*
 * Maps CoefficientType, a lookup with an application-assigned id and a required name of up to 50
 * characters. It groups the cable coefficients of that type.
 */
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace Galvinia.Common.EFDataAccess.Model
{
    [Table("CoefficientType")]
    public class CoefficientType
    {
        public CoefficientType()
        {
            // Starts empty so coefficients can be attached to a new type before it is saved.
            this.CableCoefficients = new HashSet<CableCoefficient>();
        }
    
        [DatabaseGenerated(DatabaseGeneratedOption.None)]
        public int CoefficientTypeID { get; set; }
        [Required]
        [StringLength(50)]
        public string CoefficientTypeName { get; set; }
    
        public virtual ICollection<CableCoefficient> CableCoefficients { get; set; }
    }
}
