/*
 * Holds one extra bill-of-materials line for a segment, with a copy constructor from
 * IBillOfMaterialsSpecialEntry that assigns each property directly from the source. Unlike the
 * regular entry, it has no audit fields, ItemNumber may be null, and none of its text fields is
 * marked required.
 */
using System;
using System.ComponentModel.DataAnnotations;

using Galvinia.CompuTrace.Data.DTO.Interface;
using Galvinia.CompuTrace.Repository.DataModel;

namespace Galvinia.CompuTrace.Data.DTO
{
    public class BillOfMaterialsSpecialEntry : DomainKeyEntity, IBillOfMaterialsSpecialEntry, INullableGuid
    {
        public BillOfMaterialsSpecialEntry() : base()
        {
        }

        /// <summary>
        /// A null source leaves all properties at their defaults: empty Guids, zero Quantity, false
        /// flags and null strings.
        /// </summary>
        public BillOfMaterialsSpecialEntry(IBillOfMaterialsSpecialEntry source) : base()
        {
            if (null != source)
            {
                this.BillOfMaterialsSpecialEntryID = source.BillOfMaterialsSpecialEntryID;
                this.SegmentID = source.SegmentID;
                this.ItemNumber = source.ItemNumber;
                this.PartNumber = source.PartNumber;
                this.Description = source.Description;
                this.Quantity = source.Quantity;
                this.Unit = source.Unit;
                this.Comment = source.Comment;
                this.CatalogNumber = source.CatalogNumber;
                this.SystemDefined = source.SystemDefined;
                this.CustomConnector = source.CustomConnector;
            }
        }

        [Required]
        public virtual Guid BillOfMaterialsSpecialEntryID { get; set; }

        [Required]
        public virtual Guid SegmentID { get; set; }
        public virtual int? ItemNumber { get; set; }

        [MaxLength(150)]
        public virtual string PartNumber { get; set; }

        [MaxLength(150)]
        public virtual string Description { get; set; }

        [Required]
        public virtual double Quantity { get; set; }

        [MaxLength(50)]
        public virtual string Unit { get; set; }

        [MaxLength(500)]
        public virtual string Comment { get; set; }

        /// <summary>
        /// Limited to 30 characters, which is tighter than the text fields above it; a 31-character
        /// value fails validation.
        /// </summary>
        [MaxLength(30)]
        public virtual string CatalogNumber { get; set; }

        /// <summary>
        /// Required cannot fail on a bool, because false still counts as a value, so both flags
        /// always pass validation.
        /// </summary>
        [Required]
        public virtual bool SystemDefined { get; set; }

        [Required]
        public virtual bool CustomConnector { get; set; }
    }
}
