/*
 * Accumulates bill-of-materials quantities on a design segment's underlying Segment, merging lines
 * by part number, and attaches system-defined special entries that carry warnings. Both
 * AddBillOfMaterialsEntry overloads take the same path: skip a null part or zero quantity, indent
 * the trace, then either add to an existing entry or append a new one, and unindent.
 */
using System;
using System.Linq;

using Galvinia.Common.DomainObjects.Interfaces;
using Galvinia.Common.DomainObjects.DataModels.Reference;
using System.Diagnostics;
using Galvinia.Common.Resources;

namespace Galvinia.Common.DomainObjects.DataObjects
{
    public static class BillOfMaterialsExtensions
    {
        public static void AddBillOfMaterialsEntry(this DesignSegment designSegment, SelectableCatalogPart oCatalogPart, double dQuantity, string UnitSymbol)
        {
            // The early return comes before Trace.Indent so that indent and unindent stay paired.
            // Only an exact zero is skipped; a negative quantity gets through and lowers an
            // existing entry's quantity.
            if (oCatalogPart == null || dQuantity == 0)
            {
                return;
            }

            Trace.Indent();
            TraceHelper.WriteLine(DebugMessageCategory.BillOfMaterials, "Adding {0} of {1}"
                                             , dQuantity, oCatalogPart.CatalogNumber);

            // Entries are matched on PartNumber alone, so an existing entry keeps its original
            // unit. For example, adding 2 to an entry that holds 3 leaves it at 5 whatever
            // UnitSymbol is passed.
            var boms = designSegment.Segment.BillOfMaterialsEntries.FirstOrDefault(bom => bom.PartNumber == oCatalogPart.PartNumber);

            if (boms != null)
            {
                boms.Quantity += dQuantity;
            }
            else
            {
                var bom = new BillOfMaterialsEntry(dQuantity, UnitSymbol, oCatalogPart, designSegment.Segment);
                designSegment.Segment.BillOfMaterialsEntries.Add(bom);
            }
            Trace.Unindent();
        }

        public static void AddBillOfMaterialsEntry(this DesignSegment designSegment, CatalogPart oCatalogPart, double dQuantity, string UnitSymbol)
        {
            if (oCatalogPart == null || dQuantity == 0)
            {
                return;
            }

            Trace.Indent();
            TraceHelper.WriteLine(DebugMessageCategory.BillOfMaterials, "Adding {0} of {1}"
                                             , dQuantity, oCatalogPart.CatalogNumber);

            // Same merge-or-append logic as the SelectableCatalogPart overload; only the catalog
            // part type differs.
            var boms = designSegment.Segment.BillOfMaterialsEntries.FirstOrDefault(bom => bom.PartNumber == oCatalogPart.PartNumber);

            if (boms != null)
            {
                boms.Quantity += dQuantity;
            }
            else
            {
                var bom = new BillOfMaterialsEntry(dQuantity, UnitSymbol, oCatalogPart, designSegment.Segment);
                designSegment.Segment.BillOfMaterialsEntries.Add(bom);
            }
            Trace.Unindent();
        }

        public static void AddWarning(this DesignSegment designSegment, string warning)
        {
            var bom = new BillOfMaterialsSpecialEntry();
            bom.BillOfMaterialsSpecialEntryID = Guid.NewGuid();
            // Assigning Segment runs that property's setter, which adds the new entry to the
            // segment's BillOfMaterialsSpecialEntries, so no separate Add call is needed.
            bom.Segment = designSegment.Segment;
            bom.Description = warning;
            bom.SystemDefined = true;
            bom.Quantity = 1;
        }
    }
}
