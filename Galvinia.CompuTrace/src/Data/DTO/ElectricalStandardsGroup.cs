/*
 * Represents one group within an electrical standards class. It holds the group's name and the
 * cable-family and catalog-part certification compatibilities, circuits and external-load circuits
 * that go with it. Each collection starts as an empty list, and the copy constructor fills these
 * lists from an IElectricalStandardsGroup through AddToList.
 */
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using Galvinia.CompuTrace.Data.DTO.Interface;
using Galvinia.CompuTrace.Repository.DataModel;

namespace Galvinia.CompuTrace.Data.DTO
{
    public class ElectricalStandardsGroup : DomainKeyEntity, IElectricalStandardsGroup, INullableGuid
    {
        [Required]
        virtual public int ElectricalStandardsGroupID { get; set; }
        [Required]
        virtual public int ElectricalStandardsClassID { get; set; }
        [Required, MaxLength(100)]
        virtual public string GroupName { get; set; }
        
        /// <summary>
        /// The initializers run before any constructor body, so each list is non-null even when the
        /// copy constructor returns early on a null source.
        /// </summary>
        virtual public List<CableFamilyCertificationCompatibility> CableFamilyCertificationCompatibilities { get; set; } = new List<CableFamilyCertificationCompatibility>();
        virtual public List<CatalogPartCertificationCompatibility> CatalogPartCertificationCompatibilities { get; set; } = new List<CatalogPartCertificationCompatibility>();
        virtual public List<Circuit> Circuits { get; set; } = new List<Circuit>();
        virtual public List<ExternalLoadCircuit> ExternalLoadCircuits { get; set; } = new List<ExternalLoadCircuit>();
        
        public ElectricalStandardsGroup() { }

        public ElectricalStandardsGroup(IElectricalStandardsGroup source) 
        {
            if (source == null) return;
            ElectricalStandardsGroupID = source.ElectricalStandardsGroupID;
            ElectricalStandardsClassID = source.ElectricalStandardsClassID;
            GroupName = source.GroupName;
            // AddToList receives the source collection and this object's freshly created empty
            // list, and its result replaces the property.
            CableFamilyCertificationCompatibilities = AddToList(source?.CableFamilyCertificationCompatibilities, CableFamilyCertificationCompatibilities);
            CatalogPartCertificationCompatibilities = AddToList(source?.CatalogPartCertificationCompatibilities, CatalogPartCertificationCompatibilities);
            Circuits = AddToList(source?.Circuits, Circuits);
            ExternalLoadCircuits = AddToList(source?.ExternalLoadCircuits, ExternalLoadCircuits);
        }
    }
}
