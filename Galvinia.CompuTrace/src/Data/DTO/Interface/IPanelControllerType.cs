/*
 * Describes a panel controller type lookup row with an integer key, a required name of up to 50
 * characters, and the panels that use it.
 */
using Galvinia.CompuTrace.Repository.DataModel;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;

namespace Galvinia.CompuTrace.Data.DTO.Interface
{
    public interface IPanelControllerType : INullableGuid
    {
        #region Attributes
        [Required]
        int PanelControllerTypeID { get; set; }

        [Required]
        [MaxLength(50)]
        string PanelControllerTypeName { get; set; }

        #endregion

        #region Navigation Properties
        List<Panel> Panels { get; set; }

        #endregion

    }
}
