/*
 * Extension methods on a LINQ to SQL CompuTraceDataContext that clear out the records hanging off
 * a circuit by passing them to the context's delete helpers. FinalDelete first calls
 * DeleteDesignCircuit, which walks connections, then segments, then heat sinks, removing the
 * design-side records and nulling the references to them. It then deletes each connection and
 * finally the circuit together with its references, drawings and equipment coordinates.
 * DeleteBillOfMaterialsEntries separately clears bill-of-materials rows for each segment, both
 * stored rows and rows still waiting to be inserted.
 */
using System.Data.Linq;
using System.Data.SqlTypes;
using System.Linq;
using System.Linq.Expressions;
using Galvinia.Common.DataAccess;

namespace Galvinia.Common.DomainObjects.DataStores
{
    public static class EFDataContextOperations
    {
        /// <summary>
        /// Design data is handled first because DeleteDesignCircuit walks Connections_CircuitID,
        /// which the next step deletes. ToList copies the connections so the collection can change
        /// while they are deleted.
        /// </summary>
        internal static void FinalDelete(this Circuit circuit, CompuTraceDataContext context)
        {
            circuit.DeleteDesignCircuit(context);
            circuit.Connections_CircuitID.ToList().ForEach(cxn => cxn.Delete(context));
            context.Circuits.DeleteAttachedOnSubmitWithCascade(circuit, c => c.CircuitReferences_CircuitID,
                                                                       c => c.CircuitReferenceDrawings_CircuitID, c => c.CircuitEquipmentCoordinates_CircuitID);
        }

        internal static void DeleteDesignCircuit(this Circuit circuit, CompuTraceDataContext context)
        {
            // Nothing is removed from Connections_CircuitID in this loop, so it can be enumerated
            // directly.
            foreach (Connection connection in circuit.Connections_CircuitID)
            {
                connection.DeleteDesignConnection(context);

                foreach (Segment segment in connection.Segments_ConnectionID)
                {
                    if (segment.DesignSegment != null)
                    {
                        // The design segment is passed along with its format arguments and
                        // heat-up/cool-down points. Nulling the reference afterwards leaves the
                        // segment itself in place.
                        context.DesignSegments.DeleteAttachedOnSubmitWithCascade(segment.DesignSegment,
                                                                                 designSegment => designSegment.DesignSegmentFormatArguments_DesignSegmentID,
                                                                                 designSegment => designSegment.DesignSegmentHeatUpCoolDownPoints_DesignSegmentID);

                        segment.DesignSegment = null;
                    }

                    foreach (SegmentHeatSink heatSink in segment.SegmentHeatSinks_SegmentID)
                    {
                        if (heatSink.DesignSegmentHeatSink != null)
                        {
                            context.DesignSegmentHeatSinks.DeleteAttachedOnSubmit(heatSink.DesignSegmentHeatSink);
                            heatSink.DesignSegmentHeatSink = null;
                        }
                    }
                }
            }

            // The circuit's own design record is handled last, after every connection and segment
            // below it.
            if (circuit.DesignCircuit != null)
            {
                circuit.DesignCircuit.Delete(context);
                circuit.DesignCircuit = null;
            }
        }

        /// <summary>
        /// Stored rows come from table queries. Rows added to this context but not yet submitted
        /// come from GetChangeSet().Inserts, because a table query only reaches the database. For
        /// special entries, only SystemDefined ones are removed. Example: a segment with two saved
        /// entries and one unsaved entry has all three passed to DeleteAttachedOnSubmit.
        /// </summary>
        internal static void DeleteBillOfMaterialsEntries(this Circuit circuit, CompuTraceDataContext context)
        {
            foreach (Segment segment in circuit.Segments)
            {
                // ToList runs the query once before any delete is issued for its results.
                context
                    .BillOfMaterialsEntries
                    .Where(bomEntry => bomEntry.SegmentID == segment.SegmentID)
                    .ToList()
                    .ForEach(bomEntry => context.BillOfMaterialsEntries.DeleteAttachedOnSubmit(bomEntry));
                context
                    .BillOfMaterialsSpecialEntries
                    .Where(bomSpecialEntry => bomSpecialEntry.SegmentID == segment.SegmentID && bomSpecialEntry.SystemDefined)
                    .ToList()
                    .ForEach(bomSpecialEntry => context.BillOfMaterialsSpecialEntries.DeleteAttachedOnSubmit(bomSpecialEntry));

                context
                    .GetChangeSet()
                    .Inserts
                    .OfType<BillOfMaterialsEntry>()
                    .Where(bomEntry => bomEntry.SegmentID == segment.SegmentID)
                    .ToList()
                    .ForEach(bomEntry => context.BillOfMaterialsEntries.DeleteAttachedOnSubmit(bomEntry));
                context
                    .GetChangeSet()
                    .Inserts
                    .OfType<BillOfMaterialsSpecialEntry>()
                    .Where(bomEntry => bomEntry.SegmentID == segment.SegmentID && bomEntry.SystemDefined)
                    .ToList()
                    .ForEach(bomEntry => context.BillOfMaterialsSpecialEntries.DeleteAttachedOnSubmit(bomEntry));
            }
        }
    }
}
