/*
 * Records bill-of-materials lines and system-defined warnings against a design segment's
 * underlying segment, queuing new rows in the LINQ to SQL context so they are written on its next
 * submit. Repeated additions of one part merge into a single entry.
 */
using System;
using System.Linq;

using Galvinia.Common.Base;

using System.Data.Linq;
using System.Diagnostics;

namespace Galvinia.Common.DataAccess
{
    public static class BillOfMaterialsExtensions
    {
        public static void AddBillOfMaterialsEntry(this DesignSegment designSegment, CompuTraceDataContext context,
            CatalogPart oCatalogPart, double dQuantity, string UnitSymbol)
        {
            // The early return comes before Trace.Indent, so the indent and unindent calls stay
            // paired.
            if (oCatalogPart == null || dQuantity == 0) return;

            Trace.Indent();
            TraceHelper.WriteLine(DebugMessageCategory.CommonBase, "Adding {0} of {1}", dQuantity, oCatalogPart.CatalogNumber);


            // Entries match by PartNumber only, not unit, so adding 2 and then 3 of a part gives
            // one entry of 5 in the first unit.
            var bomEntry = designSegment.Segment.BillOfMaterialsEntries_SegmentID.Where(bom => bom.PartNumber == oCatalogPart.PartNumber).FirstOrDefault();

            if (bomEntry != null)
                bomEntry.Quantity += dQuantity;

            else
            {
                // A new entry is both attached to the segment's collection and queued for insert.
                var bom = new BillOfMaterialsEntry(dQuantity, UnitSymbol, oCatalogPart, designSegment.Segment);
                designSegment.Segment.BillOfMaterialsEntries_SegmentID.Add(bom);
                context.BillOfMaterialsEntries.InsertOnSubmit(bom);
            }

            Trace.Unindent();
        }

        public static void AddWarning(this DesignSegment designSegment, string warning, CompuTraceDataContext context)
        {
            // Each call adds a new row with a fresh Guid, even for duplicate text.
            var bomwarning = new BillOfMaterialsSpecialEntry()
            {
                BillOfMaterialsSpecialEntryID = Guid.NewGuid(),
                Segment = designSegment.Segment,
                Description = warning,
                SystemDefined = true,
            };

            context.BillOfMaterialsSpecialEntries.InsertOnSubmit(bomwarning);
        }
    }
}
