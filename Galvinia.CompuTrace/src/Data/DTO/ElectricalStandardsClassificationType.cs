/*
 * Represents one electrical standards classification type: an ID, a name and a label text, each
 * string required and limited to 100 characters, and the list of agencies kept under it. The copy
 * constructor fills these from an IElectricalStandardsClassificationType.
 */
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using Galvinia.CompuTrace.Data.DTO.Interface;
using Galvinia.CompuTrace.Repository.DataModel;

namespace Galvinia.CompuTrace.Data.DTO
{
    public class ElectricalStandardsClassificationType : DomainKeyEntity, IElectricalStandardsClassificationType
    {
        public ElectricalStandardsClassificationType() { }

        public ElectricalStandardsClassificationType(IElectricalStandardsClassificationType source)
        {
            if (source == null)
            {
                return;
            }

            ElectricalStandardsClassificationTypeID = source.ElectricalStandardsClassificationTypeID;
            ClassificationTypeName = source.ClassificationTypeName;
            ClassificationTypeLabelText = source.ClassificationTypeLabelText;
            // The agencies list comes from the source through AddToList. Each
            // ElectricalStandardsAgency also carries its own ClassificationTypeID, which this
            // constructor neither reads nor checks against this type's ID.
            ElectricalStandardsAgencies = AddToList(source?.ElectricalStandardsAgencies, ElectricalStandardsAgencies);
        }

        [Required]
        public virtual int ElectricalStandardsClassificationTypeID { get; set; }

        /// <summary>
        /// A null source leaves both strings null, which fails [Required] if the object is
        /// validated.
        /// </summary>
        [Required]
        [MaxLength(100)]
        public virtual string ClassificationTypeName { get; set; }

        [Required]
        [MaxLength(100)]
        public virtual string ClassificationTypeLabelText { get; set; }

        public virtual List<ElectricalStandardsAgency> ElectricalStandardsAgencies { get; set; } = new List<ElectricalStandardsAgency>();
    }
}
