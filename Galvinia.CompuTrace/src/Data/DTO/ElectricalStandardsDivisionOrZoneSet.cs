/*
 * Describes a named set of electrical-standards divisions or zones, with the divisions or zones in
 * it and the compatibilities tied to it. Copying from an IElectricalStandardsDivisionOrZoneSet
 * takes the ID and name and rebuilds both lists through AddToList, each starting from its empty
 * initial list. A null source leaves the ID at 0, the name null and both lists empty.
 */
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using Galvinia.CompuTrace.Data.DTO.Interface;
using Galvinia.CompuTrace.Repository.DataModel;
namespace Galvinia.CompuTrace.Data.DTO
{
    public class ElectricalStandardsDivisionOrZoneSet : DomainKeyEntity, IElectricalStandardsDivisionOrZoneSet, INullableGuid
    {
        #region Constructors 
        public ElectricalStandardsDivisionOrZoneSet() { } 
        public ElectricalStandardsDivisionOrZoneSet(IElectricalStandardsDivisionOrZoneSet source)
        {
            if (source == null)
                return;
            ElectricalStandardsDivisionOrZoneSetID = source.ElectricalStandardsDivisionOrZoneSetID;
            DivisionOrZoneSetName = source.DivisionOrZoneSetName;
            Compatibilities = AddToList(source?.Compatibilities, Compatibilities);
            ElectricalStandardsDivisionOrZones = AddToList(source?.ElectricalStandardsDivisionOrZones, ElectricalStandardsDivisionOrZones);
        }
        #endregion
        #region Collections
        public virtual List<Compatibility> Compatibilities { get; set; } = new List<Compatibility>();
        public virtual List<ElectricalStandardsDivisionOrZone> ElectricalStandardsDivisionOrZones { get; set; } = new List<ElectricalStandardsDivisionOrZone>();
        #endregion
        #region Properties 
        [Required]
        public virtual int ElectricalStandardsDivisionOrZoneSetID { get; set; }
        /// <summary>
        /// [Required] rejects a null, empty or whitespace-only name, and MaxLength rejects a name
        /// of more than 50 characters.
        /// </summary>
        [Required]
        [MaxLength(50)]
        public virtual string DivisionOrZoneSetName { get; set; }
        #endregion
    }
}
