/*
 * Merges imported design segment and design heat sink records into the stored project data. For
 * each kind, it first looks up the stored project and, for any stored record that is absent from
 * the import, purges the design results of that record's circuit. It then matches each imported
 * record by its segment or segment heat sink ID and either updates the match or creates a new
 * object, logging the action through ReportObjectUpdate or ReportObjectInsert. New records are
 * attached to entries in the class's imported-segment lookups. Design segments also bring along
 * their format arguments, heater sets and MIQ heaters, and each of these is added only when its ID
 * is not already present.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Xml.Serialization;
using System.Xml.Schema;

using Galvinia.Common.DomainObjects.Interfaces;  
using Galvinia.Common.DomainObjects.DataObjects; 
using Galvinia.Common.DomainObjects.DataStores;  

namespace Galvinia.Common.BizLib.Collaboration
{
    /// <summary>
    /// Container class to house the project data to be exported.
    /// </summary>
    public partial class ProjectContainer : IXmlSerializable
    {
        /// <summary>
        /// Reconciles the project's stored design heat sinks with the imported list, keyed by
        /// SegmentHeatSink.ID; a null list means none were selected, so every stored one is treated
        /// as stale.
        /// </summary>
        private void ImportDesignSegmentHeatSinks(Project xmlProject, List<DesignSegmentHeatSink> xmlDesignSegmentHeatSinks)
        {
            // The stored project is matched on its ID against the imported ProjectID;
            // SingleOrDefault throws if more than one project matches.
            var project = ReferenceDataStore.Projects.SingleOrDefault(p => p.ID == xmlProject.ProjectID);
            // Clean-up only runs when a stored project exists; otherwise there is nothing to purge
            // and every imported item below becomes an insert.
            if (project != null)
            {
                // clean up
                foreach (var dbDesignSegmentHeatSink in GetDesignSegmentHeatSinksForProject(project).Where(dc => dc != null).ToList())
                {
                    // A stored heat sink is stale when the import is null or lacks its
                    // SegmentHeatSink ID; SingleOrDefault throws if the import holds that ID
                    // twice.
                    if (xmlDesignSegmentHeatSinks == null || xmlDesignSegmentHeatSinks.SingleOrDefault(dshs => dshs.SegmentHeatSink.ID == dbDesignSegmentHeatSink.SegmentHeatSink.ID) == null)
                    {
                        // Purging is per stale record, so a circuit with several stale heat sinks
                        // is purged once for each of them.
                        PurgeDesignResults(dbDesignSegmentHeatSink.SegmentHeatSink.Segment.Connection.Circuit);
                    }
                }
            }

            // import any selected
            if (xmlDesignSegmentHeatSinks != null)
            {
                // This query is deferred, so each SingleOrDefault below walks the circuit,
                // connection and segment graph again from the start.
                IEnumerable<DesignSegmentHeatSink> collection = project == null ? Enumerable.Empty<DesignSegmentHeatSink>() :
                    project.Circuits.SelectMany(c => c.Connections).SelectMany(co => co.Segments).SelectMany(s => s.SegmentHeatSinks).Select(shs => shs.DesignSegmentHeatSink).Where(dshs => dshs != null);
                foreach (var xmlDesignSegmentHeatSink in xmlDesignSegmentHeatSinks)
                {
                    // A null project reaches this point when no stored project matches, and the
                    // collection above is then empty.
                    var dbDesignSegmentHeatSink = collection.SingleOrDefault(dshs => dshs.SegmentHeatSink.ID == xmlDesignSegmentHeatSink.SegmentHeatSink.ID);

                    // This captures whether a stored match existed before the else branch replaces
                    // the null with a new object.
                    bool updating = dbDesignSegmentHeatSink != null;

                    if (dbDesignSegmentHeatSink != null)
                    {
                        // update logs
                        ReportObjectUpdate(xmlDesignSegmentHeatSink.SegmentHeatSink.ID, dbDesignSegmentHeatSink.SegmentHeatSink.ID.ToString(), dbDesignSegmentHeatSink, xmlDesignSegmentHeatSink);
                    }
                    else
                    {
                        // A new object starts unlinked; the copy below gives it its
                        // SegmentHeatSink, and the lookup then attaches it.
                        dbDesignSegmentHeatSink = new DesignSegmentHeatSink();
                        ReportObjectInsert(xmlDesignSegmentHeatSink.SegmentHeatSink.ID, xmlDesignSegmentHeatSink.SegmentHeatSink.ID.ToString(), dbDesignSegmentHeatSink);
                    }

                    // copy values
                    CopyDesignSegmentHeatSinkProperties(xmlDesignSegmentHeatSink, dbDesignSegmentHeatSink);

                    // Only inserts are attached; an updated object is already reachable from the
                    // stored segment heat sink.
                    if (!updating)
                    {
                        // The key reads the SegmentHeatSink that the copy just assigned, so this
                        // step must follow the copy; the entry must already exist for that ID.
                        m_ImportedSegmentHeatSinks[dbDesignSegmentHeatSink.SegmentHeatSink.ID].DesignSegmentHeatSink = dbDesignSegmentHeatSink;
                    }
                }

            }
        }

        /// <summary>
        /// Assigns the source's SegmentHeatSink and its two per-heat-sink values to dest, so dest's
        /// key ID afterwards matches the source's.
        /// </summary>
        private static void CopyDesignSegmentHeatSinkProperties(DesignSegmentHeatSink source, DesignSegmentHeatSink dest)
        {
            dest.SegmentHeatSink = source.SegmentHeatSink;
            dest.AllocationPerHeatSink = source.AllocationPerHeatSink;
            dest.HeatLossPerHeatSink = source.HeatLossPerHeatSink;
        }

        /// <summary>
        /// Reconciles stored design segments with the imported ones, keyed by Segment.ID, then
        /// merges each segment's format arguments, heater sets and MIQ heaters.
        /// </summary>
        private void ImportDesignSegments(Project xmlProject, List<DesignSegment> xmlDesignSegments)
        {
            // This lookup matches on ProjectID, and SingleOrDefault throws if two stored projects
            // share it.
            var project = ReferenceDataStore.Projects.Where(p => p.ProjectID == xmlProject.ProjectID).SingleOrDefault();
            // The list stays empty when no project is found, so every imported segment is then
            // treated as new.
            List<DesignSegment> dbDesignSegments = new List<DesignSegment>();
            if (project != null)
            {
                // clean up
                dbDesignSegments =
                    GetDesignSegmentsForProject(project).Where(dc => dc != null).ToList();

                // A segment missing from the import, or every segment when the import is null, has
                // its circuit's design results purged.
                foreach (var dbDesignSegment in dbDesignSegments)
                {
                    if (xmlDesignSegments == null || xmlDesignSegments.Where(c => c.Segment.ID == dbDesignSegment.Segment.ID).SingleOrDefault() == null)
                    {
                        PurgeDesignResults(dbDesignSegment.Segment.Connection.Circuit);
                    }
                }
            }

            // import any selected
            if (xmlDesignSegments != null)
            {
                foreach (var xmlDesignSegment in xmlDesignSegments)
                {
                    // Matching uses the snapshot loaded above; segments created earlier in this
                    // loop are never added to it.
                    var dbDesignSegment = dbDesignSegments.SingleOrDefault(ds => ds.Segment.ID == xmlDesignSegment.Segment.ID);

                    // This records whether a stored match existed before a new object can take its
                    // place.
                    bool updating = dbDesignSegment != null;

                    if (dbDesignSegment != null)
                    {
                        // update logs
                        ReportObjectUpdate(xmlDesignSegment.Segment.ID, dbDesignSegment.Segment.ID.ToString(), dbDesignSegment, xmlDesignSegment);
                    }
                    else
                    {
                        dbDesignSegment = new DesignSegment();
                        ReportObjectInsert(xmlDesignSegment.Segment.ID, xmlDesignSegment.Segment.ID.ToString(), dbDesignSegment);
                    }

                    // copy values
                    CopyDesignSegmentProperties(xmlDesignSegment, dbDesignSegment);

                    if (!updating)
                    {
                        // Only new segments are linked into the imported segment's entry, and the
                        // key comes from the Segment that the copy assigned.
                        m_ImportedSegments[dbDesignSegment.Segment.ID].DesignSegment = dbDesignSegment;
                    }
                    //Add to dictionary
                    m_ImportedDesignSegments.Add(dbDesignSegment.Segment.ID, dbDesignSegment);

                    // Import format arguments
                    if (xmlDesignSegment.DesignSegmentFormatArguments != null)
                    {
                        // Each argument is looked up by comparing the stored ID with the imported
                        // DesignSegmentFormatArgumentID.
                        foreach(var xmlDesignSegmentFormatArgument in xmlDesignSegment.DesignSegmentFormatArguments)
                        {
                            var dbDesignSegmentFormatArgument = dbDesignSegment.DesignSegmentFormatArguments.SingleOrDefault<DesignSegmentFormatArgument>(fa => fa.ID == xmlDesignSegmentFormatArgument.DesignSegmentFormatArgumentID);
                            // A stored match whose own DesignSegmentFormatArgumentID is Guid.Empty
                            // is not updated; a fresh object is created and logged as an insert
                            // instead.
                            if (dbDesignSegmentFormatArgument != null && dbDesignSegmentFormatArgument.DesignSegmentFormatArgumentID != Guid.Empty)
                            {
                                // The update is logged before the values are overwritten below, so
                                // the log sees the stored state and the imported one side by side.
                                ReportObjectUpdate(xmlDesignSegmentFormatArgument.DesignSegmentFormatArgumentID, dbDesignSegmentFormatArgument.DesignSegmentFormatArgumentID.ToString(), dbDesignSegmentFormatArgument, xmlDesignSegmentFormatArgument);
                            }
                            else
                            {
                                dbDesignSegmentFormatArgument = new DesignSegmentFormatArgument();
                                ReportObjectInsert(xmlDesignSegmentFormatArgument.DesignSegmentFormatArgumentID, xmlDesignSegmentFormatArgument.DesignSegmentFormatArgumentID.ToString(), dbDesignSegmentFormatArgument);
                            }

                            // copy values
                            dbDesignSegmentFormatArgument.DesignSegment = dbDesignSegment;
                            dbDesignSegmentFormatArgument.FormatPosition = xmlDesignSegmentFormatArgument.FormatPosition;
                            dbDesignSegmentFormatArgument.FormatArgument = xmlDesignSegmentFormatArgument.FormatArgument;
                            dbDesignSegmentFormatArgument.DesignSegmentFormatArgumentID = xmlDesignSegmentFormatArgument.DesignSegmentFormatArgumentID;
                            // The ID is copied before the duplicate check, so a re-imported
                            // argument that is already on the segment is not added again.
                            if (!dbDesignSegment.DesignSegmentFormatArguments.Any(c => c.DesignSegmentFormatArgumentID == dbDesignSegmentFormatArgument.DesignSegmentFormatArgumentID))
                            {
                                dbDesignSegment.DesignSegmentFormatArguments.Add(dbDesignSegmentFormatArgument);
                            }
                        }
                    }

                    // Import heater sets
                    if (xmlDesignSegment.DesignSegmentHeaterSets != null)
                    {
                        foreach (var xmlDesignSegmentHeaterSet in xmlDesignSegment.DesignSegmentHeaterSets)
                        {
                            // Heater sets follow the same pattern as format arguments: match on
                            // ID, and treat a stored match with an empty DesignSegmentHeaterSetID
                            // as an insert.
                            var dbDesignSegmentHeaterSet = dbDesignSegment.DesignSegmentHeaterSets.SingleOrDefault(dshs => dshs.ID == xmlDesignSegmentHeaterSet.DesignSegmentHeaterSetID);
                            if (dbDesignSegmentHeaterSet != null && dbDesignSegmentHeaterSet.DesignSegmentHeaterSetID != Guid.Empty)
                            {
                                ReportObjectUpdate(xmlDesignSegmentHeaterSet.DesignSegmentHeaterSetID, dbDesignSegmentHeaterSet.DesignSegmentHeaterSetID.ToString(), dbDesignSegmentHeaterSet, xmlDesignSegmentHeaterSet);
                            }
                            else
                            {
                                dbDesignSegmentHeaterSet = new DesignSegmentHeaterSet();
                                ReportObjectInsert(xmlDesignSegmentHeaterSet.DesignSegmentHeaterSetID, xmlDesignSegmentHeaterSet.DesignSegmentHeaterSetID.ToString(), dbDesignSegmentHeaterSet);
                            }

                            // copy values
                            var reference = (project != null ? project.Circuits.SelectMany(c => this.DesignConnections) : this.DesignConnections)
                                .SelectMany(dc => dc.DesignHeaterSets).Distinct().Where(dhs => dhs.ID == xmlDesignSegmentHeaterSet.DesignHeaterSet.ID).SingleOrDefault();


                            // The heater set is resolved by ID among the DesignConnections' heater
                            // sets, not taken from the import. When a project exists, that
                            // sequence repeats DesignConnections once per circuit, and Distinct
                            // collapses the repeats before SingleOrDefault. If nothing matches,
                            // null is assigned.
                            dbDesignSegmentHeaterSet.DesignHeaterSet = reference;
                            dbDesignSegmentHeaterSet.DesignSegmentHeaterSetID = xmlDesignSegmentHeaterSet.DesignSegmentHeaterSetID;
                            dbDesignSegmentHeaterSet.DesignSegment = dbDesignSegment;
                            // The object is added only if no set on the segment already has this
                            // ID; if two already share it, SingleOrDefault throws.
                            if (dbDesignSegment.DesignSegmentHeaterSets.Where(c => c.DesignSegmentHeaterSetID == dbDesignSegmentHeaterSet.DesignSegmentHeaterSetID).SingleOrDefault() == null)
                            {
                                dbDesignSegment.DesignSegmentHeaterSets.Add(dbDesignSegmentHeaterSet);
                            }
                        }
                    }

                    // Import MIQ heaters
                    if (xmlDesignSegment.DesignSegmentMIQHeaters != null)
                    {
                        foreach (var xmlDesignSegmentMIQHeater in xmlDesignSegment.DesignSegmentMIQHeaters)
                        {
                            // MIQ heaters are matched the same way, by ID against the imported
                            // DesignSegmentMIQHeaterID.
                            var dbDesignSegmentMIQHeater = dbDesignSegment.DesignSegmentMIQHeaters.SingleOrDefault(m => m.ID == xmlDesignSegmentMIQHeater.DesignSegmentMIQHeaterID);
                            if (dbDesignSegmentMIQHeater != null && dbDesignSegmentMIQHeater.DesignSegmentMIQHeaterID != Guid.Empty)
                            {
                                ReportObjectUpdate(xmlDesignSegmentMIQHeater.DesignSegmentMIQHeaterID, dbDesignSegmentMIQHeater.DesignSegmentMIQHeaterID.ToString(), dbDesignSegmentMIQHeater, xmlDesignSegmentMIQHeater);
                            }
                            else
                            {
                                dbDesignSegmentMIQHeater = new DesignSegmentMIQHeater();
                                ReportObjectInsert(xmlDesignSegmentMIQHeater.DesignSegmentMIQHeaterID, xmlDesignSegmentMIQHeater.DesignSegmentMIQHeaterID.ToString(), dbDesignSegmentMIQHeater);
                            }

                            // copy values
                            dbDesignSegmentMIQHeater.DesignMIQHeater = xmlDesignSegmentMIQHeater.DesignMIQHeater;
                            // Unlike heater sets, the DesignMIQHeater line above takes the
                            // imported reference as it is, with no lookup among stored objects.
                            dbDesignSegmentMIQHeater.DesignSegmentMIQHeaterID = xmlDesignSegmentMIQHeater.DesignSegmentMIQHeaterID;
                            // This points at dbDesignSegment, like the format arguments and
                            // heater sets.
                            dbDesignSegmentMIQHeater.DesignSegment = dbDesignSegment;
                            // The object is appended only when no MIQ heater with the same ID is
                            // on the segment yet, so a re-import does not duplicate it.
                            if (dbDesignSegment.DesignSegmentMIQHeaters.Where(c => c.DesignSegmentMIQHeaterID == dbDesignSegmentMIQHeater.DesignSegmentMIQHeaterID).SingleOrDefault() == null)
                            {
                                dbDesignSegment.DesignSegmentMIQHeaters.Add(dbDesignSegmentMIQHeater);
                            }
                        }
                    }

                }

            }
        }

        /// <summary>
        /// Copies the calculated and allowance values plus the Segment and SelectedCable
        /// references. Child collections are left to the caller, which merges them item by item.
        /// </summary>
        private static void CopyDesignSegmentProperties(DesignSegment source, DesignSegment dest)
        {
            dest.AdditionalPowerAllowance = source.AdditionalPowerAllowance;
            dest.InsulationDimension = source.InsulationDimension;
            dest.DesignError = source.DesignError;
            dest.FlangeAllowance = source.FlangeAllowance;
            dest.HeatLoss = source.HeatLoss;
            dest.MaxCableTemp = source.MaxCableTemp;
            dest.MaxPipeTemp = source.MaxPipeTemp;
            dest.MiscellaneousAllowance = source.MiscellaneousAllowance;
            dest.NumberOfHeaterSets = source.NumberOfHeaterSets;
            dest.OperatingCableTemp = source.OperatingCableTemp;
            dest.OperatingCableTempHigh = source.OperatingCableTempHigh;
            dest.OperatingPipeTemp = source.OperatingPipeTemp;
            dest.OperatingPipeTempHigh = source.OperatingPipeTempHigh;
            dest.PowerOutput = source.PowerOutput;
            dest.PumpAllowance = source.PumpAllowance;
            // Segment is assigned here, and the caller's lookups and dictionary keys read
            // Segment.ID straight after this copy.
            dest.Segment = source.Segment;
            dest.SelectedCable = source.SelectedCable;
            dest.SpiralRatio = source.SpiralRatio;
            dest.SupportAllowance = source.SupportAllowance;
            dest.TerminationAllowance = source.TerminationAllowance;
            dest.ConstructionAllowance = source.ConstructionAllowance;
            dest.TotalCable = source.TotalCable;
            dest.TraceRatioPerHeaterSet = source.TraceRatioPerHeaterSet;
            dest.ValveAllowance = source.ValveAllowance;
            dest.CanUsePowerOutputLimitedTerminator = source.CanUsePowerOutputLimitedTerminator;
            dest.NonPipeTouchingInsulationKValue = source.NonPipeTouchingInsulationKValue;
            dest.NonPipeTouchingInsulationMeanTemp = source.NonPipeTouchingInsulationMeanTemp;
            dest.PipeTouchingInsulationKValue = source.PipeTouchingInsulationKValue;
            dest.PipeTouchingInsulationMeanTemp = source.PipeTouchingInsulationMeanTemp;
            dest.HasDesignTemperatureValues = source.HasDesignTemperatureValues;
        }
    }
}
