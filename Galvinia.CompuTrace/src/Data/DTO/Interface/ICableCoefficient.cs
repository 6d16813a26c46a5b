/*
 * Defines a cable coefficient record: a cable, a coefficient type, a degree and a value.
 */
using System.ComponentModel.DataAnnotations;
using Galvinia.CompuTrace.Repository.DataModel;

namespace Galvinia.CompuTrace.Data.DTO.Interface
{
    public interface ICableCoefficient : INullableGuid
    {
        #region Columns

        [Required]
        
        int CableCoefficientID { get; set; }

        [Required]
        
        int CoefficientTypeID { get; set; }

        [Required]
        
        int CableID { get; set; }

        [Required]
        
        int Degree { get; set; }

        /// <summary>
        /// Required on these ints and on the double never fails validation, since value types
        /// cannot be null.
        /// </summary>
        [Required]
        
        double Coefficient { get; set; }
        #endregion
    }
}
