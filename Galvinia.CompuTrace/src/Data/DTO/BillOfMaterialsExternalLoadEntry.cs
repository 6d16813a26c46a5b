/*
 * Holds one bill-of-materials line tied to an external load circuit by ExternalLoadCircuitID, with
 * item, part and catalog numbers, long and short descriptions, a quantity with its unit, and a
 * comment. The copy constructor copies every scalar member from any
 * IBillOfMaterialsExternalLoadEntry implementation. The validation attributes cap each string's
 * length for whatever validator runs over the object.
 */
#region Using Directives

using System;
using System.ComponentModel.DataAnnotations;
using Galvinia.CompuTrace.Data.DTO.Interface;
using Galvinia.CompuTrace.Repository.DataModel;

#endregion

namespace Galvinia.CompuTrace.Data.DTO
{
    public class BillOfMaterialsExternalLoadEntry : DomainKeyEntity, IBillOfMaterialsExternalLoadEntry, INullableGuid
    {
        public BillOfMaterialsExternalLoadEntry()
        {
        }

        /// <summary>
        ///     Copy constructor
        /// </summary>
        /// <param name="source">
        ///     The source.
        /// </param>
        public BillOfMaterialsExternalLoadEntry(IBillOfMaterialsExternalLoadEntry source)
        {
            // A null source yields the same object as the parameterless constructor: empty Guids,
            // ItemNumber and Quantity of zero, and null strings.
            if (source == null)
            {
                return;
            }

            this.BillOfMaterialsExternalLoadEntryID = source.BillOfMaterialsExternalLoadEntryID;
            this.ExternalLoadCircuitID = source.ExternalLoadCircuitID;
            this.ItemNumber = source.ItemNumber;
            this.PartNumber = source.PartNumber;
            this.CatalogNumber = source.CatalogNumber;
            this.Description = source.Description;
            this.DescriptionShort = source.DescriptionShort;
            this.Quantity = source.Quantity;
            this.Unit = source.Unit;
            this.Comment = source.Comment;
        }

        /// <summary>
        /// Required on a non-nullable Guid never fails validation, because the value cannot be
        /// null, so Guid.Empty passes.
        /// </summary>
        [Required]
        public virtual Guid BillOfMaterialsExternalLoadEntryID { get; set; }

        [Required]
        public virtual Guid ExternalLoadCircuitID { get; set; }

        [Required]
        public virtual int ItemNumber { get; set; }

        [MaxLength(150)]
        public virtual string PartNumber { get; set; }

        [MaxLength(30)]
        public virtual string CatalogNumber { get; set; }

        [MaxLength(150)]
        public virtual string Description { get; set; }

        [MaxLength(45)]
        public virtual string DescriptionShort { get; set; }

        [Required]
        public virtual double Quantity { get; set; }

        [MaxLength(50)]
        public virtual string Unit { get; set; }

        [MaxLength(500)]
        public virtual string Comment { get; set; }
    }
}
