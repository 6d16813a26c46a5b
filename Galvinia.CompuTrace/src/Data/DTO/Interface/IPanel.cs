/*
 * Describes a panel tied to a project by ProjectID, with an optional name, controller type,
 * transformer size and main breaker size. It links to its breakers and its owner rows.
 */
using Galvinia.CompuTrace.Repository.DataModel;
using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;

namespace Galvinia.CompuTrace.Data.DTO.Interface
{
    public interface IPanel : INullableGuid
    {
        #region Attributes
        [Required]
        Guid PanelID { get; set; }

        [Required]
        Guid ProjectID { get; set; }

        [MaxLength(50)]
        string PanelName { get; set; }

        [Required]
        DateTime LastModified { get; set; }

        /// <summary>
        /// Nullable, so a panel may have no controller type; it pairs with the PanelControllerType
        /// navigation below.
        /// </summary>
        int? PanelControllerTypeID { get; set; }

        double? TransformerSize { get; set; }

        double? MainBreakerSize { get; set; }

        #endregion

        #region Navigation Properties
        Project Project { get; set; }

        PanelControllerType PanelControllerType { get; set; }

        List<Breaker> Breakers { get; set; }

        List<PanelOwner> PanelOwners { get; set; }

        #endregion

    }
}
