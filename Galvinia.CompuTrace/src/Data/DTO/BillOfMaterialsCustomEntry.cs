/*
 * Describes a custom bill-of-materials line for a project: an optional item number and free-text
 * part number, description, unit, comment and catalog number. The copy constructor copies every
 * scalar from an IBillOfMaterialsCustomEntry and assigns its Project reference directly.
 */
using System;
using System.ComponentModel.DataAnnotations;
using Galvinia.CompuTrace.Data.DTO.Interface;
using Galvinia.CompuTrace.Repository.DataModel;

namespace Galvinia.CompuTrace.Data.DTO
{
    public class BillOfMaterialsCustomEntry : DomainKeyEntity, IBillOfMaterialsCustomEntry, INullableGuid
    {
        [Required]
        virtual public Guid BillOfMaterialsCustomEntryID { get; set; }
        [Required]
        virtual public Guid ProjectID { get; set; }
        virtual public int? ItemNumber { get; set; }
        /// <summary>
        /// These limits apply only when validation runs; none of these strings is Required, so null
        /// passes and only text longer than the limit fails.
        /// </summary>
        [MaxLength(150)]
        virtual public string PartNumber { get; set; }
        [MaxLength(150)]
        virtual public string Description { get; set; }
        [MaxLength(50)]
        virtual public string Unit { get; set; }
        [MaxLength(500)]
        virtual public string Comment { get; set; }
        [MaxLength(30)]
        virtual public string CatalogNumber { get; set; }
        virtual public Project Project { get; set; }
        
        public BillOfMaterialsCustomEntry() { }

        public BillOfMaterialsCustomEntry(IBillOfMaterialsCustomEntry source) 
        {
            if (source == null) return;
            BillOfMaterialsCustomEntryID = source.BillOfMaterialsCustomEntryID;
            ProjectID = source.ProjectID;
            ItemNumber = source.ItemNumber;
            PartNumber = source.PartNumber;
            Description = source.Description;
            Unit = source.Unit;
            Comment = source.Comment;
            CatalogNumber = source.CatalogNumber;
            Project = source?.Project;
        }
    }
}
