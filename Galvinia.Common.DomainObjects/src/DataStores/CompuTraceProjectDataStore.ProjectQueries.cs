/*
 * Loads one project's object graph from the database. Every query selects rows tied to a single
 * project, usually by joining up to Circuit.ProjectID or Panel.ProjectID, and turns them into
 * domain objects held in the store's dictionary fields. Each object set is built on its own first.
 * The link delegates then connect parents, children and shared reference-data entries by looking
 * IDs up in those dictionaries. Most missing IDs are skipped without an error, so a partial graph
 * still loads, while a duplicate key in any ToDictionary call stops the load. The final entry, for
 * the project itself, collects circuits, panels and external load circuits and builds the project
 * configuration.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Data;
using System.Linq;
using System.Transactions;
using AutoMapper;
using Dapper;
using Galvinia.Common.Base;
using Galvinia.Common.DomainObjects.DataModels.Project;

using Galvinia.Common.DomainObjects.DataModels.Reference;
using Galvinia.Common.DomainObjects.DataObjects;
using Galvinia.Common.DomainObjects.Utilities;
using Galvinia.Common.EFDataAccess;
using Galvinia.Common.ObjectMapping;
using Z.EntityFramework.Extensions;

namespace Galvinia.Common.DomainObjects.DataStores
{
    public partial class CompuTraceProjectDataStore : ICompuTraceProjectDataStore
    {
        /// <summary>
        /// Registers one query per record kind for a single project load. Each query pairs SQL with
        /// a read delegate and a link delegate. Many link delegates read dictionaries that later
        /// queries fill, for example the heater link at 51 uses the segment heaters read at 87. So
        /// every read must finish before any link runs. The read delegates take result sets in list
        /// order, so the list order must match the order of the SELECT statements in the batch.
        /// </summary>
        private void InitProjectQueries()
        {
            // Heaters are reached through the DesignSegmentHeaterSet rows that tie their heater
            // set to a design segment, then up through Segment and Connection to
            // Circuit.ProjectID. A heater whose set is tied to no design segment of this project
            // is therefore not loaded, even when a segment-heater row of this project names it.
            // The link wires each heater to a reference cable, to its heater set and to its
            // segment-heater rows, so it needs dictionaries that reads further down the list fill.
            _projectQueries.Add(new DataQuery(@"
SELECT
    DISTINCT designmiqheater.*
FROM
    [DesignMIQHeater] designmiqheater (NOLOCK)
    JOIN [DesignSegmentHeaterSet] designsegmentheaterset (NOLOCK) ON designsegmentheaterset.DesignHeaterSetID = designmiqheater.DesignHeaterSetID
    JOIN [DesignSegment] designsegment (NOLOCK) ON designsegment.SegmentID = designsegmentheaterset.DesignSegmentID
    JOIN [Segment] segment (NOLOCK) ON segment.SegmentID = designsegment.SegmentID
    JOIN [Connection] connection (NOLOCK) ON connection.ConnectionID = segment.ConnectionID
    JOIN [Circuit] circuit (NOLOCK) ON circuit.CircuitID = connection.CircuitID 
WHERE
    circuit.ProjectID = @projectId",
                delegate(SqlMapper.GridReader data)
                {
                    // Buffered read keyed by heater ID. ToDictionary throws on a repeated key, so
                    // the DISTINCT in the SQL matters: one heater set can join to several segments
                    // and would otherwise yield the same heater row more than once.
                    _designMIQHeaters = data.Read<DataModels.Project.DesignMIQHeaterModel>(true).Select(DesignMIQHeater.CreateFromModel).ToDictionary(o => o.DesignMIQHeaterID);
                },
                delegate
                {
                    // Groups segment-heater links by heater, so each heater collects all its
                    // segment rows in one pass instead of scanning the whole set per heater. A
                    // heater with no links is simply absent from the lookup.
                    var designSegmentMIQHeatersDictionary = _designSegmentMIQHeaters.Values.ToLookup(o => o.DesignMIQHeaterID);

                    // Dictionary value order is unspecified, so nothing in this loop may depend on
                    // which heater is wired first. Each pass changes only the current heater,
                    // reading the shared dictionaries and the lookup built just above.
                    foreach (DesignMIQHeater designMIQHeater in _designMIQHeaters.Values)
                    {
                        // Wiring runs with property-changed events disabled, so loading does not
                        // look like user edits. The using block restores events even if a setter
                        // throws.
                        using (var disabler = new PropertyChangedEventsDisabler(designMIQHeater))
                        {
                            // Reference data may lack the cable. The heater is then left without
                            // one rather than failing the load, and the same pattern applies to
                            // every ContainsKey guard below.
                            if (_referenceDataStore.CableDictionary.ContainsKey(designMIQHeater.CableID))
                            {
                                Cable cable = _referenceDataStore.CableDictionary[designMIQHeater.CableID];
                                // The Cable comes straight out of the reference data store's
                                // dictionary, so every heater with the same CableID holds the same
                                // Cable object. No back-reference is added to the cable here,
                                // unlike the reference links that append to a list on the
                                // reference object.
                                designMIQHeater.SetCable(cable);
                            }

                            // _designHeaterSets is filled by the heater set read further down the
                            // list. If that read had not run before this link, the lookup would
                            // see whatever the field held earlier, not this project's sets.
                            if (_designHeaterSets.ContainsKey(designMIQHeater.DesignHeaterSetID))
                            {
                                designMIQHeater.SetDesignHeaterSet(_designHeaterSets[designMIQHeater.DesignHeaterSetID]);
                            }

                            // AddRange appends to the existing collection. Running the link phase
                            // twice on the same objects would duplicate entries.
                            if (designSegmentMIQHeatersDictionary.Contains(designMIQHeater.DesignMIQHeaterID))
                                designMIQHeater.DesignSegmentMIQHeaters.AddRange(designSegmentMIQHeatersDictionary[designMIQHeater.DesignMIQHeaterID]);
                        }
                    }
                }));

            // Each row is one heater-to-design-segment pairing, scoped by its DesignSegmentID
            // through DesignSegment, Segment and Connection to Circuit. Its link sets both ends on
            // the row. The heater link and the design segment link add the row to their own
            // collections, so the pairing is complete only after all three links have run.
            _projectQueries.Add(new DataQuery(@"
SELECT
    DISTINCT designsegmentmiqheater.*
FROM
    [DesignSegmentMIQHeater] designsegmentmiqheater (NOLOCK)
    JOIN [DesignSegment] designsegment (NOLOCK) ON designsegment.SegmentID = designsegmentmiqheater.DesignSegmentID
    JOIN [Segment] segment (NOLOCK) ON segment.SegmentID = designsegment.SegmentID
    JOIN [Connection] connection (NOLOCK) ON connection.ConnectionID = segment.ConnectionID
    JOIN [Circuit] circuit (NOLOCK) ON circuit.CircuitID = connection.CircuitID
WHERE
	circuit.ProjectID = @projectId",
                delegate(SqlMapper.GridReader data)
                {
                    // The segment-heater rows join directly to the design segment, so each ID
                    // appears once, but DISTINCT still keeps ToDictionary from throwing if the
                    // joins ever repeat a row.
                    _designSegmentMIQHeaters = data.Read<DataModels.Project.DesignSegmentMIQHeaterModel>(true).Select(DesignSegmentMIQHeater.CreateFromModel).ToDictionary(o => o.DesignSegmentMIQHeaterID);
                },
                delegate
                {
                    foreach (DesignSegmentMIQHeater designSegmentMIQHeater in _designSegmentMIQHeaters.Values)
                    {
                        using (var disabler = new PropertyChangedEventsDisabler(designSegmentMIQHeater))
                        {
                            // Design segments are keyed by SegmentID (see 343), so DesignSegmentID
                            // here is a segment's ID.
                            if (_designSegments.ContainsKey(designSegmentMIQHeater.DesignSegmentID))
                            {
                                designSegmentMIQHeater.SetDesignSegment(_designSegments[designSegmentMIQHeater.DesignSegmentID]);
                            }

                            // A pairing can name a heater that the heater query left out, because
                            // that query finds heaters only through heater sets tied to this
                            // project's design segments. Such a row keeps its design segment but
                            // gets no heater.
                            if (_designMIQHeaters.ContainsKey(designSegmentMIQHeater.DesignMIQHeaterID))
                            {
                                designSegmentMIQHeater.SetDesignMIQHeater(_designMIQHeaters[designSegmentMIQHeater.DesignMIQHeaterID]);
                            }
                        }
                    }
                }));

            // Heat-up and cool-down points hang off DesignSegment by DesignSegmentID and are
            // scoped like the other design-segment children. The link only points each row at its
            // design segment. The design segment link later appends these rows to its own
            // collection, grouped by the same DesignSegmentID.
            _projectQueries.Add(new DataQuery(@"
SELECT
    DISTINCT designsegmentheatupcooldownpoint.*
FROM
    [DesignSegmentHeatUpCoolDownPoint] designsegmentheatupcooldownpoint (NOLOCK)
    JOIN [DesignSegment] designsegment (NOLOCK) ON designsegment.SegmentID = designsegmentheatupcooldownpoint.DesignSegmentID
    JOIN [Segment] segment (NOLOCK) ON segment.SegmentID = designsegment.SegmentID
    JOIN [Connection] connection (NOLOCK) ON connection.ConnectionID = segment.ConnectionID
    JOIN [Circuit] circuit (NOLOCK) ON circuit.CircuitID = connection.CircuitID
WHERE
	circuit.ProjectID = @projectId",
                delegate(SqlMapper.GridReader data)
                {
                    // Keyed by the point's own ID, so several points may share one
                    // DesignSegmentID. They stay separate entries until the design segment link
                    // groups them.
                    _designSegmentHeatUpCoolDownPoints = data.Read<DataModels.Project.DesignSegmentHeatUpCoolDownPointModel>(true).Select(DesignSegmentHeatUpCoolDownPoint.CreateFromModel).ToDictionary(o => o.DesignSegmentHeatUpCoolDownPointID);
                },
                delegate
                {
                    foreach (DesignSegmentHeatUpCoolDownPoint designSegmentHeatUpCoolDownPoint in _designSegmentHeatUpCoolDownPoints.Values)
                    {
                        using (var disabler = new PropertyChangedEventsDisabler(designSegmentHeatUpCoolDownPoint))
                        {
                            if (_designSegments.ContainsKey(designSegmentHeatUpCoolDownPoint.DesignSegmentID))
                            {
                                designSegmentHeatUpCoolDownPoint.SetDesignSegment(_designSegments[designSegmentHeatUpCoolDownPoint.DesignSegmentID]);
                            }
                        }
                    }
                }));

            // Format arguments use the same design-segment scoping. Only the row-to-segment
            // reference is set here, and the reverse collection is filled from the design
            // segment's side. A change to one of these two links without the other leaves the
            // relation one-sided.
            _projectQueries.Add(new DataQuery(@"
SELECT
    DISTINCT designsegmentformatargument.*
FROM
    [DesignSegmentFormatArgument] designsegmentformatargument (NOLOCK)
    JOIN [DesignSegment] designsegment (NOLOCK) ON designsegment.SegmentID = designsegmentformatargument.DesignSegmentID
    JOIN [Segment] segment (NOLOCK) ON segment.SegmentID = designsegment.SegmentID
    JOIN [Connection] connection (NOLOCK) ON connection.ConnectionID = segment.ConnectionID
    JOIN [Circuit] circuit (NOLOCK) ON circuit.CircuitID = connection.CircuitID
WHERE
	circuit.ProjectID = @projectId",
                delegate(SqlMapper.GridReader data)
                {
                    // Read(true) is Dapper's buffered read: it pulls the whole result set into a
                    // list before Select runs. The grid reader can then move on to the next result
                    // set for the following read delegate.
                    _designSegmentFormatArguments = data.Read<DataModels.Project.DesignSegmentFormatArgumentModel>(true).Select(DesignSegmentFormatArgument.CreateFromModel).ToDictionary(o => o.DesignSegmentFormatArgumentID);
                },
                delegate {

                    // An empty result set yields an empty dictionary, so for a project with no
                    // format arguments this loop does nothing.
                    foreach (var designSegmentFormatArgument in _designSegmentFormatArguments.Values)
                    {
                        using (var disabler = new PropertyChangedEventsDisabler(designSegmentFormatArgument))
                        {
                            if (_designSegments.ContainsKey(designSegmentFormatArgument.DesignSegmentID))
                            {
                                designSegmentFormatArgument.SetDesignSegment(_designSegments[designSegmentFormatArgument.DesignSegmentID]);
                            }
                        }
                    }
                }));


            // These rows join heater sets to design segments. The heater query joins through this
            // same table, so a heater set's heaters are loaded only when at least one row here
            // ties that set to a design segment of this project.
            _projectQueries.Add(new DataQuery(@"
SELECT
    DISTINCT designsegmentheaterset.*
FROM
    [DesignSegmentHeaterSet] designsegmentheaterset (NOLOCK)
    JOIN [DesignSegment] designsegment (NOLOCK) ON designsegment.SegmentID = designsegmentheaterset.DesignSegmentID
    JOIN [Segment] segment (NOLOCK) ON segment.SegmentID = designsegment.SegmentID
    JOIN [Connection] connection (NOLOCK) ON connection.ConnectionID = segment.ConnectionID
    JOIN [Circuit] circuit (NOLOCK) ON circuit.CircuitID = connection.CircuitID
WHERE
	circuit.ProjectID = @projectId",
                delegate(SqlMapper.GridReader data)
                {
                    _designSegmentHeaterSets = data.Read<DataModels.Project.DesignSegmentHeaterSetModel>(true).Select(DesignSegmentHeaterSet.CreateFromModel).ToDictionary(o => o.DesignSegmentHeaterSetID);
                },
                delegate
                {

                    foreach (DesignSegmentHeaterSet designSegmentHeaterSet in _designSegmentHeaterSets.Values)
                    {
                        using (var disabler = new PropertyChangedEventsDisabler(designSegmentHeaterSet))
                        {
                            if (_designSegments.ContainsKey(designSegmentHeaterSet.DesignSegmentID))
                            {
                                designSegmentHeaterSet.SetDesignSegment(_designSegments[designSegmentHeaterSet.DesignSegmentID]);
                            }

                            // Heater sets are loaded only through a design connection of this
                            // project. A row pointing at a set that was not reached that way keeps
                            // its design segment but no heater set.
                            if (_designHeaterSets.ContainsKey(designSegmentHeaterSet.DesignHeaterSetID))
                            {
                                designSegmentHeaterSet.SetDesignHeaterSet(_designHeaterSets[designSegmentHeaterSet.DesignHeaterSetID]);
                            }
                        }
                    }
                }));

            // Bill-of-materials entries hang directly off Segment, so this join chain starts at
            // Segment and skips DesignSegment. An entry is therefore loaded even when its segment
            // has no design segment.
            _projectQueries.Add(new DataQuery(@"
SELECT
    DISTINCT billofmaterialsentry.*
FROM
    [BillOfMaterialsEntry] billofmaterialsentry (NOLOCK)
    JOIN [Segment] segment (NOLOCK) ON segment.SegmentID = billofmaterialsentry.SegmentID
    JOIN [Connection] connection (NOLOCK) ON connection.ConnectionID = segment.ConnectionID
    JOIN [Circuit] circuit (NOLOCK) ON circuit.CircuitID = connection.CircuitID
WHERE
	circuit.ProjectID = @projectId",
                delegate(SqlMapper.GridReader data)
                {
                    // Several entries can share a SegmentID. They are keyed by their own ID here
                    // and grouped per segment in the segment link.
                    _billOfMaterialsEntries = data.Read<DataModels.Project.BillOfMaterialsEntryModel>(true).Select(BillOfMaterialsEntry.CreateFromModel).ToDictionary(o => o.BillOfMaterialsEntryID);
                },
                delegate
                {
                    foreach (var billOfMaterialsEntry in _billOfMaterialsEntries.Values)
                    {
                        using (var disabler = new PropertyChangedEventsDisabler(billOfMaterialsEntry))
                        {
                            // The SQL returns only entries whose segment belongs to a connection
                            // of this project, which are the same segments the segment query
                            // loads, so this lookup is expected to succeed. The guard still lets a
                            // miss pass without an exception.
                            if (_segments.ContainsKey(billOfMaterialsEntry.SegmentID))
                            {
                                billOfMaterialsEntry.SetSegment(_segments[billOfMaterialsEntry.SegmentID]);
                            }
                        }
                    }
                }));

            // Special entries use the same Segment-based scoping as the plain entries, but they
            // come from a separate table into a separate dictionary. The segment link keeps them
            // in a different collection.
            _projectQueries.Add(new DataQuery(@"
SELECT
    DISTINCT billofmaterialsspecialentry.*
FROM
    [BillOfMaterialsSpecialEntry] billofmaterialsspecialentry (NOLOCK)
    JOIN [Segment] segment (NOLOCK) ON segment.SegmentID = billofmaterialsspecialentry.SegmentID
    JOIN [Connection] connection (NOLOCK) ON connection.ConnectionID = segment.ConnectionID
    JOIN [Circuit] circuit (NOLOCK) ON circuit.CircuitID = connection.CircuitID
WHERE
	circuit.ProjectID = @projectId",
                delegate(SqlMapper.GridReader data)
                {
                    _billOfMaterialsSpecialEntries = data.Read<DataModels.Project.BillOfMaterialsSpecialEntryModel>(true).Select(BillOfMaterialsSpecialEntry.CreateFromModel).ToDictionary(o => o.BillOfMaterialsSpecialEntryID);
                },
                delegate
                {
                    foreach (var billOfMaterialsSpecialEntry in _billOfMaterialsSpecialEntries.Values)
                    {
                        using (var disabler = new PropertyChangedEventsDisabler(billOfMaterialsSpecialEntry))
                        {
                            if (_segments.ContainsKey(billOfMaterialsSpecialEntry.SegmentID))
                            {
                                billOfMaterialsSpecialEntry.SetSegment(_segments[billOfMaterialsSpecialEntry.SegmentID]);
                            }

                        }
                    }
                }));


            // This join reaches design heat sinks only through SegmentHeatSink by
            // SegmentHeatSinkID, then through its segment, connection and circuit. A design heat
            // sink with no matching segment heat sink row in this project is not loaded.
            _projectQueries.Add(new DataQuery(@"
SELECT
    DISTINCT designsegmentheatsink.*
FROM
	[DesignSegmentHeatSink] designsegmentheatsink (NOLOCK)
    JOIN [SegmentHeatSink] segmentheatsink (NOLOCK) ON segmentheatsink.SegmentHeatSinkID = designsegmentheatsink.SegmentHeatSinkID
    JOIN [Segment] segment (NOLOCK) ON segment.SegmentID = segmentheatsink.SegmentID
    JOIN [Connection] connection (NOLOCK) ON connection.ConnectionID = segment.ConnectionID
    JOIN [Circuit] circuit (NOLOCK) ON circuit.CircuitID = connection.CircuitID
WHERE
	circuit.ProjectID = @projectId",
                delegate(SqlMapper.GridReader data)
                {
                    // Keyed by SegmentHeatSinkID, not by its own ID. This allows at most one
                    // design heat sink per segment heat sink; a second one throws on the duplicate
                    // key.
                    _designSegmentHeatSinks = data.Read<DataModels.Project.DesignSegmentHeatSinkModel>(true).Select(DesignSegmentHeatSink.CreateFromModel).ToDictionary(o => o.SegmentHeatSinkID);
                },
                delegate
                {
                    foreach (var designSegmentHeatSink in _designSegmentHeatSinks.Values)
                    {
                        using (var disabler = new PropertyChangedEventsDisabler(designSegmentHeatSink))
                        {
                            // The lookup key is the SegmentHeatSinkID that also keys this
                            // dictionary, so each pair is found in one step. This link sets the
                            // design-to-sink side. The segment heat sink link sets the other side
                            // from the same two dictionaries.
                            if (_segmentHeatSinks.ContainsKey(designSegmentHeatSink.SegmentHeatSinkID))
                            {
                                designSegmentHeatSink.SetSegmentHeatSink(_segmentHeatSinks[designSegmentHeatSink.SegmentHeatSinkID]);
                            }
                        }
                    }
                }));

            // Segment heat sinks belong to a segment by SegmentID and are scoped through it. Their
            // link connects each sink to its segment, its design heat sink and a reference pipe
            // property. The segment link later groups the sinks under their segment.
            _projectQueries.Add(new DataQuery(@"
SELECT
    DISTINCT segmentheatsink.*
FROM
    [SegmentHeatSink] segmentheatsink (NOLOCK)
    JOIN [Segment] segment (NOLOCK) ON segment.SegmentID = segmentheatsink.SegmentID
    JOIN [Connection] connection (NOLOCK) ON connection.ConnectionID = segment.ConnectionID
    JOIN [Circuit] circuit (NOLOCK) ON circuit.CircuitID = connection.CircuitID
WHERE
	circuit.ProjectID = @projectId",
                delegate (SqlMapper.GridReader data)
                {

                    // The heat sink link at 314 looks up design heat sinks by this same
                    // SegmentHeatSinkID, which relies on the one-to-one keying at 273.
                    _segmentHeatSinks = data.Read<DataModels.Project.SegmentHeatSinkModel>(true).Select(SegmentHeatSink.CreateFromModel).ToDictionary(o => o.SegmentHeatSinkID);
                },
                delegate {

                    foreach (var segmentHeatSink in _segmentHeatSinks.Values)
                    {
                        using (var disabler = new PropertyChangedEventsDisabler(segmentHeatSink))
                        {
                            // Sets the sink-to-segment side. The segment link appends the sink to
                            // the segment's SegmentHeatSinks from a lookup on the same SegmentID.
                            if (_segments.ContainsKey(segmentHeatSink.SegmentID))
                            {
                                segmentHeatSink.SetSegment(_segments[segmentHeatSink.SegmentID]);
                            }
                            // Completes the two-way relation with the design heat sink link, which
                            // sets the reverse reference using the same SegmentHeatSinkID key.
                            if (_designSegmentHeatSinks.ContainsKey(segmentHeatSink.SegmentHeatSinkID))
                            {
                                segmentHeatSink.SetDesignSegmentHeatSink(_designSegmentHeatSinks[segmentHeatSink.SegmentHeatSinkID]);
                            }

                            // A sink whose pipe property is absent from reference data gets
                            // neither the property nor a place in that property's list of segment
                            // heat sinks.
                            if (_referenceDataStore.HeatSinkPipePropertyDictionary.ContainsKey(segmentHeatSink.HeatSinkPipePropertyID))
                            {
                                HeatSinkPipeProperty heatSinkPipeProperty = _referenceDataStore.HeatSinkPipePropertyDictionary[segmentHeatSink.HeatSinkPipePropertyID];
                                segmentHeatSink.SetHeatSinkPipeProperty(heatSinkPipeProperty);

                                // Adds a back-reference into the shared reference data, not a
                                // per-project copy. Every load appends to this collection; the
                                // other ...Add calls on reference objects behave the same way.
                                heatSinkPipeProperty.SegmentHeatSinks_HeatSinkPipePropertyID.Add(segmentHeatSink);
                            }

                        }
                    }
                }));

            // Design segments are joined to Segment on their SegmentID, so each shares its key
            // with the segment it extends. Their link sets the segment, a reference cable, a
            // design error and an insulation dimension. It also gathers four kinds of child rows
            // that the queries above loaded.
            _projectQueries.Add(new DataQuery(@"
SELECT
    DISTINCT designsegment.*
FROM
    [DesignSegment] designsegment (NOLOCK)
    JOIN [Segment] segment (NOLOCK) ON segment.SegmentID = designsegment.SegmentID
    JOIN [Connection] connection (NOLOCK) ON connection.ConnectionID = segment.ConnectionID
    JOIN [Circuit] circuit (NOLOCK) ON circuit.CircuitID = connection.CircuitID
WHERE
	circuit.ProjectID = @projectId",
                delegate(SqlMapper.GridReader data)
                {
                    // Keyed by SegmentID, so a segment has at most one design segment. A second
                    // row for the same segment throws.
                    _designSegments = data.Read<DataModels.Project.DesignSegmentModel>(true).Select(DesignSegment.CreateFromModel).ToDictionary(o => o.SegmentID);
                },
                delegate
                {
                    // Children are grouped by DesignSegmentID, which equals the parent's
                    // SegmentID, so the later Contains calls use designSegment.SegmentID.
                    var designSegmentFormatArgumentDictionary = _designSegmentFormatArguments.Values.ToLookup(o => o.DesignSegmentID);
                    var designSegmentHeaterSetDictionary = _designSegmentHeaterSets.Values.ToLookup(o => o.DesignSegmentID);
                    var designSegmentHeatUpCoolDownPointDictionary = _designSegmentHeatUpCoolDownPoints.Values.ToLookup(o => o.DesignSegmentID);
                    var designSegmentMIQHeaterDictionary = _designSegmentMIQHeaters.Values.ToLookup(o => o.DesignSegmentID);

                    // Each design segment is wired on its own. The four lookups built above are
                    // only read inside the loop, so the order of the values has no effect on the
                    // result.
                    foreach (DesignSegment designSegment in _designSegments.Values)
                    {
                        using (var disabler = new PropertyChangedEventsDisabler(designSegment))
                        {
                            if (_segments.ContainsKey(designSegment.SegmentID))
                            {
                                designSegment.SetSegment(_segments[designSegment.SegmentID]);
                            }

                            // A null SelectedCableID means no cable was chosen, so the lookup is
                            // skipped; Value would throw on null.
                            if (designSegment.SelectedCableID.HasValue)
                            {
                                // The selected cable ID is looked up in the shared cable
                                // dictionary. An ID that reference data lacks leaves the design
                                // segment with no selected cable, the same outcome as having no ID
                                // at all.
                                if (_referenceDataStore.CableDictionary.ContainsKey(designSegment.SelectedCableID.Value))
                                {
                                    Cable cable = _referenceDataStore.CableDictionary[designSegment.SelectedCableID.Value];
                                    designSegment.SetSelectedCable(cable);
                                }
                            }

                            // DesignErrorID is not nullable and is always looked up, while the
                            // nullable IDs in this block are first tested with HasValue.
                            if (_referenceDataStore.DesignErrorDictionary.ContainsKey(designSegment.DesignErrorID))
                            {
                                DesignError designError = _referenceDataStore.DesignErrorDictionary[designSegment.DesignErrorID];
                                designSegment.SetDesignError(designError);

                                // The same DesignError object also collects design connections and
                                // design circuits through their own links, each in a separate list
                                // on that object.
                                designError.DesignSegments_DesignErrorID.Add(designSegment);
                            }

                            // ChosenInsulationDimensionID is nullable. With no value, the design
                            // segment gets no insulation dimension and is not added to any
                            // dimension's list.
                            if (designSegment.ChosenInsulationDimensionID.HasValue)
                            {
                                if (_referenceDataStore.InsulationDimensionDictionary.ContainsKey(designSegment.ChosenInsulationDimensionID.Value))
                                {
                                    InsulationDimension insulationDimension = _referenceDataStore.InsulationDimensionDictionary[designSegment.ChosenInsulationDimensionID.Value];
                                    designSegment.SetInsulationDimension(insulationDimension);

                                    // This is the list of chosen dimensions. The segment link adds
                                    // segments to two other lists on InsulationDimension objects,
                                    // one for each insulation layer, so one dimension object can
                                    // appear in several roles.
                                    insulationDimension.DesignSegments_ChosenInsulationDimensionID.Add(designSegment);
                                }
                            }

                            // An ILookup indexer yields an empty sequence for a missing key, so
                            // the Contains test only skips an AddRange that would have nothing to
                            // add. The same pattern guards each child collection below and in the
                            // other links.
                            if (designSegmentFormatArgumentDictionary.Contains(designSegment.SegmentID))
                                designSegment.DesignSegmentFormatArguments.AddRange(designSegmentFormatArgumentDictionary[designSegment.SegmentID]);

                            if (designSegmentHeaterSetDictionary.Contains(designSegment.SegmentID))
                                designSegment.DesignSegmentHeaterSets.AddRange(designSegmentHeaterSetDictionary[designSegment.SegmentID]);

                            if (designSegmentHeatUpCoolDownPointDictionary.Contains(designSegment.SegmentID))
                                designSegment.DesignSegmentHeatUpCoolDownPoints.AddRange(designSegmentHeatUpCoolDownPointDictionary[designSegment.SegmentID]);

                            if (designSegmentMIQHeaterDictionary.Contains(designSegment.SegmentID))
                                designSegment.DesignSegmentMIQHeaters.AddRange(designSegmentMIQHeaterDictionary[designSegment.SegmentID]);
                        }
                    }
                }));

            // The OR join matches a node once as the start of one segment and again as the end of
            // another. DISTINCT collapses these rows, so the ToDictionary at 417 does not throw on
            // shared nodes.
            _projectQueries.Add(new DataQuery(@"
SELECT
    DISTINCT [node].*
FROM
    [Node] [node]
    JOIN [Segment] segment (NOLOCK) ON segment.NodeStartID = node.NodeID OR segment.NodeEndID = node.NodeID
    JOIN [Connection] connection (NOLOCK) ON connection.ConnectionID = segment.ConnectionID
    JOIN [Circuit] circuit (NOLOCK) ON circuit.CircuitID = connection.CircuitID
WHERE
	circuit.ProjectID = @projectId",
                delegate (SqlMapper.GridReader data)
                {

                    // Nodes are found only as the start or end of a segment of this project, so a
                    // node that no segment touches is not loaded. They are keyed by NodeID, and
                    // the segment link reads this dictionary to set both ends of each segment.
                    _nodes = data.Read<DataModels.Project.NodeModel>(true).Select(Node.CreateFromModel).ToDictionary(o => o.NodeID);
                },
                delegate {

                    // A dictionary, not a lookup. This assumes each node ends at most one segment,
                    // its single incoming segment, and throws if two segments share an end node.
                    // Start nodes use a lookup at 422 because one node can start several outgoing
                    // segments, like a branch.
                    Dictionary<Guid, Segment> segmentByEndNodeDictionary = _segments.Values.ToDictionary(o => o.NodeEndID);
                    var segmentByStartNodeDictionary = _segments.Values.ToLookup(o => o.NodeStartID);

                    // Each node gets its reference node type, the one segment that ends at it and
                    // every segment that starts at it. Example: segment S1 from N1 to N2 and
                    // segment S2 from N2 to N3 give N2 the incoming segment S1 and the outgoing
                    // segment S2. N1 gets S1 as outgoing and no incoming segment.
                    foreach (Node node in _nodes.Values)
                    {
                        using (var disabler = new PropertyChangedEventsDisabler(node))
                        {
                            if (_referenceDataStore.NodeTypeDictionary.ContainsKey(node.NodeTypeID))
                            {
                                NodeType nodeType = _referenceDataStore.NodeTypeDictionary[node.NodeTypeID];
                                node.SetNodeType(nodeType);

                                nodeType.Nodes_NodeTypeID.Add(node);
                            }

                            // A node with no incoming segment, such as a root node, keeps its
                            // incoming segment unset.
                            if (segmentByEndNodeDictionary.ContainsKey(node.NodeID))
                            {
                                node.SetIncomingSegment(segmentByEndNodeDictionary[node.NodeID]);
                            }

                            // Outgoing segments are appended, not replaced, so the list grows by
                            // every segment whose NodeStartID equals this node's ID.
                            if (segmentByStartNodeDictionary.Contains(node.NodeID))
                                node.OutgoingSegments.AddRange(segmentByStartNodeDictionary[node.NodeID]);
                        }
                    }
                }));

            // ConnectionComponent is keyed by ConnectionID (see 809), so the tag's
            // ConnectionComponentID holds a connection's ID. That is why the join compares it with
            // ConnectionID.
            _projectQueries.Add(new DataQuery(@"
SELECT
    DISTINCT connectioncomponenttag.*
FROM
    [ConnectionComponentTag] connectioncomponenttag (NOLOCK)
    JOIN [ConnectionComponent] connectioncomponent (NOLOCK) ON connectioncomponent.ConnectionID = connectioncomponenttag.ConnectionComponentID
    JOIN [Connection] connection (NOLOCK) ON connection.ConnectionID = connectioncomponent.ConnectionID
    JOIN [Circuit] circuit (NOLOCK) ON circuit.CircuitID = connection.CircuitID
WHERE
	circuit.ProjectID = @projectId",
                delegate(SqlMapper.GridReader data)
                {
                    // Tags reach the project only through a ConnectionComponent row of one of its
                    // connections, so a tag on a connection with no component row is not loaded.
                    // They are keyed by the tag's own ID because one component can carry several
                    // tags.
                    _connectionComponentTags = data.Read<DataModels.Project.ConnectionComponentTagModel>(true).Select(ConnectionComponentTag.CreateFromModel).ToDictionary(o => o.ConnectionComponentTagID);
                },
                delegate
                {
                    foreach (var connectionComponentTag in _connectionComponentTags.Values)
                    {
                        using (var disabler = new PropertyChangedEventsDisabler(connectionComponentTag))
                        {
                            if (_connectionComponents.ContainsKey(connectionComponentTag.ConnectionComponentID))
                            {
                                connectionComponentTag.SetConnectionComponent(_connectionComponents[connectionComponentTag.ConnectionComponentID]);
                            }

                            // The component type is optional and is only wired when it has a
                            // value.
                            if (connectionComponentTag.ComponentTypeID.HasValue)
                            {
                                if (_referenceDataStore.ComponentTypeDictionary.ContainsKey(connectionComponentTag.ComponentTypeID.Value))
                                {
                                    ComponentType componentType = _referenceDataStore.ComponentTypeDictionary[connectionComponentTag.ComponentTypeID.Value];
                                    connectionComponentTag.SetComponentType(componentType);

                                    // Only tags that have a component type value, and whose type
                                    // exists in reference data, are added to that type's list of
                                    // tags.
                                    componentType.ConnectionComponentTags_ComponentTypeID.Add(connectionComponentTag);
                                }
                            }
                        }
                    }
                }));


            // Usage markings are reached through the MIQ specification, so markings on a
            // connection without a specification are not loaded.
            string connectionMiqUsageMarkingsByProject = @"
SELECT
    DISTINCT connectionmiqusagemarking.*
FROM
    [ConnectionMIQUsageMarking] connectionmiqusagemarking (NOLOCK)
    JOIN [ConnectionMIQSpecification] connectionmiqspecification (NOLOCK) ON connectionmiqspecification.ConnectionID = connectionmiqusagemarking.ConnectionID
    JOIN [Connection] connection (NOLOCK) ON connection.ConnectionID = connectionmiqspecification.ConnectionID
    JOIN [Circuit] circuit (NOLOCK) ON circuit.CircuitID = connection.CircuitID
WHERE
	circuit.ProjectID = @projectId";

            // The query text is held in a local variable and passed to DataQuery in the same way
            // as the inline strings.
            _projectQueries.Add(new DataQuery(connectionMiqUsageMarkingsByProject,
                    delegate(SqlMapper.GridReader data)
                    {
                        // Markings are keyed by their own ID. Several markings can share a
                        // ConnectionID, and the specification link groups them per connection.
                        _connectionMIQUsageMarkings = data.Read<DataModels.Project.ConnectionMIQUsageMarkingModel>(true).Select(DataObjects.ConnectionMIQUsageMarking.CreateFromModel).ToDictionary(o => o.ConnectionMIQUsageMarkingID);
                    },
                    delegate
                    {

                        foreach (var connectionMiqUsageMarking in _connectionMIQUsageMarkings.Values)
                        {
                            using (var disabler = new PropertyChangedEventsDisabler(connectionMiqUsageMarking))
                            {
                                // Only the marking side of this relation is set. No list on the
                                // reference MIQUsageMarking object receives the marking here.
                                if (_referenceDataStore.MIQUsageMarkingDictionary.ContainsKey(connectionMiqUsageMarking.MIQUsageMarkingID))
                                {
                                    MIQUsageMarking miqUsageMarking = _referenceDataStore.MIQUsageMarkingDictionary[connectionMiqUsageMarking.MIQUsageMarkingID];
                                    connectionMiqUsageMarking.SetMIQUsageMarking(miqUsageMarking);
                                }
                            }
                        }
                    }));


            // Specifications are scoped from Connection up to Circuit. Each carries its
            // connection's ID, which its read uses as the key.
            string connectionMiqSpecificationByProject = @"
SELECT
    DISTINCT connectionmiqspecification.*
FROM
    [ConnectionMIQSpecification] connectionmiqspecification (NOLOCK)
    JOIN [Connection] connection (NOLOCK) ON connection.ConnectionID = connectionmiqspecification.ConnectionID
    JOIN [Circuit] circuit (NOLOCK) ON circuit.CircuitID = connection.CircuitID
WHERE
	circuit.ProjectID = @projectId";

            _projectQueries.Add(new DataQuery(connectionMiqSpecificationByProject,
                    delegate(SqlMapper.GridReader data)
                    {
                        // Keyed by ConnectionID, so a connection has at most one MIQ
                        // specification. A second row throws.
                        _connectionMIQSpecifications = data.Read<DataModels.Project.ConnectionMIQSpecificationModel>(true).Select(DataObjects.ConnectionMIQSpecification.CreateFromModel).ToDictionary(o => o.ConnectionID);
                    },
                    delegate
                    {
                        // Markings are grouped by ConnectionID, which is also the specification
                        // key, so each specification collects the markings for its connection.
                        var connectionMiqUsageMarkingDictionary = _connectionMIQUsageMarkings.Values.ToLookup(o => o.ConnectionID);

                        // Each specification is tied to its connection, to three reference entries
                        // and to the usage markings of the same connection. The connection link
                        // sets the reverse reference from the same ConnectionID-keyed dictionary.
                        foreach (ConnectionMIQSpecification connectionMiqSpecification in _connectionMIQSpecifications.Values)
                        {
                            using (var disabler = new PropertyChangedEventsDisabler(connectionMiqSpecification))
                            {
                                if (_connections.ContainsKey(connectionMiqSpecification.ConnectionID))
                                {
                                    connectionMiqSpecification.SetConnection(_connections[connectionMiqSpecification.ConnectionID]);
                                }

                                // MIQColdLeadSizeID and MIQQuickDisconnectID are looked up without
                                // a HasValue test. MIQMethodOfProtectionID is read through Value
                                // only after HasValue, so a specification can lack a method of
                                // protection and still get the other two.
                                if (_referenceDataStore.MIQColdLeadSizeDictionary.ContainsKey(connectionMiqSpecification.MIQColdLeadSizeID))
                                {
                                    MIQColdLeadSize miqColdLeadSize = _referenceDataStore.MIQColdLeadSizeDictionary[connectionMiqSpecification.MIQColdLeadSizeID];
                                    connectionMiqSpecification.SetMIQColdLeadSize(miqColdLeadSize);

                                    // A cold lead size keeps separate lists for specifications,
                                    // default specifications and circuit overrides. Each list is
                                    // filled only by its own link.
                                    miqColdLeadSize.ConnectionMIQSpecifications_MIQColdLeadSizeID.Add(connectionMiqSpecification);
                                }

                                if (connectionMiqSpecification.MIQMethodOfProtectionID.HasValue)
                                {
                                    if (_referenceDataStore.MIQMethodOfProtectionDictionary.ContainsKey(connectionMiqSpecification.MIQMethodOfProtectionID.Value))
                                    {
                                        MIQMethodOfProtection miqMethodOfProtection = _referenceDataStore.MIQMethodOfProtectionDictionary[connectionMiqSpecification.MIQMethodOfProtectionID.Value];
                                        connectionMiqSpecification.SetMIQMethodOfProtection(miqMethodOfProtection);

                                        miqMethodOfProtection.ConnectionMIQSpecifications_MIQMethodOfProtectionID.Add(connectionMiqSpecification);
                                    }
                                }

                                if (_referenceDataStore.MIQQuickDisconnectDictionary.ContainsKey(connectionMiqSpecification.MIQQuickDisconnectID))
                                {
                                    MIQQuickDisconnect miqQuickDisconnect = _referenceDataStore.MIQQuickDisconnectDictionary[connectionMiqSpecification.MIQQuickDisconnectID];
                                    connectionMiqSpecification.SetMIQQuickDisconnect(miqQuickDisconnect);

                                    miqQuickDisconnect.ConnectionMIQSpecifications_MIQQuickDisconnectID.Add(connectionMiqSpecification);
                                }

                                // Example: markings M1 and M2 with ConnectionID C, plus a
                                // specification keyed by C, give that specification both M1 and M2
                                // in one AddRange.
                                if (connectionMiqUsageMarkingDictionary.Contains(connectionMiqSpecification.ConnectionID))
                                    connectionMiqSpecification.ConnectionMIQUsageMarkings.AddRange(connectionMiqUsageMarkingDictionary[connectionMiqSpecification.ConnectionID]);
                            }
                        }
                    }));

            // Unlike the circuit-scoped queries, this table is filtered on ProjectID directly,
            // with no joins. The read uses ReadSingleOrDefault, so the table is expected to hold
            // at most one row per project.
            _projectQueries.Add(new DataQuery(@"
SELECT
	projectdefaultcomponent.*
FROM
	[ProjectDefaultComponent] projectdefaultcomponent (NOLOCK)
WHERE
	ProjectID = @projectId",
                    delegate(SqlMapper.GridReader data)
                    {
                        // ReadSingleOrDefault throws if the project has more than one
                        // default-component row. With no row the link at 594 skips wiring when the
                        // result is null.
                        _projectDefaultComponent = DataObjects.ProjectDefaultComponent.CreateFromModel(data.ReadSingleOrDefault<DataModels.Project.ProjectDefaultComponentModel>());
                    }, delegate
                    {
                        var projectDefaultComponent = _projectDefaultComponent;
                        if (projectDefaultComponent != null)
                        {
                            using (var disabler = new PropertyChangedEventsDisabler(projectDefaultComponent))
                            {
                                // This runs before the project query's link, but _project is
                                // already set because the project read happens in the read phase.
                                projectDefaultComponent.SetProject(_project);

                                // _defaultComponents comes from a later query; only the read order
                                // makes it available here.
                                if (_defaultComponents.ContainsKey(projectDefaultComponent.DefaultComponentID))
                                {
                                    // The second half of the default component query selects
                                    // exactly the default named by this project's row. This lookup
                                    // therefore succeeds whenever the DefaultComponent row it
                                    // names exists.
                                    projectDefaultComponent.SetDefaultComponent(_defaultComponents[projectDefaultComponent.DefaultComponentID]);
                                }
                            }
                        }
                    }));

            // UNION merges the defaults used by connections with the project-level default, and
            // also removes rows that appear in both halves. That keeps the ToDictionary at 628
            // from throwing when the same default component is referenced both ways.
            _projectQueries.Add(new DataQuery(@"
SELECT
    DISTINCT defaultcomponent.*
FROM
    [DefaultComponent] defaultcomponent (NOLOCK)
    JOIN [ConnectionDefaultComponent] connectiondefaultcomponent (NOLOCK) ON connectiondefaultcomponent.DefaultComponentID = defaultcomponent.DefaultComponentID
    JOIN [Connection] connection (NOLOCK) ON connection.ConnectionID = connectiondefaultcomponent.ConnectionID
    JOIN [Circuit] circuit (NOLOCK) ON circuit.CircuitID = connection.CircuitID
WHERE
	circuit.ProjectID = @projectId
UNION
SELECT
    DISTINCT defaultcomponent.*
FROM
    [DefaultComponent] defaultcomponent (NOLOCK)
    JOIN [ProjectDefaultComponent] projectdefaultcomponent (NOLOCK) ON projectdefaultcomponent.DefaultComponentID = defaultcomponent.DefaultComponentID
WHERE
	projectdefaultcomponent.ProjectID = @projectId",
                    delegate(SqlMapper.GridReader data)
                    {
                        // Keyed by DefaultComponentID. The connection-default link and the
                        // project-default link both resolve their DefaultComponentID against this
                        // dictionary, and each leaves its reference unset when the ID is absent.
                        _defaultComponents = data.Read<DataModels.Project.DefaultComponentModel>(true).Select(DataObjects.DefaultComponent.CreateFromModel).ToDictionary(o => o.DefaultComponentID);
                    },
                    delegate
                    {

                        // A default component shared by several connections gets all of them.
                        var connectionDefaultComponentDictionary = _connectionDefaultComponents.Values.ToLookup(o => o.DefaultComponentID);

                        // Each default component is wired to an optional control type selection,
                        // up to six catalog parts, its connection rows and, at most, this
                        // project's default row.
                        foreach (DefaultComponent defaultComponent in _defaultComponents.Values)
                        {
                            using (var disabler = new PropertyChangedEventsDisabler(defaultComponent))
                            {
                                // Every ID in this block is nullable and is tested with HasValue
                                // before Value is read. An absent ID and an ID missing from its
                                // dictionary both leave that slot unset.
                                if (defaultComponent.LocalControlTypeSelectionID.HasValue)
                                {
                                    if (_referenceDataStore.ComponentControlTypeSelectionDictionary.ContainsKey(defaultComponent.LocalControlTypeSelectionID.Value))
                                    {
                                        ComponentControlTypeSelection componentControlTypeSelection = _referenceDataStore.ComponentControlTypeSelectionDictionary[defaultComponent.LocalControlTypeSelectionID.Value];
                                        defaultComponent.SetComponentControlTypeSelection(componentControlTypeSelection);

                                        componentControlTypeSelection.DefaultComponents_LocalControlTypeSelectionID.Add(defaultComponent);
                                    }
                                }

                                // Catalog part IDs resolve against _allSelectableCatalogParts,
                                // which combines project parts with the reference defaults (1595).
                                // A default part can therefore be wired even though the project's
                                // own query did not return it.
                                if (defaultComponent.LocalControlID.HasValue)
                                {
                                    // _allSelectableCatalogParts must already hold the union of
                                    // project and default parts when this runs. That is why the
                                    // selectable catalog part query builds it while reading
                                    // instead of in its link.
                                    if (_allSelectableCatalogParts.ContainsKey(defaultComponent.LocalControlID.Value))
                                    {
                                        defaultComponent.SetCatalogPartLocalControl(_allSelectableCatalogParts[defaultComponent.LocalControlID.Value]);
                                    }
                                }

                                if (defaultComponent.EndComponentCatalogPartID.HasValue)
                                {
                                    if (_allSelectableCatalogParts.ContainsKey(defaultComponent.EndComponentCatalogPartID.Value))
                                    {
                                        defaultComponent.SetEndComponentCatalogPart(_allSelectableCatalogParts[defaultComponent.EndComponentCatalogPartID.Value]);
                                    }
                                }

                                if (defaultComponent.PowerComponentCatalogPartID.HasValue)
                                {
                                    if (_allSelectableCatalogParts.ContainsKey(defaultComponent.PowerComponentCatalogPartID.Value))
                                    {
                                        defaultComponent.SetPowerComponentCatalogPart(_allSelectableCatalogParts[defaultComponent.PowerComponentCatalogPartID.Value]);
                                    }
                                }

                                if (defaultComponent.SpliceComponentCatalogPartID.HasValue)
                                {
                                    if (_allSelectableCatalogParts.ContainsKey(defaultComponent.SpliceComponentCatalogPartID.Value))
                                    {
                                        defaultComponent.SetSpliceComponentCatalogPart(_allSelectableCatalogParts[defaultComponent.SpliceComponentCatalogPartID.Value]);
                                    }
                                }

                                if (defaultComponent.TeeComponentCatalogPartID.HasValue)
                                {
                                    if (_allSelectableCatalogParts.ContainsKey(defaultComponent.TeeComponentCatalogPartID.Value))
                                    {
                                        defaultComponent.SetTeeComponentCatalogPart(_allSelectableCatalogParts[defaultComponent.TeeComponentCatalogPartID.Value]);
                                    }
                                }

                                if (defaultComponent.SensorID.HasValue)
                                {
                                    if (_allSelectableCatalogParts.ContainsKey(defaultComponent.SensorID.Value))
                                    {
                                        defaultComponent.SetCatalogPartSensor(_allSelectableCatalogParts[defaultComponent.SensorID.Value]);
                                    }
                                }


                                // A default component shared by connections C1 and C2 gets both
                                // connection rows. A default used only by the project's default
                                // row gets none here.
                                if (connectionDefaultComponentDictionary.Contains(defaultComponent.DefaultComponentID))
                                    defaultComponent.ConnectionDefaultComponents.AddRange(connectionDefaultComponentDictionary[defaultComponent.DefaultComponentID]);

                                // A project has a single default-component row, so only the one
                                // default it points to gets it added.
                                if (_projectDefaultComponent != null && _projectDefaultComponent.DefaultComponentID == defaultComponent.DefaultComponentID)
                                    defaultComponent.ProjectDefaultComponents.Add(_projectDefaultComponent);

                            }
                        }
                    }));

            // Heater sets are found through a DesignConnection of one of this project's
            // connections. The join compares DesignConnection.ConnectionID with the set's
            // DesignConnectionID.
            string designHeaterSetByProject = @"
SELECT
    DISTINCT designheaterset.*
FROM
    [DesignHeaterSet] designheaterset (NOLOCK)
    JOIN [DesignConnection] designconnection (NOLOCK) ON designconnection.ConnectionID = designheaterset.DesignConnectionID
    JOIN [Connection] connection (NOLOCK) ON connection.ConnectionID = designconnection.ConnectionID
    JOIN [Circuit] circuit (NOLOCK) ON circuit.CircuitID = connection.CircuitID
WHERE
	circuit.ProjectID = @projectId";

            _projectQueries.Add(new DataQuery(designHeaterSetByProject,
                    delegate(SqlMapper.GridReader data)
                    {
                        // Heater sets are keyed by their own ID; many sets can belong to one
                        // design connection (grouped at 769).
                        _designHeaterSets = data.Read<DataModels.Project.DesignHeaterSetModel>(true).Select(DataObjects.DesignHeaterSet.CreateFromModel).ToDictionary(o => o.DesignHeaterSetID);
                    },
                    delegate
                    {
                        // Breakers, heaters and segment links are each grouped by
                        // DesignHeaterSetID, so every set finds its rows in a single lookup
                        // instead of a scan over all rows.
                        var designHeaterSetBreakerDictionary = _designHeaterSetBreakers.Values.ToLookup(o => o.DesignHeaterSetID);
                        var designMiqHeaterDictionary = _designMIQHeaters.Values.ToLookup(o => o.DesignHeaterSetID);
                        var designSegmentHeaterSetDictionary = _designSegmentHeaterSets.Values.ToLookup(o => o.DesignHeaterSetID);

                        foreach (DesignHeaterSet designHeaterSet in _designHeaterSets.Values)
                        {
                            using (var disabler = new PropertyChangedEventsDisabler(designHeaterSet))
                            {
                                // _designConnections is keyed by ConnectionID. This lookup
                                // succeeds when the set's DesignConnectionID equals a loaded
                                // design connection's ConnectionID, the same pair of values the
                                // SQL joined on.
                                if (_designConnections.ContainsKey(designHeaterSet.DesignConnectionID))
                                {
                                    designHeaterSet.SetDesignConnection(_designConnections[designHeaterSet.DesignConnectionID]);
                                }

                                // Only the first breaker in the group is attached. Any further
                                // breaker rows for the same heater set are still loaded but not
                                // linked from the set.
                                if (designHeaterSetBreakerDictionary.Contains(designHeaterSet.DesignHeaterSetID))
                                    designHeaterSet.SetDesignHeaterSetBreaker(designHeaterSetBreakerDictionary[designHeaterSet.DesignHeaterSetID].First());

                                // Heaters reach this set only if the heater query loaded them, and
                                // that query needs a segment link for the set. A set tied to no
                                // design segment of this project therefore gets no heaters here.
                                if (designMiqHeaterDictionary.Contains(designHeaterSet.DesignHeaterSetID))
                                    designHeaterSet.DesignMIQHeaters.AddRange(designMiqHeaterDictionary[designHeaterSet.DesignHeaterSetID]);

                                if (designSegmentHeaterSetDictionary.Contains(designHeaterSet.DesignHeaterSetID))
                                    designHeaterSet.DesignSegmentHeaterSets.AddRange(designSegmentHeaterSetDictionary[designHeaterSet.DesignHeaterSetID]);
                            }
                        }
                    }));

            // Scoped through Connection to Circuit.ProjectID, like the connection query itself, so
            // every design connection loaded belongs to a connection that the connection query
            // also loads.
            string designConnectionByProject = @"
SELECT
    DISTINCT designconnection.*
FROM
    [DesignConnection] designconnection (NOLOCK)
    JOIN [Connection] connection (NOLOCK) ON connection.ConnectionID = designconnection.ConnectionID
    JOIN [Circuit] circuit (NOLOCK) ON circuit.CircuitID = connection.CircuitID
WHERE
	circuit.ProjectID = @projectId";

            _projectQueries.Add(new DataQuery(designConnectionByProject,
                    delegate(SqlMapper.GridReader data)
                    {
                        // Keyed by ConnectionID, so a connection has at most one design
                        // connection.
                        _designConnections = data.Read<DataModels.Project.DesignConnectionModel>(true).Select(DataObjects.DesignConnection.CreateFromModel).ToDictionary(o => o.ConnectionID);
                    },
                    delegate
                    {
                        // Built inside the link, after all reads, so it sees every heater set of
                        // the project.
                        var designHeaterSetDictionary = _designHeaterSets.Values.ToLookup(o => o.DesignConnectionID);

                        foreach (DesignConnection designConnection in _designConnections.Values)
                        {
                            using (var disabler = new PropertyChangedEventsDisabler(designConnection))
                            {
                                if (_connections.ContainsKey(designConnection.ConnectionID))
                                {
                                    designConnection.SetConnection(_connections[designConnection.ConnectionID]);
                                }

                                // DesignErrorID is looked up without a HasValue test, as for
                                // design segments and design circuits. A missing error leaves the
                                // design connection without one and keeps it off the error's list.
                                if (_referenceDataStore.DesignErrorDictionary.ContainsKey(designConnection.DesignErrorID))
                                {
                                    DesignError designError = _referenceDataStore.DesignErrorDictionary[designConnection.DesignErrorID];
                                    designConnection.SetDesignError(designError);

                                    designError.DesignConnections_DesignErrorID.Add(designConnection);
                                }

                                // Heater sets are grouped by DesignConnectionID, which equals the
                                // design connection's ConnectionID.
                                if (designHeaterSetDictionary.Contains(designConnection.ConnectionID))
                                    designConnection.DesignHeaterSets.AddRange(designHeaterSetDictionary[designConnection.ConnectionID]);
                            }
                        }
                    }));

            // Components are scoped from Connection to Circuit. The read keys them by
            // ConnectionID, and both the tag link and the connection link use that key to find
            // them.
            string connectionComponentByProject = @"
SELECT
    DISTINCT connectioncomponent.*
FROM
    [ConnectionComponent] connectioncomponent (NOLOCK)
    JOIN [Connection] connection (NOLOCK) ON connection.ConnectionID = connectioncomponent.ConnectionID
    JOIN [Circuit] circuit (NOLOCK) ON circuit.CircuitID = connection.CircuitID
WHERE
	circuit.ProjectID = @projectId";

            

            _projectQueries.Add(new DataQuery(connectionComponentByProject,
                    delegate(SqlMapper.GridReader data)
                    {
                        // Keyed by ConnectionID, one component record per connection. A second row
                        // for a connection throws.
                        _connectionComponents = data.Read<DataModels.Project.ConnectionComponentModel>(true).Select(DataObjects.ConnectionComponent.CreateFromModel).ToDictionary(o => o.ConnectionID);
                    },
                    delegate
                    {
                        var connectionComponentTagDictionary = _connectionComponentTags.Values.ToLookup(o => o.ConnectionComponentID);

                        foreach (ConnectionComponent connectionComponent in _connectionComponents.Values)
                        {
                            using (var disabler = new PropertyChangedEventsDisabler(connectionComponent))
                            {
                                if (_connections.ContainsKey(connectionComponent.ConnectionID))
                                {
                                    connectionComponent.SetConnection(_connections[connectionComponent.ConnectionID]);
                                }

                                // These catalog part IDs are not nullable and are always looked
                                // up. An ID missing from the combined parts leaves that slot
                                // unset.
                                if (_allSelectableCatalogParts.ContainsKey(connectionComponent.EndComponentCatalogPartID))
                                {
                                    connectionComponent.SetEndComponentCatalogPart(_allSelectableCatalogParts[connectionComponent.EndComponentCatalogPartID]);
                                }

                                if (_allSelectableCatalogParts.ContainsKey(connectionComponent.PowerComponentCatalogPartID))
                                {
                                    connectionComponent.SetPowerComponentCatalogPart(_allSelectableCatalogParts[connectionComponent.PowerComponentCatalogPartID]);
                                }

                                if (_allSelectableCatalogParts.ContainsKey(connectionComponent.SpliceComponentCatalogPartID))
                                {
                                    connectionComponent.SetSpliceComponentCatalogPart(_allSelectableCatalogParts[connectionComponent.SpliceComponentCatalogPartID]);
                                }

                                if (_allSelectableCatalogParts.ContainsKey(connectionComponent.TeeComponentCatalogPartID))
                                {
                                    connectionComponent.SetTeeComponentCatalogPart(_allSelectableCatalogParts[connectionComponent.TeeComponentCatalogPartID]);
                                }

                                if (_allSelectableCatalogParts.ContainsKey(connectionComponent.CatalogPartLocalControlID))
                                {
                                    connectionComponent.SetCatalogPartLocalControl(_allSelectableCatalogParts[connectionComponent.CatalogPartLocalControlID]);
                                }

                                if (_allSelectableCatalogParts.ContainsKey(connectionComponent.CatalogPartSensorID))
                                {
                                    connectionComponent.SetCatalogPartSensor(_allSelectableCatalogParts[connectionComponent.CatalogPartSensorID]);
                                }

                                // Here LocalControlTypeSelectionID is looked up directly, while
                                // the default component link treats the same kind of ID as
                                // nullable. The two links add to different lists on
                                // ComponentControlTypeSelection.
                                if (_referenceDataStore.ComponentControlTypeSelectionDictionary.ContainsKey(connectionComponent.LocalControlTypeSelectionID))
                                {
                                    ComponentControlTypeSelection componentControlTypeSelection = _referenceDataStore.ComponentControlTypeSelectionDictionary[connectionComponent.LocalControlTypeSelectionID];
                                    connectionComponent.SetComponentControlTypeSelection(componentControlTypeSelection);

                                    componentControlTypeSelection.ConnectionComponents_LocalControlTypeSelectionID.Add(connectionComponent);
                                }

                                // The controller selection result is optional. The component gets
                                // it, and joins that result's list, only when the ID has a value
                                // and reference data holds it.
                                if (connectionComponent.DesignControllerSelectionResultID.HasValue)
                                {
                                    if (_referenceDataStore.DesignControllerSelectionResultDictionary.ContainsKey(connectionComponent.DesignControllerSelectionResultID.Value))
                                    {
                                        DesignControllerSelectionResult designControllerSelectionResult =
                                                _referenceDataStore.DesignControllerSelectionResultDictionary[connectionComponent.DesignControllerSelectionResultID.Value];
                                        connectionComponent.SetDesignControllerSelectionResult(designControllerSelectionResult);

                                        designControllerSelectionResult.ConnectionComponents_DesignControllerSelectionResultID.Add(connectionComponent);
                                    }
                                }

                                // Tags are grouped by ConnectionComponentID, which equals the
                                // component's ConnectionID (see 447).
                                if (connectionComponentTagDictionary.Contains(connectionComponent.ConnectionID))
                                    connectionComponent.ConnectionComponentTags.AddRange(connectionComponentTagDictionary[connectionComponent.ConnectionID]);
                            }
                        }
                    }));

            // Segment references hang off Segment like the bill-of-materials entries and are
            // scoped the same way. The segment link groups them into each segment's
            // SegmentReferences.
            _projectQueries.Add(new DataQuery(@"
SELECT
    DISTINCT segmentreference.*
FROM
	[SegmentReference] segmentreference (NOLOCK)
    JOIN [Segment] segment (NOLOCK) ON segment.SegmentID = segmentreference.SegmentID
    JOIN [Connection] connection (NOLOCK) ON connection.ConnectionID = segment.ConnectionID
    JOIN [Circuit] circuit (NOLOCK) ON circuit.CircuitID = connection.CircuitID
WHERE
	circuit.ProjectID = @projectId",
                delegate(SqlMapper.GridReader data)
                {
                    _segmentReferences = data.Read<DataModels.Project.SegmentReferenceModel>(true).Select(SegmentReference.CreateFromModel).ToDictionary(o => o.SegmentReferenceID);
                },
                delegate
                {
                    foreach (var segmentReference in _segmentReferences.Values)
                    {
                        using (var disabler = new PropertyChangedEventsDisabler(segmentReference))
                        {
                            if (_segments.ContainsKey(segmentReference.SegmentID))
                            {
                                segmentReference.SetSegment(_segments[segmentReference.SegmentID]);
                            }
                        }
                    }
                }));

            // Segments are the hub of this load. They are reached through Connection to
            // Circuit.ProjectID, and most child queries extend the same chain, so a child is
            // loaded only when its segment is. The NOLOCK table hints let each statement read
            // without taking shared locks.
            _projectQueries.Add(new DataQuery(@"
SELECT
    DISTINCT segment.*
FROM
    [Segment] segment (NOLOCK)
    JOIN [Connection] connection (NOLOCK) ON connection.ConnectionID = segment.ConnectionID
    JOIN [Circuit] circuit (NOLOCK) ON circuit.CircuitID = connection.CircuitID
WHERE
	circuit.ProjectID = @projectId",
                delegate(SqlMapper.GridReader data)
                {
                    // Segments are read before most links run. Nodes (421) and connections (1484)
                    // rely on this dictionary being filled in the read phase.
                    _segments = data.Read<DataModels.Project.SegmentModel>(true).Select(Segment.CreateFromModel).ToDictionary(o => o.SegmentID);
                },
                delegate
                {
                    // One lookup per child kind, built once, so wiring stays linear in the number
                    // of segments.
                    var segmentHeatSinkDictionary = _segmentHeatSinks.Values.ToLookup(o => o.SegmentID);
                    var billOfMaterialsEntryDictionary = _billOfMaterialsEntries.Values.ToLookup(o => o.SegmentID);
                    var billOfMaterialsSpecialEntryDictionary = _billOfMaterialsSpecialEntries.Values.ToLookup(o => o.SegmentID);
                    var segmentReferenceDictionary = _segmentReferences.Values.ToLookup(o => o.SegmentID);

                    // Each segment is wired to its connection, design segment, reference data,
                    // both end nodes and four child collections. Its layer count is then set from
                    // what was wired.
                    foreach (Segment segment in _segments.Values)
                    {
                        using (var disabler = new PropertyChangedEventsDisabler(segment))
                        {
                            // The connection link completes the other side: it replaces the
                            // connection's Segments collection with the segments grouped by this
                            // same ConnectionID.
                            if (_connections.ContainsKey(segment.ConnectionID))
                            {
                                segment.SetConnection(_connections[segment.ConnectionID]);
                            }

                            // Looked up by SegmentID because design segments share their segment's
                            // key. The design segment link sets the reverse reference from the
                            // same dictionary.
                            if (_designSegments.ContainsKey(segment.SegmentID))
                            {
                                segment.SetDesignSegment(_designSegments[segment.SegmentID]);
                            }

                            // CableID is nullable on segments, and the cable is set without a
                            // back-reference. The design segment's selected cable is a separate
                            // field wired in its own link.
                            if (segment.CableID.HasValue)
                            {
                                if (_referenceDataStore.CableDictionary.ContainsKey(segment.CableID.Value))
                                {
                                    Cable cable = _referenceDataStore.CableDictionary[segment.CableID.Value];
                                    segment.SetCable(cable);
                                }
                            }

                            // Insulation size, pipe type, pipe size and weather barrier IDs are
                            // looked up without HasValue. Of these, only pipe type adds nothing to
                            // a list on the reference object.
                            if (_referenceDataStore.InsulationSizeDictionary.ContainsKey(segment.InsulationSizeID))
                            {
                                InsulationSize insulationSize = _referenceDataStore.InsulationSizeDictionary[segment.InsulationSizeID];
                                segment.SetInsulationSize(insulationSize);

                                insulationSize.Segments_InsulationSizeID.Add(segment);
                            }

                            if (_referenceDataStore.PipeTypeDictionary.ContainsKey(segment.PipeTypeID))
                            {
                                segment.SetPipeType(_referenceDataStore.PipeTypeDictionary[segment.PipeTypeID]);
                            }

                            if (_referenceDataStore.PipeSizeDictionary.ContainsKey(segment.PipeSizeID))
                            {
                                PipeSize pipeSize = _referenceDataStore.PipeSizeDictionary[segment.PipeSizeID];
                                segment.SetPipeSize(pipeSize);

                                pipeSize.Segments_PipeSizeID.Add(segment);
                            }

                            if (_referenceDataStore.WeatherBarrierDictionary.ContainsKey(segment.WeatherBarrierID))
                            {
                                WeatherBarrier weatherBarrier = _referenceDataStore.WeatherBarrierDictionary[segment.WeatherBarrierID];
                                segment.SetWeatherBarrier(weatherBarrier);

                                weatherBarrier.Segments_WeatherBarrierID.Add(segment);
                            }

                            // The outer, non-pipe-touching layer is optional: its dimension ID and
                            // its type ID are both nullable. The pipe-touching pair below is
                            // always looked up.
                            if (segment.NonPipeTouchingInsulationDimensionID.HasValue)
                            {
                                if (_referenceDataStore.InsulationDimensionDictionary.ContainsKey(segment.NonPipeTouchingInsulationDimensionID.Value))
                                {
                                    InsulationDimension insulationDimension = _referenceDataStore.InsulationDimensionDictionary[segment.NonPipeTouchingInsulationDimensionID.Value];
                                    segment.SetNonPipeTouchingInsulationDimension(insulationDimension);

                                    insulationDimension.Segments_NonPipeTouchingInsulationDimensionID.Add(segment);
                                }
                            }

                            if (segment.NonPipeTouchingInsulationTypeID.HasValue)
                            {
                                if (_referenceDataStore.InsulationTypeDictionary.ContainsKey(segment.NonPipeTouchingInsulationTypeID.Value))
                                {
                                    // This sets the outer insulation type that 1036 tests, so it
                                    // must stay before that line.
                                    segment.SetNonPipeTouchingInsulationType(_referenceDataStore.InsulationTypeDictionary[segment.NonPipeTouchingInsulationTypeID.Value]);
                                }
                            }

                            // The pipe-touching dimension goes into a different list on
                            // InsulationDimension than the non-pipe-touching one. A single
                            // dimension can therefore list the same segment in both lists when
                            // both IDs match it.
                            if (_referenceDataStore.InsulationDimensionDictionary.ContainsKey(segment.PipeTouchingInsulationDimensionID))
                            {
                                InsulationDimension insulationDimension = _referenceDataStore.InsulationDimensionDictionary[segment.PipeTouchingInsulationDimensionID];
                                segment.SetPipeTouchingInsulationDimension(insulationDimension);

                                insulationDimension.Segments_PipeTouchingInsulationDimensionID.Add(segment);
                            }

                            if (_referenceDataStore.InsulationTypeDictionary.ContainsKey(segment.PipeTouchingInsulationTypeID))
                            {
                                segment.SetPipeTouchingInsulationType(_referenceDataStore.InsulationTypeDictionary[segment.PipeTouchingInsulationTypeID]);
                            }

                            // Nodes come from the node query; a missing node leaves that end
                            // unset.
                            if (_nodes.ContainsKey(segment.NodeEndID))
                            {
                                segment.SetNodeEnd(_nodes[segment.NodeEndID]);
                            }

                            if (_nodes.ContainsKey(segment.NodeStartID))
                            {
                                segment.SetNodeStart(_nodes[segment.NodeStartID]);
                            }

                            if (segmentHeatSinkDictionary.Contains(segment.SegmentID))
                                segment.SegmentHeatSinks.AddRange(segmentHeatSinkDictionary[segment.SegmentID]);

                            if (billOfMaterialsEntryDictionary.Contains(segment.SegmentID))
                                segment.BillOfMaterialsEntries.AddRange(billOfMaterialsEntryDictionary[segment.SegmentID]);

                            if (billOfMaterialsSpecialEntryDictionary.Contains(segment.SegmentID))
                                segment.BillOfMaterialsSpecialEntries.AddRange(billOfMaterialsSpecialEntryDictionary[segment.SegmentID]);



                            if (segmentReferenceDictionary.Contains(segment.SegmentID))
                                segment.SegmentReferences.AddRange(segmentReferenceDictionary[segment.SegmentID]);

                            // Derived rather than stored: a segment with an outer
                            // (non-pipe-touching) insulation type has 2 layers, otherwise 1.
                            // Example: pipe-touching type only gives 1; both types set gives 2.
                            segment.SetNumberOfInsulationLayers(segment.NonPipeTouchingInsulationType == null ? 1 : 2);
                        }
                    }
                }));

            // Overrides hang directly off Circuit, so the join is a single step. The circuit link
            // groups them by CircuitID into each circuit's MIQCircuitOverrides.
            _projectQueries.Add(new DataQuery(@"
SELECT
    DISTINCT miqcircuitoverride.*
FROM
    [MIQCircuitOverride] miqcircuitoverride (NOLOCK)
    JOIN [Circuit] circuit (NOLOCK) ON circuit.CircuitID = miqcircuitoverride.CircuitID
WHERE
	circuit.ProjectID = @projectId",
                delegate(SqlMapper.GridReader data)
                {
                    // Keyed by the override's own ID, so one circuit may have several overrides.
                    _miqCircuitOverrides = data.Read<DataModels.Project.MIQCircuitOverrideModel>(true).Select(MIQCircuitOverride.CreateFromModel).ToDictionary(o => o.MIQCircuitOverrideID);
                },
                delegate
                {
                    foreach (MIQCircuitOverride miqCircuitOverride in _miqCircuitOverrides.Values)
                    {
                        using (var disabler = new PropertyChangedEventsDisabler(miqCircuitOverride))
                        {
                            if (_circuits.ContainsKey(miqCircuitOverride.CircuitID))
                            {
                                miqCircuitOverride.SetCircuit(_circuits[miqCircuitOverride.CircuitID]);
                            }

                            // All three reference IDs on an override are nullable and each is
                            // wired independently. An override can therefore carry any subset of
                            // cold lead length, cold lead size and quick disconnect.
                            if (miqCircuitOverride.MIQColdLeadLengthID.HasValue)
                            {
                                if (_referenceDataStore.MIQColdLeadLengthDictionary.ContainsKey(miqCircuitOverride.MIQColdLeadLengthID.Value))
                                {
                                    MIQColdLeadLength miqColdLeadLength= _referenceDataStore.MIQColdLeadLengthDictionary[miqCircuitOverride.MIQColdLeadLengthID.Value];
                                    miqCircuitOverride.SetMIQColdLeadLength(miqColdLeadLength);

                                    miqColdLeadLength.MIQCircuitOverrides_MIQColdLeadLengthID.Add(miqCircuitOverride);
                                }
                            }

                            if (miqCircuitOverride.MIQColdLeadSizeID.HasValue)
                            {
                                if (_referenceDataStore.MIQColdLeadSizeDictionary.ContainsKey(miqCircuitOverride.MIQColdLeadSizeID.Value))
                                {
                                    MIQColdLeadSize miqColdLeadSize = _referenceDataStore.MIQColdLeadSizeDictionary[miqCircuitOverride.MIQColdLeadSizeID.Value];
                                    miqCircuitOverride.SetMIQColdLeadSize(miqColdLeadSize);

                                    miqColdLeadSize.MIQCircuitOverrides_MIQColdLeadSizeID.Add(miqCircuitOverride);
                                }
                            }

                            if (miqCircuitOverride.MIQQuickDisconnectID.HasValue)
                            {
                                if (_referenceDataStore.MIQQuickDisconnectDictionary.ContainsKey(miqCircuitOverride.MIQQuickDisconnectID.Value))
                                {
                                    MIQQuickDisconnect miqQuickDisconnect = _referenceDataStore.MIQQuickDisconnectDictionary[miqCircuitOverride.MIQQuickDisconnectID.Value];
                                    miqCircuitOverride.SetMIQQuickDisconnect(miqQuickDisconnect);

                                    miqQuickDisconnect.MIQCircuitOverrides_MIQQuickDisconnectID.Add(miqCircuitOverride);
                                }
                            }
                        }
                    }
                }));

            #region Circuit Reference Drawings

            {
                // Drawings tied directly to the project through ProjectID. They go into
                // _projectCircuitReferenceDrawings, which feeds ProjectConfiguration at 2358.
                string query = @"
SELECT
    DISTINCT circuitreferencedrawing.*
FROM
    [CircuitReferenceDrawing] circuitreferencedrawing (NOLOCK)
WHERE
	ProjectID = @projectId";

                _projectQueries.Add(new DataQuery(query,
                    delegate (SqlMapper.GridReader data)
                    {

                        _projectCircuitReferenceDrawings = data.Read<DataModels.Project.CircuitReferenceDrawingModel>(true).Select(DataObjects.CircuitReferenceDrawing.CreateFromModel).ToDictionary(o => o.CircuitReferenceDrawingID);
                    },
                    delegate
                    {
                        foreach (var circuitReferenceDrawing in _projectCircuitReferenceDrawings.Values)
                        {
                            using (var disabler = new PropertyChangedEventsDisabler(circuitReferenceDrawing))
                            {

                                // The CircuitID is nullable; a drawing with no circuit stays
                                // unlinked to one.
                                if (circuitReferenceDrawing.CircuitID.HasValue)
                                {
                                    // This query filters on the drawing's ProjectID and does not
                                    // join Circuit. A drawing here can name a circuit that the
                                    // circuit query did not load, and the guard then leaves it
                                    // unlinked.
                                    if (_circuits.ContainsKey(circuitReferenceDrawing.CircuitID.Value))
                                    {
                                        circuitReferenceDrawing.SetCircuit(_circuits[circuitReferenceDrawing.CircuitID.Value]);
                                    }
                                }

                                // Only the drawing side of the type is set here. This set of
                                // drawings does not join the type's list of drawings.
                                if (circuitReferenceDrawing.CircuitReferenceDrawingTypeID.HasValue)
                                {
                                    if (_referenceDataStore.CircuitReferenceDrawingTypeDictionary.ContainsKey(circuitReferenceDrawing.CircuitReferenceDrawingTypeID.Value))
                                    {
                                        CircuitReferenceDrawingType circuitReferenceDrawingType = _referenceDataStore.CircuitReferenceDrawingTypeDictionary[circuitReferenceDrawing.CircuitReferenceDrawingTypeID.Value];
                                        circuitReferenceDrawing.SetCircuitReferenceDrawingType(circuitReferenceDrawingType);
                                    }
                                }
                            }
                        }
                    }));
            }

            {
                // Drawings reached through their circuit. These become separate object instances
                // from those at 1103 even when a row matches both queries. Only these are grouped
                // onto circuits at 2139.
                string query = @"
SELECT
    DISTINCT crd.*
FROM
    [CircuitReferenceDrawing] crd (NOLOCK)
    JOIN [Circuit] circuit (NOLOCK) ON circuit.CircuitID = crd.CircuitID
WHERE
	circuit.ProjectID = @projectId";

                // Rows come only through an inner join on CircuitID, so a drawing with a null
                // CircuitID never appears in this set.
                _projectQueries.Add(new DataQuery(query,
                    delegate(SqlMapper.GridReader data)
                    {

                        _circuitReferenceDrawings = data.Read<DataModels.Project.CircuitReferenceDrawingModel>(true).Select(DataObjects.CircuitReferenceDrawing.CreateFromModel).ToDictionary(o => o.CircuitReferenceDrawingID);
                    },
                    delegate {
                        foreach (var circuitReferenceDrawing in _circuitReferenceDrawings.Values)
                        {
                            using (var disabler = new PropertyChangedEventsDisabler(circuitReferenceDrawing))
                            {
                                if (circuitReferenceDrawing.CircuitID.HasValue)
                                {
                                    // Skips drawings whose CircuitID holds the empty Guid; those
                                    // are not wired to a circuit or a drawing type.
                                    if (!circuitReferenceDrawing.CircuitID.Equals(Guid.Empty))
                                    {
                                        // HasValue was already checked, so the fallback is never
                                        // used here; it only turns the nullable into a Guid for
                                        // the dictionary lookup.
                                        var circuitID = (circuitReferenceDrawing.CircuitID ?? Guid.Empty);
                                        if (_circuits.ContainsKey(circuitID))
                                        {
                                            circuitReferenceDrawing.SetCircuit(_circuits[circuitID]);
                                        }

                                        if (circuitReferenceDrawing.CircuitReferenceDrawingTypeID.HasValue)
                                        {
                                            if (_referenceDataStore.CircuitReferenceDrawingTypeDictionary.ContainsKey(circuitReferenceDrawing.CircuitReferenceDrawingTypeID.Value))
                                            {
                                                CircuitReferenceDrawingType circuitReferenceDrawingType = _referenceDataStore.CircuitReferenceDrawingTypeDictionary[circuitReferenceDrawing.CircuitReferenceDrawingTypeID.Value];
                                                circuitReferenceDrawing.SetCircuitReferenceDrawingType(circuitReferenceDrawingType);
                                            }
                                        }
                                    }
                                }
                            }
                        }
                    }));



                #endregion

            }

            // Circuit references hang off Circuit by CircuitID. The circuit link groups them under
            // each circuit's CircuitReferences.
            _projectQueries.Add(new DataQuery(@"
SELECT
    DISTINCT circuitreference.*
FROM
    [CircuitReference] circuitreference (NOLOCK)
    JOIN [Circuit] circuit (NOLOCK) ON circuit.CircuitID = circuitreference.CircuitID
WHERE
	circuit.ProjectID = @projectId",
                    delegate(SqlMapper.GridReader data)
                    {
                        _circuitReferences = data.Read<DataModels.Project.CircuitReferenceModel>(true).Select(DataObjects.CircuitReference.CreateFromModel).ToDictionary(o => o.CircuitReferenceID);
                    },
                    delegate {
                        foreach (var circuitReference in _circuitReferences.Values)
                        {
                            using (var disabler = new PropertyChangedEventsDisabler(circuitReference))
                            {
                                if (_circuits.ContainsKey(circuitReference.CircuitID))
                                {
                                    circuitReference.SetCircuit(_circuits[circuitReference.CircuitID]);
                                }
                            }
                        }
                    }));

            _projectQueries.Add(new DataQuery(@"
SELECT
    DISTINCT circuitequipmentcoordinates.*
FROM
    [CircuitEquipmentCoordinates] circuitequipmentcoordinates (NOLOCK)
    JOIN [Circuit] circuit (NOLOCK) ON circuit.CircuitID = circuitequipmentcoordinates.CircuitID
WHERE
	circuit.ProjectID = @projectId",
                    delegate(SqlMapper.GridReader data)
                    {
                        // Keyed by the coordinates row's own ID. A circuit may have several rows,
                        // and the circuit link groups them by CircuitID.
                        _circuitEquipmentCoordinates = data.Read<DataModels.Reference.CircuitEquipmentCoordinatesModel>(true).Select(DataObjects.CircuitEquipmentCoordinate.CreateFromModel).ToDictionary(o => o.CircuitEquipmentCoordinatesID);
                    },
                    delegate {
                        foreach (var circuitEquipmentCoordinate in _circuitEquipmentCoordinates.Values)
                        {
                            using (var disabler = new PropertyChangedEventsDisabler(circuitEquipmentCoordinate))
                            {
                                if (_circuits.ContainsKey(circuitEquipmentCoordinate.CircuitID))
                                {
                                    circuitEquipmentCoordinate.SetCircuit(_circuits[circuitEquipmentCoordinate.CircuitID]);
                                }

                                // The coordinates type ID is looked up without a HasValue test. A
                                // match also adds the row to the type's list.
                                if (_referenceDataStore.CircuitEquipmentCoordinatesTypeDictionary.ContainsKey(circuitEquipmentCoordinate.CircuitEquipmentCoordinatesTypeID))
                                {
                                    CircuitEquipmentCoordinatesType circuitEquipmentCoordinatesType = _referenceDataStore.CircuitEquipmentCoordinatesTypeDictionary[circuitEquipmentCoordinate.CircuitEquipmentCoordinatesTypeID];
                                    circuitEquipmentCoordinate.SetCircuitEquipmentCoordinatesType(circuitEquipmentCoordinatesType);

                                    circuitEquipmentCoordinatesType.CircuitEquipmentCoordinates_CircuitEquipmentCoordinatesTypeID.Add(circuitEquipmentCoordinate);
                                }
                            }
                        }
                    }));

            // This has no DISTINCT. Two design circuits pointing to the same log entry would give
            // a repeated key and make the ToDictionary at 1263 throw.
            _projectQueries.Add(new DataQuery(@"
SELECT logentry.*
	FROM [LogEntry] logentry (NOLOCK)
	JOIN [DesignCircuit] designcircuit (NOLOCK) ON designcircuit.DesignExceptionLogEntryID = logentry.LogEntryID
    JOIN [Circuit] circuit (NOLOCK) ON circuit.CircuitID = designcircuit.CircuitID
WHERE
	circuit.ProjectID = @projectId",
                delegate(SqlMapper.GridReader data)
                {
                    // Only log entries that some design circuit names as its exception entry are
                    // loaded. They are keyed by LogEntryID for the design circuit link.
                    _logEntries = data.Read<DataModels.Project.LogEntryModel>(true).Select(DataObjects.LogEntry.CreateFromModel).ToDictionary(o => o.LogEntryID);
                },
                delegate
                {
                    foreach (var logEntry in _logEntries.Values)
                    {
                        using (var disabler = new PropertyChangedEventsDisabler(logEntry))
                        {
                            if (_referenceDataStore.LogEntryTypeDictionary.ContainsKey(logEntry.LogEntryTypeID))
                            {
                                LogEntryType logEntryType = _referenceDataStore.LogEntryTypeDictionary[logEntry.LogEntryTypeID];
                                logEntry.SetLogEntryType(logEntryType);

                                logEntryType.LogEntries_LogEntryTypeID.Add(logEntry);
                            }
                        }
                    }
                }));

            // Design circuits are joined to Circuit on CircuitID, so each one shares its circuit's
            // key.
            string desgnCircuitsByProject = @"
SELECT
    DISTINCT designcircuit.*
FROM
    [DesignCircuit] designcircuit (NOLOCK)
    JOIN [Circuit] circuit (NOLOCK) ON circuit.CircuitID = designcircuit.CircuitID
WHERE
	circuit.ProjectID = @projectId";

            _projectQueries.Add(new DataQuery(desgnCircuitsByProject,
                    delegate(SqlMapper.GridReader data)
                    {
                        // Keyed by CircuitID, so a circuit has at most one design circuit.
                        _designCircuits = data.Read<DataModels.Project.DesignCircuitModel>(true).Select(DataObjects.DesignCircuit.CreateFromModel).ToDictionary(o => o.CircuitID);
                    },
                    delegate {
                        // A dictionary keyed by DesignCircuitID: each design circuit may have at
                        // most one breaker row, or this throws. It is read with
                        // designCircuit.CircuitID at 1324, which works because design circuits are
                        // keyed by their CircuitID.
                        var designCircuitBreakerDictionary = _designCircuitBreakers.Values.ToDictionary(o => o.DesignCircuitID);

                        // Each design circuit gets its circuit, design error, design status, a
                        // breaker row and an optional exception log entry.
                        foreach (DesignCircuit designCircuit in _designCircuits.Values)
                        {
                            using (var disabler = new PropertyChangedEventsDisabler(designCircuit))
                            {
                                if (_circuits.ContainsKey(designCircuit.CircuitID))
                                {
                                    designCircuit.SetCircuit(_circuits[designCircuit.CircuitID]);
                                }

                                if (_referenceDataStore.DesignErrorDictionary.ContainsKey(designCircuit.DesignErrorID))
                                {
                                    DesignError designError = _referenceDataStore.DesignErrorDictionary[designCircuit.DesignErrorID];
                                    designCircuit.SetDesignError(designError);

                                    designError.DesignCircuits_DesignErrorID.Add(designCircuit);
                                }

                                // DesignStatusID is always looked up, like DesignErrorID. The
                                // design circuit joins the status's list only when the status is
                                // found.
                                if (_referenceDataStore.DesignStatusDictionary.ContainsKey(designCircuit.DesignStatusID))
                                {
                                    DesignStatus designStatus = _referenceDataStore.DesignStatusDictionary[designCircuit.DesignStatusID];
                                    designCircuit.SetDesignStatus(designStatus);

                                    designStatus.DesignCircuits_DesignStatusID.Add(designCircuit);
                                }

                                if (designCircuitBreakerDictionary.ContainsKey(designCircuit.CircuitID))
                                {
                                    designCircuit.SetDesignCircuitBreaker(designCircuitBreakerDictionary[designCircuit.CircuitID]);
                                }

                                // The exception log entry is optional. The log query loads only
                                // entries that some design circuit references.
                                if (designCircuit.DesignExceptionLogEntryID.HasValue)
                                {
                                    if (_logEntries.ContainsKey(designCircuit.DesignExceptionLogEntryID.Value))
                                    {
                                        designCircuit.SetDesignExceptionLogEntry(_logEntries[designCircuit.DesignExceptionLogEntryID.Value]);
                                    }
                                }
                            }
                        }
                    }));

            // Connection default component rows are scoped from Connection to Circuit. The default
            // component query uses the same rows to decide which defaults to load.
            string connectionDefaultComponentByProject = @"
SELECT
    DISTINCT connectiondefaultcomponent.*
FROM
    [ConnectionDefaultComponent] connectiondefaultcomponent (NOLOCK)
    JOIN [Connection] connection (NOLOCK) ON connection.ConnectionID = connectiondefaultcomponent.ConnectionID
    JOIN [Circuit] circuit (NOLOCK) ON circuit.CircuitID = connection.CircuitID
WHERE
	circuit.ProjectID = @projectId";

            _projectQueries.Add(new DataQuery(connectionDefaultComponentByProject,
                    delegate(SqlMapper.GridReader data)
                    {
                        // Keyed by ConnectionID, the table's key, so connections that share a
                        // default component each keep their row.
                        _connectionDefaultComponents = data.Read<DataModels.Project.ConnectionDefaultComponentModel>(true).Select(DataObjects.ConnectionDefaultComponent.CreateFromModel).ToDictionary(o => o.ConnectionID);
                    },
                    delegate
                    {

                        foreach (var connectionDefaultComponent in _connectionDefaultComponents.Values)
                        {
                            using (var disabler = new PropertyChangedEventsDisabler(connectionDefaultComponent))
                            {
                                // The default component side keeps its own list of these rows,
                                // built in its link from a lookup by DefaultComponentID.
                                if (_defaultComponents.ContainsKey(connectionDefaultComponent.DefaultComponentID))
                                {
                                    connectionDefaultComponent.SetDefaultComponent(_defaultComponents[connectionDefaultComponent.DefaultComponentID]);
                                }

                                if (_connections.ContainsKey(connectionDefaultComponent.ConnectionID))
                                {
                                    connectionDefaultComponent.SetConnection(_connections[connectionDefaultComponent.ConnectionID]);
                                }
                            }
                        }
                    }));

            // Default MIQ specifications are reached only through a
            // ConnectionDefaultMIQSpecification row of this project's connections. A default that
            // no connection names is not loaded.
            string defaultMiqSpecificationByProject = @"
SELECT
    DISTINCT defaultmiqspecification.*
FROM
	[DefaultMIQSpecification] defaultmiqspecification (NOLOCK)
	JOIN [ConnectionDefaultMIQSpecification] connectiondefaultmiqspecification (NOLOCK) ON defaultmiqspecification.DefaultMIQSpecificationID = connectiondefaultmiqspecification.DefaultMIQSpecificationID
    JOIN [Connection] connection (NOLOCK) ON connection.ConnectionID = connectiondefaultmiqspecification.ConnectionID
    JOIN [Circuit] circuit (NOLOCK) ON circuit.CircuitID = connection.CircuitID
WHERE
	circuit.ProjectID = @projectId";

            _projectQueries.Add(new DataQuery(defaultMiqSpecificationByProject,
                    delegate(SqlMapper.GridReader data)
                    {
                        // Several connections can share one default specification, which is loaded
                        // once and keyed by its own ID.
                        _defaultMIQSpecifications = data.Read<DataModels.Project.DefaultMIQSpecificationModel>(true).Select(DataObjects.DefaultMIQSpecification.CreateFromModel).ToDictionary(o => o.DefaultMIQSpecificationID);
                    },
                    delegate {
                        // The connection-level MIQ defaults are keyed by ConnectionID (1444) but
                        // grouped here by the default specification they point to.
                        var connectionDefaultMiqSpecificationDictionary = _connectionDefaultMIQSpecifications.Values.ToLookup(o => o.DefaultMIQSpecificationID);

                        foreach (DefaultMIQSpecification defaultMiqSpecification in _defaultMIQSpecifications.Values)
                        {
                            using (var disabler = new PropertyChangedEventsDisabler(defaultMiqSpecification))
                            {
                                // As on the connection-level specification, cold lead size and
                                // quick disconnect are always looked up, and method of protection
                                // only when it has a value. These entries go into the
                                // default-specification lists on the reference objects.
                                if (_referenceDataStore.MIQColdLeadSizeDictionary.ContainsKey(defaultMiqSpecification.MIQColdLeadSizeID))
                                {
                                    MIQColdLeadSize miqColdLeadSize = _referenceDataStore.MIQColdLeadSizeDictionary[defaultMiqSpecification.MIQColdLeadSizeID];
                                    defaultMiqSpecification.SetMIQColdLeadSize(miqColdLeadSize);

                                    miqColdLeadSize.DefaultMIQSpecifications_MIQColdLeadSizeID.Add(defaultMiqSpecification);
                                }

                                if (defaultMiqSpecification.MIQMethodOfProtectionID.HasValue)
                                {
                                    if (_referenceDataStore.MIQMethodOfProtectionDictionary.ContainsKey(defaultMiqSpecification.MIQMethodOfProtectionID.Value))
                                    {
                                        MIQMethodOfProtection miqMethodOfProtection = _referenceDataStore.MIQMethodOfProtectionDictionary[defaultMiqSpecification.MIQMethodOfProtectionID.Value];
                                        defaultMiqSpecification.SetMIQMethodOfProtection(miqMethodOfProtection);

                                        miqMethodOfProtection.DefaultMIQSpecifications_MIQMethodOfProtectionID.Add(defaultMiqSpecification);
                                    }
                                }

                                if (_referenceDataStore.MIQQuickDisconnectDictionary.ContainsKey(defaultMiqSpecification.MIQQuickDisconnectID))
                                {
                                    MIQQuickDisconnect miqQuickDisconnect = _referenceDataStore.MIQQuickDisconnectDictionary[defaultMiqSpecification.MIQQuickDisconnectID];
                                    defaultMiqSpecification.SetMIQQuickDisconnect(miqQuickDisconnect);

                                    miqQuickDisconnect.DefaultMIQSpecifications_MIQQuickDisconnectID.Add(defaultMiqSpecification);
                                }

                                // Example: connections C1 and C2 both pointing at default
                                // specification D give D two rows. The rows are keyed by
                                // connection elsewhere but grouped here by D's ID.
                                if (connectionDefaultMiqSpecificationDictionary.Contains(defaultMiqSpecification.DefaultMIQSpecificationID))
                                    defaultMiqSpecification.ConnectionDefaultMIQSpecifications_DefaultMIQSpecificationID.AddRange(connectionDefaultMiqSpecificationDictionary[defaultMiqSpecification.DefaultMIQSpecificationID]);
                            }
                        }
                    }));

            // One row per connection ties it to a default MIQ specification. The connection link
            // picks the row up by ConnectionID.
            string connectionDefaultMiqSpecificationByProject = @"
SELECT
    DISTINCT connectiondefaultmiqspecification.*
FROM
	[ConnectionDefaultMIQSpecification] connectiondefaultmiqspecification (NOLOCK)
    JOIN [Connection] connection (NOLOCK) ON connection.ConnectionID = connectiondefaultmiqspecification.ConnectionID
    JOIN [Circuit] circuit (NOLOCK) ON circuit.CircuitID = connection.CircuitID
WHERE
	circuit.ProjectID = @projectId";

            _projectQueries.Add(new DataQuery(connectionDefaultMiqSpecificationByProject,
                    delegate(SqlMapper.GridReader data)
                    {
                        // Keyed by ConnectionID, one default MIQ specification link per
                        // connection.
                        _connectionDefaultMIQSpecifications = data.Read<DataModels.Project.ConnectionDefaultMIQSpecificationModel>(true).Select(DataObjects.ConnectionDefaultMIQSpecification.CreateFromModel).ToDictionary(o => o.ConnectionID);
                    },
                    delegate
                    {
                        foreach (var connectionDefaultMiqSpecification in _connectionDefaultMIQSpecifications.Values)
                        {
                            using (var disabler = new PropertyChangedEventsDisabler(connectionDefaultMiqSpecification))
                            {
                                if (_connections.ContainsKey(connectionDefaultMiqSpecification.ConnectionID))
                                {
                                    connectionDefaultMiqSpecification.SetConnection(_connections[connectionDefaultMiqSpecification.ConnectionID]);
                                }

                                // The default specification query selects exactly the defaults
                                // these rows name, so this lookup succeeds whenever the named
                                // default row exists.
                                if (_defaultMIQSpecifications.ContainsKey(connectionDefaultMiqSpecification.DefaultMIQSpecificationID))
                                {
                                    connectionDefaultMiqSpecification.SetDefaultMIQSpecification(_defaultMIQSpecifications[connectionDefaultMiqSpecification.DefaultMIQSpecificationID]);
                                }
                            }
                        }
                    }));

            // Connections are scoped directly through Circuit.ProjectID. The child queries of
            // connections and segments extend this same chain.
            string connectionByProject = @"
SELECT
    DISTINCT connection.*
FROM
    [Connection] connection (NOLOCK)
    JOIN [Circuit] circuit (NOLOCK) ON circuit.CircuitID = connection.CircuitID
WHERE
	circuit.ProjectID = @projectId";

            _projectQueries.Add(new DataQuery(connectionByProject,
                    delegate(SqlMapper.GridReader data)
                    {
                        // Keyed by ConnectionID. Segments, components, specifications and default
                        // rows all hold that ID and are wired against this dictionary.
                        _connections = data.Read<DataModels.Project.ConnectionModel>(true).Select(DataObjects.Connection.CreateFromModel).ToDictionary(o => o.ConnectionID);
                      
                    },
                    delegate
                    {
                        // Throws if a connection has two default-component rows (see 1353).
                        var connectionDefaultComponentDictionary = _connectionDefaultComponents.Values.ToDictionary(o => o.ConnectionID);

                        // Segments grouped by ConnectionID become each connection's Segments
                        // collection below.
                        var segmentByConnectionLookup = _segments.Values.ToLookup(o => o.ConnectionID);

                        // Each connection gets its circuit, reference data, default component row
                        // and segments, plus the one-to-one design, component and specification
                        // rows.
                        foreach (Connection connection in _connections.Values)
                        {
                            using (var disabler = new PropertyChangedEventsDisabler(connection))
                            {
                                if (_circuits.ContainsKey(connection.CircuitID))
                                {
                                    connection.SetCircuit(_circuits[connection.CircuitID]);
                                }

                                // Chemical exposure and cable family are set without adding the
                                // connection to a list on the reference object. Installation
                                // method does add it.
                                if (_referenceDataStore.ChemicalExposureDictionary.ContainsKey(connection.ChemicalExposureID))
                                {
                                    ChemicalExposure chemicalExposure = _referenceDataStore.ChemicalExposureDictionary[connection.ChemicalExposureID];
                                    connection.SetChemicalExposure(chemicalExposure);
                                }

                                if (_referenceDataStore.InstallationMethodDictionary.ContainsKey(connection.InstallationMethodID))
                                {
                                    InstallationMethod installationMethod = _referenceDataStore.InstallationMethodDictionary[connection.InstallationMethodID];
                                    connection.SetInstallationMethod(installationMethod);


                                    installationMethod.Connections_InstallationMethodID.Add(connection);
                                }
                                

                                if (connection.CableFamilyID.HasValue)
                                {
                                    if (_referenceDataStore.CableFamilyDictionary.ContainsKey(connection.CableFamilyID.Value))
                                    {
                                        CableFamily cableFamily = _referenceDataStore.CableFamilyDictionary[connection.CableFamilyID.Value];
                                        connection.SetCableFamily(cableFamily);
                                    }
                                }

                                if (connectionDefaultComponentDictionary.ContainsKey(connection.ConnectionID))
                                {
                                    connection.SetConnectionDefaultComponent(connectionDefaultComponentDictionary[connection.ConnectionID]);
                                }


                                // Replaces the segment collection with a new one rather than
                                // appending, so any segments already on the object are dropped.
                                // Connections with no segments keep their existing collection.
                                if (segmentByConnectionLookup.Contains(connection.ConnectionID))
                                    connection.Segments = new ObservableCollection<Segment>(segmentByConnectionLookup[connection.ConnectionID]);

                                // Each of these four one-to-one lookups uses the connection's own
                                // ID as the key, matching how those dictionaries were keyed in
                                // their reads.
                                if (_designConnections.ContainsKey(connection.ConnectionID))
                                {
                                    connection.SetDesignConnection(_designConnections[connection.ConnectionID]);
                                }

                                if (_connectionComponents.ContainsKey(connection.ConnectionID))
                                {
                                    connection.SetConnectionComponent(_connectionComponents[connection.ConnectionID]);
                                }

                                if (_connectionMIQSpecifications.ContainsKey(connection.ConnectionID))
                                {
                                    connection.SetConnectionMIQSpecification(_connectionMIQSpecifications[connection.ConnectionID]);
                                }


                                if (_connectionDefaultMIQSpecifications.ContainsKey(connection.ConnectionID))
                                {
                                    connection.SetConnectionDefaultMIQSpecification(_connectionDefaultMIQSpecifications[connection.ConnectionID]);
                                }
                            }
                        }
                    }));

            // Circuit owners hang off Circuit. The read keys them by CircuitID, so a circuit has
            // at most one owner row, and a second row throws.
            _projectQueries.Add(new DataQuery(@"
SELECT
    DISTINCT circuitowner.*
FROM
    [CircuitOwner] circuitowner (NOLOCK)
    JOIN [Circuit] circuit (NOLOCK) ON circuit.CircuitID = circuitowner.CircuitID
WHERE
	circuit.ProjectID = @projectId",
                    delegate(SqlMapper.GridReader data)
                    {
                        _circuitOwners = data.Read<DataModels.Project.CircuitOwnerModel>(true).Select(DataObjects.CircuitOwner.CreateFromModel).ToDictionary(o => o.CircuitID);
                    },
                    delegate
                    {
                        foreach (var circuitOwner in _circuitOwners.Values)
                        {
                            using (var disabler = new PropertyChangedEventsDisabler(circuitOwner))
                            {
                                if (_circuits.ContainsKey(circuitOwner.CircuitID))
                                {
                                    circuitOwner.SetCircuit(_circuits[circuitOwner.CircuitID]);
                                }

                                // Owners resolve their user from reference data. A user ID not
                                // present there leaves the owner with no user.
                                if (_referenceDataStore.UserDictionary.ContainsKey(circuitOwner.UserID))
                                {
                                    User user = _referenceDataStore.UserDictionary[circuitOwner.UserID];
                                    circuitOwner.SetUser(user);
                                }
                            }
                        }
                    }));

            // Catalog parts carry their own ProjectID and are filtered on it without joins.
            _projectQueries.Add(new DataQuery(@"
SELECT
    DISTINCT selectablecatalogpart.*
FROM
    [SelectableCatalogPart] selectablecatalogpart (NOLOCK)
WHERE
    selectablecatalogpart.ProjectID = @projectId",
                    delegate(SqlMapper.GridReader data)
                    {
                        // Only parts whose row carries this project's ID are read here. The
                        // reference defaults are added in the next statement, which builds the
                        // combined set from this dictionary's values.
                        _selectableCatalogParts = data.Read<DataModels.Project.SelectableCatalogPartModel>(true).Select(DataObjects.SelectableCatalogPart.CreateFromModel).ToDictionary(o => o.SelectableCatalogPartID);
                        // Done in the read phase, not the link phase, because link delegates that
                        // run earlier in the list, such as the default components at 650, need it.
                        // Distinct removes only instances that compare equal. A project part and a
                        // default part with the same ID that are not equal would make ToDictionary
                        // throw.
                        _allSelectableCatalogParts =
                            _selectableCatalogParts.Values.Union(_referenceDataStore.DefaultSelectableCatalogPartDictionary.Values).Distinct().ToDictionary(o => o.SelectableCatalogPartID);
                    },
                    delegate
                    {
                        // Only project parts are wired; the reference defaults in the combined
                        // dictionary are left as they are.
                        foreach (var selectableCatalogPart in _selectableCatalogParts.Values)
                        {
                            using (var disabler = new PropertyChangedEventsDisabler(selectableCatalogPart))
                            {
                                if (selectableCatalogPart.ProjectID.HasValue)
                                {
                                    // Sets the project only when the part's ProjectID matches this
                                    // project. The query already filters on ProjectID, so this
                                    // confirms the match rather than filtering rows out.
                                    if (selectableCatalogPart.ProjectID.Value == _project.ProjectID)
                                    {
                                        selectableCatalogPart.SetProject(_project);
                                    }
                                }

                                if (_referenceDataStore.ComponentFieldDictionary.ContainsKey(selectableCatalogPart.ComponentFieldID))
                                {
                                    ComponentField componentField = _referenceDataStore.ComponentFieldDictionary[selectableCatalogPart.ComponentFieldID];
                                    selectableCatalogPart.SetComponentField(componentField);
                                }

                                // The catalog part is optional. && stops before the dictionary
                                // lookup when the ID has no value, so Value is read only after
                                // HasValue.
                                if (selectableCatalogPart.CatalogPartID.HasValue && _referenceDataStore.CatalogPartDictionary.ContainsKey(selectableCatalogPart.CatalogPartID.Value))
                                {
                                    CatalogPart catalogPart = _referenceDataStore.CatalogPartDictionary[selectableCatalogPart.CatalogPartID.Value];
                                    selectableCatalogPart.SetCatalogPart(catalogPart);
                                }
                            }
                        }
                    }));

            // Extra requirements are filtered by ProjectID. Each links two catalog parts, a parent
            // and a required one, and both are looked up in the combined project-and-default set.
            _projectQueries.Add(new DataQuery(@"
SELECT
    DISTINCT projectcatalogpartextrarequirement.*
FROM
    [ProjectCatalogPartExtraRequirement] projectcatalogpartextrarequirement (NOLOCK)
WHERE
    projectcatalogpartextrarequirement.ProjectID = @projectId",
                    delegate(SqlMapper.GridReader data)
                    {
                        _projectCatalogPartExtraRequirements = data.Read<DataModels.Project.ProjectCatalogPartExtraRequirementModel>(true).Select(DataObjects.ProjectCatalogPartExtraRequirement.CreateFromModel).ToDictionary(o =>
                                o.ProjectCatalogPartExtraRequirementID);
                    },
                    delegate
                    {
                        foreach (var projectCatalogPartExtraRequirement in _projectCatalogPartExtraRequirements.Values)
                        {
                            using (var disabler = new PropertyChangedEventsDisabler(projectCatalogPartExtraRequirement))
                            {
                                // Either end may be a reference default part, because the combined
                                // dictionary holds those too. An ID found in neither set leaves
                                // that end unset.
                                if (_allSelectableCatalogParts.ContainsKey(projectCatalogPartExtraRequirement.ParentCatalogPartID))
                                {
                                    projectCatalogPartExtraRequirement.SetParentCatalogPart(_allSelectableCatalogParts[projectCatalogPartExtraRequirement.ParentCatalogPartID]);
                                }

                                if (_allSelectableCatalogParts.ContainsKey(projectCatalogPartExtraRequirement.RequiredCatalogPartID))
                                {
                                    projectCatalogPartExtraRequirement.SetRequiredCatalogPart(_allSelectableCatalogParts[projectCatalogPartExtraRequirement.RequiredCatalogPartID]);
                                }
                            }
                        }
                    }));

            // Default tag names belong to a single project and only need their reference tag field
            // wired.
            _projectQueries.Add(new DataQuery(@"
SELECT
    DISTINCT projectdefaulttagname.*
FROM
    [ProjectDefaultTagName] projectdefaulttagname (NOLOCK)
WHERE
    projectdefaulttagname.ProjectID = @projectId",
                    delegate(SqlMapper.GridReader data)
                    {
                        _projectDefaultTagNames = data.Read<DataModels.Project.ProjectDefaultTagNameModel>(true).Select(DataObjects.ProjectDefaultTagName.CreateFromModel).ToDictionary(o =>
                                o.ProjectDefaultTagNameID);
                    },
                    delegate
                    {

                        foreach (var projectDefaultTagName in _projectDefaultTagNames.Values)
                        {
                            using (var disabler = new PropertyChangedEventsDisabler(projectDefaultTagName))
                            {
                                if (_referenceDataStore.DefaultTagFieldDictionary.ContainsKey(projectDefaultTagName.DefaultTagFieldID))
                                {
                                    DefaultTagField defaultTagField = _referenceDataStore.DefaultTagFieldDictionary[projectDefaultTagName.DefaultTagFieldID];
                                    projectDefaultTagName.SetDefaultTagField(defaultTagField);
                                }
                            }
                        }
                    }));

            // Loads the same project-level drawing rows as 1103 into a third set of instances,
            // this time with the project set and back-references added to the drawing type.
            _projectQueries.Add(new DataQuery(@"
SELECT
    DISTINCT circuitreferencedrawing.*
FROM
    [CircuitReferenceDrawing] circuitreferencedrawing (NOLOCK)
WHERE
    circuitreferencedrawing.ProjectID = @projectId",
                    delegate(SqlMapper.GridReader data)
                    {
                        _projectReferenceDrawings = data.Read<DataModels.Project.CircuitReferenceDrawingModel>(true).Select(DataObjects.CircuitReferenceDrawing.CreateFromModel).ToDictionary(o =>
                                o.CircuitReferenceDrawingID);
                    },
                    delegate {
                        foreach (var circuitReferenceDrawing in _projectReferenceDrawings.Values)
                        {
                            using (var disabler = new PropertyChangedEventsDisabler(circuitReferenceDrawing))
                            {
                                // Sets the project unconditionally, since these rows were filtered
                                // by this project's ID. _project is already filled during reading.
                                circuitReferenceDrawing.SetProject(_project);

                                if (circuitReferenceDrawing.CircuitReferenceDrawingTypeID.HasValue)
                                {
                                    if (_referenceDataStore.CircuitReferenceDrawingTypeDictionary.ContainsKey(circuitReferenceDrawing.CircuitReferenceDrawingTypeID.Value))
                                    {
                                        CircuitReferenceDrawingType circuitReferenceDrawingType = _referenceDataStore.CircuitReferenceDrawingTypeDictionary[circuitReferenceDrawing.CircuitReferenceDrawingTypeID.Value];
                                        circuitReferenceDrawing.SetCircuitReferenceDrawingType(circuitReferenceDrawingType);

                                        circuitReferenceDrawingType.CircuitReferenceDrawings_CircuitReferenceDrawingTypeID.Add(circuitReferenceDrawing);
                                    }
                                }
                            }
                        }
                    }));

            // Available components are filtered by ProjectID. They resolve their catalog part in
            // the combined set, so they may point at a reference default part.
            _projectQueries.Add(new DataQuery(@"
SELECT
    DISTINCT availablecomponent.*
FROM
    [AvailableComponent] availablecomponent (NOLOCK)
WHERE
    availablecomponent.ProjectID = @projectId",
                    delegate(SqlMapper.GridReader data)
                    {
                        _availableComponents = data.Read<DataModels.Project.AvailableComponentModel>(true).Select(DataObjects.AvailableComponent.CreateFromModel).ToDictionary(o => o.AvailableComponentID);
                    },
                    delegate {
                        foreach (var availableComponent in _availableComponents.Values)
                        {
                            using (var disabler = new PropertyChangedEventsDisabler(availableComponent))
                            {
                                if (_referenceDataStore.ComponentFieldDictionary.ContainsKey(availableComponent.ComponentFieldID))
                                {
                                    ComponentField componentField = _referenceDataStore.ComponentFieldDictionary[availableComponent.ComponentFieldID];
                                    availableComponent.SetComponentField(componentField);
                                }

                                if (_allSelectableCatalogParts.ContainsKey(availableComponent.SelectableCatalogPartID))
                                {
                                    availableComponent.SetSelectableCatalogPart(_allSelectableCatalogParts[availableComponent.SelectableCatalogPartID]);
                                }
                            }
                        }
                    }));

            _projectQueries.Add(new DataQuery(@"
SELECT
    DISTINCT billofmaterialscustomentry.*
FROM
    [BillOfMaterialsCustomEntry] billofmaterialscustomentry (NOLOCK)
WHERE
    billofmaterialscustomentry.ProjectID = @projectId",
                    delegate(SqlMapper.GridReader data)
                    {
                        // Custom entries have nothing to link; they are only handed to
                        // ProjectConfiguration at 2358.
                        _billOfMaterialsCustomEntries = data.Read<DataModels.Project.BillOfMaterialsCustomEntryModel>(true).Select(DataObjects.BillOfMaterialsCustomEntry.CreateFromModel).ToDictionary(o =>
                                o.BillOfMaterialsCustomEntryID);
                    },
                    delegate
                    {

                    }));


            {
                // Owners are found through their external load circuit, which carries the
                // ProjectID. External load circuits do not go through Circuit at all.
                string query = @"
SELECT
    DISTINCT externalloadcircuitowner.*
FROM
    [ExternalLoadCircuitOwner] externalloadcircuitowner (NOLOCK)
    JOIN [ExternalLoadCircuit] externalloadcircuit (NOLOCK) ON externalloadcircuit.ExternalLoadCircuitID = externalloadcircuitowner.ExternalLoadCircuitID
WHERE
    externalloadcircuit.ProjectID = @projectId";

                _projectQueries.Add(new DataQuery(query,
                                 delegate(SqlMapper.GridReader data)
                                 {
                                     // Keyed by ExternalLoadCircuitID, one owner per external load
                                     // circuit.
                                     _externalLoadCircuitOwners = data.Read<DataModels.Project.ExternalLoadCircuitOwnerModel>(true).Select(DataObjects.ExternalLoadCircuitOwner.CreateFromModel).ToDictionary(o => o.ExternalLoadCircuitID);
                                 },
                                 delegate {
                                     foreach (var externalLoadCircuitOwner in _externalLoadCircuitOwners.Values)
                                     {
                                         using (var disabler = new PropertyChangedEventsDisabler(externalLoadCircuitOwner))
                                         {
                                             if (_referenceDataStore.UserDictionary.ContainsKey(externalLoadCircuitOwner.UserID))
                                             {
                                                 User user = _referenceDataStore.UserDictionary[externalLoadCircuitOwner.UserID];
                                                 externalLoadCircuitOwner.SetUser(user);
                                             }

                                             // The circuit side sets the same owner back, looked
                                             // up by the circuit's ID in the owner dictionary, so
                                             // both references agree when both rows are loaded.
                                             if (_externalLoadCircuits.ContainsKey(externalLoadCircuitOwner.ExternalLoadCircuitID))
                                             {
                                                 externalLoadCircuitOwner.SetExternalLoadCircuit(_externalLoadCircuits[externalLoadCircuitOwner.ExternalLoadCircuitID]);
                                             }
                                         }
                                     }
                                 }));
            }
            {
                // Entries are scoped through their external load circuit's ProjectID.
                string query = @"
SELECT
    DISTINCT billOfMaterialsExternalLoadEntry.*
FROM
	[BillOfMaterialsExternalLoadEntry] billOfMaterialsExternalLoadEntry (NOLOCK)
    JOIN [ExternalLoadCircuit] externalloadcircuit (NOLOCK) ON externalloadcircuit.ExternalLoadCircuitID = billOfMaterialsExternalLoadEntry.ExternalLoadCircuitID
WHERE
    externalloadcircuit.ProjectID = @projectId";

                _projectQueries.Add(new DataQuery(query,
                                 delegate(SqlMapper.GridReader data)
                                 {
                                     // Keyed by the entry's own ID. The external load circuit link
                                     // groups the entries by ExternalLoadCircuitID.
                                     _billOfMaterialsExternalLoadEntries = data.Read<DataModels.Reference.BillOfMaterialsExternalLoadEntryModel>(true).Select(DataObjects.BillOfMaterialsExternalLoadEntry.CreateFromModel).ToDictionary(o =>
                                             o.BillOfMaterialsExternalLoadEntryID);
                                 },
                                 delegate
                                 {
                                     foreach (var billOfMaterialsExternalLoadEntry in _billOfMaterialsExternalLoadEntries.Values)
                                     {
                                         using (var disabler = new PropertyChangedEventsDisabler(billOfMaterialsExternalLoadEntry))
                                         {
                                             // Indexes without a ContainsKey guard. The SQL joins
                                             // each entry to an external load circuit of this
                                             // project, so the key is expected to be present; a
                                             // missing one throws KeyNotFoundException.
                                             billOfMaterialsExternalLoadEntry.SetExternalLoadCircuit(_externalLoadCircuits[billOfMaterialsExternalLoadEntry.ExternalLoadCircuitID]);
                                         }
                                     }
                                 }));
            }

            {
                // External load circuits carry ProjectID directly. They are the parent of the
                // owner, entry and breaker rows loaded through them.
                string query = @"
SELECT
    DISTINCT externalloadcircuit.*
FROM
    [ExternalLoadCircuit] externalloadcircuit (NOLOCK)
WHERE
    externalloadcircuit.ProjectID = @projectId";

                _projectQueries.Add(new DataQuery(query,
                                 delegate(SqlMapper.GridReader data)
                                 {
                                     _externalLoadCircuits = data.Read<DataModels.Project.ExternalLoadCircuitModel>(true).Select(DataObjects.ExternalLoadCircuit.CreateFromModel).ToDictionary(o => o.ExternalLoadCircuitID);

                                 },
                                 delegate
                                 {
                                     var billOfMaterialsExternalLoadEntryDictionary = _billOfMaterialsExternalLoadEntries.Values.ToLookup(o => o.ExternalLoadCircuitID);

                                     foreach (ExternalLoadCircuit externalLoadCircuit in _externalLoadCircuits.Values)
                                     {
                                         using (var disabler = new PropertyChangedEventsDisabler(externalLoadCircuit))
                                         {
                                             // External load circuits belong to this project by
                                             // the query filter, so the project is set
                                             // unconditionally.
                                             externalLoadCircuit.SetProject(_project);

                                             // Owners are keyed by ExternalLoadCircuitID, so the
                                             // circuit's own ID finds its owner.
                                             if (_externalLoadCircuitOwners.ContainsKey(externalLoadCircuit.ExternalLoadCircuitID))
                                             {
                                                 externalLoadCircuit.SetExternalLoadCircuitOwner(_externalLoadCircuitOwners[externalLoadCircuit.ExternalLoadCircuitID]);
                                             }

                                             // Class, division-or-zone, group and TClass are all
                                             // nullable here. Only group and TClass add the
                                             // circuit to a list on the reference object.
                                             if (externalLoadCircuit.ElectricalStandardsClassID.HasValue)
                                             {
                                                 if (_referenceDataStore.ElectricalStandardsClassDictionary.ContainsKey(externalLoadCircuit.ElectricalStandardsClassID.Value))
                                                 {
                                                     ElectricalStandardsClass electricalStandardsClass = _referenceDataStore.ElectricalStandardsClassDictionary[externalLoadCircuit.ElectricalStandardsClassID.Value];
                                                     externalLoadCircuit.SetElectricalStandardsClass(electricalStandardsClass);
                                                 }
                                             }

                                             if (externalLoadCircuit.ElectricalStandardsDivisionOrZoneID.HasValue)
                                             {
                                                 if (_referenceDataStore.ElectricalStandardsDivisionOrZoneDictionary.ContainsKey(externalLoadCircuit.ElectricalStandardsDivisionOrZoneID.Value))
                                                 {
                                                     ElectricalStandardsDivisionOrZone electricalStandardsDivisionOrZone = _referenceDataStore.ElectricalStandardsDivisionOrZoneDictionary[externalLoadCircuit.ElectricalStandardsDivisionOrZoneID.Value];
                                                     externalLoadCircuit.SetElectricalStandardsDivisionOrZone(electricalStandardsDivisionOrZone);
                                                 }
                                             }

                                             if (externalLoadCircuit.ElectricalStandardsGroupID.HasValue)
                                             {
                                                 if (_referenceDataStore.ElectricalStandardsGroupDictionary.ContainsKey(externalLoadCircuit.ElectricalStandardsGroupID.Value))
                                                 {
                                                     ElectricalStandardsGroup electricalStandardsGroup = _referenceDataStore.ElectricalStandardsGroupDictionary[externalLoadCircuit.ElectricalStandardsGroupID.Value];
                                                     externalLoadCircuit.SetElectricalStandardsGroup(electricalStandardsGroup);

                                                     electricalStandardsGroup.ExternalLoadCircuits_ElectricalStandardsGroupID.Add(externalLoadCircuit);
                                                 }
                                             }

                                             if (externalLoadCircuit.TClassID.HasValue)
                                             {
                                                 if (_referenceDataStore.TClassDictionary.ContainsKey(externalLoadCircuit.TClassID.Value))
                                                 {
                                                     TClass tClass = _referenceDataStore.TClassDictionary[externalLoadCircuit.TClassID.Value];
                                                     externalLoadCircuit.SetTClass(tClass);

                                                     tClass.ExternalLoadCircuits_TClassID.Add(externalLoadCircuit);
                                                 }
                                             }


                                             if (billOfMaterialsExternalLoadEntryDictionary.Contains(externalLoadCircuit.ExternalLoadCircuitID))
                                                 externalLoadCircuit.BillOfMaterialsExternalLoadEntries.AddRange(billOfMaterialsExternalLoadEntryDictionary[externalLoadCircuit.ExternalLoadCircuitID]);
                                         }
                                     }
                                 }));
            }

            // This join chain runs from the breaker to its panel and never touches Circuit, so a
            // design circuit breaker row is loaded even when its design circuit is not part of
            // this load.
            string designCircuitBreakerByProject = @"
SELECT
    DISTINCT designcircuitbreaker.*
FROM
    [DesignCircuitBreaker] designcircuitbreaker (NOLOCK)
    JOIN [Breaker] breaker (NOLOCK) ON breaker.BreakerID = designcircuitbreaker.BreakerID
    JOIN [Panel] panel (NOLOCK) ON panel.PanelID = breaker.PanelID
WHERE
    panel.ProjectID = @projectId";

            _projectQueries.Add(new DataQuery(designCircuitBreakerByProject,
                    delegate(SqlMapper.GridReader data)
                    {

                        // Loaded through breaker and panel rather than through circuit, so
                        // breakers tie to the project through their panel.
                        _designCircuitBreakers = data.Read<DataModels.Project.DesignCircuitBreakerModel>(true).Select(DataObjects.DesignCircuitBreaker.CreateFromModel).ToDictionary(o => o.DesignCircuitBreakerID);
                    },
                    delegate
                    {

                        foreach (var designCircuitBreaker in _designCircuitBreakers.Values)
                        {
                            using (var disabler = new PropertyChangedEventsDisabler(designCircuitBreaker))
                            {
                                // _breakers comes from the breaker query, which uses the same
                                // panel filter, so the breaker is expected to be found.
                                if (_breakers.ContainsKey(designCircuitBreaker.BreakerID))
                                {
                                    designCircuitBreaker.SetBreaker(_breakers[designCircuitBreaker.BreakerID]);
                                }

                                // _designCircuits is keyed by CircuitID, so a breaker row finds
                                // its design circuit only when its DesignCircuitID equals that
                                // design circuit's CircuitID.
                                if (_designCircuits.ContainsKey(designCircuitBreaker.DesignCircuitID))
                                {
                                    designCircuitBreaker.SetDesignCircuit(_designCircuits[designCircuitBreaker.DesignCircuitID]);
                                }
                            }
                        }
                    }));

            // Heater set breakers are scoped through breaker and panel in the same way as design
            // circuit breakers.
            string designHeaterSetBreakerByProject = @"
SELECT
    DISTINCT designheatersetbreaker.*
FROM
    [DesignHeaterSetBreaker] designheatersetbreaker (NOLOCK)
    JOIN [Breaker] breaker (NOLOCK) ON breaker.BreakerID = designheatersetbreaker.BreakerID
    JOIN [Panel] panel (NOLOCK) ON panel.PanelID = breaker.PanelID
WHERE
    panel.ProjectID = @projectId";

            _projectQueries.Add(new DataQuery(designHeaterSetBreakerByProject,
                    delegate(SqlMapper.GridReader data)
                    {
                        _designHeaterSetBreakers = data.Read<DataModels.Project.DesignHeaterSetBreakerModel>(true).Select(DataObjects.DesignHeaterSetBreaker.CreateFromModel).ToDictionary(o => o.DesignHeaterSetBreakerID);
                    },
                    delegate
                    {
                        foreach (var designHeaterSetBreaker in _designHeaterSetBreakers.Values)
                        {
                            using (var disabler = new PropertyChangedEventsDisabler(designHeaterSetBreaker))
                            {
                                // Sets the row-to-set side. The heater set link sets the set's
                                // breaker from a lookup on the same DesignHeaterSetID.
                                if (_designHeaterSets.ContainsKey(designHeaterSetBreaker.DesignHeaterSetID))
                                {
                                    designHeaterSetBreaker.SetDesignHeaterSet(_designHeaterSets[designHeaterSetBreaker.DesignHeaterSetID]);
                                }

                                if (_breakers.ContainsKey(designHeaterSetBreaker.BreakerID))
                                {
                                    designHeaterSetBreaker.SetBreaker(_breakers[designHeaterSetBreaker.BreakerID]);
                                }

                            }
                        }
                    }));

            // External load circuit breakers are scoped through breaker and panel, not through the
            // external load circuit's ProjectID.
            string externalLoadCircuitBreakerByProject = @"
SELECT
    DISTINCT externalloadcircuitbreaker.*
FROM
    [ExternalLoadCircuitBreaker] externalloadcircuitbreaker (NOLOCK)
    JOIN [Breaker] breaker (NOLOCK) ON breaker.BreakerID = externalloadcircuitbreaker.BreakerID
    JOIN [Panel] panel (NOLOCK) ON panel.PanelID = breaker.PanelID
WHERE
    panel.ProjectID = @projectId";

            _projectQueries.Add(new DataQuery(externalLoadCircuitBreakerByProject,
                    delegate(SqlMapper.GridReader data)
                    {
                        _externalLoadCircuitBreakers = data.Read<DataModels.Project.ExternalLoadCircuitBreakerModel>(true).Select(DataObjects.ExternalLoadCircuitBreaker.CreateFromModel).ToDictionary(o =>
                                o.ExternalLoadCircuitBreakerID);
                    },
                    delegate
                    {

                        foreach (var externalLoadCircuitBreaker in _externalLoadCircuitBreakers.Values)
                        {
                            using (var disabler = new PropertyChangedEventsDisabler(externalLoadCircuitBreaker))
                            {
                                if (_breakers.ContainsKey(externalLoadCircuitBreaker.BreakerID))
                                {
                                    externalLoadCircuitBreaker.SetBreaker(_breakers[externalLoadCircuitBreaker.BreakerID]);
                                }

                                if (_externalLoadCircuits.ContainsKey(externalLoadCircuitBreaker.ExternalLoadCircuitID))
                                {
                                    externalLoadCircuitBreaker.SetExternalLoadCircuit(_externalLoadCircuits[externalLoadCircuitBreaker.ExternalLoadCircuitID]);
                                    // The circuit's breaker is set here rather than in the
                                    // external load circuit link, so both sides of the relation
                                    // are set in one place. Each matching row makes its own call
                                    // on the circuit.
                                    _externalLoadCircuits[externalLoadCircuitBreaker.ExternalLoadCircuitID].SetExternalLoadCircuitBreaker(externalLoadCircuitBreaker);
                                }
                            }
                        }
                    }));

            // Breakers belong to panels of this project. The three breaker-link queries above use
            // the same Breaker-to-Panel join.
            string breakerByProject = @"
SELECT
    DISTINCT breaker.*
FROM
    [Breaker] breaker (NOLOCK)
    JOIN [Panel] panel (NOLOCK) ON panel.PanelID = breaker.PanelID
WHERE
    panel.ProjectID = @projectId";

            _projectQueries.Add(new DataQuery(breakerByProject,
                    delegate(SqlMapper.GridReader data)
                    {
                        // Keyed by BreakerID, which all three breaker-link tables reference.
                        _breakers = data.Read<DataModels.Project.BreakerModel>(true).Select(DataObjects.Breaker.CreateFromModel).ToDictionary(o => o.BreakerID);

                    },
                    delegate
                    {
                        // Lookups by BreakerID: one breaker can carry several design-circuit,
                        // heater-set and external-load links.
                        var designCircuitBreakerDictionary = _designCircuitBreakers.Values.ToLookup(o => o.BreakerID);

                        var designHeaterSetBreakerDictionary = _designHeaterSetBreakers.Values.ToLookup(o => o.BreakerID);

                        var externalLoadCircuitBreakers = _externalLoadCircuitBreakers.Values.ToLookup(o => o.BreakerID);

                        foreach (var breaker in _breakers.Values)
                        {
                            using (var disabler = new PropertyChangedEventsDisabler(breaker))
                            {
                                if (designCircuitBreakerDictionary.Contains(breaker.BreakerID))
                                    breaker.DesignCircuitBreakers.AddRange(designCircuitBreakerDictionary[breaker.BreakerID]);

                                if (designHeaterSetBreakerDictionary.Contains(breaker.BreakerID))
                                    breaker.DesignHeaterSetBreakers.AddRange(designHeaterSetBreakerDictionary[breaker.BreakerID]);

                                if (externalLoadCircuitBreakers.Contains(breaker.BreakerID))
                                    breaker.ExternalLoadCircuitBreakers.AddRange(externalLoadCircuitBreakers[breaker.BreakerID]);

                                // Indexes without a guard. The breaker query joins Panel on this
                                // project, so each breaker's panel is expected to be in _panels;
                                // if not, this throws.
                                breaker.SetPanel(_panels[breaker.PanelID]);
                            }
                        }
                    }));

            // Panel owners hang off Panel by PanelID and are scoped through it.
            string panelOwnerByProject = @"
SELECT
    DISTINCT panelowner.*
FROM
    [PanelOwner] panelowner (NOLOCK)
    JOIN [Panel] panel (NOLOCK) ON panel.PanelID = panelowner.PanelID
WHERE
    panel.ProjectID = @projectId";

            _projectQueries.Add(new DataQuery(panelOwnerByProject,
                    delegate(SqlMapper.GridReader data)
                    {
                        // Keyed by PanelID, one owner per panel.
                        _panelOwners = data.Read<DataModels.Project.PanelOwnerModel>(true).Select(DataObjects.PanelOwner.CreateFromModel).ToDictionary(o => o.PanelID);
                    },
                    delegate
                    {

                        foreach (var panelOwner in _panelOwners.Values)
                        {
                            using (var disabler = new PropertyChangedEventsDisabler(panelOwner))
                            {
                                if (_referenceDataStore.UserDictionary.ContainsKey(panelOwner.UserID))
                                {
                                    User user = _referenceDataStore.UserDictionary[panelOwner.UserID];
                                    panelOwner.SetUser(user);
                                }

                                // As at 2050, the join to Panel makes the key expected to be
                                // present; a missing panel throws.
                                panelOwner.SetPanel(_panels[panelOwner.PanelID]);
                            }
                        }
                    }));

            string panelByProject = @"
SELECT
    DISTINCT panel.*
FROM
    [Panel] panel (NOLOCK)
WHERE
    panel.ProjectID = @projectId";

            _projectQueries.Add(new DataQuery(panelByProject,
                    delegate(SqlMapper.GridReader data)
                    {
                        // Panels carry ProjectID directly. The breaker, owner and breaker-link
                        // queries reach the project through them.
                        _panels = data.Read<DataModels.Project.PanelModel>(true).Select(DataObjects.Panel.CreateFromModel).ToDictionary(o => o.PanelID);
                    },
                    delegate
                    {
                        // Breakers grouped by PanelID. Each panel gets all of its breakers
                        // appended below.
                        var breakerDictionary = _breakers.Values.ToLookup(o => o.PanelID);
                        // Declared outside the loop and reassigned on every pass, so it always
                        // holds the current panel's ID when it is read.
                        Guid foundPanelID;

                        foreach (var panel in _panels.Values)
                        {
                            using (var disabler = new PropertyChangedEventsDisabler(panel))
                            {
                                // Set unconditionally, because the query filters panels by this
                                // project's ID.
                                panel.SetProject(_project);
                                foundPanelID = panel.PanelID;
                                if (_panelOwners.ContainsKey(foundPanelID))
                                {
                                    panel.SetPanelOwner(_panelOwners[foundPanelID]);
                                }

                                if (breakerDictionary.Contains(foundPanelID))
                                    panel.Breakers.AddRange(breakerDictionary[foundPanelID]);
                            }
                        }
                    }));

            string circuitByProject = @"
SELECT
    DISTINCT circuit.*
FROM
    [Circuit] circuit (NOLOCK)
WHERE
    circuit.ProjectID = @projectId";

            _projectQueries.Add(new DataQuery(circuitByProject,
                    delegate (SqlMapper.GridReader data)
                    {
                        // Circuits define the project's scope: most queries above reach their rows
                        // through Circuit.ProjectID.
                        _circuits = data.Read<DataModels.Project.CircuitModel>(true).Select(DataObjects.Circuit.CreateFromModel).ToDictionary(o => o.CircuitID);
                    },
                    delegate {
                        // Connections grouped by CircuitID. Together with the lookups below, this
                        // lets each circuit collect its children in a single pass.
                        var connectionDictionary = _connections.Values.ToLookup(o => o.CircuitID);
                        // Rebuilds a dictionary with the same CircuitID key as _designCircuits, so
                        // it throws under the same duplicate condition.
                        var designCircuitDictionary = _designCircuits.Values.ToDictionary(o => o.CircuitID);
                        var equipmentCoordinateDictionary = _circuitEquipmentCoordinates.Values.ToLookup(o => o.CircuitID);
                        var reference3DDictionary = _circuitReferences.Values.ToLookup(o => o.CircuitID);
                        var referenceDrawingDictionary = _circuitReferenceDrawings.Values.ToLookup(o => o.CircuitID);
                        var miqCircuitOverrideDictionary = _miqCircuitOverrides.Values.ToLookup(o => o.CircuitID);

                        // Each circuit is wired to the project, reference data, its owner, its
                        // design circuit and its child collections.
                        foreach (var circuit in _circuits.Values)
                        {
                            using (var disabler = new PropertyChangedEventsDisabler(circuit))
                            {
                                circuit.SetProject(_project);

                                var circuitID = circuit.CircuitID;

                                // CircuitBreakerTypeID, CircuitConfigurationID,
                                // TemperatureControlTypeID and AnalysisTypeID are looked up
                                // directly. The standards, process fluid and TClass IDs are
                                // nullable and tested first.
                                if (_referenceDataStore.CircuitBreakerTypeDictionary.ContainsKey(circuit.CircuitBreakerTypeID))
                                {
                                    CircuitBreakerType circuitBreakerType = _referenceDataStore.CircuitBreakerTypeDictionary[circuit.CircuitBreakerTypeID];
                                    circuit.SetCircuitBreakerType(circuitBreakerType);

                                    circuitBreakerType.Circuits_CircuitBreakerTypeID.Add(circuit);
                                }

                                if (_referenceDataStore.CircuitConfigurationDictionary.ContainsKey(circuit.CircuitConfigurationID))
                                {
                                    CircuitConfiguration circuitConfiguration = _referenceDataStore.CircuitConfigurationDictionary[circuit.CircuitConfigurationID];
                                    circuit.SetCircuitConfiguration(circuitConfiguration);

                                    circuitConfiguration.Circuits_CircuitConfigurationID.Add(circuit);
                                }

                                if (circuit.ElectricalStandardsClassID.HasValue)
                                {
                                    if (_referenceDataStore.ElectricalStandardsClassDictionary.ContainsKey(circuit.ElectricalStandardsClassID.Value))
                                    {
                                        ElectricalStandardsClass electricalStandardsClass = _referenceDataStore.ElectricalStandardsClassDictionary[circuit.ElectricalStandardsClassID.Value];
                                        circuit.SetElectricalStandardsClass(electricalStandardsClass);

                                        electricalStandardsClass.Circuits_ElectricalStandardsClassID.Add(circuit);
                                    }
                                }

                                if (circuit.ElectricalStandardsDivisionOrZoneID.HasValue)
                                {
                                    if (_referenceDataStore.ElectricalStandardsDivisionOrZoneDictionary.ContainsKey(circuit.ElectricalStandardsDivisionOrZoneID.Value))
                                    {
                                        ElectricalStandardsDivisionOrZone electricalStandardsDivisionOrZone = _referenceDataStore.ElectricalStandardsDivisionOrZoneDictionary[circuit.ElectricalStandardsDivisionOrZoneID.Value];
                                        circuit.SetElectricalStandardsDivisionOrZone(electricalStandardsDivisionOrZone);
                                    }
                                }

                                if (circuit.ElectricalStandardsGroupID.HasValue)
                                {
                                    if (_referenceDataStore.ElectricalStandardsGroupDictionary.ContainsKey(circuit.ElectricalStandardsGroupID.Value))
                                    {
                                        ElectricalStandardsGroup electricalStandardsGroup = _referenceDataStore.ElectricalStandardsGroupDictionary[circuit.ElectricalStandardsGroupID.Value];
                                        circuit.SetElectricalStandardsGroup(electricalStandardsGroup);

                                        electricalStandardsGroup.Circuits_ElectricalStandardsGroupID.Add(circuit);
                                    }
                                }

                                if (circuit.ProcessFluidID.HasValue)
                                {
                                    if (_referenceDataStore.ProcessFluidDictionary.ContainsKey(circuit.ProcessFluidID.Value))
                                    {
                                        ProcessFluid processFluid = _referenceDataStore.ProcessFluidDictionary[circuit.ProcessFluidID.Value];
                                        circuit.SetProcessFluid(processFluid);

                                        processFluid.Circuits_ProcessFluidID.Add(circuit);
                                    }
                                }

                                if (circuit.TClassID.HasValue)
                                {
                                    if (_referenceDataStore.TClassDictionary.ContainsKey(circuit.TClassID.Value))
                                    {
                                        TClass tClass = _referenceDataStore.TClassDictionary[circuit.TClassID.Value];
                                        circuit.SetTClass(tClass);

                                        tClass.Circuits_TClassID.Add(circuit);
                                    }
                                }

                                if (_referenceDataStore.TemperatureControlTypeDictionary.ContainsKey(circuit.TemperatureControlTypeID))
                                {
                                    TemperatureControlType temperatureControlType = _referenceDataStore.TemperatureControlTypeDictionary[circuit.TemperatureControlTypeID];
                                    circuit.SetTemperatureControlType(temperatureControlType);

                                    temperatureControlType.Circuits_TemperatureControlTypeID.Add(circuit);
                                }

                                // Owners are keyed by CircuitID, so the circuit's own ID finds its
                                // owner.
                                if (_circuitOwners.ContainsKey(circuit.CircuitID))
                                    circuit.SetCircuitOwner(_circuitOwners[circuit.CircuitID]);

                                if (_referenceDataStore.AnalysisTypeDictionary.ContainsKey(circuit.AnalysisTypeID))
                                {
                                    AnalysisType analysisType = _referenceDataStore.AnalysisTypeDictionary[circuit.AnalysisTypeID];
                                    circuit.SetAnalysisType(analysisType);

                                    analysisType.Circuits_AnalysisTypeID.Add(circuit);
                                }

                                if (designCircuitDictionary.ContainsKey(circuitID))
                                    circuit.SetDesignCircuit(designCircuitDictionary[circuitID]);

                                // ToList copies the group into a list before AddRange. The
                                // appended connections are the same objects held in _connections.
                                if (connectionDictionary.Contains(circuitID))
                                    circuit.Connections.AddRange(connectionDictionary[circuitID].ToList());

                                if (equipmentCoordinateDictionary.Contains(circuitID))
                                    circuit.CircuitEquipmentCoordinates.AddRange(equipmentCoordinateDictionary[circuitID].ToList());

                                if (reference3DDictionary.Contains(circuitID))
                                    circuit.CircuitReferences.AddRange(reference3DDictionary[circuitID].ToList());

                                // The drawing's CircuitID is nullable, so the lookup key is Guid?,
                                // and the circuit's ID is wrapped to match.
                                if (referenceDrawingDictionary.Contains(new Guid?(circuitID)))
                                    circuit.CircuitReferenceDrawings.AddRange(referenceDrawingDictionary[new Guid?(circuitID)].ToList());

                                if (miqCircuitOverrideDictionary.Contains(circuitID))
                                    circuit.MIQCircuitOverrides.AddRange(miqCircuitOverrideDictionary[circuitID].ToList());


                            }
                        }
                    }));

            // Owner rows are filtered on ProjectID and read as a single row, like the project
            // default component.
            string projectOwnerByProject = @"
SELECT
    projectOwner.*
FROM
    [ProjectOwner] projectOwner (NOLOCK)
WHERE
    projectOwner.ProjectID = @projectId";


            _projectQueries.Add(new DataQuery(projectOwnerByProject,
                delegate(SqlMapper.GridReader data)
                {
                    // Dapper's ReadSingleOrDefault returns the default for no row and throws for
                    // two or more rows.
                    _projectOwner = DataObjects.ProjectOwner.CreateFromModel(data.ReadSingleOrDefault<DataModels.Project.ProjectOwnerModel>());
                }, delegate
                {
                    var projectOwner = _projectOwner;
                    if (projectOwner != null)
                    {
                        using (var disabler = new PropertyChangedEventsDisabler(projectOwner))
                        {
                            projectOwner.SetProject(_project);

                            if (_referenceDataStore.UserDictionary.ContainsKey(projectOwner.UserID))
                            {
                                User user = _referenceDataStore.UserDictionary[projectOwner.UserID];
                                projectOwner.SetUser(user);
                            }
                        }
                    }
                }));

            // The project row itself, selected by its key. It is read as a single row so that
            // _project is known during reading, before any link passes it to SetProject.
            string projectByProject = @"
SELECT
    project.*
FROM
    [Project] project (NOLOCK)
WHERE
    project.ProjectID = @projectId";

            _projectQueries.Add(new DataQuery(projectByProject,
                delegate(SqlMapper.GridReader data)
                {
                    // A project the database doesn't hold (one the server lists but this installation never
                    // opened) leaves the store without a project.
                    _project = DataObjects.Project.CreateFromModel(data.ReadSingleOrDefault<DataModels.Project.ProjectModel>());
                }, delegate
                {
                    Project project = _project;
                    // With no project row, the collections and configuration below are never
                    // built, while the other links still pass the unset _project to SetProject.
                    if (project == null) return;

                    using (var disabler = new PropertyChangedEventsDisabler(project))
                    {
                        // May set null when the project has no owner row (see 2277).
                        project.SetProjectOwner(_projectOwner);

                        // ElectricalStandardsAgencyID is looked up directly. Unlike culture, unit
                        // and the two tapes, the agency gets no list entry for the project.
                        if (_referenceDataStore.ElectricalStandardsAgencyDictionary.ContainsKey(project.ElectricalStandardsAgencyID))
                        {
                            ElectricalStandardsAgency electricalStandardsAgency =
                                    _referenceDataStore.ElectricalStandardsAgencyDictionary[project.ElectricalStandardsAgencyID];
                            project.SetElectricalStandardsAgency(electricalStandardsAgency);
                        }

                        if (_referenceDataStore.CultureDictionary.ContainsKey(project.CultureID))
                        {
                            Culture culture = _referenceDataStore.CultureDictionary[project.CultureID];
                            project.SetCulture(culture);

                            culture.Projects_CultureID.Add(project);
                        }

                        if (_referenceDataStore.UnitDictionary.ContainsKey(project.UnitID))
                        {
                            Unit unit = _referenceDataStore.UnitDictionary[project.UnitID];
                            project.SetUnit(unit);

                            unit.Projects_UnitID.Add(project);
                        }

                        if (_referenceDataStore.CircumferentialFixingTapeDictionary.ContainsKey(project.CircumferentialFixingTapeID))
                        {
                            CircumferentialFixingTape circumferentialFixingTape =
                                    _referenceDataStore.CircumferentialFixingTapeDictionary[project.CircumferentialFixingTapeID];
                            project.SetCircumferentialTape(circumferentialFixingTape);

                            circumferentialFixingTape.Projects_CircumferentialFixingTapeID.Add(project);
                        }


                        if (_referenceDataStore.AluminumTapeDictionary.ContainsKey(project.AluminumTapeID))
                        {
                            AluminumTape aluminumTape = _referenceDataStore.AluminumTapeDictionary[project.AluminumTapeID];
                            project.SetAluminumTape(aluminumTape);


                            aluminumTape.Projects_AluminumTapeID.Add(project);
                        }

                        // Replaces the project's collections with everything loaded, built from
                        // the dictionaries' values in no defined order.
                        project.Circuits = new ObservableCollection<Circuit>(_circuits.Values.ToList());
                        project.Panels = new ObservableCollection<Panel>(_panels.Values.ToList());
                        project.ExternalLoadCircuits = new ObservableCollection<ExternalLoadCircuit>(_externalLoadCircuits.Values.ToList());

                        // Gathers the project-level settings into one object. Its drawings come
                        // from the 1103 query, not from 1686.
                        project.ProjectConfiguration = new ProjectConfiguration
                                                       {
                                                               Project = project,
                                                               SelectableCatalogParts = _selectableCatalogParts.Values.ToList(),
                                                               CustomBomEntries = new ObservableCollection<BillOfMaterialsCustomEntry>(_billOfMaterialsCustomEntries.Values),
                                                               AvailableComponents = new ObservableCollection<AvailableComponent>(_availableComponents.Values),
                                                               CircuitReferenceDrawings = new ObservableCollection<CircuitReferenceDrawing>(_projectCircuitReferenceDrawings.Values),
                                                               ProjectDefaultTagNames = new ObservableCollection<ProjectDefaultTagName>(_projectDefaultTagNames.Values),
                                                               CatalogPartExtraRequirements = new ObservableCollection<ProjectCatalogPartExtraRequirement>(_projectCatalogPartExtraRequirements.Values)
                                                           };

                        // The repository is created here rather than held by the store, so each
                        // time this link runs it makes its own instance.
                        var htxsRepository = new HtsxRepository();

                        // Area classification is looked up by the project's standards agency ID
                        // even when reference data has no matching agency.
                        project.AreaClassificationDetails = htxsRepository.GetAreaClassificationInfo(project.ElectricalStandardsAgencyID);
                    }
                }));
        }
    }
}
