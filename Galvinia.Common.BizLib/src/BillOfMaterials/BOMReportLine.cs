/*
 * Turns the different bill-of-materials sources into one line shape for reporting: an in-memory
 * BOMEntry and three database entry types are each copied field by field into a new BOMReportLine.
 * The factories differ in which fields they guard against null and in where the short description
 * comes from.
 */
using System;
using Galvinia.Common.DomainObjects.DataObjects;

namespace Galvinia.Common.BizLib.BillOfMaterials
{
    public class BOMReportLine
    {
        public String PartNumber { get; set; }

        public String CatalogNumber { get; set; }

        public String Description { get; set; }

        public String DescriptionShort { get; set; }

        public double? Quantity { get; set; }

        public String Unit { get; set; }

        public String Comment { get; set; }

        /// <summary>
        /// In-memory entries have no separate short description, so Description fills both fields.
        /// The unit is the UnitType enum name passed through IdentifierToTitleCase, and a null
        /// comment becomes empty; the other fields are copied as given.
        /// </summary>
        public static BOMReportLine FromBOMEntry(BOMEntry bomEntry)
        {
            return new BOMReportLine()
            {
                PartNumber = bomEntry.PartNumber,
                CatalogNumber = bomEntry.CatalogNumber,
                Description = bomEntry.Description,
                DescriptionShort = bomEntry.Description,
                Quantity = bomEntry.Quantity,
                Unit = bomEntry.UnitType.ToString().IdentifierToTitleCase(),
                Comment = bomEntry.Comment ?? String.Empty
            };
        }

        /// <summary>
        /// Only this overload takes DescriptionShort from its own field and copies Unit unchanged;
        /// Comment is the only field guarded against null.
        /// </summary>
        public static BOMReportLine FromDBBOMEntry(BillOfMaterialsEntry dbBOMEntry)
        {
            return new BOMReportLine()
            {
                PartNumber = dbBOMEntry.PartNumber,
                CatalogNumber = dbBOMEntry.CatalogNumber,
                Description = dbBOMEntry.Description,
                DescriptionShort = dbBOMEntry.DescriptionShort,
                Quantity = dbBOMEntry.Quantity,
                Unit = dbBOMEntry.Unit,
                Comment = dbBOMEntry.Comment ?? String.Empty
            };
        }

        /// <summary>
        /// Every string field is coalesced to empty, and DescriptionShort repeats Description.
        /// </summary>
        public static BOMReportLine FromDBBOMEntry(BillOfMaterialsSpecialEntry dbBOMEntry)
        {
            return new BOMReportLine()
            {
                PartNumber = dbBOMEntry.PartNumber ?? string.Empty,
                CatalogNumber = dbBOMEntry.CatalogNumber ?? string.Empty,
                Description = dbBOMEntry.Description ?? string.Empty,
                DescriptionShort = dbBOMEntry.Description ?? String.Empty,
                Quantity = dbBOMEntry.Quantity,
                Unit = dbBOMEntry.Unit ?? String.Empty,
                Comment = dbBOMEntry.Comment ?? String.Empty
            };
        }

        /// <summary>
        /// Same mapping as the special-entry overload, applied to external load entries.
        /// </summary>
        public static BOMReportLine FromDBBOMEntry(BillOfMaterialsExternalLoadEntry dbBOMEntry)
        {
            return new BOMReportLine()
            {
                PartNumber = dbBOMEntry.PartNumber ?? string.Empty,
                CatalogNumber = dbBOMEntry.CatalogNumber ?? string.Empty,
                Description = dbBOMEntry.Description ?? string.Empty,
                DescriptionShort = dbBOMEntry.Description ?? String.Empty,
                Quantity = dbBOMEntry.Quantity,
                Unit = dbBOMEntry.Unit ?? String.Empty,
                Comment = dbBOMEntry.Comment ?? String.Empty
            };
        }
    }
}
