/*
 * Links the store's in-memory reference data after its dictionaries are filled. Each
 * LoadChildrenFor method walks one entity dictionary and turns stored foreign-key IDs into object
 * references by looking them up in other dictionaries. It fills child collections from lookups
 * that group related rows by the parent's ID, then calls MarkOld(false) on each object last. Every
 * method reads the shared dictionaries and needs them populated before it runs. An ID with no
 * matching entry is skipped silently rather than raising an error.
 */
namespace Galvinia.Common.DomainObjects.DataStores
{
    using System;
    using System.Linq;
    using System.Collections.Generic;
    using Galvinia.Common.DomainObjects.DataObjects;
    using Galvinia.Common.Resources;

    // ReSharper disable once InconsistentNaming
    public partial class CompuTraceReferenceDataStore
    {
        // ReSharper disable once InconsistentNaming
        private void LoadChildrenForCatalogPart()
        {
            // Each lookup is built once per call, so every part finds its children by key instead
            // of rescanning a whole dictionary. Within a group, rows keep the order in which the
            // dictionary's values enumerate; a part with no rows simply fails the Contains check
            // below.
            var cableSelects = CompatibilityCableSelectEntryDictionary.Values.ToLookup(o => o.CatalogPartID);
            // Holds only component IDs, not component objects; the loop below resolves each ID
            // through ComponentDictionary.
            var componentIDs = ComponentCatalogPartDictionary.Values.ToLookup(o => o.CatalogPartID, cp => cp.ComponentID);
            var certificationCompatibilty = CatalogPartCertificationCompatibilityDictionary.Values.ToLookup(o => o.CatalogPartID);
            var cableFamilyCompatibilty = CatalogPartCableFamilyCompatibilityDictionary.Values.ToLookup(o => o.CatalogPartID);

            // For each part, scalar links are set first, then collections are filled, and
            // MarkOld(false) runs last, including for parts that matched nothing.
            foreach (var catalogPart in CatalogPartDictionary.Values)
            {
                // Set CompatiblityEntryReferenceID etc

                #region One to One

                if (CompatibilityCatalogPartEntryDictionaryByCatalogPartID.ContainsKey(catalogPart.CatalogPartID))
                {
                    // Only the entry's CompatibilityEntryID is copied, not the entry object; a
                    // part with no entry keeps whatever ID it already had.
                    catalogPart.SetCompatibilityEntryID(CompatibilityCatalogPartEntryDictionaryByCatalogPartID[catalogPart.CatalogPartID].CompatibilityEntryID);
                }

                // The ContainsKey guard leaves the link unset for an unknown ID; the dictionary
                // indexer alone would throw KeyNotFoundException.
                if (CatalogPartTypeDictionary.ContainsKey(catalogPart.CatalogPartTypeID))
                {
                    catalogPart.SetCatalogPartType(CatalogPartTypeDictionary[catalogPart.CatalogPartTypeID]);
                }

                if (CatalogPartImageDictionary.ContainsKey(catalogPart.CatalogPartImageID))
                {
                    catalogPart.SetCatalogPartImage(CatalogPartImageDictionary[catalogPart.CatalogPartImageID]);
                }

                // The dictionary is keyed by catalog part ID, so a part can get at most one local
                // control here.
                if (CatalogPartLocalControlDictionaryByCatalogPartID.ContainsKey(catalogPart.CatalogPartID))
                {
                    catalogPart.SetCatalogPartLocalControl(CatalogPartLocalControlDictionaryByCatalogPartID[catalogPart.CatalogPartID]);
                }

                // Same keying as the local control: at most one sensor per part, taken from the
                // dictionary keyed by the part's own ID.
                if (CatalogPartSensorDictionaryByCatalogPartID.ContainsKey(catalogPart.CatalogPartID))
                {
                    catalogPart.SetCatalogPartSensor(CatalogPartSensorDictionaryByCatalogPartID[catalogPart.CatalogPartID]);
                }

                if (CompatibilityVoltageSelectEntryDictionaryByCatalogPartID.ContainsKey(catalogPart.CatalogPartID))
                {
                    catalogPart.SetCompatibilityVoltageSelectEntry(CompatibilityVoltageSelectEntryDictionaryByCatalogPartID[catalogPart.CatalogPartID]);
                }
                #endregion

                #region One to Many

                if (cableSelects.Contains(catalogPart.CatalogPartID))
                {
                    // Adds every cable select row whose CatalogPartID matches. Nothing here clears
                    // the collection first, so running this method a second time adds the same
                    // rows again.
                    catalogPart.CompatibilityCableSelectEntries.AddRange(cableSelects[catalogPart.CatalogPartID]);
                }

                if (componentIDs.Contains(catalogPart.CatalogPartID))
                {
                    // Component IDs with no matching component are dropped silently. For example,
                    // a part with join rows for components 5 and 9, where only 5 is in
                    // ComponentDictionary, ends up with one component.
                    foreach (var componentID in componentIDs[catalogPart.CatalogPartID])
                    {
                        if (ComponentDictionary.ContainsKey(componentID))
                        {
                            catalogPart.Components.Add(ComponentDictionary[componentID]);
                        }
                    }
                }

                if (certificationCompatibilty.Contains(catalogPart.CatalogPartID))
                {
                    // Certification rows are grouped by part here; the same rows are grouped by
                    // division or zone in LoadChildrenForElectricalStandardsDivisionOrZone, so
                    // each row can appear under both parents.
                    catalogPart.CatalogPartCertificationCompatibilities.AddRange(certificationCompatibilty[catalogPart.CatalogPartID]);
                }

                if (cableFamilyCompatibilty.Contains(catalogPart.CatalogPartID))
                {
                    catalogPart.CatalogPartCableFamilyCompatibilities.AddRange(cableFamilyCompatibilty[catalogPart.CatalogPartID]);
                }

                #endregion

                // Called once per part after all of its links are set.
                catalogPart.MarkOld(false);
            }
        }

