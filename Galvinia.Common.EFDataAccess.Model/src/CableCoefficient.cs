using System.ComponentModel.DataAnnotations.Schema;

namespace Galvinia.Common.EFDataAccess.Model
{
    /// <summary>
    /// One polynomial coefficient of a cable; Degree is the power it multiplies.
    /// </summary>
    [Table("CableCoefficient")]
    public class CableCoefficient
    {
        public int CableCoefficientID { get; set; }

        public int CoefficientTypeID { get; set; }

        public int CableID { get; set; }

        public int Degree { get; set; }

        public double Coefficient { get; set; }

        public virtual Cable Cable { get; set; }

        public virtual CoefficientType CoefficientType { get; set; }
    }
}
