/*
 * Lookup row naming a coefficient type, together with the CableCoefficient rows that are
 * classified by it.
 */
namespace Galvinia.Common.EFDataAccess.Model.v1
{
    using System.Collections.Generic;

    public class CoefficientType
    {
        public CoefficientType()
        {
            this.CableCoefficients = new HashSet<CableCoefficient>();
        }
    
        public int CoefficientTypeID { get; set; }
        public string CoefficientTypeName { get; set; }
    
        public virtual ICollection<CableCoefficient> CableCoefficients { get; set; }
    }
}