        // ReSharper disable once InconsistentNaming
        private void LoadChildrenForCatalogPartImage()
        {
            // Groups parts by their own CatalogPartImageID, so this fills the reverse side of the
            // image link that LoadChildrenForCatalogPart sets.
            var catalogParts = CatalogPartDictionary.Values.ToLookup(o => o.CatalogPartImageID);
            var catalogPartLocalControlGroups = CatalogPartLocalControlGroupDictionary.Values.ToLookup(o => o.CatalogPartImageID);
            foreach (var catalogPartImage in CatalogPartImageDictionary.Values)
            {
                #region One to Many

                if (catalogParts.Contains(catalogPartImage.CatalogPartImageID))
                {
                    // An image that no part points to keeps an untouched collection but is still
                    // marked below.
                    catalogPartImage.CatalogParts_CatalogPartImageID.AddRange(catalogParts[catalogPartImage.CatalogPartImageID]);
                }

                #endregion

                if (catalogPartLocalControlGroups.Contains(catalogPartImage.CatalogPartImageID))
                {
                    // Local control groups whose CatalogPartImageID is null never match an image
                    // here, because a lookup cannot contain a null key that equals a real image
                    // ID.
                    catalogPartImage.CatalogPartLocalControlGroups_CatalogPartImageID.AddRange(catalogPartLocalControlGroups[catalogPartImage.CatalogPartImageID]);
                }

                // Runs for every image, whether or not either collection received rows.
                catalogPartImage.MarkOld(false);
            }
        }

        // ReSharper disable once InconsistentNaming
        private void LoadChildrenForCatalogPartLocalControl()
        {
            var ratings = CatalogPartControlSwitchRatingDictionary.Values.ToLookup(o => o.CatalogPartLocalControlID);
            var maxAmbientRatings = CatalogPartControlMaxAmbientSwitchRatingDictionary.Values.ToLookup(o => o.CatalogPartLocalControlID);

            // Iterates key/value pairs rather than Values, so each control is reached through
            // .Value in the body.
            foreach (var catalogPartLocalControl in CatalogPartLocalControlDictionaryByCatalogPartID)
            {
                #region One to One

                if (CatalogPartLocalControlGroupDictionary.ContainsKey(catalogPartLocalControl.Value
                    .CatalogPartLocalControlGroupID))
                {
                    // Links each control to its group; LoadChildrenForCatalogPartLocalControlGroup
                    // fills the group's reverse collection from the same
                    // CatalogPartLocalControlGroupID.
                    catalogPartLocalControl.Value.SetCatalogPartLocalControlGroup(
                        CatalogPartLocalControlGroupDictionary[catalogPartLocalControl.Value
                            .CatalogPartLocalControlGroupID]);
                }

                if (CatalogPartDictionary.ContainsKey(catalogPartLocalControl.Value
                    .CatalogPartID))
                {
                    // Back-reference from the control to its catalog part, the counterpart of the
                    // local control that LoadChildrenForCatalogPart sets on the part.
                    catalogPartLocalControl.Value.SetCatalogPart(
                        CatalogPartDictionary[catalogPartLocalControl.Value
                            .CatalogPartID]);
                }

                #endregion

                #region One to Many

                if (ratings.Contains(catalogPartLocalControl.Value.CatalogPartID))
                {
                    catalogPartLocalControl.Value.CatalogPartControlSwitchRatings.AddRange(ratings[catalogPartLocalControl.Value.CatalogPartID]);
                }

                if (maxAmbientRatings.Contains(catalogPartLocalControl.Value.CatalogPartID))
                {
                    catalogPartLocalControl.Value.CatalogPartControlMaxAmbientSwitchRatings.AddRange(maxAmbientRatings[catalogPartLocalControl.Value.CatalogPartID]);
                }

                #endregion
                // Marked after both one-to-one links and both rating collections are handled.
                catalogPartLocalControl.Value.MarkOld(false);
            }
        }

