/*
 * Maps a bill-of-materials line that belongs directly to a project through ProjectID. Unlike the
 * segment-based entry, its item number and all its text fields are optional. Each string is capped
 * by StringLength, which Entity Framework checks on save.
 */
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using System.Data.Entity;
using System;

namespace Galvinia.Common.EFDataAccess.Model
{
    [Table("BillOfMaterialsCustomEntry")]
    public class BillOfMaterialsCustomEntry
    {
        public Guid BillOfMaterialsCustomEntryID { get; set; }

        public Guid ProjectID { get; set; }

        public int? ItemNumber { get; set; }

        [StringLength(150)]
        public string PartNumber { get; set; }

        [StringLength(150)]
        public string Description { get; set; }

        [StringLength(50)]
        public string Unit { get; set; }

        [StringLength(500)]
        public string Comment { get; set; }

        [StringLength(30)]
        public string CatalogNumber { get; set; }

        public virtual Project Project { get; set; }
    }
}
