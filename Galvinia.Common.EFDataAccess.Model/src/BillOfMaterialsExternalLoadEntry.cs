/*
 * Maps a bill-of-materials line owned by an external load circuit through ExternalLoadCircuitID.
 * It has the same fields as the segment-based entry, but every text column is optional, and the
 * catalog number and short description have shorter caps of 30 and 45 characters.
 */
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using System.Data.Entity;
using System;

namespace Galvinia.Common.EFDataAccess.Model
{
    [Table("BillOfMaterialsExternalLoadEntry")]
    public class BillOfMaterialsExternalLoadEntry
    {
        public Guid BillOfMaterialsExternalLoadEntryID { get; set; }

        public Guid ExternalLoadCircuitID { get; set; }

        public int ItemNumber { get; set; }

        [StringLength(150)]
        public string PartNumber { get; set; }

        [StringLength(30)]
        public string CatalogNumber { get; set; }

        [StringLength(150)]
        public string Description { get; set; }

        [StringLength(45)]
        public string DescriptionShort { get; set; }

        /// <summary>
        /// A double, so non-whole quantities are kept as entered.
        /// </summary>
        public double Quantity { get; set; }

        [StringLength(50)]
        public string Unit { get; set; }

        [StringLength(500)]
        public string Comment { get; set; }

        public virtual ExternalLoadCircuit ExternalLoadCircuit { get; set; }
    }
}