        // ReSharper disable once InconsistentNaming
        private void LoadChildrenForCatalogPartLocalControlGroup()
        {
            // Groups local controls by group ID, so each group receives every control that names
            // it.
            var localControls = CatalogPartLocalControlDictionaryByCatalogPartID.Values.ToLookup(o => o.CatalogPartLocalControlGroupID);
            var sensorCompatibilities = CatalogPartSensorCompatibilityDictionary.Values.ToLookup(o => o.CatalogPartLocalControlGroupID);

            foreach (var localControlGroup in CatalogPartLocalControlGroupDictionary.Values)
            {
                // Set CompatiblityEntryReferenceID etc

                #region One to One

                if (CatalogPartControlTypeDictionary.ContainsKey(localControlGroup.ControlTypeID))
                {
                    // An unknown ControlTypeID leaves the control type unset without error.
                    localControlGroup.SetCatalogPartControlType(CatalogPartControlTypeDictionary[localControlGroup.ControlTypeID]);
                }

                // The switch type ID is optional; the lookup runs only when it has a value, since
                // reading .Value of an empty nullable throws InvalidOperationException.
                if (localControlGroup.ControlSwitchTypeID.HasValue)
                {
                    if (CatalogPartControlSwitchTypeDictionary.ContainsKey(localControlGroup.ControlSwitchTypeID.Value))
                    {
                        localControlGroup.SetCatalogPartControlSwitchType(CatalogPartControlSwitchTypeDictionary[localControlGroup.ControlSwitchTypeID.Value]);
                    }
                }

                // The image ID is optional for groups, unlike catalog parts, so it is checked for
                // a value before the dictionary lookup.
                if (localControlGroup.CatalogPartImageID.HasValue)
                {
                    if (CatalogPartImageDictionary.ContainsKey(localControlGroup.CatalogPartImageID.Value))
                    {
                        localControlGroup.SetCatalogPartImage(CatalogPartImageDictionary[localControlGroup.CatalogPartImageID.Value]);
                    }
                }

                #endregion

                #region One to Many

                if (localControls.Contains(localControlGroup.CatalogPartLocalControlGroupID))
                {
                    // Adds the controls grouped at the top of the method; a group with no controls
                    // is left as it was.
                    localControlGroup.CatalogPartLocalControls.AddRange(localControls[localControlGroup.CatalogPartLocalControlGroupID]);
                }

                if (sensorCompatibilities.Contains(localControlGroup.CatalogPartLocalControlGroupID))
                {
                    // Sensor compatibility rows are grouped by CatalogPartLocalControlGroupID, so
                    // one row attaches to exactly one group.
                    localControlGroup.CatalogPartSensorCompatibilities.AddRange(sensorCompatibilities[localControlGroup.CatalogPartLocalControlGroupID]);
                }

                // This dictionary is keyed by the group's own ID, and only the entry's
                // CompatibilityEntryID is copied onto the group.
                if (CompatibilityLocalControlGroupEntryDictionary.ContainsKey(localControlGroup.CatalogPartLocalControlGroupID))
                {
                    localControlGroup.SetCompatibilityEntryID(CompatibilityLocalControlGroupEntryDictionary[localControlGroup.CatalogPartLocalControlGroupID].CompatibilityEntryID);
                }

                #endregion

                // Marked after its optional links and collections are set.
                localControlGroup.MarkOld(false);
            }
        }

