/*
 * Entity mapped to the ElectricalStandardsAgency table: one agency with its area name, a
 * classification type id and two feature switches, plus navigation properties to the classes,
 * compatibilities, projects and user settings that refer to it. The constructor fills every
 * collection with an empty HashSet, so code can add children to a new instance without a null
 * check.
 */
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace Galvinia.Common.EFDataAccess.Model
{
    [Table("ElectricalStandardsAgency")]
    public partial class ElectricalStandardsAgency
    {
        public ElectricalStandardsAgency()
        {
            Compatibilities = new HashSet<Compatibility>();
            ElectricalStandardsClasses = new HashSet<ElectricalStandardsClass>();
            Projects = new HashSet<Project>();
            UserSettings = new HashSet<UserSetting>();
        }

        public int ElectricalStandardsAgencyID { get; set; }

        /// <summary>
        /// Required with StringLength(100): validation rejects null, empty or whitespace-only names
        /// and names over 100 characters.
        /// </summary>
        [Required]
        [StringLength(100)]
        public string AreaName { get; set; }

        public int ClassificationTypeID { get; set; }

        public bool AutoignitionTempEnabled { get; set; }

        public bool UseAlphaTClasses { get; set; }

        public virtual ICollection<Compatibility> Compatibilities { get; set; }

        public virtual ElectricalStandardsClassificationType ElectricalStandardsClassificationType { get; set; }

        public virtual ICollection<ElectricalStandardsClass> ElectricalStandardsClasses { get; set; }

        public virtual ICollection<Project> Projects { get; set; }

        public virtual ICollection<UserSetting> UserSettings { get; set; }
    }
}
