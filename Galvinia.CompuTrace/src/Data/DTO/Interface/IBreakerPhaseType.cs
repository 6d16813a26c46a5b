/*
 * Defines a breaker phase type with an int ID, a required name of up to 50 characters and a list
 * of breakers.
 */
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using Galvinia.CompuTrace.Repository.DataModel;

namespace Galvinia.CompuTrace.Data.DTO.Interface
{
    public interface IBreakerPhaseType : INullableGuid
    {
        #region Columns

        [Required]
        
        int BreakerPhaseTypeID { get; set; }

        [Required]
        [MaxLength(50)]
        string BreakerPhaseTypeName { get; set; }
        #endregion

        #region Foreign Key Entities
        List<Breaker> Breakers { get; set; }

        #endregion
    }
}