        // ReSharper disable once InconsistentNaming
        private void LoadChildrenForCompatibility()
        {
            // Compatibilities get only scalar links here; they are grouped under their standards
            // agency in LoadChildrenForElectricalStandardsAgency.
            foreach (var compatibility in CompatibilityDictionary.Values)
            {
                #region One to One
                if (CompatibilityTypeDictionary.ContainsKey(compatibility.CompatibilityTypeID))
                {
                    // An unknown CompatibilityTypeID leaves the type unset.
                    compatibility.SetCompatibilityType(CompatibilityTypeDictionary[compatibility.CompatibilityTypeID]);
                }

                if (CompatibilityEntryDictionary.ContainsKey(compatibility.CompatibilityEntryID))
                {
                    // Unlike the parts and groups, which copy only an entry ID, this attaches the
                    // entry object itself.
                    compatibility.SetCompatibilityEntry(CompatibilityEntryDictionary[compatibility.CompatibilityEntryID]);
                }

                #endregion                
                compatibility.MarkOld(false);
            }
        }

        // ReSharper disable once InconsistentNaming
        private void LoadChildrenForComponentCatalogPart()
        {
            // Each join row links one component to one part; the same rows feed the component ID
            // lookup in LoadChildrenForCatalogPart.
            foreach (var componentCatalogPart in ComponentCatalogPartDictionary.Values)
            {
                #region One to One
                if (ComponentDictionary.ContainsKey(componentCatalogPart.ComponentID))
                {
                    // Either side of a join row may stay unlinked when its ID is missing; the row
                    // is still marked below.
                    componentCatalogPart.SetComponent(ComponentDictionary[componentCatalogPart.ComponentID]);
                }

                if (CatalogPartDictionary.ContainsKey(componentCatalogPart.CatalogPartID))
                {
                    componentCatalogPart.SetCatalogPart(CatalogPartDictionary[componentCatalogPart.CatalogPartID]);
                }

                #endregion

                componentCatalogPart.MarkOld(false);
            }
        }

        // ReSharper disable once InconsistentNaming
        private void LoadChildrenForComponentControlTypeSelection()
        {
            foreach (var componentControlTypeSelection in ComponentControlTypeSelectionDictionary.Values)
            {
                #region One to One
                // The control type ID is optional; a selection without one keeps no control type.
                if (componentControlTypeSelection.CatalogPartControlTypeID.HasValue)
                {
                    if (CatalogPartControlTypeDictionary.ContainsKey(componentControlTypeSelection.CatalogPartControlTypeID.Value))
                    {
                        componentControlTypeSelection.SetCatalogPartControlType(CatalogPartControlTypeDictionary[componentControlTypeSelection.CatalogPartControlTypeID.Value]);
                    }
                }

                #endregion


                componentControlTypeSelection.MarkOld(false);
            }
        }

        // ReSharper disable once InconsistentNaming
        private void LoadChildrenForElectricalStandardsAgency()
        {
            // Standards classes are grouped by their agency ID, the inverse of the agency link set
            // in LoadChildrenForElectricalStandardsClass.
            var classes = ElectricalStandardsClassDictionary.Values.ToLookup(o => o.ElectricalStandardsAgencyID);
            // Compatibilities are grouped by agency, so each agency collects every compatibility
            // that names it.
            var compatibility = CompatibilityDictionary.Values.ToLookup(o => o.ElectricalStandardsAgencyID);

            foreach (var electricalStandardsAgency in ElectricalStandardsAgencyDictionary.Values)
            {
                #region One to One

                // The classification type is linked only when its ID exists in the dictionary.
                if (ElectricalStandardsClassificationTypeDictionary.ContainsKey(electricalStandardsAgency.ClassificationTypeID))
                {
                    electricalStandardsAgency.SetElectricalStandardsClassificationType(ElectricalStandardsClassificationTypeDictionary[electricalStandardsAgency.ClassificationTypeID]);
                }

                #endregion

                #region One to Many

                if (classes.Contains(electricalStandardsAgency.ElectricalStandardsAgencyID))
                {
                    electricalStandardsAgency.ElectricalStandardsClasses.AddRange(classes[electricalStandardsAgency.ElectricalStandardsAgencyID]);
                }

                if (compatibility.Contains(electricalStandardsAgency.ElectricalStandardsAgencyID))
                {
                    electricalStandardsAgency.Compatibilities.AddRange(compatibility[electricalStandardsAgency.ElectricalStandardsAgencyID]);
                }
                #endregion
                // Marked after its classification type and both collections are handled.
                electricalStandardsAgency.MarkOld(false);
            }
        }

