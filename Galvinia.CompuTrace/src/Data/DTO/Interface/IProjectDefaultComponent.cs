using Galvinia.CompuTrace.Repository.DataModel;
using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.Linq;

namespace Galvinia.CompuTrace.Data.DTO.Interface
{
    /// <summary>
    /// A project component that has been associated with a project from the database
    /// </summary>
    public interface IProjectDefaultComponent : INullableGuid
    {
        #region Attributes
        [Required]
        Guid ProjectID { get; set; }

        /// <summary>
        /// Required cannot fail on a Guid, so Guid.Empty passes.
        /// </summary>
        [Required]
        Guid DefaultComponentID { get; set; }

        #endregion

        #region Navigation Properties
        Project Project { get; set; }

        /// <summary>
        /// The component is referenced by a single ID but exposed as a list, and no annotation
        /// constrains that list.
        /// </summary>
        List<DefaultComponent> DefaultComponents { get; set; }

        #endregion

    }
}
