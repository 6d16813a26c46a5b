/*
 * Contract for an electrical standards agency record: integer key, area name, classification type
 * reference, two flags, and lists of compatibility, class, project and user-settings rows.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using Galvinia.CompuTrace.Repository.DataModel;

namespace Galvinia.CompuTrace.Data.DTO.Interface
{
    public interface IElectricalStandardsAgency : INullableGuid
    {
        [Required]
        Int32 ElectricalStandardsAgencyID { get; set; }
        [Required]
        [MaxLength(100)]
        String AreaName { get; set; }
        /// <summary>
        /// Plain integer key with no navigation property in this contract, and Required cannot fail
        /// on it, so 0 passes validation.
        /// </summary>
        [Required]
        Int32 ClassificationTypeID { get; set; }
        [Required]
        Boolean AutoignitionTempEnabled { get; set; }
        [Required]
        Boolean UseAlphaTClasses { get; set; }
        List<Compatibility> Compatibilities { get; set; }
        List<ElectricalStandardsClass> ElectricalStandardsClassList { get; set; }
        List<Project> Projects { get; set; }
        List<UserSettings> UserSettingsList { get; set; }
    }
}