        // ReSharper disable once InconsistentNaming
        private void LoadChildrenForElectricalStandardsClass()
        {
            // Three groupings by class ID: divisions or zones, groups and T-class join rows.
            var divisionOrZones = ElectricalStandardsDivisionOrZoneDictionary.Values.ToLookup(o => o.ElectricalStandardsClassID);
            var groups = ElectricalStandardsGroupDictionary.Values.ToLookup(o => o.ElectricalStandardsClassID);
            // These are join rows, not T-class objects; the loop below resolves each TClassID
            // through TClassDictionary.
            var tClasses = TClassCompatibilityDictionary.Values.ToLookup(o => o.ElectricalStandardsClassID);

            foreach (var electricalStandardsClass in ElectricalStandardsClassDictionary.Values)
            {
                #region One to One

                if (ElectricalStandardsAgencyDictionary.ContainsKey(electricalStandardsClass.ElectricalStandardsAgencyID))
                {
                    electricalStandardsClass.SetElectricalStandardsAgency(ElectricalStandardsAgencyDictionary[electricalStandardsClass.ElectricalStandardsAgencyID]);
                }

                #endregion

                #region One to Many

                if (divisionOrZones.Contains(electricalStandardsClass.ElectricalStandardsClassID))
                {
                    electricalStandardsClass.ElectricalStandardsDivisionOrZones.AddRange(divisionOrZones[electricalStandardsClass.ElectricalStandardsClassID]);
                }

                if (groups.Contains(electricalStandardsClass.ElectricalStandardsClassID))
                {
                    electricalStandardsClass.ElectricalStandardsGroups.AddRange(groups[electricalStandardsClass.ElectricalStandardsClassID]);
                }

                if (tClasses.Contains(electricalStandardsClass.ElectricalStandardsClassID))
                {
                    // Join rows whose TClassID is unknown are skipped. For example, rows for
                    // T-classes 1 and 3, where only 1 exists, give the class a single compatible
                    // T-class.
                    foreach (var tClass in tClasses[electricalStandardsClass.ElectricalStandardsClassID])
                    {
                        if (TClassDictionary.ContainsKey(tClass.TClassID))
                        {
                            electricalStandardsClass.CompatibleTClasses.Add(TClassDictionary[tClass.TClassID]);
                        }
                    }
                }
                #endregion
                // Marked after the agency link and all three collections.
                electricalStandardsClass.MarkOld(false);
            }
        }

        // ReSharper disable once InconsistentNaming
        private void LoadChildrenForElectricalStandardsDivisionOrZone()
        {
            // The same certification rows that LoadChildrenForCatalogPart groups by part are
            // grouped here by division or zone.
            var catalogPartCompatibilities = CatalogPartCertificationCompatibilityDictionary.Values.ToLookup(o => o.ElectricalStandardsDivisionOrZoneID);
            // Cable family certification rows are grouped by division or zone;
            // LoadChildrenForElectricalStandardsGroup groups the same rows by standards group.
            var cableFamilyCompatibilities = CableFamilyCertificationCompatibilityDictionary.Values.ToLookup(o => o.ElectricalStandardsDivisionOrZoneID);

            foreach (var electricalStandardsDivisionOrZone in ElectricalStandardsDivisionOrZoneDictionary.Values)
            {
                #region One to One

                if (ElectricalStandardsClassDictionary.ContainsKey(electricalStandardsDivisionOrZone.ElectricalStandardsClassID))
                {
                    electricalStandardsDivisionOrZone.SetElectricalStandardsClass(ElectricalStandardsClassDictionary[electricalStandardsDivisionOrZone.ElectricalStandardsClassID]);
                }

                // A division or zone also belongs to a set; the set is linked only when its ID is
                // found.
                if (ElectricalStandardsDivisionOrZoneSetDictionary.ContainsKey(electricalStandardsDivisionOrZone.ElectricalStandardsDivisionOrZoneSetID))
                {
                    electricalStandardsDivisionOrZone.SetElectricalStandardsDivisionOrZoneSet(ElectricalStandardsDivisionOrZoneSetDictionary[electricalStandardsDivisionOrZone.ElectricalStandardsDivisionOrZoneSetID]);
                }

                #endregion

                #region One to Many
                if (catalogPartCompatibilities.Contains(electricalStandardsDivisionOrZone.ElectricalStandardsDivisionOrZoneID))
                {
                    electricalStandardsDivisionOrZone.CatalogPartCertificationCompatibilities.AddRange(catalogPartCompatibilities[electricalStandardsDivisionOrZone.ElectricalStandardsDivisionOrZoneID]);
                }

                if (cableFamilyCompatibilities.Contains(electricalStandardsDivisionOrZone
                    .ElectricalStandardsDivisionOrZoneID))
                {
                    electricalStandardsDivisionOrZone.CableFamilyCertificationCompatibilities.AddRange(
                        cableFamilyCompatibilities[
                            electricalStandardsDivisionOrZone.ElectricalStandardsDivisionOrZoneID]);
                }
                #endregion
                // Marked after both parent links and both certification collections.
                electricalStandardsDivisionOrZone.MarkOld(false);
            }
        }

