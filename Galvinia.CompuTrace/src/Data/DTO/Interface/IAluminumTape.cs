/*
 * Defines the shape of an aluminum tape record: a numeric ID, a name, a tape width, a selection
 * flag and a list of projects.
 */
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using Galvinia.CompuTrace.Repository.DataModel;

namespace Galvinia.CompuTrace.Data.DTO.Interface
{
    public interface IAluminumTape : INullableGuid
    {
        #region Columns

        [Required]
        
        int AluminumTapeID { get; set; }

        /// <summary>
        /// Names must be non-blank and no longer than 100 characters.
        /// </summary>
        [Required]
        [MaxLength(100)]
        string AluminumTapeName { get; set; }

        [Required]
        
        int TapeWidth { get; set; }

        [Required]
        
        bool ProgramSelect { get; set; }
        #endregion

        #region Foreign Key Entities
        List<Project> Projects { get; set; }

        #endregion
    }
}
