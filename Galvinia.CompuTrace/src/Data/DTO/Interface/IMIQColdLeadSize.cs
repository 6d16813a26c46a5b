/*
 * Describes a cold lead size record with an integer key, a size value and a default flag. It links
 * back to the connection specifications, default specifications and circuit overrides that use it.
 */
using Galvinia.CompuTrace.Repository.DataModel;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;

namespace Galvinia.CompuTrace.Data.DTO.Interface
{
    public interface IMIQColdLeadSize : INullableGuid
    {
        #region Attributes
        [Required]
        int MIQColdLeadSizeID { get; set; }

        [Required]
        int Size { get; set; }

        [Required]
        bool IsDefault { get; set; }

        #endregion

        #region Navigation Properties
        List<ConnectionMIQSpecification> ConnectionMIQSpecifications { get; set; }

        List<DefaultMIQSpecification> DefaultMIQSpecifications { get; set; }

        List<MIQCircuitOverride> MIQCircuitOverrides { get; set; }

        #endregion

    }
}
