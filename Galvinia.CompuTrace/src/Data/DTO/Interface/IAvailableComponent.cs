/*
 * Defines an available component row keyed by a Guid and tied to a project and a component field.
 * It carries an ordinal, a parallel flag and an optional selectable catalog part.
 */
using System;
using System.ComponentModel.DataAnnotations;
using Galvinia.CompuTrace.Repository.DataModel;

namespace Galvinia.CompuTrace.Data.DTO.Interface
{
    public interface IAvailableComponent : INullableGuid
    {
        #region Columns

        [Required]
        
        bool IsParallel { get; set; }

        [Required]
        
        Guid ProjectID { get; set; }

        [Required]
        
        int ComponentFieldID { get; set; }

        [Required]
        
        int Ordinal { get; set; }

        [Required]
        
        Guid AvailableComponentID { get; set; }
        /// <summary>
        /// This is the only optional column, so null is allowed here.
        /// </summary>
        Guid? SelectableCatalogPartID { get; set; }
        #endregion

        #region Foreign Key Entities
        Project Project { get; set; }

        ComponentField ComponentField { get; set; }

        #endregion
    }
}
