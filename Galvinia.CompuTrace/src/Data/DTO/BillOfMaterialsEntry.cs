/*
 * Holds one bill-of-materials line for a segment as a data object whose properties carry
 * validation annotations, with a copy constructor that takes any IBillOfMaterialsEntry. The audit
 * fields have backing fields so that CreatedOn never reads as DateTime.MinValue and UpdatedOn
 * stores MinValue as null. The copy constructor assigns through the public setters, so those rules
 * also apply to copied values.
 */
using System;
using System.ComponentModel.DataAnnotations;

using Galvinia.CompuTrace.Data.DTO.Interface;
using Galvinia.CompuTrace.Repository.DataModel;

namespace Galvinia.CompuTrace.Data.DTO
{
    public class BillOfMaterialsEntry : DomainKeyEntity, IBillOfMaterialsEntry, INullableGuid
    {
        /// <summary>
        /// Starts as an empty string rather than null. RequiredAttribute rejects empty strings by
        /// default, so a new entry fails validation on CreatedBy until a name is assigned.
        /// </summary>
        private string _CreatedBy = string.Empty;
        private string _UpdatedBy = string.Empty;
        private DateTime? _UpdatedOn;
        /// <summary>
        /// Set to local time when the object is built; the copy constructor then overwrites it with
        /// the source's value.
        /// </summary>
        private DateTime _CreatedOn = DateTime.Now;
        public BillOfMaterialsEntry() : base()
        {
        }

        /// <summary>
        /// A null source leaves every property at its default. Each assignment calls a virtual
        /// setter, so a subclass override runs here before that subclass's own constructor body.
        /// </summary>
        public BillOfMaterialsEntry(IBillOfMaterialsEntry source) : base()
        {
            if (null != source)
            {
                this.BillOfMaterialsEntryID = source.BillOfMaterialsEntryID;
                this.SegmentID = source.SegmentID;
                this.ItemNumber = source.ItemNumber;
                this.PartNumber = source.PartNumber;
                this.CatalogNumber = source.CatalogNumber;
                this.Description = source.Description;
                this.DescriptionShort = source.DescriptionShort;
                this.Quantity = source.Quantity;
                this.Unit = source.Unit;
                this.Comment = source.Comment;
                this.CatalogPartID = source.CatalogPartID;
                this.CablePartID = source.CablePartID;
                this.CreatedBy = source.CreatedBy;
                // When the source is another BillOfMaterialsEntry, its getter has already turned
                // MinValue into the current time, so the copy gets a concrete timestamp.
                this.CreatedOn = source.CreatedOn;
                this.UpdatedBy = source.UpdatedBy;
                this.UpdatedOn = source.UpdatedOn;
            }
        }

        [Required]
        public virtual Guid BillOfMaterialsEntryID { get; set; }

        [Required]
        public virtual Guid SegmentID { get; set; }

        [Required]
        public virtual int ItemNumber { get; set; }

        [Required]
        [MaxLength(100)]
        public virtual string PartNumber { get; set; }

        [Required]
        [MaxLength(100)]
        public virtual string CatalogNumber { get; set; }

        [Required]
        [MaxLength(150)]
        public virtual string Description { get; set; }

        [Required]
        [MaxLength(100)]
        public virtual string DescriptionShort { get; set; }

        [Required]
        public virtual double Quantity { get; set; }

        [Required]
        [MaxLength(50)]
        public virtual string Unit { get; set; }

        [MaxLength(500)]
        public virtual string Comment { get; set; }
        public virtual int? CatalogPartID { get; set; }
        public virtual int? CablePartID { get; set; }

        [Required]
        [MaxLength(40)]
        public virtual string CreatedBy
        {
            get
            {
                return this._CreatedBy;
            }
            set
            {
                this._CreatedBy = value;
            }
        }

        [Required]
        public virtual DateTime CreatedOn
        {
            get
            {
                // A stored MinValue is read as the current time on each call, so two reads of a
                // default value can differ.
                return !this._CreatedOn.Equals(DateTime.MinValue) ? this._CreatedOn : DateTime.Now;
            }
            set
            {
                this._CreatedOn = value;
            }
        }

        [MaxLength(40)]
        public virtual string UpdatedBy
        {
            get
            {
                return this._UpdatedBy;
            }
            set
            {
                this._UpdatedBy = value;
            }
        }
        public virtual DateTime? UpdatedOn
        {
            get
            {
                return this._UpdatedOn;
            }
            set
            {
                // Nullable Equals is true only when a value is present and equal, so MinValue
                // becomes null, while null and every other date are kept as given.
                this._UpdatedOn = !value.Equals(DateTime.MinValue) ? value : default(DateTime?);
            }
        }
    }
}
