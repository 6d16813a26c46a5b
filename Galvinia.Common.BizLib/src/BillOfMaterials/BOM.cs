/*
 * Builds bill-of-materials entries for a circuit's segments and rolls stored entries up into
 * report lines. GenerateBillOfMaterialsToDatabase checks ownership and clears old entries. For a
 * successful design it runs a fixed chain of Add* steps, each attaching parts to design segments
 * through AddBillOfMaterialsEntry or Segment.BillOfMaterialsEntries, and then signals
 * OnBOMGenerated. The extra-catalog-part step reads entries made by the earlier steps, so the
 * chain order matters. The GenerateBillOfMaterials overloads read those stored entries back, merge
 * lines that share catalog number, part number and unit, and convert quantities to packages.
 * Catalog parts come from the reference data store; project-selectable parts come from the project
 * data store.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Linq;
using Galvinia.Common.Base;
using Galvinia.Common.Base.Units;
using Galvinia.Common.DomainObjects.DataHelpers;
using Galvinia.Common.DomainObjects.DataObjects;
using Galvinia.Common.DomainObjects.DataStores;
using Galvinia.Common.Resources;
using Galvinia.Common.ImportExportObjects;
using Exception = System.Exception;
using DataHelpers = Galvinia.Common.DomainObjects.DataHelpers;
using Galvinia.Common.DomainObjects;

namespace Galvinia.Common.BizLib.BillOfMaterials
{
    public class BOM
    {
        /// <summary>
        /// Source of catalog parts, package groupings and parts resolved from e_CatalogPart values
        /// throughout the class.
        /// </summary>
        private readonly IReferenceDataStore ReferenceDataStore;
        /// <summary>
        /// Supplies AllSelectableCatalogParts, which resolves the parent and required parts of
        /// project extra requirements.
        /// </summary>
        private readonly IProjectDataStore ProjectDataStore;
        /// <summary>
        /// User compared against circuit ownership before any entries are deleted or regenerated.
        /// </summary>
        private readonly User m_User;
        /// <summary>
        /// Inches added to the pipe's outer circumference per wrap of fixing tape when the pipe
        /// trace ratio is exactly 1.
        /// </summary>
        private const int FIXING_TAPE_MULTIPLE_PASS_CIRCUMFERENCE_ADDER_INCHES = 6;
        /// <summary>
        /// Inches added to the pipe's outer circumference per wrap of MIQ tie wire or banding.
        /// </summary>
        private const int TIE_WIRE_OR_BANDING_CIRCUMFERENCE_ADDER_INCHES = 12;
        private const int NUMBER_OF_THERMOSTATS_PER_CONNECTION = 1;
        /// <summary>
        /// Channel lengths in feet, used as the divisor when counting channels for a segment's
        /// traced length.
        /// </summary>
        private const int TFK1SS_LENGTH_OF_A_STAINLESS_STEEL_CHANNEL_IN_FEET = 3;
        private const int TFK2SS_LENGTH_OF_A_STAINLESS_STEEL_CHANNEL_IN_FEET = 4;
        private const int TFK8SS_LENGTH_OF_A_STAINLESS_STEEL_CHANNEL_IN_FEET = 4;

        /// <summary>
        /// Feet of traced length covered by one gallon of heat transfer compound, picked by the
        /// same diameter band as the channel.
        /// </summary>
        private const int TFK1SS_FEET_PER_GALLON_OF_COMPOUND = 130;
        private const int TFK2SS_FEET_PER_GALLON_OF_COMPOUND = 94;
        private const int TFK8SS_FEET_PER_GALLON_OF_COMPOUND = 56;

        /// <summary>
        /// Cable diameters up to 0.18 in take the first channel size, diameters of 0.3 in or more
        /// take the third, and anything between takes the second.
        /// </summary>
        private static readonly double TFK1SS_MAXIMUM_CABLE_DIAMETER_FEET = SystemExtensions.ConvertInchesToFeet(.18);
        private static readonly double TFK8SS_MINIMUM_CABLE_DIAMETER_FEET = SystemExtensions.ConvertInchesToFeet(.3);
        /// <summary>
        /// Compound stays in the standard-temperature part only while both the operating cable
        /// temperature and the maximum exposure temperature are at or below this value.
        /// </summary>
        private const int T31_HTC_MAXIMUM_TEMPERATURE_IMPERIAL = 700;
        /// <summary>
        /// Compound length gets 5% extra over the traced length before division by feet per gallon.
        /// </summary>
        private const double HEAT_TRANSFER_COMPOUND_LENGTH_MULTIPLIER = 1.05;

        /// <summary>
        /// Outer-diameter limits for the band part: up to 4.5 gives SensorBanding, above that up to
        /// 10.75 gives SingleBand, and larger diameters give DoubleBand.
        /// </summary>
        private const double SENSOR_BAND_ATTACHMENT_PIPE_DIAMETER_LIMIT = 4.5;
        private const double SINGLE_BAND_ATTACHMENT_PIPE_DIAMETER_LIMIT = 10.75;
        private const int DOUBLE_BAND_ATTACHMENT_PIPE_DIAMETER_LIMIT = 21;
        private const int PJBRP_BAND_COUNT = 2;

        /// <summary>
        /// Sensor catalog numbers that get a sensor banding entry when the connection uses external
        /// control.
        /// </summary>
        private readonly string[] _validPartCatalogNumbersForBandings = new[] { "RTD-100", "PTD-100" };

        #region public Methods
        /// <summary>
        /// Stores the two data stores and the user; no data is read until a generate method is
        /// called.
        /// </summary>
        public BOM(IReferenceDataStore referenceDataStore, IProjectDataStore projectDataStore, User currentUser)
        {
            ReferenceDataStore = referenceDataStore;
            ProjectDataStore = projectDataStore;
            m_User = currentUser;
        }

        /// <summary>
        /// Rebuilds the stored entries of one circuit. Old entries are removed first, and new ones
        /// are added only for a complete, error-free design.
        /// </summary>
        public void GenerateBillOfMaterialsToDatabase(Circuit circuit)
        {
            // A circuit owned by another user is left untouched, keeping its existing entries; the
            // attempt is only traced.
            if (!circuit.IsOwnedByUser(m_User))
            {
                TraceHelper.WriteLine(DebugMessageCategory.BillOfMaterials, "Cannot delete and regenerate BOM entries for circuit '{0}' because it is owned by someone else.", circuit.CircuitName);
                return;
            }

            // Deletion happens before the design checks, so a circuit whose design failed or is
            // incomplete ends up with no entries at all.
            circuit.DeleteBillOfMaterialsEntries();

            if (!circuit.HasSuccessfulDesign || !circuit.VerifyHasCompleteDesign())
                return;

            if (circuit.DesignCircuit == null || circuit.DesignCircuit.ErrorOccurred)
                return;

            // Cable, tape, band, channel and component parts must all be in place before the
            // extra-catalog-part step, which multiplies existing entries; warnings are added last.
            AddCablePartsToBOMDatabase(circuit);
            AddCircuitDependentParts(circuit);
            AddPipeCircumferenceParts(circuit);
            AddPipeLengthParts(circuit);
            AddStainlessSteelChannelsAndHeatTransferCompound(circuit);
            AddComponentsAndAccessoriesToBOM(circuit);
            AddProjectExtraCatalogPartsToBOM(circuit);
            AddDesignWarningsAsSpecialEntry(circuit);
            // Runs only when every step above completed without throwing.
            circuit.OnBOMGenerated();
        }

        /// <summary>
        /// Copies design-level warnings onto segments. A circuit warning goes to the circuit's
        /// first segment, a connection warning to that connection's first segment, and a segment
        /// warning to the segment itself.
        /// </summary>
        private void AddDesignWarningsAsSpecialEntry(Circuit circuit)
        {
            // At circuit level two error numbers are not copied; at connection level only the
            // non-heating-core one is skipped, and at segment level only the composite-component
            // one is skipped.
            if (circuit.DesignCircuit.DesignError.IsWarning && circuit.DesignCircuit.DesignError.EnumValue != e_ErrorNumber.e_ErrorNumber_TraceNonHeatingCoreExceedsMaximumPowerOutput && circuit.DesignCircuit.DesignError.EnumValue != e_ErrorNumber.e_ErrorNumber_ConmpositeComponentRequirementVariesBetweenChildParts)
            {
                circuit.FirstSegment.DesignSegment.AddWarning(circuit.DesignCircuit.DesignError.ErrorDescription);
            }

            foreach (var connection in circuit.Connections)
            {
                if (connection.DesignConnection.DesignError.IsWarning && connection.DesignConnection.DesignError.EnumValue != e_ErrorNumber.e_ErrorNumber_TraceNonHeatingCoreExceedsMaximumPowerOutput)
                {
                    connection.FirstSegment.DesignSegment.AddWarning(connection.DesignConnection.DesignError.ErrorDescription);
                }

                foreach (var segment in connection.Segments)
                {
                    if (segment.DesignSegment.DesignError.IsWarning && segment.DesignSegment.DesignError.EnumValue != e_ErrorNumber.e_ErrorNumber_ConmpositeComponentRequirementVariesBetweenChildParts)
                    {
                        segment.DesignSegment.AddWarning(segment.DesignSegment.DesignError.ErrorDescription);
                    }
                }
            }
        }

        /// <summary>
        /// Adds parts that the project configuration requires alongside other parts. Each
        /// requirement names a parent part, a required part and a ratio. Every segment entry whose
        /// catalog number matches a parent gets a companion entry for the required part.
        /// </summary>
        private void AddProjectExtraCatalogPartsToBOM(Circuit circuit)
        {
            var projectCatalogPartExtraRequirements = circuit.Project.ProjectConfiguration.CatalogPartExtraRequirements;
            if (projectCatalogPartExtraRequirements.Any())
            {
                // Maps a parent catalog number to every requirement that has that parent, so one
                // entry can trigger several required parts.
                var groupedRequirements = new Dictionary
                    <string, List<ProjectCatalogPartExtraRequirement>>();

                foreach (var catalogExtraPart in projectCatalogPartExtraRequirements)
                {
                    // Single throws when the parent ID matches no selectable part or more than
                    // one.
                    var parentCatalogNumber = ProjectDataStore.AllSelectableCatalogParts.Single(cp => cp.SelectableCatalogPartID == catalogExtraPart.ParentCatalogPartID).CatalogNumber;

                    if (groupedRequirements.ContainsKey(parentCatalogNumber))
                    {
                        groupedRequirements[parentCatalogNumber].Add(catalogExtraPart);
                    }
                    else
                    {
                        var requirements = new List<ProjectCatalogPartExtraRequirement> { catalogExtraPart };
                        groupedRequirements.Add(parentCatalogNumber, requirements);
                    }
                }

                for (int i = 0; i < circuit.Connections.Count; i++)
                {
                    var connection = circuit.Connections[i];
                    for (int j = 0; j < connection.Segments.Count; j++)
                    {
                        var segment = connection.Segments[j];
                        // New entries are collected apart and added after the scan; the loop
                        // re-reads Count each pass, so adding while scanning would make new
                        // entries be scanned too.
                        List<BillOfMaterialsEntry> newBoMs = new List<BillOfMaterialsEntry>();

                        for (int k = 0; k < segment.BillOfMaterialsEntries.Count; k++)
                        {
                            var bom = segment.BillOfMaterialsEntries[k];
                            
                            // The match is on the exact catalog number text, with no trimming or
                            // case folding.
                            if (groupedRequirements.ContainsKey(bom.CatalogNumber))
                            {
                                groupedRequirements[bom.CatalogNumber].ForEach(c =>
                                {
                                    // The quantity scales by the requirement's ratio, as a count
                                    // in the segment's unit system; a parent quantity of 10 with
                                    // numerator 3 and denominator 2 gives 10 × 3 / 2 = 15.
                                    var bomToAdd = new BillOfMaterialsEntry(bom.Quantity * c.Numerator / c.Denominator, UnitUtilities.GetUnitSymbol(UnitType.Count, segment.Unit.GetUnitSystem(), UnitScale.None), ProjectDataStore.AllSelectableCatalogParts.Single(cp => cp.SelectableCatalogPartID == c.RequiredCatalogPartID), segment);
                                    newBoMs.Add(bomToAdd);
                                });
                            }
                        }
                        
                        for (int l = 0; l < segment.BillOfMaterialsSpecialEntries.Count; l++)
                        {
                            var bom = segment.BillOfMaterialsSpecialEntries[l];
                            // Special entries can carry a null catalog number, and
                            // Dictionary.ContainsKey throws on a null key, so those are skipped
                            // first.
                            if (bom.CatalogNumber != null && groupedRequirements.ContainsKey(bom.CatalogNumber))
                            {
                                groupedRequirements[bom.CatalogNumber].ForEach(c =>
                                {
                                    var bomToAdd = new BillOfMaterialsEntry(bom.Quantity * c.Numerator / c.Denominator, UnitUtilities.GetUnitSymbol(UnitType.Count, segment.Unit.GetUnitSystem(), UnitScale.None), ProjectDataStore.AllSelectableCatalogParts.Single(cp => cp.SelectableCatalogPartID == c.RequiredCatalogPartID), segment);
                                    newBoMs.Add(bomToAdd);
                                });
                            }
                        }

                        // Companion entries are appended only after both scans, so a required part
                        // that is itself a parent does not trigger a further round.
                        circuit.Connections[i].Segments[j].BillOfMaterialsEntries.AddRange(newBoMs);
                    }
                }
            }
        }

        /// <summary>
        /// Adds fixing tape and aluminum tape entries to each design segment. Each tape part is
        /// chosen per segment, and a warning is added whenever a tape length is needed but no part
        /// could be chosen.
        /// </summary>
        private void AddCircuitDependentParts(Circuit oCircuit)
        {
            SelectableCatalogPart oSelectedPolyesterTape = null;
            SelectableCatalogPart oSelectedAluminumTape = null;

            Unit oUnit = oCircuit.Project.Unit;

            foreach (DesignSegment oCalculation in oCircuit.DesignSegments)
            {
                oSelectedPolyesterTape = DeterminePolyesterTapeToUse(oCircuit, oCalculation);
                // The length is in imperial feet and is zero for MIQ cable or for installation
                // methods other than Void and MultiplePass.
                var fixingTapeLengthForSegment = CalculateSegmentFixingTapeLength(oCalculation);
                if (fixingTapeLengthForSegment > 0 && oSelectedPolyesterTape == null)
                {
                    oCalculation.AddWarning(ExternalMessages.e_ErrorNumber_Tapes);
                }
                
                // Converted to the project's length unit and rounded to one decimal; a 150.04 ft
                // result becomes 150.0 in feet or about 45.7 in meters.
                oCalculation.AddBillOfMaterialsEntry(oSelectedPolyesterTape, Math.Round(fixingTapeLengthForSegment.ConvertImperialToProperUnitOfMeasure(oUnit.GetMetersOrFeetUnitEnum()), 1), UnitUtilities.GetUnitSymbol(UnitType.Length, oCalculation.Segment.Unit.GetUnitSystem()));

                oSelectedAluminumTape = DetermineAluminumTapeToUse(oCircuit);
                // Aluminum tape runs the full cable length only for MultiplePass installation, and
                // is zero otherwise. TotalCable is held in project units, so it is converted to
                // imperial here and back to project units when the entry is added.
                var aluminumTapeLengthForSegment = oCalculation.Segment.Connection.InstallationMethod.EnumValue == e_InstallationMethod.MultiplePass ? oCalculation.TotalCable.ConvertToImperial(oCalculation.Segment.Connection.Circuit.Project.Unit.GetMetersOrFeetUnitEnum()) : 0;
                if (aluminumTapeLengthForSegment > 0 && oSelectedAluminumTape == null)
                {
                    oCalculation.AddWarning(ExternalMessages.e_ErrorNumber_Tapes);
                }
                
                oCalculation.AddBillOfMaterialsEntry(oSelectedAluminumTape, aluminumTapeLengthForSegment.ConvertImperialToProperUnitOfMeasure(oUnit.GetMetersOrFeetUnitEnum()), UnitUtilities.GetUnitSymbol(UnitType.Length, oCalculation.Segment.Unit.GetUnitSystem()));
            }
        }

        /// <summary>
        /// Maps an imperial outer diameter to a band part through the limits above. For example,
        /// 4.5 gives SensorBanding, 6.625 gives SingleBand and 12.75 gives DoubleBand. The public
        /// static form is also reused by AddBands and AddPJBRP_BoxAndBrackets.
        /// </summary>
        public static e_CatalogPart getSensorAttachmentBandingPartByOuterDiameterImperial(double outsideDiameterImperial)
        {
            if (outsideDiameterImperial <= SENSOR_BAND_ATTACHMENT_PIPE_DIAMETER_LIMIT)
            {
                return e_CatalogPart.SensorBanding;
            }
            else if (outsideDiameterImperial > SENSOR_BAND_ATTACHMENT_PIPE_DIAMETER_LIMIT && outsideDiameterImperial <= SINGLE_BAND_ATTACHMENT_PIPE_DIAMETER_LIMIT)
            {
                return e_CatalogPart.SingleBand;
            }
            else
            {
                return e_CatalogPart.DoubleBand;
            }
        }

        /// <summary>
        /// Adds sensor attachment bands based on the first design segment only. The connection
        /// component must have both a control type selection and a sensor.
        /// </summary>
        private void AddPipeCircumferenceParts(Circuit oCircuit)
        {
            var oCalculation = oCircuit.DesignSegments.FirstOrDefault();
            var oConnectionComponent = oCalculation.Segment.Connection.ConnectionComponent;
            if (oConnectionComponent.ComponentControlTypeSelection != null && oConnectionComponent.CatalogPartSensor != null)
            {
                // Bands are added only for External control with a sensor whose catalog number is
                // in the banding list.
                if (oConnectionComponent.ComponentControlTypeSelection.EnumValue == e_ComponentControlTypeSelection.External &&
                    _validPartCatalogNumbersForBandings.Contains(oConnectionComponent.CatalogPartSensor.CatalogNumber))
                {
                    var oPart = getSensorAttachmentBandingPartByOuterDiameterImperial(oCalculation.Segment.PipeSize.ActualOuterDiameterImperial);
                    // The count already includes the doubling for a second sensor tag and the
                    // multiplier for large nominal diameters.
                    var requiredBandCountMultiplier = CalculateNumberOfSensorBandsRequired(oCalculation);

                    oCalculation.AddBillOfMaterialsEntry(oPart.GetEntity(ReferenceDataStore), requiredBandCountMultiplier, UnitUtilities.GetUnitSymbol(UnitType.Count, UnitSystem.Imperial));
                }
            }
        }

        /// <summary>
        /// Adds length-driven parts to every design segment: caution labels, MIQ tie wire, band
        /// pouches, drainage wick and banding seals. The configured components are looked up once
        /// per circuit through the first connection's heater type.
        /// </summary>
        private void AddPipeLengthParts(Circuit oCircuit)
        {
            SelectableCatalogPart oSelectedDrainageWick = null;
            SelectableCatalogPart oSelectedCautionLabel = null;

            IEnumerable<AvailableComponent> drainageWicks = oCircuit.Project.ProjectConfiguration.GetAvailableComponents(oCircuit.FirstConnection.IsParallelHeater, e_ComponentFieldType.DrainageWickCatalogPart);
            // With no configured drainage wick the part is null; its entry is still requested with
            // the banding length.
            oSelectedDrainageWick = drainageWicks.Any() ? drainageWicks.FirstOrDefault().SelectableCatalogPart : null;

            IEnumerable<AvailableComponent> cautionLabels = oCircuit.Project.ProjectConfiguration.GetAvailableComponents(oCircuit.FirstConnection.IsParallelHeater, e_ComponentFieldType.Label);
            // A configured label component wins; otherwise the reference Label part is used.
            oSelectedCautionLabel = cautionLabels.Any() ? cautionLabels.FirstOrDefault().SelectableCatalogPart : EnumAccessors.GetSelectedCatalogPart(e_CatalogPart.Label, ReferenceDataStore);

            foreach (DesignSegment oCalculation in oCircuit.DesignSegments)
            {
                oCalculation.AddBillOfMaterialsEntry(oSelectedCautionLabel, CalculateSegmentNumberOfCautionLabelsRequired(oCalculation.Segment), UnitUtilities.GetUnitSymbol(UnitType.Count, UnitSystem.Imperial));

                // Passing true sums only MIQ segments attached by tie wire, so non-MIQ segments
                // contribute zero.
                oCalculation.AddBillOfMaterialsEntry(EnumAccessors.GetEntity(e_CatalogPart.MIQPouchTieWire, ReferenceDataStore),
                    CalculateTotalLengthOfMIQTieWireOrBandingRequired(new List<DesignSegment> { oCalculation }, true),
                    UnitUtilities.GetUnitSymbol(UnitType.Length, oCalculation.Segment.Unit.GetUnitSystem()));

                // The band pouch and the drainage wick both take the banding total for segments
                // not attached by tie wire.
                oCalculation.AddBillOfMaterialsEntry(EnumAccessors.GetEntity(e_CatalogPart.MIQ_Band_Pouch, ReferenceDataStore), CalculateTotalLengthOfMIQTieWireOrBandingRequired(new List<DesignSegment> { oCalculation }, false), UnitUtilities.GetUnitSymbol(UnitType.Count, UnitSystem.Imperial));

                oCalculation.AddBillOfMaterialsEntry(oSelectedDrainageWick, CalculateTotalLengthOfMIQTieWireOrBandingRequired(new List<DesignSegment> { oCalculation }, false),
                    UnitUtilities.GetUnitSymbol(UnitType.Length, oCalculation.Segment.Unit.GetUnitSystem()));

                oCalculation.AddBillOfMaterialsEntry(EnumAccessors.GetEntity(e_CatalogPart.MIQBandingSeal, ReferenceDataStore), CalculateNumberOfMIQBandingSealsRequired(new List<DesignSegment> { oCalculation }), UnitUtilities.GetUnitSymbol(UnitType.Count, UnitSystem.Imperial));
            }
        }

        /// <summary>
        /// Flattens all design segments of the circuits into one list, so entries from every
        /// circuit are merged together.
        /// </summary>
        public ICollection<BOMReportLine> GenerateBillOfMaterials(IEnumerable<Circuit> oCircuits)
        {
            return GenerateBillOfMaterials(oCircuits.SelectMany(circuit => circuit.DesignSegments));
        }

        public ICollection<BOMReportLine> GenerateBillOfMaterials(Circuit oCircuit)
        {
            return GenerateBillOfMaterials(oCircuit.DesignSegments);
        }

        public ICollection<BOMReportLine> GenerateBillOfMaterialsByModule(IEnumerable<Circuit> oCircuits, string strModule)
        {
            // A null filter and a null module are both treated as empty, so passing null selects
            // segments with no module or an empty one.
            var oCalcs = oCircuits.SelectMany(circuit => circuit.DesignSegments)
                .Where(a => (a.Segment.Module ?? string.Empty) == (strModule ?? string.Empty))
                .Select(a => a);
            return GenerateBillOfMaterials(oCalcs);
        }

        public ICollection<BOMReportLine> GenerateBillOfMaterialsByWorkPackage(IEnumerable<Circuit> oCircuits, string strWorkPackage)
        {
            var oCalcs = oCircuits.SelectMany(circuit => circuit.DesignSegments)
                .Where(a => (a.Segment.WorkPackage ?? string.Empty) == (strWorkPackage ?? string.Empty))
                .Select(a => a);
            return GenerateBillOfMaterials(oCalcs);
        }

        public ICollection<BOMReportLine> GenerateBillOfMaterialsByArea(IEnumerable<Circuit> oCircuits, string strArea)
        {
            var oCalcs = oCircuits.SelectMany(circuit => circuit.DesignSegments)
                .Where(a => (a.Segment.Area ?? string.Empty) == (strArea ?? string.Empty))
                .Select(a => a);
            return GenerateBillOfMaterials(oCalcs);
        }

        /// <summary>
        /// External loads are mapped one-to-one from their stored entries, with no merging or
        /// package conversion.
        /// </summary>
        public ICollection<BOMReportLine> GenerateBillOfMaterials(IEnumerable<ExternalLoadCircuit> oLoads)
        {
            var reportLines = new List<BOMReportLine>();

            if (!oLoads.Any())
                return reportLines;

            reportLines.AddRange(oLoads.SelectMany(load => load.BillOfMaterialsExternalLoadEntries, (load, bom) => BOMReportLine.FromDBBOMEntry(bom)));

            return reportLines;
        }

        /// <summary>
        /// Builds report lines from the stored entries of the given design segments. Regular
        /// entries and user-added special entries are merged and converted to packages.
        /// System-defined special entries with a positive quantity are then appended unchanged.
        /// </summary>
        private ICollection<BOMReportLine> GenerateBillOfMaterials(IEnumerable<DesignSegment> oCalcs)
        {
            var circuits = oCalcs.Select(ds => ds.Segment.Connection.Circuit).Distinct().ToList();
            List<BOMReportLine> lstBOM = new List<BOMReportLine>();
            List<BOMReportLine> tempBomList = new List<BOMReportLine>();
            // An empty selection returns an empty list before any grouping or package lookup.
            if (!oCalcs.Any())
            {
                return lstBOM;
            }

            tempBomList.AddRange((oCalcs.Select(ds => ds.Segment).SelectMany(s => s.BillOfMaterialsEntries, (s, bom) => BOMReportLine.FromDBBOMEntry(bom))));

            // User-added special entries merge with regular entries; system-defined ones are kept
            // apart for the end.
            var specialEntries = oCalcs.SelectMany(ds => ds.Segment.BillOfMaterialsSpecialEntries)
                .Where(bse => !bse.SystemDefined)
                .Select(entry => BOMReportLine.FromDBBOMEntry(entry));

            tempBomList.AddRange(specialEntries);

            // Keys are trimmed and upper-cased, and dots are removed from the unit, so "ft." and
            // "FT" fall in one group. The first line supplies the text fields, quantities are
            // summed, and distinct descriptions and comments are joined with "; ".
            lstBOM = tempBomList.GroupBy(bom => new { CatalogNumber = bom.CatalogNumber.Trim().ToUpperInvariant(), PartNumber = bom.PartNumber.Trim().ToUpperInvariant(), Unit = bom.Unit.Trim().ToUpperInvariant().Replace(".", "") })
                .Select(g => new BOMReportLine
                    {
                        CatalogNumber = g.First().CatalogNumber,
                        PartNumber = g.First().PartNumber,
                        Quantity = g.Sum(bom => bom.Quantity),
                        Unit = g.First().Unit,
                        Description = string.Join("; ", g.Select(bom => bom.Description).Distinct()),
                        DescriptionShort = string.Join("; ", g.Select(bom => bom.DescriptionShort).Distinct()),
                        Comment = string.Join("; ", g.Select(bom => bom.Comment).Distinct()),
                    }).ToList();

            //Convert to Package
            foreach (var glom in from line in lstBOM 
                                 join glom in ReferenceDataStore.BOMPackageGroupings 
                                 on line.CatalogNumber equals glom.CatalogPart
                                 select glom)
            {
                // The grouping stores a resource key for its unit, and it applies only to lines
                // whose unit equals the resolved text exactly.
                var originalUnit = ExternalMessages.ResourceManager.GetString(glom.OriginalUnit);
                lstBOM
                    .Where(line => line.CatalogNumber == glom.CatalogPart && line.Unit == originalUnit)
                    .ForEach(line => ConvertToPackage(line, glom));
            }

            // System-defined special entries skip grouping and package conversion and are appended
            // after them.
            var specialPackages = oCalcs
                .SelectMany(ds => ds.Segment.BillOfMaterialsSpecialEntries, (s, bse) => new { s, bse })
                .Where(a => a.bse.SystemDefined && a.bse.Quantity > 0)
                .Select(a => BOMReportLine.FromDBBOMEntry(a.bse));

            lstBOM.AddRange(specialPackages.Distinct());

            return lstBOM;
        }

        /// <summary>
        /// Turns a quantity in the original unit into whole packages by dividing by the group size
        /// and rounding up. For example, 130 with a group size of 50 gives Math.Ceiling(2.6) = 3.
        /// An inverted size of 4 becomes 0.25, so 130 gives 520. A null quantity gives 0.
        /// </summary>
        private static void ConvertToPackage(BOMReportLine line, BOMPackageGrouping glom)
        {
            var groupSize = glom.GroupSize;
            if (glom.InvertedGroupSize)
                groupSize = 1 / groupSize;
            line.Quantity = Math.Ceiling((line.Quantity ?? 0) / groupSize);
            if (glom.UnitOverride != null)
            {
                // The override is treated as a resource key first; when no resource has that key
                // the override text itself becomes the unit.
                line.Unit = ExternalMessages.ResourceManager.GetString(glom.UnitOverride) ?? glom.UnitOverride;
            }
        }

        #endregion

        #region private methods

        /// <summary>
        /// Pairs a cable with a length and an optional comment for reporting.
        /// </summary>
        private class BOMCableLength
        {
            public Cable Cable { get; private set; }
            public double CableLength { get; set; }
            public string Comment { get; set; }

            public BOMCableLength(Cable cable, double dCableLength)
            {
                Cable = cable;
                CableLength = dCableLength;
            }
        }

        /// <summary>
        /// Takes cable and rounded length from an MIQ heater and keeps the heater itself.
        /// </summary>
        private class BOMMIQCableLength : BOMCableLength
        {
            public DesignMIQHeater MIQHeater { get; private set; }

            public BOMMIQCableLength(DesignMIQHeater miqHeater)
                : base(miqHeater.Cable, miqHeater.RoundedLength)
            {
                MIQHeater = miqHeater;
                // The comment is empty when the cold lead length of the heater's first segment's
                // connection is a standard option. Otherwise it holds a resource warning, with a
                // fixed fallback string when the resource is missing.
                this.Comment = miqHeater.DesignSegments.First().Segment.Connection.ConnectionMIQSpecification.MIQColdLeadLength.IsStandardOption ? string.Empty
                    : ExternalMessages.ResourceManager.GetString("DB_ConnectionMIQSpecification_Note_NonStandardColdLead_Length_Warning") ?? "failed: DB_ConnectionMIQSpecification_Note_NonStandardColdLead_Length_Warning";
            }
        }

        /// <summary>
        /// For MIQ segments installed AlONEPass, counts stainless steel channels and gallons of
        /// heat transfer compound from the cable diameter and the traced length. All five entries
        /// are requested for every segment, with zero quantities for other segments.
        /// </summary>
        private void AddStainlessSteelChannelsAndHeatTransferCompound(Circuit oCircuit)
        {
            foreach (DesignSegment oCalculation in oCircuit.DesignSegments)
            {
                int TFK1SSQuantity = 0;
                int TFK2SSQuantity = 0;
                int TFK8SSQuantity = 0;
                double T31HTCGallons = 0;
                double T31HTCHighTempGallons = 0;

                if (oCalculation.Segment.Connection.IsMIQCableFamilySelected && oCalculation.Segment.Connection.InstallationMethod.EnumValue == e_InstallationMethod.AlONEPass)
                {
                    // Diameter from the cross-sectional area, d = 2√(A/π), treated as inches and
                    // converted to feet. For example, an area of 0.05 gives about 0.252 in, which
                    // lies between the two limits and selects the second size.
                    double cableDiameter = SystemExtensions.ConvertInchesToFeet(2 * Math.Sqrt(oCalculation.SelectedCable.CableArea / Math.PI));
                    int feetPerGallon;
                    if (cableDiameter <= TFK1SS_MAXIMUM_CABLE_DIAMETER_FEET)
                    {
                        TFK1SSQuantity += CalculateChannelQuality(oCalculation, TFK1SS_LENGTH_OF_A_STAINLESS_STEEL_CHANNEL_IN_FEET);
                        feetPerGallon = TFK1SS_FEET_PER_GALLON_OF_COMPOUND;
                    }
                    else if (cableDiameter >= TFK8SS_MINIMUM_CABLE_DIAMETER_FEET)
                    {
                        TFK8SSQuantity += CalculateChannelQuality(oCalculation, TFK8SS_LENGTH_OF_A_STAINLESS_STEEL_CHANNEL_IN_FEET);
                        feetPerGallon = TFK8SS_FEET_PER_GALLON_OF_COMPOUND;
                    }
                    else
                    {
                        TFK2SSQuantity += CalculateChannelQuality(oCalculation, TFK2SS_LENGTH_OF_A_STAINLESS_STEEL_CHANNEL_IN_FEET);
                        feetPerGallon = TFK2SS_FEET_PER_GALLON_OF_COMPOUND;
                    }

                    // Traced length times 1.05, divided by feet per gallon. For example, 100 ft of
                    // pipe at ratio 1 with 94 ft per gallon gives 105 / 94 ≈ 1.117 gallons.
                    double heatTransferCompoundRequired = (oCalculation.Segment.PipeLengthImperial * oCalculation.PipeTraceRatio * HEAT_TRANSFER_COMPOUND_LENGTH_MULTIPLIER) / feetPerGallon;
                    // Rounds up to the next tenth of a gallon, so 1.117 becomes
                    // Math.Ceiling(11.17) / 10 = 1.2.
                    heatTransferCompoundRequired = Math.Ceiling(heatTransferCompoundRequired * 10) / 10;
                    // The operating cable temperature is converted from project units, and the
                    // exposure temperature is already imperial. If either exceeds 700, the
                    // compound goes to the high-temperature part.
                    if (oCalculation.OperatingCableTemp.ConvertToImperial(oCalculation.Segment.Connection.Circuit.Project.Unit.GetTemperatureUnitsEnum()) <= T31_HTC_MAXIMUM_TEMPERATURE_IMPERIAL &&
                        oCalculation.Segment.Connection.MaxTrueExposureTempImperial <= T31_HTC_MAXIMUM_TEMPERATURE_IMPERIAL)
                    {
                        T31HTCGallons += heatTransferCompoundRequired;
                    }
                    else
                    {
                        T31HTCHighTempGallons += heatTransferCompoundRequired;
                    }
                }

                oCalculation.AddBillOfMaterialsEntry(EnumAccessors.GetEntity(e_CatalogPart.ChannelSet5Foot, ReferenceDataStore), TFK1SSQuantity, UnitUtilities.GetUnitSymbol(UnitType.Count, UnitSystem.Imperial));
                oCalculation.AddBillOfMaterialsEntry(EnumAccessors.GetEntity(e_CatalogPart.ChannelSet10Foot, ReferenceDataStore), TFK2SSQuantity, UnitUtilities.GetUnitSymbol(UnitType.Count, UnitSystem.Imperial));
                oCalculation.AddBillOfMaterialsEntry(EnumAccessors.GetEntity(e_CatalogPart.ChannelSet15Foot, ReferenceDataStore), TFK8SSQuantity, UnitUtilities.GetUnitSymbol(UnitType.Count, UnitSystem.Imperial));
                oCalculation.AddBillOfMaterialsEntry(EnumAccessors.GetEntity(e_CatalogPart.T31Gallon, ReferenceDataStore), T31HTCGallons, UnitUtilities.GetUnitSymbol(UnitType.Count, UnitSystem.Imperial));
                oCalculation.AddBillOfMaterialsEntry(EnumAccessors.GetEntity(e_CatalogPart.T31HighTempGallon, ReferenceDataStore), T31HTCHighTempGallons, UnitUtilities.GetUnitSymbol(UnitType.Count, UnitSystem.Imperial));
            }
        }

        /// <summary>
        /// One label per warning-label interval of pipe length, rounded up; 95 with an interval of
        /// 20 gives Math.Ceiling(4.75) = 5.
        /// </summary>
        public static int CalculateSegmentNumberOfCautionLabelsRequired(Segment segment)
        {
            return (int)Math.Ceiling(segment.PipeLength / segment.Connection.Circuit.Project.WarningLabelInterval);
        }

        /// <summary>
        /// Channels needed to cover the traced length, pipe length times ratio divided by channel
        /// length, rounded up. For example, 10 ft at ratio 2 with 3 ft channels gives
        /// Math.Ceiling(6.67) = 7.
        /// </summary>
        public int CalculateChannelQuality(DesignSegment designSegment, int channelLength)
        {
            return (int)Math.Ceiling(designSegment.Segment.PipeLengthImperial * designSegment.PipeTraceRatio / channelLength);
        }

        /// <summary>
        /// Band count for sensor attachment: the diameter multiplier, doubled when a second sensor
        /// tag can be specified on the connection component.
        /// </summary>
        private static int CalculateNumberOfSensorBandsRequired(DesignSegment designSegment)
        {
            var segment = designSegment.Segment;
            var bool_secondaryexists = segment.Connection.ConnectionComponent.CanSpecifySensorTag2;
            return (CalculateB21BandCountMultiplier(designSegment) * (bool_secondaryexists ? 2 : 1));
        }

        /// <summary>
        /// Multiplier applied to band counts: nominal diameter divided by 21 and passed through
        /// Math.Ceiling. Callers treat a value above 1 as a need for extra bands.
        /// </summary>
        private static int CalculateB21BandCountMultiplier(DesignSegment designSegment)
        {
            return (int)Math.Ceiling(designSegment.Segment.PipeSize.NominalDiameterImperial / 21);
        }

        /// <summary>
        /// Fixing tape length in feet for one segment. It is zero for MIQ cable and for
        /// installation methods other than Void and MultiplePass.
        /// </summary>
        private static double CalculateSegmentFixingTapeLength(DesignSegment designSegment)
        {
            if ((designSegment.SelectedCable.CableFamily.IsMIQ || !designSegment.Segment.Connection.InstallationMethod.EnumValue.ValueIn(e_InstallationMethod.Void, e_InstallationMethod.MultiplePass)))
            {
                return 0;
            }

            // The pipe-size value is in inches despite the variable name; both branches convert it
            // to feet.
            var actualOuterCircumferenceInFeet = designSegment.Segment.PipeSize.ActualOuterCircumferenceImperial;
            var pipeLength = designSegment.Segment.PipeLengthImperial;
            double segmentFixingTapeLengthInFeet;
            if (designSegment.PipeTraceRatio == 1) // 1:1 heater
            {
                // For ratio 1, one wrap of circumference plus 6 in per foot of pipe. A 12 in
                // circumference on 100 ft gives 18 in = 1.5 ft, times 1 × 100 = 150 ft.
                segmentFixingTapeLengthInFeet = (actualOuterCircumferenceInFeet + FIXING_TAPE_MULTIPLE_PASS_CIRCUMFERENCE_ADDER_INCHES).ConvertInchesToFeet() * designSegment.PipeTraceRatio * pipeLength;
            }
            else // 2:1 heater
            {
                // For any other ratio, two bare wraps per foot of pipe with no adder. A 12 in
                // circumference on 100 ft gives 2 × 1 ft × 100 = 200 ft.
                segmentFixingTapeLengthInFeet = (2 * actualOuterCircumferenceInFeet.ConvertInchesToFeet()) * pipeLength;
            }
            return segmentFixingTapeLengthInFeet;
        }

        /// <summary>
        /// Picks the fixing tape part for a segment. Each branch picks a preferred tape; when the
        /// project lists tape components, that tape is used only if listed. With no listed tapes,
        /// the branch's first choice is used as is.
        /// </summary>
        public SelectableCatalogPart DeterminePolyesterTapeToUse(Circuit oCircuit, DesignSegment oDesignSegment)
        {
            var availableTapes = oCircuit.Project.ProjectConfiguration.GetAvailableComponents(oDesignSegment.Segment.Connection.IsParallelHeater, e_ComponentFieldType.Tape);
            e_CatalogPart selectedPolyesterTape = e_CatalogPart.None;
            // A project set to polyester roll uses it whatever the cable family.
            if (oCircuit.Project.CircumferentialFixingTape.ID == (int)e_CircumferentialFixingTape.PolyesterRoll)
            {
                if (availableTapes.Any())
                {
                    selectedPolyesterTape = availableTapes.Any(sc => sc.SelectableCatalogPart?.CatalogPart?.ID == DataHelpers.EnumAccessors.GetEntity(e_CatalogPart.PolyesterRoll).CatalogPartID) ? e_CatalogPart.PolyesterRoll : default(e_CatalogPart);
                }
                else
                {
                    selectedPolyesterTape = e_CatalogPart.PolyesterRoll;
                }
            }
            else if (oDesignSegment.SelectedCable.CableFamily.EnumValue.ValueIn(e_CableFamily.XLAlONReflective, e_CableFamily.MAX3AlON))
            {
                if (availableTapes.Any())
                {
                    selectedPolyesterTape = availableTapes.Any(sc => sc.SelectableCatalogPart.CatalogPart?.ID == EnumAccessors.GetEntity(e_CatalogPart.ReflectiveTape).CatalogPartID)
                        ? e_CatalogPart.ReflectiveTape
                        : availableTapes.Any(sc =>
                            sc.SelectableCatalogPart.CatalogPart?.ID == EnumAccessors.GetEntity(e_CatalogPart.PolyesterRoll).CatalogPartID)
                            ? e_CatalogPart.PolyesterRoll
                            : default(e_CatalogPart);
                }
                else
                {
                    selectedPolyesterTape = e_CatalogPart.ReflectiveTape;
                }
            }
            else
            {
                selectedPolyesterTape = availableTapes.Any() ?
                    availableTapes.Any(sc => sc.SelectableCatalogPart.CatalogPart?.ID == EnumAccessors.GetEntity(e_CatalogPart.PolyesterRoll).CatalogPartID) ? e_CatalogPart.PolyesterRoll : default(e_CatalogPart)
                    : e_CatalogPart.PolyesterRoll;
            }

            // With no acceptable listed tape, the first listed tape that has no catalog part is
            // returned. Only when there is none does the default value reach
            // GetSelectedCatalogPart.
            if (selectedPolyesterTape == default(e_CatalogPart))
            {
                if (availableTapes.Any(st => st.SelectableCatalogPart.CatalogPart == null))
                    return availableTapes.Select(st => st.SelectableCatalogPart).First(scp => scp.CatalogPart == null);
            }

            return EnumAccessors.GetSelectedCatalogPart(selectedPolyesterTape, ReferenceDataStore);
        }

        /// <summary>
        /// Picks the aluminum or woven glass tape part from the project's tape option. Each
        /// candidate falls back to the first listed tape without a catalog part when the project
        /// lists tapes but not that candidate. A candidate may therefore be null.
        /// </summary>
        public SelectableCatalogPart DetermineAluminumTapeToUse(Circuit oCircuit)
        {
            var availableTapes = oCircuit.Project.ProjectConfiguration.GetAvailableComponents(oCircuit.FirstConnection.IsParallelHeater, e_ComponentFieldType.Tape);

            //These should only be used if there isn't an available component for them
            SelectableCatalogPart defaultAluminumTape = EnumAccessors.GetSelectedCatalogPart(e_CatalogPart.AluminumTape2, ReferenceDataStore);
            SelectableCatalogPart defaultAluminumTapeWithMovableStrip = EnumAccessors.GetSelectedCatalogPart(e_CatalogPart.AluminumTapeWithMovableSlitterStrip, ReferenceDataStore);
            SelectableCatalogPart defaultTapeWovenGlassRoll2 = EnumAccessors.GetSelectedCatalogPart(e_CatalogPart.TapeWovenGlassRoll2in, ReferenceDataStore);
            SelectableCatalogPart defaultTapeWovenGlassRoll7 = EnumAccessors.GetSelectedCatalogPart(e_CatalogPart.TapeWovenGlassRoll7in, ReferenceDataStore);

            // FirstOrDefault yields null when no tapes are listed or every listed tape has a
            // catalog part.
            var unassignedTape = availableTapes.Select(st => st.SelectableCatalogPart).FirstOrDefault(scp => scp.CatalogPart == null);
            if (availableTapes.Any())
            {  //If there IS an available version, and it is the correct part, no overriding is necessary
                defaultAluminumTape = availableTapes.Any(sc => (sc.SelectableCatalogPart.CatalogPart?.ID ?? 0) == EnumAccessors.GetEntity(e_CatalogPart.AluminumTape2).CatalogPartID) ? defaultAluminumTape : unassignedTape;
                defaultAluminumTapeWithMovableStrip = availableTapes.Any(sc => (sc.SelectableCatalogPart.CatalogPart?.ID ?? 0) == EnumAccessors.GetEntity(e_CatalogPart.AluminumTapeWithMovableSlitterStrip).CatalogPartID) ? defaultAluminumTapeWithMovableStrip : unassignedTape;
                defaultTapeWovenGlassRoll2 = availableTapes.Any(sc => (sc.SelectableCatalogPart.CatalogPart?.ID ?? 0) == EnumAccessors.GetEntity(e_CatalogPart.TapeWovenGlassRoll2in).CatalogPartID) ? defaultTapeWovenGlassRoll2 : unassignedTape;
                defaultTapeWovenGlassRoll7 = availableTapes.Any(sc => (sc.SelectableCatalogPart.CatalogPart?.ID ?? 0) == EnumAccessors.GetEntity(e_CatalogPart.TapeWovenGlassRoll7in).CatalogPartID) ? defaultTapeWovenGlassRoll7 : unassignedTape;
            }

            var tapeType = oCircuit.Project.AluminumTape.EnumValue;
            switch (tapeType)
            {
                // FBrazed, the new project's default, is a 2 in aluminum tape like the plain one.
                case e_AluminumTape.AluminumTape:
                case e_AluminumTape.FBrazed:
                    return defaultAluminumTape;

                // If the circuit rejects the movable slitter strip tape, the plain aluminum tape
                // is used instead.
                case e_AluminumTape.AluminumTapeWithMovableSlitterStrip:
                    CatalogPart aluminumTapeWithMovableStrip = EnumAccessors.GetEntity(e_CatalogPart.AluminumTapeWithMovableSlitterStrip, ReferenceDataStore);
                    if (!oCircuit.IsTapeValid(aluminumTapeWithMovableStrip))
                        return defaultAluminumTape;

                    return defaultAluminumTapeWithMovableStrip;

                case e_AluminumTape.WovenGlassTape2in:
                    return defaultTapeWovenGlassRoll2;

                // If the circuit rejects the 7 in woven glass tape, the 2 in woven glass tape is
                // used instead.
                case e_AluminumTape.WovenGlassTape7in:
                    CatalogPart tapeWovenGlassRoll7 = EnumAccessors.GetEntity(e_CatalogPart.TapeWovenGlassRoll7in, ReferenceDataStore);

                    if (!oCircuit.IsTapeValid(tapeWovenGlassRoll7))
                        return defaultTapeWovenGlassRoll2;

                    return defaultTapeWovenGlassRoll7;

                default:
                    // Any tape option not handled above throws, which stops BOM generation for the
                    // circuit.
                    throw new NotSupportedException(string.Format(System.Globalization.CultureInfo.CurrentCulture, ExternalMessages.EX_AluminumTapeOptionNotSupported, oCircuit.Project.AluminumTape.EnumValue));
            }
        }

        /// <summary>
        /// Sums tie wire length (flag true) or banding length (flag false) over MIQ segments that
        /// have an MIQ specification whose attachment method matches the flag. The result is in the
        /// project's length unit.
        /// </summary>
        public double CalculateTotalLengthOfMIQTieWireOrBandingRequired(IEnumerable<DesignSegment> oCalcs, bool bCalculateTieWire)
        {
            var relevantSegments = oCalcs.Where(ds => ds.SelectedCable.CableFamily.IsMIQ && ds.Segment.Connection.ConnectionMIQSpecification != null)
                .Where(ds => ds.Segment.Connection.ConnectionMIQSpecification.IsAttachmentMethodTieWire == bCalculateTieWire)
                .Select(ds => ds.Segment);
            return relevantSegments.Sum(s => CalculateSegmentLengthOfMIQTieWireOrBandingRequired(s));
        }

        /// <summary>
        /// Tie wire or banding length for one segment. One wrap of circumference plus 12 in per
        /// foot of pipe, 2 extra wraps per standard band heat sink and 4 per finned plate band.
        /// </summary>
        private static double CalculateSegmentLengthOfMIQTieWireOrBandingRequired(Segment segment)
        {
            var outerCircInInches = segment.PipeSize.ActualOuterCircumferenceImperial;
            var actualCircumferenceInFeet = (outerCircInInches + TIE_WIRE_OR_BANDING_CIRCUMFERENCE_ADDER_INCHES).ConvertInchesToFeet();

            var heatSinkQuantity = GetHeatSinkQuantity(segment.SegmentHeatSinks, e_HeatSinkType.StandardBand);
            var heatSinkFinnedPlateQuantity = GetHeatSinkQuantity(segment.SegmentHeatSinks, e_HeatSinkType.FinnedPlateBand);

            var quantityHeatSinkAddersDueToBandAttachment = 2 * actualCircumferenceInFeet * heatSinkQuantity;
            var quantityHeatSinkFinnedPlateAddersDueToBand = 4 * actualCircumferenceInFeet * heatSinkFinnedPlateQuantity;

            // For example, a 12 in circumference gives 24 in = 2 ft per wrap. With 50 ft of pipe,
            // 3 standard bands and 1 finned plate, that is 100 + 12 + 8 = 120 ft before conversion
            // to project units.
            double dAmountNeededInFeet = (actualCircumferenceInFeet * segment.PipeLengthImperial) + quantityHeatSinkAddersDueToBandAttachment + quantityHeatSinkFinnedPlateAddersDueToBand;

            return dAmountNeededInFeet.ConvertImperialToProperUnitOfMeasure(segment.Connection.Circuit.Project.Unit.GetMetersOrFeetUnitEnum());
        }

        /// <summary>
        /// Banding seals for MIQ segments attached by banding. One per foot of pipe, rounded up per
        /// segment, plus 2 per standard band heat sink and 4 per finned plate band. The count comes
        /// from imperial feet whatever the project unit.
        /// </summary>
        public static int CalculateNumberOfMIQBandingSealsRequired(IEnumerable<DesignSegment> oCalcs)
        {
            var relevantSegments = oCalcs
                .Where(ds => ds.SelectedCable.CableFamily.IsMIQ &&
                                    ds.Segment.Connection.ConnectionMIQSpecification != null)
                .Where(ds => !ds.Segment.Connection.ConnectionMIQSpecification.IsAttachmentMethodTieWire)
                .Select(ds => ds.Segment).ToList();

            // Rounding is per segment, so segments of 10.2 ft and 5.1 ft give 11 + 6 = 17 rather
            // than 16.
            var quantity = relevantSegments.Sum(s => (int)Math.Ceiling(s.PipeLengthImperial));

            IEnumerable<SegmentHeatSink> heatSinks = relevantSegments.SelectMany(s => s.SegmentHeatSinks);
            var standardBandQuantity = GetHeatSinkQuantity(heatSinks, e_HeatSinkType.StandardBand);
            var finnedPlateBandQuantity = GetHeatSinkQuantity(heatSinks, e_HeatSinkType.FinnedPlateBand);

            quantity += (2 * standardBandQuantity) + (4 * finnedPlateBandQuantity);

            return quantity;
        }

        /// <summary>
        /// Total quantity of the heat sinks of one type; zero when none match.
        /// </summary>
        private static int GetHeatSinkQuantity(IEnumerable<SegmentHeatSink> segmentHeatSinks, e_HeatSinkType hsType)
        {
            return segmentHeatSinks.Where(shs => shs.HeatSinkPipeProperty.HeatSink.HeatSinkType.EnumValue == hsType).Sum(shs => shs.Quantity);
        }

        /// <summary>
        /// Adds controllers, sensors, power, end, splice and tee components for each connection of
        /// the circuit. Each part goes on a chosen design segment, along with the kits and bands
        /// each component needs.
        /// </summary>
        private void AddComponentsAndAccessoriesToBOM(Circuit oCircuit)
        {
            foreach (var oConnection in oCircuit.Connections)
            {
                IEnumerable<DesignSegment> connectionSegments = oConnection.DesignConnection.DesignSegments;
                // First throws when the power node has no outgoing segments.
                DesignSegment firstDesignSegmentOnConnection = oConnection.PowerNode.OutgoingSegments.OrderBy(s => s.SegmentOrder).First().DesignSegment;

                if (firstDesignSegmentOnConnection == null)
                    return;

                bool bool_LocalControlExists = false;
                // Power and local control components are left out when all of these hold: agency
                // ID is 6, the class is not ordinary, and the connection has an MIQ specification
                // protected by conduit.
                bool excludeControlAndPowerComponents = oCircuit.Project.ElectricalStandardsAgency.ID == 6
                    && !oCircuit.ElectricalStandardsClass.IsOrdinary
                    && oConnection.ConnectionMIQSpecification != null
                    && oConnection.ConnectionMIQSpecification.MIQMethodOfProtection.ID == (int)e_MIQMethodOfProtection.Conduit;

                // When a local control exists but is excluded, control falls through to the
                // external-control branch below.
                if (oConnection.ConnectionComponent.CatalogPartLocalControl != null && !excludeControlAndPowerComponents)
                {
                    bool bAnyOtherConnection = oConnection.Circuit.TemperatureSensingSegment != null;
                    var designSegmentTemperatureSensingSegment = (oConnection.Circuit.TemperatureSensingSegment ?? firstDesignSegmentOnConnection.Segment).DesignSegment;
                    // Controller entries go to the temperature sensing segment when it is at depth
                    // 0 from a power node. Otherwise, when the controller acts as the power
                    // component, they go to the connection's first segment.
                    var designSegment = designSegmentTemperatureSensingSegment.Segment.SegmentDepthFromNearestPowerNode == 0 ? designSegmentTemperatureSensingSegment : firstDesignSegmentOnConnection;
                    var designSegmentDesign = oConnection.ConnectionComponent.ControllerAsPowerComponent == true ? designSegment : designSegmentTemperatureSensingSegment;
                    int requiredQuantity = 1;

                    // Controller and sensors are added only by the connection whose design
                    // segments contain the sensing segment, or the first segment when there is
                    // none. A circuit thus gets them once.
                    if (bAnyOtherConnection
                        ? connectionSegments.Any(ds => ds.Segment.ID == oConnection.Circuit.TemperatureSensingSegment.SegmentID)
                        : connectionSegments.Any(ds => ds.Segment.ID == firstDesignSegmentOnConnection.Segment.SegmentID))
                    {
                        TraceHelper.WriteLine(DebugMessageCategory.BillOfMaterials, "Adding controller...");
                        // Quantity is 2 when the control group needs two controllers for the
                        // circuit's temperature control type. Sensor quantities below are
                        // multiplied by it.
                        if (oConnection.ConnectionComponent.CanSpecifyLocalControl && oConnection.ConnectionComponent.CatalogPartLocalControl.CatalogPart != null)
                        {
                            bool_LocalControlExists = true;
                            if (ConnectionComponent.ControlGroupNeedsTwoControllers(oCircuit.TemperatureControlType, oConnection.ConnectionComponent.CatalogPartLocalControl.CatalogPartLocalControlGroup))
                            {
                                requiredQuantity = 2;
                            }
                            designSegmentDesign.AddBillOfMaterialsEntry(oConnection.ConnectionComponent.CatalogPartLocalControl, requiredQuantity, UnitUtilities.GetUnitSymbol(UnitType.Count, UnitSystem.Imperial));
                        }

                        if (oConnection.ConnectionComponent.CatalogPartSensor != null)
                        {
                            // A null control group gives a sensor quantity of 0, and the sensor
                            // entry is still requested with that quantity.
                            int sensorQuantity = oConnection.ConnectionComponent.CatalogPartLocalControl.CatalogPartLocalControlGroup?.RequiredSensorQuantity ?? 0;
                            if (sensorQuantity == 2)
                            {
                                // For a two-sensor group with a standard or high-temperature
                                // sensor, one limiter of the matching range replaces the second
                                // sensor. For example, with two controllers, that gives 2 limiters
                                // and 2 sensors instead of 4 sensors.
                                if ((oConnection.ConnectionComponent.CatalogPartSensor?.CatalogPart?.ID == (int)e_CatalogPart.Sensor0to150F) || (oConnection.ConnectionComponent.CatalogPartSensor?.CatalogPart?.ID == (int)e_CatalogPart.SensorHighTemp))
                                {
                                    sensorQuantity = 1;
                                    var sensorCatalogPart = (oConnection.ConnectionComponent.CatalogPartSensor?.CatalogPart?.ID == (int)e_CatalogPart.SensorHighTemp) ? e_CatalogPart.SensorLimiterHighTemp : e_CatalogPart.SensorLimiterStandardTemp;
                                    TraceHelper.WriteLine(DebugMessageCategory.BillOfMaterials, "Adding sensor (limiter)...");
                                    designSegmentTemperatureSensingSegment.AddBillOfMaterialsEntry(sensorCatalogPart.GetEntity(ReferenceDataStore), sensorQuantity * requiredQuantity, UnitUtilities.GetUnitSymbol(UnitType.Count, UnitSystem.Imperial));
                                }
                            }

                            TraceHelper.WriteLine(DebugMessageCategory.BillOfMaterials, "Adding sensor...");
                            designSegmentTemperatureSensingSegment.AddBillOfMaterialsEntry(oConnection.ConnectionComponent.CatalogPartSensor, sensorQuantity * requiredQuantity, UnitUtilities.GetUnitSymbol(UnitType.Count, UnitSystem.Imperial));
                        }
                        else if ((oConnection.ConnectionComponent.CatalogPartLocalControl.CatalogPartLocalControlGroup?.RequiredSensorQuantity ?? 0) > 0)
                        {
                            designSegmentTemperatureSensingSegment.AddWarning(ExternalMessages.REPORT_MissingComponentSensor);
                        }
                    }
                    else
                    {
                        TraceHelper.WriteLine(DebugMessageCategory.BillOfMaterials, "NOTE: {0} controller {1} is not included with this group of segments", oConnection.ConnectionName, oConnection.ConnectionComponent.CatalogPartLocalControl.CatalogNumber);
                    }
                }
                else if (oConnection == oConnection.Circuit.FirstConnection && oConnection.ConnectionComponent.ComponentControlTypeSelection != null)
                {
                    if (oConnection.ConnectionComponent.ComponentControlTypeSelection.EnumValue == e_ComponentControlTypeSelection.ManufacturerSelectableExternal)
                    {
                        var designSegment = (oConnection.Circuit.TemperatureSensingSegment ?? firstDesignSegmentOnConnection.Segment).DesignSegment;
                        if (oConnection.ConnectionComponent.CatalogPartSensor != null)
                        {
                            // For cycling control, an overridden high-temperature sensor gives one
                            // sensor plus one high-temperature limiter. Any other case gives two
                            // sensors.
                            if (oConnection.Circuit.TemperatureControlType.EnumValue == e_TemperatureControl.Cycling)
                            {
                                if ((oConnection.ConnectionComponent.IsSensorOverridden)) //Override: QTY 1 of each
                                {
                                    if (oConnection.ConnectionComponent.CatalogPartSensor.CatalogPart?.ID == (int)e_CatalogPart.SensorHighTemp)
                                    {
                                        var sensorCatalogPart = (oConnection.ConnectionComponent.CatalogPartSensor.CatalogPart?.ID == (int)e_CatalogPart.SensorHighTemp) ? e_CatalogPart.SensorLimiterHighTemp : e_CatalogPart.SensorLimiterStandardTemp;
                                        designSegment.AddBillOfMaterialsEntry(oConnection.ConnectionComponent.CatalogPartSensor, 1, UnitUtilities.GetUnitSymbol(UnitType.Count, UnitSystem.Imperial));
                                        designSegment.AddBillOfMaterialsEntry(sensorCatalogPart.GetEntity(ReferenceDataStore), 1, UnitUtilities.GetUnitSymbol(UnitType.Count, UnitSystem.Imperial));
                                    }
                                    else
                                    {
                                        designSegment.AddBillOfMaterialsEntry(oConnection.ConnectionComponent.CatalogPartSensor, 2, UnitUtilities.GetUnitSymbol(UnitType.Count, UnitSystem.Imperial));
                                    }
                                }
                                else //No Override: QTY 2
                                {
                                    designSegment.AddBillOfMaterialsEntry(oConnection.ConnectionComponent.CatalogPartSensor, 2, UnitUtilities.GetUnitSymbol(UnitType.Count, UnitSystem.Imperial));
                                }
                            }
                            else if (oConnection.Circuit.TemperatureControlType.EnumValue == e_TemperatureControl.SelfRegulating
                                     || oConnection.Circuit.TemperatureControlType.EnumValue == e_TemperatureControl.Monitoring
                                     || oConnection.ConnectionComponent.IsSensorOverridden)
                            {
                                //QTY 1
                                designSegment.AddBillOfMaterialsEntry(oConnection.ConnectionComponent.CatalogPartSensor, 1, UnitUtilities.GetUnitSymbol(UnitType.Count, UnitSystem.Imperial));
                            }
                        }
                        else
                        {
                            oConnection.FirstSegment.DesignSegment.AddWarning(ExternalMessages.REPORT_ExternalControlSelected);
                        }
                    }
                    else
                    {
                        oConnection.FirstSegment.DesignSegment.AddWarning(ExternalMessages.REPORT_NoValidControllerForCircuit);
                    }
                }
                
                // Custom-provided components and excluded conduit cases get no power connection
                // parts.
                if (oConnection.ConnectionComponent.PowerComponentCatalogPart != null && !oConnection.ConnectionComponent.UseCustomProvidedComponents && !excludeControlAndPowerComponents)
                {
                    TraceHelper.WriteLine(DebugMessageCategory.BillOfMaterials, "Adding power connection components...");
                    var oConnectionBeingPassedIn = oConnection;
                    var connectionSegmentsBeingPassedIn = connectionSegments;
                    var pcpPowerComponent = oConnection.ConnectionComponent.PowerComponentCatalogPart.PowerComponent;
                    // Reduces to: a local control was added, and either it provides the power
                    // connection or the controller acts as the power component.
                    var isLocalControlProvidingPowerConnection = bool_LocalControlExists && ((!oConnection.ConnectionComponent.IsLocalControlProvidingPowerConnection && (oConnection.ConnectionComponent.ControllerAsPowerComponent ?? false)) || oConnection.ConnectionComponent.IsLocalControlProvidingPowerConnection);
                    int numberOfConnections = 0; //needed for components
                    int numberOfLocalControlConnections = 0; //LocalControl outlets
                    // Returns the kit count and also gives the total number of connections and the
                    // number served by local control outlets.
                    int numberOfKits = ConnectionComponentsProvider.DetermineNumberOfPowerConnections(oConnectionBeingPassedIn, connectionSegmentsBeingPassedIn, pcpPowerComponent, isLocalControlProvidingPowerConnection, out numberOfConnections, out numberOfLocalControlConnections);

                    // A PJBRP power component is replaced by a box, clamps and, for tie-wire
                    // attachment, bands for each kit.
                    if (oConnection.ConnectionComponent?.PowerComponentCatalogPart?.CatalogPart == EnumAccessors.GetEntity(e_CatalogPart.PJBRP, ReferenceDataStore))
                    {
                        AddPJBRP_BoxAndBrackets(firstDesignSegmentOnConnection, numberOfKits);
                    }
                    else
                    {
                        firstDesignSegmentOnConnection.AddBillOfMaterialsEntry(oConnection.ConnectionComponent.PowerComponentCatalogPart, numberOfKits, UnitUtilities.GetUnitSymbol(UnitType.Count, UnitSystem.Imperial));
                    }

                    // Manual starter kits are needed only for connections not served by a local
                    // control outlet.
                    int squareD_ManualStarterKits_ConnectionCountTotalOrNeeded = numberOfConnections - numberOfLocalControlConnections;

                    CatalogPart manualStarterKitPartToUse = GetKitType(oConnection, oConnection.ConnectionComponent.PowerComponentCatalogPart.PowerComponent);
                    AddKits(firstDesignSegmentOnConnection.Segment, manualStarterKitPartToUse, squareD_ManualStarterKits_ConnectionCountTotalOrNeeded);

                    AddBands(firstDesignSegmentOnConnection.Segment, oConnection.ConnectionComponent.PowerComponentCatalogPart);

                    if (numberOfLocalControlConnections > 0 && bool_LocalControlExists && oConnection.ConnectionComponent.IsLocalControlProvidingPowerConnection)
                    {
                        CatalogPart partToUse;
                        CatalogPart defaultPartToUse;

                        var galviniaCodeToMatch = oConnection.ConnectionComponent.CatalogPartLocalControl.CatalogPartLocalControlGroup.ControlGroupName;
                        // Starter kit part for outlets. When IsIECexOrATEX is true, it comes from
                        // whether the control group name starts with "ZT-" or "ECM-". Otherwise
                        // "ECM-" groups pick the divisions or zones part. Other names pick none,
                        // and nothing is added.
                        var catalogPartToPullStarterKitPackageFrom = (oCircuit.Project.ElectricalStandardsAgency.IsIECexOrATEX) ? (galviniaCodeToMatch.StartsWith("ZT-") ? e_CatalogPart.ecmKit_IECex : (galviniaCodeToMatch.StartsWith("ECM-") ? e_CatalogPart.ecmStarterKit_IECex : default(e_CatalogPart?))) 
                                                                                                                                                : (galviniaCodeToMatch.StartsWith("ECM-") ? (oCircuit.Project.ElectricalStandardsAgency.ElectricalStandardsClassificationType.IsDivisions ? e_CatalogPart.squareD_ManualStarterKits_Divs12 : e_CatalogPart.squareD_ManualStarterKits_Zones21) : default(e_CatalogPart?));
                        if (catalogPartToPullStarterKitPackageFrom != null)
                        {
                            defaultPartToUse = catalogPartToPullStarterKitPackageFrom.Value.GetEntity(ReferenceDataStore);
                            // iterate through cat part cablefam compats and if there's a match with the segment cable fam, use it.
                            bool matchesCableFamily = false;
                            foreach (var compatibility in defaultPartToUse.CatalogPartCableFamilyCompatibilities)
                            {
                                matchesCableFamily |= compatibility.CableFamilyID == firstDesignSegmentOnConnection.SelectedCable.CableFamily.ID;
                            }
                            // The outlet kit is used only if it lists the first segment's cable
                            // family; otherwise the connection's regular kit type is used.
                            partToUse = matchesCableFamily ? defaultPartToUse : manualStarterKitPartToUse;
                            AddKits(firstDesignSegmentOnConnection.Segment, partToUse, numberOfLocalControlConnections);
                        }
                    }
                }

                // End terminations are counted and added per segment, each with its kits and
                // bands.
                if (oConnection.ConnectionComponent.EndComponentCatalogPart != null)
                {
                    TraceHelper.WriteLine(DebugMessageCategory.BillOfMaterials, "Adding end termination components...");
                    foreach (var segment in oConnection.Segments)
                    {
                        int endTerminationKits = 0;
                        // Reassigns the termination kit on the design connection before counting,
                        // so GetKitType below sees the updated kit.
                        ConnectionComponentsProvider.ReassignTerminationKit(ReferenceDataStore, oConnection.DesignConnection);
                        int numberOfEndTerminations = ConnectionComponentsProvider.DetermineNumberOfEndTerminations(segment, oConnection.ConnectionComponent.EndComponentCatalogPart.EndComponent, out endTerminationKits);
                        // With a "MIQ-PJBRP-TB4" power component, any number of end terminations
                        // on a segment becomes a single PJBRP box set.
                        if (numberOfEndTerminations > 0 && oConnection.ConnectionComponent.PowerComponentCatalogPart?.CatalogNumber == "MIQ-PJBRP-TB4")
                        {
                            AddPJBRP_BoxAndBrackets(segment.DesignSegment, 1);
                        }
                        else
                        {
                            segment.DesignSegment.AddBillOfMaterialsEntry(oConnection.ConnectionComponent.EndComponentCatalogPart, numberOfEndTerminations, UnitUtilities.GetUnitSymbol(UnitType.Count, UnitSystem.Imperial));
                        }
                        AddKits(segment, oConnection.ConnectionComponent.EndComponentCatalogPart.EndComponent, endTerminationKits);
                        AddBands(segment, oConnection.ConnectionComponent.EndComponentCatalogPart);
                    }
                }

                // Splices are skipped for custom-provided components and counted per segment. Kits
                // and bands are added only for segments that have at least one splice.
                if (oConnection.ConnectionComponent.SpliceComponentCatalogPart != null && !oConnection.ConnectionComponent.UseCustomProvidedComponents)
                {
                    TraceHelper.WriteLine(DebugMessageCategory.BillOfMaterials, "Adding splice components...");
                    foreach (var segment in oConnection.Segments)
                    {
                        int spliceKitsNeeded = 0;
                        int numberOfSplices = ConnectionComponentsProvider.DetermineNumberOfSplices(segment, oConnection.ConnectionComponent.SpliceComponentCatalogPart.SpliceComponent, out spliceKitsNeeded);
                        if (numberOfSplices > 0)
                        {
                            // MIQ connections not protected by conduit that use the listed splice
                            // parts get a PJBRP box set per splice instead of the splice part.
                            if (!(addSpliceMiqPjbfg(oConnection)))
                            {
                                segment.DesignSegment.AddBillOfMaterialsEntry(oConnection.ConnectionComponent.SpliceComponentCatalogPart, numberOfSplices, UnitUtilities.GetUnitSymbol(UnitType.Count, UnitSystem.Imperial));
                            }
                            else
                            {
                                AddPJBRP_BoxAndBrackets(segment.DesignSegment, numberOfSplices);
                            }
                            AddKits(segment, oConnection.ConnectionComponent.SpliceComponentCatalogPart.SpliceComponent, spliceKitsNeeded);
                            AddBands(segment, oConnection.ConnectionComponent.SpliceComponentCatalogPart);
                        }
                    }
                }

                if (oConnection.ConnectionComponent.TeeComponentCatalogPart != null)
                {
                    TraceHelper.WriteLine(DebugMessageCategory.BillOfMaterials, "Adding T-splice components...");
                    int totalNumberOfTees = 0;
                    int totalKitsNeeded = 0;
                    // Tee, kit and band entries are requested for every segment, including those
                    // with zero tees.
                    foreach (var segment in oConnection.Segments)
                    {
                        int teeKitsNeeded;
                        int numberOfTees = ConnectionComponentsProvider.DetermineNumberOfTees(segment, oConnection.ConnectionComponent.TeeComponentCatalogPart.TeeComponent, out teeKitsNeeded);
                        totalNumberOfTees += numberOfTees;
                        totalKitsNeeded += teeKitsNeeded;

                        segment.DesignSegment.AddBillOfMaterialsEntry(oConnection.ConnectionComponent.TeeComponentCatalogPart, numberOfTees, UnitUtilities.GetUnitSymbol(UnitType.Count, UnitSystem.Imperial));
                        AddKits(segment, oConnection.ConnectionComponent.TeeComponentCatalogPart.TeeComponent, teeKitsNeeded);
                        AddBands(segment, oConnection.ConnectionComponent.TeeComponentCatalogPart);
                    }
                }
            }
        }

        /// <summary>
        /// Resolves the kit part for the component on the segment's connection; the kit can be
        /// null.
        /// </summary>
        private static void AddKits(Segment oSegment, Component component, int kitQuantity)
        {
            CatalogPart kitType = GetKitType(oSegment.Connection, component);
            AddKits(oSegment, kitType, kitQuantity);
        }

        /// <summary>
        /// The kit entry goes on the segment's design segment as a count.
        /// </summary>
        private static void AddKits(Segment oSegment, CatalogPart kit, int kitQuantity)
        {
            oSegment.DesignSegment.AddBillOfMaterialsEntry(kit, kitQuantity, UnitUtilities.GetUnitSymbol(UnitType.Count, UnitSystem.Imperial));
        }

        /// <summary>
        /// Adds the bands a component needs beyond those it includes. The needed band comes from
        /// the pipe's outer diameter; a component without a catalog part counts as including none
        /// and requiring zero.
        /// </summary>
        private void AddBands(Segment oSegment, SelectableCatalogPart catalogPartComponent)
        {
            CatalogPart component = catalogPartComponent.CatalogPart;
            var bandAttachmentNeeded = getSensorAttachmentBandingPartByOuterDiameterImperial(oSegment.PipeSize.ActualOuterDiameterImperial);
            e_CatalogPart bandSizeIncluded = component?.IncludedBandSize ?? e_CatalogPart.None;
            var requiredBandCount = component?.RequiredBandCount ?? 0;

            // A larger band than the included one is needed: the component's required count times
            // the diameter multiplier.
            if (IsRequiredBandLargerThanIncludedBand(bandAttachmentNeeded, bandSizeIncluded))
            {
                oSegment.DesignSegment.AddBillOfMaterialsEntry(bandAttachmentNeeded.GetEntity(ReferenceDataStore),
                    requiredBandCount * CalculateB21BandCountMultiplier(oSegment.DesignSegment), UnitUtilities.GetUnitSymbol(UnitType.Count, UnitSystem.Imperial));
            }
            else if (CalculateB21BandCountMultiplier(oSegment.DesignSegment) > 1) //Special sauce req'd for the B21 bands when divying up the number of bands when greater than 21 dia.
            {
                // The included band is large enough, but the pipe needs a multiplier above 1: only
                // the extra sets are added. For example, a required count of 2 with a multiplier
                // of 3 gives 2 × 2 = 4.
                oSegment.DesignSegment.AddBillOfMaterialsEntry(bandAttachmentNeeded.GetEntity(ReferenceDataStore),
                    requiredBandCount * (CalculateB21BandCountMultiplier(oSegment.DesignSegment) - 1), UnitUtilities.GetUnitSymbol(UnitType.Count, UnitSystem.Imperial));
            }
        }

        /// <summary>
        /// Ranks bands as SensorBanding &lt; SingleBand &lt; DoubleBand. No included band, or an
        /// unrecognized one, always counts as too small.
        /// </summary>
        private static bool IsRequiredBandLargerThanIncludedBand(e_CatalogPart requiredBand, e_CatalogPart includedBand)
        {
            switch (includedBand)
            {
                case e_CatalogPart.None:
                    return true;
                case e_CatalogPart.SingleBand:
                    return requiredBand == e_CatalogPart.DoubleBand;
                case e_CatalogPart.DoubleBand:
                    return false;
                case e_CatalogPart.SensorBanding:
                {
                    return requiredBand != e_CatalogPart.SensorBanding;
                }
                default:
                    return true;
            }
        }

        /// <summary>
        /// For each connection it adds one PJBRP box and two clamps. For tie-wire attachment it
        /// also adds two diameter-sized bands per diameter multiplier. Each pass adds its own
        /// entries.
        /// </summary>
        private void AddPJBRP_BoxAndBrackets(DesignSegment designSegment, int numberOfConnections)
        {
            for (var i = 0; i < numberOfConnections; i++)
            {
                designSegment.AddBillOfMaterialsEntry(EnumAccessors.GetEntity(e_CatalogPart.PJBRP, ReferenceDataStore), 1, UnitUtilities.GetUnitSymbol(UnitType.Count, UnitSystem.Imperial));
                designSegment.AddBillOfMaterialsEntry(EnumAccessors.GetEntity(e_CatalogPart.MIQPJBRPJungleClamp, ReferenceDataStore), 2, UnitUtilities.GetUnitSymbol(UnitType.Count, UnitSystem.Imperial));
                if (designSegment.Segment.Connection?.ConnectionMIQSpecification.IsAttachmentMethodTieWire ?? false)
                {
                    var outerDiameterImperial = designSegment.Segment.PipeSize.ActualOuterDiameterImperial;
                    var sensorBandAttachmentPart = getSensorAttachmentBandingPartByOuterDiameterImperial(outerDiameterImperial);
                    int quantity = 2 * CalculateB21BandCountMultiplier(designSegment);
                    designSegment.AddBillOfMaterialsEntry(EnumAccessors.GetEntity(sensorBandAttachmentPart, ReferenceDataStore), quantity, UnitUtilities.GetUnitSymbol(UnitType.Count, UnitSystem.Imperial));
                }
            }
        }

        /// <summary>
        /// The kit for a component on a connection. TESH cable uses the cold lead kit. Otherwise
        /// the first positive count among PETK, SCTK and ET picks its termination kit. In every
        /// other case, including a null component, the result is null.
        /// </summary>
        private static CatalogPart GetKitType(Connection oConnection, Component oComponent)
        {
            if (oConnection.IsTESHCableFamilySelected)
            {
                return oConnection.DesignConnection.ValidTESHColdLeadKit;
            }
            else
            {
                if (oComponent?.PETK > 0)
                {
                    return oConnection.DesignConnection.ValidTerminationKit_PETK;
                }
                else if (oComponent?.SCTK > 0)
                {
                    return oConnection.DesignConnection.ValidTerminationKit_SCTK;
                }
                else if (oComponent?.ET > 0)
                {
                    return oConnection.DesignConnection.ValidTerminationKit_ET;
                }
            }

            return null;
        }

        /// <summary>
        /// Adds cable entries. A non-MIQ segment gets its selected cable at TotalCable length. An
        /// MIQ circuit gets one entry per circuit override or, with no overrides, one per MIQ
        /// heater.
        /// </summary>
        private void AddCablePartsToBOMDatabase(Circuit oCircuit)
        {
            var designSegments = oCircuit.DesignSegments;

            foreach (DesignSegment designSegment in designSegments)
            {
                var cable = designSegment.SelectedCable;
                if (!cable.CableFamily.IsMIQ)
                {
                    BillOfMaterialsEntry oBOM = new BillOfMaterialsEntry(CablePart.DetermineCablePart(oCircuit, cable), designSegment.TotalCable, designSegment.Segment);
                    designSegment.Segment.BillOfMaterialsEntries.Add(oBOM); ;
                }
            }

            // Distinct connections of the circuit's design segments; MIQ heaters are gathered from
            // their heater sets.
            var connections = designSegments.Select(c => c.Segment.Connection).Distinct();
            if (connections.Any(cxn => cxn.IsMIQCableFamilySelected))
            {
                var miqHeaters = connections.SelectMany(cxn => cxn.DesignConnection.DesignHeaterSets, (cxn, hs) => new { cxn, hs }).SelectMany(a => a.hs.DesignMIQHeaters, (a, heater) => heater);
                if (oCircuit.MIQCircuitOverrides.Any())
                {
                    foreach (var miqCircuitOverride in oCircuit.MIQCircuitOverrides)
                    {
                        // Override entries all go on the circuit's shallowest segment; OrderBy is
                        // stable, so ties keep the first in segment order.
                        var segment = oCircuit.DesignSegments.OrderBy(ds => ds.Segment.SegmentDepthFromNearestPowerNode).First().Segment;
                        BillOfMaterialsEntry oBom = new BillOfMaterialsEntry(CablePart.DetermineCablePart(oCircuit, miqCircuitOverride.Cable), miqCircuitOverride.PartNumber, segment);
                        segment.BillOfMaterialsEntries.Add(oBom);
                    }
                }
                else
                {
                    foreach (var miqHeater in miqHeaters)
                    {
                        // Each heater's entry goes on the shallowest of its own segments, taking
                        // the first in order on ties.
                        var segment = miqHeater.DesignSegments.OrderBy(ds => ds.Segment.SegmentDepthFromNearestPowerNode).First().Segment;
                        BillOfMaterialsEntry oBom = new BillOfMaterialsEntry(CablePart.DetermineCablePart(oCircuit, miqHeater.Cable), miqHeater, segment);
                        segment.BillOfMaterialsEntries.Add(oBom); ;
                    }
                }
            }
        }

        /// <summary>
        /// True when the connection has an MIQ specification, is not protected by conduit, and its
        /// splice part is MIQMIDSealNoTape_5_8_Inch or PJBRP. A missing protection method also
        /// counts as not conduit.
        /// </summary>
        private bool addSpliceMiqPjbfg(Connection oConnection)
        {
            if (oConnection.ConnectionMIQSpecification != null)
            {
                if (oConnection.ConnectionMIQSpecification.MIQMethodOfProtection?.ID != (int)e_MIQMethodOfProtection.Conduit)
                {
                    return oConnection.ConnectionComponent.SpliceComponentCatalogPart?.CatalogPartID == (int)e_CatalogPart.MIQMIDSealNoTape_5_8_Inch ||
                    oConnection.ConnectionComponent.SpliceComponentCatalogPart?.CatalogPartID == (int)e_CatalogPart.PJBRP;
                }
            }
            return false;
        }
        #endregion
    }
}