        // ReSharper disable once InconsistentNaming
        private void LoadChildrenForElectricalStandardsGroup()
        {
            // Only cable family rows are grouped by standards group; catalog part certification
            // rows are not attached to groups in this method.
            var cableFamilyCompatibilities = CableFamilyCertificationCompatibilityDictionary.Values.ToLookup(o => o.ElectricalStandardsGroupID);

            foreach (var electricalStandardsGroup in ElectricalStandardsGroupDictionary.Values)
            {
                #region One to One

                if (ElectricalStandardsClassDictionary.ContainsKey(electricalStandardsGroup.ElectricalStandardsClassID))
                {
                    // Back-link to the owning class, matching the groups collection filled in
                    // LoadChildrenForElectricalStandardsClass.
                    electricalStandardsGroup.SetElectricalStandardsClass(ElectricalStandardsClassDictionary[electricalStandardsGroup.ElectricalStandardsClassID]);
                }

                #endregion

                #region One to Many

                if (cableFamilyCompatibilities.Contains(electricalStandardsGroup.ElectricalStandardsGroupID))
                {
                    electricalStandardsGroup.CableFamilyCertificationCompatibilities.AddRange(
                        cableFamilyCompatibilities[
                            electricalStandardsGroup.ElectricalStandardsGroupID]);
                }
                #endregion
                // Marked after the class link and the certification collection.
                electricalStandardsGroup.MarkOld(false);
            }
        }

        // ReSharper disable once InconsistentNaming
        private void LoadChildrenForHeatSink()
        {
            // Pipe properties are grouped by HeatSinkID before the loop.
            var pipeProperties = HeatSinkPipePropertyDictionary.Values.ToLookup(o => o.HeatSinkID);

            // Only the heat sinks held in DefaultHeatSinkDictionary are linked and marked.
            foreach (var heatSink in DefaultHeatSinkDictionary.Values)
            {
                #region One to One

                if (UnitDictionary.ContainsKey(heatSink.UnitID))
                {
                    heatSink.SetUnit(UnitDictionary[heatSink.UnitID]);
                }

                if (HeatSinkCableCalculationDictionary.ContainsKey(heatSink.HeatSinkCableCalculationID))
                {
                    // The cable calculation and heat sink type links each depend only on their own
                    // ID being present.
                    heatSink.SetHeatSinkCableCalculation(HeatSinkCableCalculationDictionary[heatSink.HeatSinkCableCalculationID]);
                }

                if (HeatSinkTypeDictionary.ContainsKey(heatSink.HeatSinkTypeID))
                {
                    heatSink.SetHeatSinkType(HeatSinkTypeDictionary[heatSink.HeatSinkTypeID]);
                }

                #endregion

                #region One to Many

                if (pipeProperties.Contains(heatSink.HeatSinkID))
                {
                    // A heat sink without pipe properties keeps its collection as it was.
                    heatSink.HeatSinkPipeProperties_HeatSinkID.AddRange(pipeProperties[heatSink.HeatSinkID]);
                }
                #endregion
                heatSink.MarkOld(false);
            }
        }

