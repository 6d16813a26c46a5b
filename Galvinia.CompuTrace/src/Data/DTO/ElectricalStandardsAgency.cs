/*
 * Represents one electrical standards agency: its ID, a required area name of at most 100
 * characters, a classification type ID and two flags. It also holds the lists of compatibilities,
 * classes, projects and user settings kept under it. The copy constructor copies the scalars from
 * an IElectricalStandardsAgency, then passes each of the four source collections to AddToList
 * together with this object's own list.
 */
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using Galvinia.CompuTrace.Data.DTO.Interface;
using Galvinia.CompuTrace.Repository.DataModel;

namespace Galvinia.CompuTrace.Data.DTO
{
    public class ElectricalStandardsAgency : DomainKeyEntity, IElectricalStandardsAgency
    {
        public ElectricalStandardsAgency() { }

        /// <summary>
        /// A null source returns early, so the ID is 0, AreaName null, both flags false and all
        /// four lists empty.
        /// </summary>
        public ElectricalStandardsAgency(IElectricalStandardsAgency source)
        {
            if (source == null)
            {
                return;
            }
            ElectricalStandardsAgencyID = source.ElectricalStandardsAgencyID;
            AreaName = source.AreaName;
            ClassificationTypeID = source.ClassificationTypeID;
            AutoignitionTempEnabled = source.AutoignitionTempEnabled;
            UseAlphaTClasses = source.UseAlphaTClasses;
            // This class's list initializers run before the constructor body, so each AddToList
            // call gets this object's new empty list as its second argument, and the returned list
            // is assigned back to the property.
            Compatibilities = AddToList(source?.Compatibilities, Compatibilities);
            ElectricalStandardsClassList = AddToList(source?.ElectricalStandardsClassList, ElectricalStandardsClassList);
            Projects = AddToList(source?.Projects, Projects);
            UserSettingsList = AddToList(source?.UserSettingsList, UserSettingsList);
        }

        [Required]
        public virtual int ElectricalStandardsAgencyID { get; set; }

        [Required]
        [MaxLength(100)]
        public virtual string AreaName { get; set; }

        [Required]
        public virtual int ClassificationTypeID { get; set; }

        /// <summary>
        /// Plain bools, so [Required] cannot fail for them; a value not set by a source is false.
        /// </summary>
        [Required]
        public virtual bool AutoignitionTempEnabled { get; set; }

        [Required]
        public virtual bool UseAlphaTClasses { get; set; }

        public virtual List<Compatibility> Compatibilities { get; set; } = new List<Compatibility>();

        public virtual List<ElectricalStandardsClass> ElectricalStandardsClassList { get; set; } = new List<ElectricalStandardsClass>();

        public virtual List<Project> Projects { get; set; } = new List<Project>();

        public virtual List<UserSettings> UserSettingsList { get; set; } = new List<UserSettings>();
    }
}
