/*
 * Maps CompatibilityType, an application-numbered lookup carrying a required type name and a
 * required ExcelSheetName, each up to 50 characters, plus the compatibility rows of that type.
 */
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace Galvinia.Common.EFDataAccess.Model
{
    [Table("CompatibilityType")]
    public class CompatibilityType
    {
        public CompatibilityType()
        {
            this.Compatibilities = new HashSet<Compatibility>();
        }
    
        [DatabaseGenerated(DatabaseGeneratedOption.None)]
        public int CompatibilityTypeID { get; set; }
        [Required]
        [StringLength(50)]
        public string CompatibilityTypeName { get; set; }
        /// <summary>
        /// A null or empty ExcelSheetName fails validation on its own, even when the type name is
        /// set.
        /// </summary>
        [Required]
        [StringLength(50)]
        public string ExcelSheetName { get; set; }
    
        public virtual ICollection<Compatibility> Compatibilities { get; set; }
    }
}
