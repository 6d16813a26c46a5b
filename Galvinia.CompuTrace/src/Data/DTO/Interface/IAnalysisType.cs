/*
 * Defines an analysis type record with an ID, a name, an active flag and a list of circuits.
 */
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using Galvinia.CompuTrace.Repository.DataModel;

namespace Galvinia.CompuTrace.Data.DTO.Interface
{
    public interface IAnalysisType : INullableGuid
    {
        #region Columns

        [Required]
        
        int AnalysisTypeID { get; set; }

        [Required]
        [MaxLength(100)]
        string AnalysisTypeName { get; set; }

        /// <summary>
        /// Required on a bool cannot fail, so false is a valid value here.
        /// </summary>
        [Required]
        
        bool IsActive { get; set; }
        #endregion

        #region Foreign Key Entities
        List<Circuit> Circuits { get; set; }

        #endregion
    }
}