        // ReSharper disable once InconsistentNaming
        private void LoadChildrenForInsulationType()
        {
            // K-values and dimensions are both grouped by InsulationTypeID before the loop.
            var kValues = DefaultInsulationKValueDictionary.Values.ToLookup(o => o.InsulationTypeID);
            var dimensions = DefaultInsulationDimensionDictionary.Values.ToLookup(o => o.InsulationTypeID);

            foreach (var insulationType in DefaultInsulationTypeDictionary.Values)
            {
                #region One to One

                // The unit link is set only when UnitID is found in UnitDictionary.
                if (UnitDictionary.ContainsKey(insulationType.UnitID))
                {
                    insulationType.SetUnit(UnitDictionary[insulationType.UnitID]);
                }
                #endregion

                #region One to Many

                if (kValues.Contains(insulationType.InsulationTypeID))
                {
                    insulationType.InsulationKValues.AddRange(kValues[insulationType.InsulationTypeID]);
                }

                if (dimensions.Contains(insulationType.InsulationTypeID))
                {
                    insulationType.InsulationDimensions.AddRange(dimensions[insulationType.InsulationTypeID]);
                }
                #endregion
                // Marked after its unit and both collections are handled.
                insulationType.MarkOld(false);
            }
        }

        // ReSharper disable once InconsistentNaming
        private void LoadChildrenForMIQColdLeadLength()
        {
            // These entries have nothing to link, so loading them only applies MarkOld(false) to
            // every value.
            MIQColdLeadLengthDictionary.Values.ForEach(o => o.MarkOld(false));
        }

        // ReSharper disable once InconsistentNaming
        private void LoadChildrenForMIQMethodOfProtection()
        {
            // Like the cold lead lengths, these entries are only marked.
            MIQMethodOfProtectionDictionary.Values.ForEach(o => o.MarkOld(false));
        }

        // ReSharper disable once InconsistentNaming
        private void LoadChildrenForMIQQuickDisconnect()
        {
            // Like the other two MIQ dictionaries, these entries are only marked.
            MIQQuickDisconnectDictionary.Values.ForEach(o => o.MarkOld(false));
        }

        // ReSharper disable once InconsistentNaming
        private void LoadChildrenForPipeType()
        {
            // Pipe sizes are grouped by the type they belong to.
            var sizes = DefaultPipeSizeDictionary.Values.ToLookup(o => o.PipeTypeID);

            foreach (var pipeType in DefaultPipeTypeDictionary.Values)
            {
                #region One to One
                if (UnitDictionary.ContainsKey(pipeType.UnitID))
                {
                    pipeType.SetUnit(UnitDictionary[pipeType.UnitID]);
                }
                #endregion

                #region One to Many
                if (sizes.Contains(pipeType.PipeTypeID))
                {
                    // A pipe type with no sizes keeps its collection unchanged.
                    pipeType.PipeSizes.AddRange(sizes[pipeType.PipeTypeID]);
                }
                #endregion
                pipeType.MarkOld(false);
            }
        }

        // ReSharper disable once InconsistentNaming
        private void LoadChildrenForProcessFluid()
        {
            foreach (var processFluid in DefaultProcessFluidDictionary.Values)
            {
                // The flags come only from whether a value is present: a null BoilingPoint gives
                // false, and a BoilingPoint of 0 still gives true because it has a value.
                processFluid.SetIsBoilingPointApplicable(processFluid.BoilingPoint.HasValue);
                processFluid.SetIsMeltingPointApplicable(processFluid.MeltingPoint.HasValue);

                // There is no region here, but the unit link follows the same guarded pattern as
                // elsewhere.
                if (UnitDictionary.ContainsKey(processFluid.UnitID))
                {
                    processFluid.SetUnit(UnitDictionary[processFluid.UnitID]);
                }


                // Marked after both flags and the unit link are set.
                processFluid.MarkOld(false);

            }
        }

