/*
 * Describes a method-of-protection lookup row with an integer key and a short type label, plus the
 * connection and default specifications that refer to it.
 */
using Galvinia.CompuTrace.Repository.DataModel;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;

namespace Galvinia.CompuTrace.Data.DTO.Interface
{
    public interface IMIQMethodOfProtection : INullableGuid
    {
        #region Attributes
        [Required]
        int MIQMethodOfProtectionID { get; set; }

        /// <summary>
        /// A null label fails Required but passes MaxLength; a label over 30 characters fails.
        /// </summary>
        [Required]
        [MaxLength(30)]
        string MethodOfProtectionType { get; set; }

        #endregion

        #region Navigation Properties
        List<ConnectionMIQSpecification> ConnectionMIQSpecifications { get; set; }

        List<DefaultMIQSpecification> DefaultMIQSpecifications { get; set; }

        #endregion

    }
}
