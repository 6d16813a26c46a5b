/*
 * Lookup row naming a compatibility type, with an extra ExcelSheetName string column and the
 * Compatibility rows that use this type.
 */
namespace Galvinia.Common.EFDataAccess.Model.v1
{
    using System.Collections.Generic;

    public class CompatibilityType
    {
        public CompatibilityType()
        {
            this.Compatibilities = new HashSet<Compatibility>();
        }
    
        public int CompatibilityTypeID { get; set; }
        public string CompatibilityTypeName { get; set; }
        public string ExcelSheetName { get; set; }
    
        public virtual ICollection<Compatibility> Compatibilities { get; set; }
    }
}
