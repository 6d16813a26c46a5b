using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using Galvinia.CompuTrace.Data.DTO.Interface;
using Galvinia.CompuTrace.Repository.DataModel;

namespace Galvinia.CompuTrace.Data.DTO
{
    /// <summary>
    /// Class within an agency that groups certification compatibilities, circuits, divisions or
    /// zones, groups and temperature class compatibilities.
    /// </summary>
    public class ElectricalStandardsClass : DomainKeyEntity, IElectricalStandardsClass
    {
        public ElectricalStandardsClass() { }

        /// <summary>
        /// Scalars are copied first, then each of the seven child collections goes into this
        /// object's own list. A null source leaves them all empty.
        /// </summary>
        public ElectricalStandardsClass(IElectricalStandardsClass source)
        {
            if (source == null)
            {
                return;
            }

            ElectricalStandardsClassID = source.ElectricalStandardsClassID;
            ElectricalStandardsAgencyID = source.ElectricalStandardsAgencyID;
            ClassName = source.ClassName;
            IsOrdinary = source.IsOrdinary;
            // The source null check has already run, so source?. only guards against a null source
            // that never gets here; AddToList still gets the source list, which may itself be
            // null.
            CableFamilyCertificationCompatibilities = AddToList(source?.CableFamilyCertificationCompatibilities, CableFamilyCertificationCompatibilities);
            CatalogPartCertificationCompatibilities = AddToList(source?.CatalogPartCertificationCompatibilities, CatalogPartCertificationCompatibilities);
            Circuits = AddToList(source?.Circuits, Circuits);
            ElectricalStandardsDivisionOrZones = AddToList(source?.ElectricalStandardsDivisionOrZones, ElectricalStandardsDivisionOrZones);
            ElectricalStandardsGroups = AddToList(source?.ElectricalStandardsGroups, ElectricalStandardsGroups);
            ExternalLoadCircuits = AddToList(source?.ExternalLoadCircuits, ExternalLoadCircuits);
            TClassCompatibilities = AddToList(source?.TClassCompatibilities, TClassCompatibilities);
        }

        /// <summary>
        /// Zero satisfies Required on these value-type IDs, so validation cannot tell an unset key
        /// from key zero.
        /// </summary>
        [Required]
        public virtual int ElectricalStandardsClassID { get; set; }

        [Required]
        public virtual int ElectricalStandardsAgencyID { get; set; }

        [Required]
        [MaxLength(100)]
        public virtual string ClassName { get; set; }

        /// <summary>
        /// Required on a bool is always met; false is a valid stored value.
        /// </summary>
        [Required]
        public virtual bool IsOrdinary { get; set; }

        /// <summary>
        /// Gets or sets a collection of this class's <see cref="CableFamilyCertificationCompatibility" /> entries.
        /// </summary>
        public virtual List<CableFamilyCertificationCompatibility> CableFamilyCertificationCompatibilities { get; set; } = new List<CableFamilyCertificationCompatibility>();

        /// <summary>
        /// Gets or sets a collection of this class's <see cref="CatalogPartCertificationCompatibility"/> entries.
        /// </summary>
        public virtual List<CatalogPartCertificationCompatibility> CatalogPartCertificationCompatibilities { get; set; } = new List<CatalogPartCertificationCompatibility>();

        /// <summary>
        /// Gets or sets a collection of this class's <see cref="Circuit"/> entries.
        /// </summary>
        public virtual List<Circuit> Circuits { get; set; } = new List<Circuit>();

        /// <summary>
        /// Gets or sets a collection of this class's <see cref="ElectricalStandardsDivisionOrZone"/> entries.
        /// </summary>
        public virtual List<ElectricalStandardsDivisionOrZone> ElectricalStandardsDivisionOrZones { get; set; } = new List<ElectricalStandardsDivisionOrZone>();

        /// <summary>
        /// Gets or sets a collection of this class's <see cref="ElectricalStandardsGroup"/> entries.
        /// </summary>
        public virtual List<ElectricalStandardsGroup> ElectricalStandardsGroups { get; set; } = new List<ElectricalStandardsGroup>();

        /// <summary>
        /// Gets or sets a collection of this class's <see cref="ExternalLoadCircuit"/> entries.
        /// </summary>
        public virtual List<ExternalLoadCircuit> ExternalLoadCircuits { get; set; } = new List<ExternalLoadCircuit>();

        /// <summary>
        /// Gets or sets a collection of this class's <see cref="TClassCompatibility"/> entries.
        /// </summary>
        public virtual List<TClassCompatibility> TClassCompatibilities { get; set; } = new List<TClassCompatibility>();
    }
}
