/*
 * Describes a quick disconnect lookup row with an integer key, a required type label and an
 * optional description. It also holds the specification and circuit override collections that
 * point to it.
 */
using Galvinia.CompuTrace.Repository.DataModel;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;

namespace Galvinia.CompuTrace.Data.DTO.Interface
{
    public interface IMIQQuickDisconnect : INullableGuid
    {
        #region Attributes
        [Required]
        int MIQQuickDisconnectID { get; set; }

        [Required]
        [MaxLength(30)]
        string QuickDisconnectType { get; set; }

        /// <summary>
        /// Optional, so null passes and only the 60-character limit applies.
        /// </summary>
        [MaxLength(60)]
        string QuickDisconnectionDescription { get; set; }

        #endregion

        #region Navigation Properties
        List<ConnectionMIQSpecification> ConnectionMIQSpecifications { get; set; }

        List<DefaultMIQSpecification> DefaultMIQSpecifications { get; set; }

        List<MIQCircuitOverride> MIQCircuitOverrides { get; set; }

        #endregion

    }
}