        // ReSharper disable once InconsistentNaming
        private void LoadChildrenForDefaultSelectableCatalogPart()
        {
            foreach (var selectableCatalogPart in DefaultSelectableCatalogPartDictionary.Values)
            {
                #region One to One
                // ReSharper disable once AssignNullToNotNullAttribute
                if (selectableCatalogPart.Description != null)
                {
                    // GetString returns null when no resource matches, so ?? keeps the raw
                    // description. If this runs again, the already-replaced text becomes the key
                    // and is kept unless it also names a resource.
                    selectableCatalogPart.SetDescription(ExternalMessages.ResourceManager.GetString(selectableCatalogPart.Description) ?? selectableCatalogPart.Description);
                }

                if (ComponentFieldDictionary.ContainsKey(selectableCatalogPart.ComponentFieldID))
                {
                    selectableCatalogPart.SetComponentField(ComponentFieldDictionary[selectableCatalogPart.ComponentFieldID]);
                }

                // CatalogPartID is optional; the local copy is checked for null before .Value is
                // read.
                var catalogPartID = selectableCatalogPart.CatalogPartID;
                if (catalogPartID != null && CatalogPartDictionary.ContainsKey(catalogPartID.Value))
                {
                    selectableCatalogPart.SetCatalogPart(CatalogPartDictionary[catalogPartID.Value]);
                }

                #endregion


                // Marked after the description, component field and optional part link.
                selectableCatalogPart.MarkOld(false);
            }
        }

        // ReSharper disable once InconsistentNaming
        private void LoadChildrenForUserSettings()
        {
            foreach (var userSetting in UserSettingsDictionary.Values)
            {
                #region One to One

                // The default unit is optional; it is linked only when the ID is set and found.
                if (userSetting.DefaultUnitID != null)
                {
                    if (UnitDictionary.ContainsKey(userSetting.DefaultUnitID.Value))
                    {
                        userSetting.SetDefaultUnit(UnitDictionary[userSetting.DefaultUnitID.Value]);
                    }
                }

                // The default agency is optional and is handled the same way as the default unit.
                if (userSetting.DefaultElectricalStandardsAgencyId != null)
                {
                    if (ElectricalStandardsAgencyDictionary.ContainsKey(userSetting.DefaultElectricalStandardsAgencyId.Value))
                    {
                        userSetting.SetDefaultElectricalStandardsAgency(ElectricalStandardsAgencyDictionary[userSetting.DefaultElectricalStandardsAgencyId.Value]);
                    }
                }

                // The paper type ID is not nullable, so only its presence in the dictionary is
                // checked.
                if (UserSettingDefaultPaperTypeDictionary.ContainsKey(userSetting.UserSettingDefaultPaperTypeID))
                {
                    userSetting.SetUserSettingDefaultPaperType(UserSettingDefaultPaperTypeDictionary[userSetting.UserSettingDefaultPaperTypeID]);
                }

                #endregion

                // Marked after all three optional or guarded links.
                userSetting.MarkOld(false);
            }
        }

        // ReSharper disable once InconsistentNaming
        private void LoadChildrenForCatalogPartControlMaxAmbientSwitchRating()
        {
            // Each max ambient rating gets a single back-link to a local control and no
            // collections.
            foreach (var catalogPartControlMaxAmbientSwitchRating in CatalogPartControlMaxAmbientSwitchRatingDictionary.Values)
            {
                #region One to One
                if (CatalogPartLocalControlDictionaryByCatalogPartID.ContainsKey(catalogPartControlMaxAmbientSwitchRating.CatalogPartLocalControlID))
                {
                    catalogPartControlMaxAmbientSwitchRating.SetCatalogPartLocalControl(CatalogPartLocalControlDictionaryByCatalogPartID[catalogPartControlMaxAmbientSwitchRating.CatalogPartLocalControlID]);
                }

                #endregion

                // Marked whether or not a control was found.
                catalogPartControlMaxAmbientSwitchRating.MarkOld(false);
            }
        }

        // ReSharper disable once InconsistentNaming
        private void LoadChildrenForCatalogPartControlSwitchRating()
        {
            // Mirrors LoadChildrenForCatalogPartControlMaxAmbientSwitchRating for the plain switch
            // ratings.
            foreach (var catalogPartControlSwitchRating in CatalogPartControlSwitchRatingDictionary.Values)
            {
                #region One to One
                if (CatalogPartLocalControlDictionaryByCatalogPartID.ContainsKey(catalogPartControlSwitchRating.CatalogPartLocalControlID))
                {
                    catalogPartControlSwitchRating.SetCatalogPartLocalControl(CatalogPartLocalControlDictionaryByCatalogPartID[catalogPartControlSwitchRating.CatalogPartLocalControlID]);
                }

                #endregion


                // Marked whether or not a local control was linked.
                catalogPartControlSwitchRating.MarkOld(false);
            }
        }
    }
}
