/*
 * Resolves references between domain objects that were loaded separately. Each Load method walks
 * one set of objects, looks up each related object by ID in a second set with FirstOrDefault,
 * SingleOrDefault or Single, and assigns the result to a navigation property. Some methods also
 * set the back-reference or append to a child list. An ID that matches nothing usually leaves null
 * in the property, even if an object was there before. Some methods depend on links made by
 * others: LoadElectricalStandardsToProject reads the CompatibleTClasses lists that
 * LoadElectricalStandardsClassTClass fills, and the project methods replace the objects that
 * already hang off circuits and segments with instances from the supplied lists.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Galvinia.Common.DomainObjects.DataObjects;

namespace Galvinia.Common.DomainObjects.CompatibilityFramework
{
    /// <summary>
    /// Implements ICompatibilityFramework. Every Load method is a nested loop: each outer item runs
    /// its own search over the whole inner source, so cost grows with the product of the two
    /// counts.
    /// </summary>
    public class CompatibilityFramework : ICompatibilityFramework
    {
        #region LTCTables
        public CompatibilityFramework()
        {
        }

        public CompatibilityFramework(List<ElectricalStandardsClass> ElectricalStandardsClass,
            List<ElectricalStandardsDivisionOrZone> ElectricalStandardsDivisionOrZone,
            List<ElectricalStandardsGroup> ElectricalStandardsGroup, List<CableFamily> CableFamily,
            List<CableFamilyCertification> CableFamilyCertification, List<CablePart> CablePart, List<TClass> TClass,
            List<CatalogPart> CatalogPart, List<CatalogPartLocalControl> CatalogPartLocalControl,
            List<CatalogPartSensor> CatalogPartSensor, List<CableFamilyCertificationCompatibility> CableFamilyCertificationCompatibility,
            List<CablePartTClassCompatibility> CablePartTClassCompatibility, List<CatalogPartCertificationCompatibility> CatalogPartCertificationCompatibility,
            List<CatalogPartSensorCompatibility> CatalogPartSensorCompatibility, List<Compatibility> Compatibility,
            List<CompatibilityCableSelectEntry> CompatibilityCableSelectEntry, List<CompatibilityCatalogPartEntry> CompatibilityCatalogPartEntry,
            List<CompatibilityEntry> CompatibilityEntry, List<CompatibilityEntryType> CompatibilityEntryType,
            List<CompatibilityLocalControlGroupEntry> CompatibilityLocalControlGroupEntry, List<CompatibilityType> CompatibilityType,
            List<CompatibilityVoltageSelectEntry> CompatibilityVoltageSelectEntry)
        {
        }
        #endregion

        /// <summary>
        /// The lookup tables of ICompatibilityFramework. Neither constructor fills them: the Load
        /// methods below link the objects to each other directly instead.
        /// </summary>
        public IDictionary<ElectricalStandardsClass, IList<CableFamily>> CableFamilyByElectricalStandardsClass { get; } = new Dictionary<ElectricalStandardsClass, IList<CableFamily>>();
        public IDictionary<ElectricalStandardsDivisionOrZone, IList<CableFamily>> CableFamilyByElectricalStandardsDivisionOrZone { get; } = new Dictionary<ElectricalStandardsDivisionOrZone, IList<CableFamily>>();
        public IDictionary<ElectricalStandardsGroup, IList<CableFamily>> CableFamilyByElectricalStandardsGroup { get; } = new Dictionary<ElectricalStandardsGroup, IList<CableFamily>>();
        public IDictionary<CableFamilyCertification, IList<CablePart>> CablePartByCableFamilyCertification { get; } = new Dictionary<CableFamilyCertification, IList<CablePart>>();
        public IDictionary<TClass, IList<CablePart>> CablePartByTClass { get; } = new Dictionary<TClass, IList<CablePart>>();
        public IDictionary<CableFamily, IList<CatalogPart>> CatalogPartByCableFamily { get; } = new Dictionary<CableFamily, IList<CatalogPart>>();
        public IDictionary<ElectricalStandardsClass, IList<CatalogPart>> CatalogPartByElectricalStandardsClass { get; } = new Dictionary<ElectricalStandardsClass, IList<CatalogPart>>();
        public IDictionary<ElectricalStandardsDivisionOrZone, IList<CatalogPart>> CatalogPartByElectricalStandardsDivisionOrZone { get; } = new Dictionary<ElectricalStandardsDivisionOrZone, IList<CatalogPart>>();
        public IDictionary<ElectricalStandardsGroup, IList<CatalogPart>> CatalogPartByElectricalStandardsGroup { get; } = new Dictionary<ElectricalStandardsGroup, IList<CatalogPart>>();
        public IDictionary<CatalogPartLocalControl, IList<CatalogPartSensor>> SensorByLocalControl { get; } = new Dictionary<CatalogPartLocalControl, IList<CatalogPartSensor>>();
        public IDictionary<CompatibilityCableSelectEntry, CatalogPart> CatalogPartByCompatibilityCableSelectEntry { get; } = new Dictionary<CompatibilityCableSelectEntry, CatalogPart>();

        /// <summary>
        /// Rebuilds each standards class's CompatibleTClasses from the join rows whose
        /// ElectricalStandardsClassID equals the class ID. For example, a class with two matching
        /// rows ends with two TClasses.
        /// </summary>
        public void LoadElectricalStandardsClassTClass(IQueryable<ElectricalStandardsClass> standardsClasses, IQueryable<TClassCompatibility> compatibilities, IQueryable<TClass> tClasses)
        {
            foreach (ElectricalStandardsClass standardsClass in standardsClasses)
            {
                // Clearing first means a second call replaces the list instead of adding duplicate
                // entries.
                standardsClass.CompatibleTClasses.Clear();

                foreach(TClassCompatibility comp in compatibilities.Where(c=>c.ElectricalStandardsClassID == standardsClass.ID))
                {
                    // If no TClass has the row's TClassID, null is added to the list.
                    TClass tClass = tClasses.FirstOrDefault(t => t.TClassID == comp.TClassID);
                    standardsClass.CompatibleTClasses.Add(tClass);
                }
            }
        }

        /// <summary>
        /// Makes a two-way link between each cable part and its cable, then attaches the part's
        /// certification.
        /// </summary>
        public void LoadCablePartConnections(IQueryable<Cable> cables, IQueryable<CableFamilyCertification> cableFamilyCertifications, IQueryable<CablePart> cableParts)
        {
            foreach (CablePart cablePart in cableParts)
            {
                // Needs a cable for every part; if none matches, cable is null and the next line
                // throws NullReferenceException.
                Cable cable = cables.FirstOrDefault(c => c.CableID == cablePart.CableID);
                // CableParts is not cleared, so calling this twice lists each part twice.
                cable.CableParts.Add(cablePart);
                cablePart.Cable = cable;

                // SingleOrDefault throws InvalidOperationException if two certifications share the
                // ID; no match leaves null.
                CableFamilyCertification cableFamilyCertification = cableFamilyCertifications.SingleOrDefault(cfc => cfc.CableFamilyCertificationID == cablePart.CableFamilyCertificationID);
                cablePart.CableFamilyCertification = cableFamilyCertification;
            }
        }

        /// <summary>
        /// Points each extra requirement at its parent selectable catalog part, or at null if no ID
        /// matches.
        /// </summary>
        public void LoadProjectExtraRequirementsParentCatalogParts(List<ProjectCatalogPartExtraRequirement> CPERs, List<SelectableCatalogPart> SCPs)
        {
            foreach(ProjectCatalogPartExtraRequirement cper in CPERs)
            {
                cper.ParentCatalogPart = SCPs.FirstOrDefault(scp => scp.SelectableCatalogPartID == cper.ParentCatalogPartID);
            }
        }

        /// <summary>
        /// Attaches each local control to its group; a repeated group ID makes SingleOrDefault
        /// throw.
        /// </summary>
        public void LoadLoadLocalControlGroups(IQueryable<CatalogPartLocalControl> catalogPartLocalControls, IQueryable<CatalogPartLocalControlGroup> catalogPartLocalControlGroups)
        {
            foreach (CatalogPartLocalControl localControl in catalogPartLocalControls)
            {
                localControl.CatalogPartLocalControlGroup = catalogPartLocalControlGroups.SingleOrDefault(cg => cg.CatalogPartLocalControlGroupID == localControl.CatalogPartLocalControlGroupID);
            }
        }

        /// <summary>
        /// Appends to each catalog part the certification and cable-family compatibility rows that
        /// carry its CatalogPartID.
        /// </summary>
        public void LoadCatalogPartConnections(IOrderedQueryable<CatalogPart> catalogParts, IQueryable<CatalogPartCertificationCompatibility> catalogPartCertificationCompatibilities, IQueryable<CatalogPartCableFamilyCompatibility> catalogPartCableFamilyCompatibilities)
        {
            foreach (CatalogPart catalogPart in catalogParts)
            {
                // ToList fetches the matches before AddRange. The lists are never cleared, so a
                // repeated call appends the same rows again.
                var catalogPartCertificationCompatibilitiesList = catalogPartCertificationCompatibilities.Where(c => c.CatalogPartID == catalogPart.CatalogPartID).ToList();
                catalogPart.CatalogPartCertificationCompatibilities.AddRange(catalogPartCertificationCompatibilitiesList);

                var catalogPartCableFamilyCompatibilitiesList = catalogPartCableFamilyCompatibilities.Where(c => c.CatalogPartID == catalogPart.CatalogPartID).ToList();
                catalogPart.CatalogPartCableFamilyCompatibilities.AddRange(catalogPartCableFamilyCompatibilitiesList);
            }
        }

        /// <summary>
        /// Makes a two-way link between each local control and its catalog part.
        /// </summary>
        public void LoadCatalogPartsToCatalogPartLocalControls(IQueryable<CatalogPartLocalControl> localControls, IOrderedQueryable<CatalogPart> catalogParts)
        {
            foreach (CatalogPartLocalControl localControl in localControls)
            {
                // Single throws InvalidOperationException when no part, or more than one part, has
                // the ID. This method does not continue with a missing part.
                localControl.CatalogPart = catalogParts.Single(cp => cp.CatalogPartID == localControl.CatalogPartID);
                // If two controls name the same part, the part keeps the control processed last.
                localControl.CatalogPart.CatalogPartLocalControl = localControl;
            }
        }

        /// <summary>
        /// Sets each sensor's catalog part, or null when no part has the sensor's CatalogPartID.
        /// </summary>
        public void LoadCatalogPartsToCatalogPartSensors(IQueryable<CatalogPartSensor> sensors, IOrderedQueryable<CatalogPart> catalogParts)
        {
            foreach (CatalogPartSensor sensor in sensors)
            {
                sensor.CatalogPart = catalogParts.FirstOrDefault(cp => cp.CatalogPartID == sensor.CatalogPartID);
            }
        }

        /// <summary>
        /// Sets each component's compatibility entry from its CompatibilityEntryID; no match gives
        /// null.
        /// </summary>
        public void LoadComponentCompatibilityEntries(IQueryable<Component> components, IQueryable<CompatibilityEntry> entries)
        {
            foreach (Component component in components)
            {
                component.CompatibilityEntry = entries.FirstOrDefault(c => c.CompatibilityEntryID == component.CompatibilityEntryID);
            }
        }

        /// <summary>
        /// Sets each cable-select entry's catalog part by CatalogPartID.
        /// </summary>
        public void LoadCompatibilityCableCatalogPart(IQueryable<CompatibilityCableSelectEntry> entries, IQueryable<CatalogPart> parts)
        {
            foreach(var entry in entries)
            {
                entry.CatalogPart = parts.FirstOrDefault(p => p.CatalogPartID == entry.CatalogPartID);
            }
        }


        /// <summary>
        /// Sets each catalog part's image from CatalogPartImageID; parts whose ID matches no image
        /// get null.
        /// </summary>
        public void LoadCatalogPartImages(IQueryable<CatalogPart> catalogParts, IQueryable<CatalogPartImage> catalogPartImages)
        {
            foreach (var catalogPart in catalogParts)
            {
                catalogPart.CatalogPartImage = catalogPartImages.FirstOrDefault(cpi => cpi.CatalogPartImageID == catalogPart.CatalogPartImageID);
            }
        }

        /// <summary>
        /// Sets each segment heat sink's pipe property by HeatSinkPipePropertyID.
        /// </summary>
        public void LoadSegmentHeatSinks(IEnumerable<SegmentHeatSink> segmentHeatSinks, IEnumerable<HeatSinkPipeProperty> heatSinkPipeProperties)
        {
            foreach (var segmentHeatSink in segmentHeatSinks)
            {
                segmentHeatSink.HeatSinkPipeProperty =
                    heatSinkPipeProperties.FirstOrDefault(hspp => hspp.HeatSinkPipePropertyID == segmentHeatSink.HeatSinkPipePropertyID);
            }
        }

        /// <summary>
        /// Attaches catalog parts to selectable parts.
        /// </summary>
        public void LoadSelectableCatalogParts(IQueryable<SelectableCatalogPart> selectableCatalogParts, IQueryable<CatalogPart> catalogParts)
        {
            // Only entries with a CatalogPartID are visited, so an entry without one keeps
            // whatever CatalogPart it already had.
            foreach (var scp in selectableCatalogParts.Where(scp => scp.CatalogPartID != null))
            {
                scp.CatalogPart = catalogParts.FirstOrDefault(cp => cp.CatalogPartID == scp.CatalogPartID);
            }
        }

        /// <summary>
        /// Sets each available component's selectable catalog part by SelectableCatalogPartID.
        /// </summary>
        public void LoadAvailableCatalogParts(IQueryable<AvailableComponent> availables, IQueryable<SelectableCatalogPart> selectables)
        {
            foreach(var available in availables)
            {
                available.SelectableCatalogPart = selectables.FirstOrDefault(s => s.SelectableCatalogPartID == available.SelectableCatalogPartID);
            }
        }

        /// <summary>
        /// Sets each component catalog part's CatalogPart by CatalogPartID.
        /// </summary>
        public void LoadComponentCatalogParts(IQueryable<CatalogPart> catalogParts, IEnumerable<ComponentCatalogPart> componentCatalogParts)
        {
            foreach (var componentCatalogPart in componentCatalogParts)
            {
                componentCatalogPart.CatalogPart = catalogParts.FirstOrDefault(cp => cp.CatalogPartID == componentCatalogPart.CatalogPartID);
            }
        }

        /// <summary>
        /// Replaces the project's agency, and each circuit's class, division or zone, group and
        /// TClass, with instances from the agencies list. Each later value is looked up inside the
        /// object resolved just before it.
        /// </summary>
        public void LoadElectricalStandardsToProject(Project project, IQueryable<ElectricalStandardsAgency> agencies)
        {
            // The whole right side is evaluated before the assignment, so the ID comes from the
            // agency object the project already holds. An unmatched ID sets the agency to null and
            // the loop then throws.
            project.ElectricalStandardsAgency = agencies.FirstOrDefault(a => a.ElectricalStandardsAgencyID == project.ElectricalStandardsAgency.ID);

            foreach (Circuit circuit in project.Circuits)
            {
                // The class is resolved first because the three lookups below search only this
                // class's own collections. If no class matches, which includes a circuit with no
                // class at all, the next line throws NullReferenceException.
                circuit.ElectricalStandardsClass = project.ElectricalStandardsAgency.ElectricalStandardsClasses.FirstOrDefault(esc => esc.ID == circuit.ElectricalStandardsClass?.ID);
                circuit.ElectricalStandardsDivisionOrZone = circuit.ElectricalStandardsClass.ElectricalStandardsDivisionOrZones.FirstOrDefault(esdz => esdz.ID == circuit.ElectricalStandardsDivisionOrZone?.ID);
                circuit.ElectricalStandardsGroup = circuit.ElectricalStandardsClass.ElectricalStandardsGroups.FirstOrDefault(esg => esg.ID == circuit.ElectricalStandardsGroup?.ID);
                // Uses CompatibleTClasses, which LoadElectricalStandardsClassTClass fills. A class
                // whose list is empty gives the circuit a null TClass.
                circuit.TClass = circuit.ElectricalStandardsClass.CompatibleTClasses.FirstOrDefault(tc => tc.TClassID == circuit.TClass?.TClassID);
            }
        }

        /// <summary>
        /// Swaps each circuit's process fluid for the instance in processFluids with the same ID.
        /// </summary>
        public void LoadProcessFluidsToProject(Project project, IList<ProcessFluid> processFluids)
        {
            // Circuits without a fluid are skipped, so they stay null.
            foreach (Circuit circuit in project.Circuits.Where(c => c.ProcessFluid != null))
            {
                // The ID is copied into a local before ProcessFluid is overwritten, so the lookup
                // uses the old object's ID.
                Guid processFluidID = circuit.ProcessFluid.ID;
                circuit.ProcessFluid = processFluids.FirstOrDefault(pf => pf.ID == processFluidID);
            }
        }

        /// <summary>
        /// Replaces each segment's pipe and insulation references across all circuits with
        /// instances from the supplied lists.
        /// </summary>
        public void LoadPipeTypesToProject(Project project, IList<PipeType> pipeTypes, IList<InsulationType> insulationTypes, IList<InsulationSize> insulationSizes)
        {
            foreach (Segment segment in project.Circuits.SelectMany(c => c.Segments))
            {
                // The IDs are captured before any reference is replaced, so the lookups below use
                // the values the segment was loaded with. The outer layer's ID may be null.
                Guid pipeSizeID = segment.PipeSize.ID;
                Guid ptInsulationDimensionID = segment.PipeTouchingInsulationDimension.ID;
                Guid? nptInsulationDimensionID = segment.NonPipeTouchingInsulationDimension?.ID;

                // Property-change events are off while the references are swapped.
                segment.PropertyChangeEventsEnabled = false;
                segment.PipeType = pipeTypes.FirstOrDefault(pt => pt.ID == segment.PipeType.ID);
                // The size is searched only among the new pipe type's PipeSizes, so the type must
                // be resolved first. An unmatched pipe type makes this line throw.
                segment.PipeSize = segment.PipeType.PipeSizes.FirstOrDefault(ps => ps.ID == pipeSizeID);
                segment.PipeTouchingInsulationType = insulationTypes.FirstOrDefault(it => it.ID ==
                    segment.PipeTouchingInsulationType.ID);
                segment.NonPipeTouchingInsulationType = insulationTypes.FirstOrDefault(it => it.ID ==
                    segment.NonPipeTouchingInsulationType?.ID);
                // Derived from the lookup: for example, a segment whose outer insulation type
                // resolves gets 2 layers; one with no outer type, or an unmatched one, gets 1.
                segment.NumberOfInsulationLayers = segment.NonPipeTouchingInsulationType != null ? 2 : 1;

                // Dimensions come from the insulation type objects just resolved, which is why the
                // types are assigned before their dimensions.
                segment.PipeTouchingInsulationDimension = segment.PipeTouchingInsulationType.InsulationDimensions.FirstOrDefault(it => it.ID == ptInsulationDimensionID);
                // With no outer type, ?. leaves the outer dimension null.
                segment.NonPipeTouchingInsulationDimension = segment.NonPipeTouchingInsulationType?.InsulationDimensions.FirstOrDefault(it => it.ID == nptInsulationDimensionID);
                segment.InsulationSize = insulationSizes.FirstOrDefault(iSize => iSize.ID == segment.InsulationSize.ID);

                // Events are set to true here, whatever they were before the loop.
                segment.PropertyChangeEventsEnabled = true;

                // The design segment's dimension is re-resolved after events are back on, and only
                // when one is set.
                if (segment.DesignSegment?.InsulationDimension != null)
                {
                    // The match uses the dimension's InsulationDimensionID, searched in the
                    // pipe-touching type's dimensions.
                    segment.DesignSegment.InsulationDimension = segment.PipeTouchingInsulationType.InsulationDimensions.FirstOrDefault(it => it.ID == segment.DesignSegment.InsulationDimension.InsulationDimensionID);
                }
            }
        }

        /// <summary>
        /// Replaces each connection's cable family, and each segment's cable and selected design
        /// cable, with instances from cableFamilies.
        /// </summary>
        public void LoadCablesToProject(Project project, IQueryable<CableFamily> cableFamilies)
        {
            foreach (Connection connection in project.Circuits.SelectMany(c => c.Connections))
            {
                // BeginUpdate(true) is paired with the EndUpdate call below, so all changes to a
                // connection happen between the two calls.
                connection.BeginUpdate(true);

                // A connection without a family keeps null instead of being looked up.
                if (connection.CableFamily != null)
                {
                    connection.CableFamily = cableFamilies.FirstOrDefault(cf => cf.CableFamilyID == connection.CableFamily.CableFamilyID);
                }

                foreach (Segment segment in connection.Segments)
                {
                    // The segment's current event setting is saved and restored afterwards, so
                    // segments that had events off stay off.
                    bool triggerEnabled = segment.PropertyChangeEventsEnabled;
                    segment.PropertyChangeEventsEnabled = false;

                    if (segment.Cable != null)
                    {
                        // Cables are searched across all families at once by flattening every
                        // family's Cables, so a segment's cable may come from any family in the
                        // list.
                        segment.Cable = cableFamilies.SelectMany(cf => cf.Cables).FirstOrDefault(c => c.CableID == segment.Cable.CableID);
                    }

                    if (segment.DesignSegment != null && segment.DesignSegment.SelectedCable != null)
                    {
                        segment.DesignSegment.SelectedCable = cableFamilies.SelectMany(cf => cf.Cables).FirstOrDefault(c => c.CableID == segment.DesignSegment.SelectedCable.CableID);
                    }

                    segment.PropertyChangeEventsEnabled = triggerEnabled;
                }

                connection.EndUpdate();
            }
        }


        /// <summary>
        /// Sets each breaker's design circuit by DesignCircuitID.
        /// </summary>
        public void LoadDesignCircuitBreakerDesignCircuits(List<DesignCircuitBreaker> designCircuitBreakers, List<DesignCircuit> designCircuits)
        {
            foreach (DesignCircuitBreaker designCircuitBreaker in designCircuitBreakers)
            {
                // The dc != null check lets null entries sit in designCircuits without throwing.
                // The next two methods have no such check.
                designCircuitBreaker.DesignCircuit = designCircuits.FirstOrDefault(dc => dc != null && dc.ID == designCircuitBreaker.DesignCircuitID);
            }
        }

        /// <summary>
        /// Sets each heater-set breaker's design heater set by DesignHeaterSetID.
        /// </summary>
        public void LoadDesignHeaterSetBreakerDesignHeaterSets(List<DesignHeaterSetBreaker> designHeaterSetBreakers, List<DesignHeaterSet> designHeaterSets)
        {
            foreach (DesignHeaterSetBreaker designHeaterSetBreaker in designHeaterSetBreakers)
            {
                designHeaterSetBreaker.DesignHeaterSet = designHeaterSets.FirstOrDefault(dhs => dhs.ID == designHeaterSetBreaker.DesignHeaterSetID);
            }
        }

        /// <summary>
        /// Sets each external-load breaker's circuit by ExternalLoadCircuitID.
        /// </summary>
        public void LoadExternalLoadCircuitBreakerExternalLoadCircuits(List<ExternalLoadCircuitBreaker> externalLoadCircuitBreakers, List<ExternalLoadCircuit> externalLoadCircuits)
        {
            foreach (ExternalLoadCircuitBreaker externalLoadCircuitBreaker in externalLoadCircuitBreakers)
            {
                externalLoadCircuitBreaker.ExternalLoadCircuit = externalLoadCircuits.FirstOrDefault(elc => elc.ID ==
                    externalLoadCircuitBreaker.ExternalLoadCircuitID);
            }
        }

        /// <summary>
        /// Points each segment heater set at its design heater set; no back-reference is added
        /// here.
        /// </summary>
        public void LoadDesignHeaterSetDesignSegmentHeaterSets(List<DesignHeaterSet> designHeaterSets, List<DesignSegmentHeaterSet> designSegmentHeaterSets)
        {
            foreach (var designSegmentHeaterSet in designSegmentHeaterSets)
            {
                designSegmentHeaterSet.DesignHeaterSet = designHeaterSets.FirstOrDefault(dhs => dhs.ID == designSegmentHeaterSet.DesignHeaterSetID);
            }
        }

        /// <summary>
        /// First replaces every MIQ heater's cable with the matching instance across all cable
        /// families. Then makes a two-way link between each segment heater and its heater.
        /// </summary>
        public void LoadDesignMIQHeaterSetDesignSegmentMIQHeaterSets(List<DesignMIQHeater> designMIQHeaterSets, List<DesignSegmentMIQHeater> designSegmentMIQHeaterSets, IQueryable<CableFamily> cableFamilies)
        {
            foreach (var designMIQHeaterSet in designMIQHeaterSets)
            {
                // Each heater must already hold a Cable, because its CableID is read here.
                designMIQHeaterSet.Cable = cableFamilies.SelectMany(cf => cf.Cables).FirstOrDefault(c => c.CableID == designMIQHeaterSet.Cable.CableID);
            }


            foreach (var designSegmentMIQHeaterSet in designSegmentMIQHeaterSets)
            {
                // An unmatched DesignMIQHeaterID leaves null, and the Add on the next line then
                // throws.
                designSegmentMIQHeaterSet.DesignMIQHeater = designMIQHeaterSets.FirstOrDefault(dhs => dhs.ID == designSegmentMIQHeaterSet.DesignMIQHeaterID);
                // DesignSegmentMIQHeaters is not cleared, so calling this again adds each segment
                // heater a second time.
                designSegmentMIQHeaterSet.DesignMIQHeater.DesignSegmentMIQHeaters.Add(designSegmentMIQHeaterSet);
            }
        }

        /// <summary>
        /// Resolves a connection component's six catalog-part references and its control-type
        /// selection.
        /// </summary>
        public void LoadConnectionComponentSelectableCatalogParts(List<SelectableCatalogPart> selectableCatalogParts, List<ComponentControlTypeSelection> componentControlTypeSelections, List<ConnectionComponent> projectConnectionComponents)
        {
            projectConnectionComponents.ForEach(pcc =>
            {
                // Null entries in the list are skipped.
                if (pcc != null)
                {
                    // Events are turned off while the seven properties change, then returned to
                    // their previous state.
                    bool triggerEnabled = pcc.PropertyChangeEventsEnabled;
                    pcc.PropertyChangeEventsEnabled = false;
                    // All six catalog-part properties are searched in the same
                    // selectableCatalogParts list, each by its own ID; an ID with no match sets
                    // that property to null.
                    pcc.CatalogPartLocalControl = selectableCatalogParts.FirstOrDefault(scp => scp.SelectableCatalogPartID == pcc.CatalogPartLocalControlID);
                    pcc.CatalogPartSensor = selectableCatalogParts.FirstOrDefault(scp => scp.SelectableCatalogPartID == pcc.CatalogPartSensorID);
                    pcc.EndComponentCatalogPart = selectableCatalogParts.FirstOrDefault(scp => scp.SelectableCatalogPartID == pcc.EndComponentCatalogPartID);
                    pcc.PowerComponentCatalogPart = selectableCatalogParts.FirstOrDefault(scp => scp.SelectableCatalogPartID == pcc.PowerComponentCatalogPartID);
                    pcc.SpliceComponentCatalogPart = selectableCatalogParts.FirstOrDefault(scp => scp.SelectableCatalogPartID == pcc.SpliceComponentCatalogPartID);
                    pcc.TeeComponentCatalogPart = selectableCatalogParts.FirstOrDefault(scp => scp.SelectableCatalogPartID == pcc.TeeComponentCatalogPartID);
                    // The control-type selection is matched by LocalControlTypeSelectionID.
                    pcc.ComponentControlTypeSelection = componentControlTypeSelections.FirstOrDefault(scp => scp.ComponentControlTypeSelectionID == pcc.LocalControlTypeSelectionID);
                    pcc.PropertyChangeEventsEnabled = triggerEnabled;
                }
            });
        }

        /// <summary>
        /// Appends to each cable family the compatibility rows whose CableFamilyID equals the
        /// family's ID.
        /// </summary>
        public void LoadCableFamilyCatalogPartCableFamilyCompatibilities(List<CableFamily> cableFamilies, List<CatalogPartCableFamilyCompatibility> catalogPartCableFamilyCompatibilities)
        {
            cableFamilies.ForEach(cf =>
            {
                // The target list is not cleared, so calling this twice doubles the rows.
                cf.CatalogPartCableFamilyCompatibilities.AddRange(catalogPartCableFamilyCompatibilities.Where(cpcfc =>
                    cpcfc.CableFamilyID == cf.ID));
            });
        }
    }
}
