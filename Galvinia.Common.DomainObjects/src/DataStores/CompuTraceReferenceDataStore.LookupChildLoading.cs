/*
 * Links the reference entities already held in this store's dictionaries and lists to one another,
 * and calls MarkOld(false) on the entities of many kinds. Each LoadChildrenFor method handles one
 * entity kind. A single reference is resolved by checking that its foreign key is in the parent
 * dictionary, then calling the entity's Set method. A child collection is filled by grouping the
 * child dictionary once with ToLookup on the foreign key, then appending each parent's group.
 * These methods only read the store's collections and change the entities inside them, so every
 * collection a method reads must already be filled when it runs.
 */
namespace Galvinia.Common.DomainObjects.DataStores
{
    using System;
    using System.Collections.Generic;
    using System.Linq;
    using Galvinia.Common.DomainObjects.DataObjects;

    /// <summary>
    /// CompuTraceReferenceDataStore - Reference Data Store
    /// </summary>
    public partial class CompuTraceReferenceDataStore
    {
        #region Load Child methods

        /// <summary>
        /// Groups sensor compatibility records by CatalogPartSensorID once, up front. Each sensor
        /// then finds its children by a hashed lookup rather than by scanning every compatibility
        /// record. Sensors are taken from the dictionary keyed by CatalogPartID.
        /// </summary>
        private void LoadChildrenForCatalogPartSensor()
        {
            var cCatalogPartSensorCompatibilityTClasses = this.CatalogPartSensorCompatibilityDictionary.Values.ToLookup(o => o.CatalogPartSensorID);
            foreach (var oCatalogPartSensor in this.CatalogPartSensorDictionaryByCatalogPartID.Values)
            {
                // ContainsKey guards the indexer on the next line, which would throw
                // KeyNotFoundException for an unknown id. A sensor whose CatalogPartID has no
                // loaded part gets no SetCatalogPart call and keeps its current reference.
                if (this.CatalogPartDictionary.ContainsKey(oCatalogPartSensor.CatalogPartID))
                {
                    oCatalogPartSensor.SetCatalogPart(this.CatalogPartDictionary[oCatalogPartSensor.CatalogPartID]);
                }
                // The lookup is probed with the sensor's CatalogPartID value. For example, a
                // sensor with CatalogPartID 7 receives the records grouped under key 7. A missing
                // key would give an empty group anyway, so this check only skips an empty
                // AddRange.
                if (cCatalogPartSensorCompatibilityTClasses.Contains(oCatalogPartSensor.CatalogPartID))
                {
                    oCatalogPartSensor.CatalogPartSensorCompatibilities.AddRange(cCatalogPartSensorCompatibilityTClasses[oCatalogPartSensor.CatalogPartID]);
                }
                // Runs for every sensor, whether or not a part or compatibilities were found, and
                // only after both have been attached.
                oCatalogPartSensor.MarkOld(false);
            }
        }

        /// <summary>
        /// Resolves each cable select entry's catalog part by CatalogPartID. Entries whose id is
        /// not loaded are skipped for linking but are still passed to MarkOld.
        /// </summary>
        private void LoadChildrenForCompatibilityCableSelectEntry()
        {
            foreach (var oCompatibilityCableSelectEntry in this.CompatibilityCableSelectEntryDictionary.Values)
            {
                if (this.CatalogPartDictionary.ContainsKey(oCompatibilityCableSelectEntry.CatalogPartID))
                {
                    oCompatibilityCableSelectEntry.SetCatalogPart(this.CatalogPartDictionary[oCompatibilityCableSelectEntry.CatalogPartID]);
                }
                oCompatibilityCableSelectEntry.MarkOld(false);
            }
        }

        /// <summary>
        /// Insulation dimensions and the insulation types they point to both come from the Default
        /// dictionaries. Only types present in DefaultInsulationTypeDictionary can be linked.
        /// </summary>
        private void LoadChildrenForInsulationDimension()
        {
            foreach (var oInsulationDimension in this.DefaultInsulationDimensionDictionary.Values)
            {
                if (this.DefaultInsulationTypeDictionary.ContainsKey(oInsulationDimension.InsulationTypeID))
                {
                    oInsulationDimension.SetInsulationType(this.DefaultInsulationTypeDictionary[oInsulationDimension.InsulationTypeID]);
                }
                oInsulationDimension.MarkOld(false);
            }
        }

        /// <summary>
        /// Resolves two single references, compatibility entry and component type, and appends the
        /// component's catalog parts. Each check is independent, so a missing compatibility entry
        /// does not stop the type or the parts from being attached.
        /// </summary>
        private void LoadChildrenForComponent()
        {
            // Components are matched to these groups by their own ComponentID. A component with no
            // catalog part records simply gets nothing appended.
            var cComponentCatalogParts = this.ComponentCatalogPartDictionary.Values.ToLookup(o => o.ComponentID);
            foreach (var oComponent in this.ComponentDictionary.Values)
            {
                if (this.CompatibilityEntryDictionary.ContainsKey(oComponent.CompatibilityEntryID))
                {
                    oComponent.SetCompatibilityEntry(this.CompatibilityEntryDictionary[oComponent.CompatibilityEntryID]);
                }
                if (this.ComponentTypeDictionary.ContainsKey(oComponent.ComponentTypeID))
                {
                    oComponent.SetComponentType(this.ComponentTypeDictionary[oComponent.ComponentTypeID]);
                }
                if (cComponentCatalogParts.Contains(oComponent.ComponentID))
                {
                    oComponent.ComponentCatalogParts.AddRange(cComponentCatalogParts[oComponent.ComponentID]);
                }
                oComponent.MarkOld(false);
            }
        }

        /// <summary>
        /// Builds the reverse side of the component-to-type link: each type collects the components
        /// whose ComponentTypeID equals its id. No MarkOld call is made for component types here.
        /// </summary>
        private void LoadChildrenForComponentType()
        {
            // A component whose ComponentTypeID has no entry in ComponentTypeDictionary still
            // forms a group in this lookup. That group is never read.
            var cComponents_ComponentTypeID = this.ComponentDictionary.Values.ToLookup(o => o.ComponentTypeID);
            foreach (var oComponentType in this.ComponentTypeDictionary.Values)
            {
                if (cComponents_ComponentTypeID.Contains(oComponentType.ComponentTypeID))
                {
                    oComponentType.Components_ComponentTypeID.AddRange(cComponents_ComponentTypeID[oComponentType.ComponentTypeID]);
                }
            }
        }

        /// <summary>
        /// Has no references to resolve; only calls MarkOld(false) on each division or zone set.
        /// </summary>
        private void LoadChildrenForElectricalStandardsDivisionOrZoneSet()
        {
            foreach (var oElectricalStandardsDivisionOrZoneSet in this.ElectricalStandardsDivisionOrZoneSetDictionary.Values)
            {
                oElectricalStandardsDivisionOrZoneSet.MarkOld(false);
            }
        }

        /// <summary>
        /// Heat sink pipe properties are linked only to heat sinks in DefaultHeatSinkDictionary,
        /// not to the Ude heat sink dictionary handled further down.
        /// </summary>
        private void LoadChildrenForHeatSinkPipeProperty()
        {
            foreach (var oHeatSinkPipeProperty in this.HeatSinkPipePropertyDictionary.Values)
            {
                if (this.DefaultHeatSinkDictionary.ContainsKey(oHeatSinkPipeProperty.HeatSinkID))
                {
                    oHeatSinkPipeProperty.SetHeatSink(this.DefaultHeatSinkDictionary[oHeatSinkPipeProperty.HeatSinkID]);
                }
                oHeatSinkPipeProperty.MarkOld(false);
            }
        }

        /// <summary>
        /// Each heat sink type collects the default heat sinks that carry its HeatSinkTypeID. Types
        /// are not passed to MarkOld here.
        /// </summary>
        private void LoadChildrenForHeatSinkType()
        {
            var cHeatSinks_HeatSinkTypeID = this.DefaultHeatSinkDictionary.Values.ToLookup(o => o.HeatSinkTypeID);
            foreach (var oHeatSinkType in this.HeatSinkTypeDictionary.Values)
            {
                if (cHeatSinks_HeatSinkTypeID.Contains(oHeatSinkType.HeatSinkTypeID))
                {
                    oHeatSinkType.HeatSinks_HeatSinkTypeID.AddRange(cHeatSinks_HeatSinkTypeID[oHeatSinkType.HeatSinkTypeID]);
                }
            }
        }

        /// <summary>
        /// Same pattern as the insulation dimension method: the type is resolved against
        /// DefaultInsulationTypeDictionary by InsulationTypeID.
        /// </summary>
        private void LoadChildrenForInsulationKValue()
        {
            foreach (var oInsulationKValue in this.DefaultInsulationKValueDictionary.Values)
            {
                if (this.DefaultInsulationTypeDictionary.ContainsKey(oInsulationKValue.InsulationTypeID))
                {
                    oInsulationKValue.SetInsulationType(this.DefaultInsulationTypeDictionary[oInsulationKValue.InsulationTypeID]);
                }
                oInsulationKValue.MarkOld(false);
            }
        }

        /// <summary>
        /// A pipe size whose PipeTypeID is absent from DefaultPipeTypeDictionary keeps no new pipe
        /// type reference but is still passed to MarkOld.
        /// </summary>
        private void LoadChildrenForPipeSize()
        {
            foreach (var oPipeSize in this.DefaultPipeSizeDictionary.Values)
            {
                if (this.DefaultPipeTypeDictionary.ContainsKey(oPipeSize.PipeTypeID))
                {
                    oPipeSize.SetPipeType(this.DefaultPipeTypeDictionary[oPipeSize.PipeTypeID]);
                }
                oPipeSize.MarkOld(false);
            }
        }

        /// <summary>
        /// Each TClass collects the TClassCompatibility records grouped by TClassID. The
        /// compatibility records themselves are passed to MarkOld in
        /// LoadChildrenForTClassCompatibility.
        /// </summary>
        private void LoadChildrenForTClass()
        {
            var cTClassCompatibilityTClasses = this.TClassCompatibilityDictionary.Values.ToLookup(o => o.TClassID);
            foreach (var oTClass in this.TClassDictionary.Values)
            {
                if (cTClassCompatibilityTClasses.Contains(oTClass.TClassID))
                {
                    oTClass.TClassCompatibilities_TClassID.AddRange(cTClassCompatibilityTClasses[oTClass.TClassID]);
                }
            }
        }

        /// <summary>
        /// Each temperature control type collects the compatibility records that carry its
        /// TemperatureControlTypeID. No MarkOld call is made for these types here.
        /// </summary>
        private void LoadChildrenForTemperatureControlType()
        {
            var cCompatibilities_TemperatureControlTypeID = this.CompatibilityDictionary.Values.ToLookup(o => o.TemperatureControlTypeID);
            foreach (var oTemperatureControlType in this.TemperatureControlTypeDictionary.Values)
            {
                if (cCompatibilities_TemperatureControlTypeID.Contains(oTemperatureControlType.TemperatureControlTypeID))
                {
                    oTemperatureControlType.Compatibilities_TemperatureControlTypeID.AddRange(cCompatibilities_TemperatureControlTypeID[oTemperatureControlType.TemperatureControlTypeID]);
                }
            }
        }

        private void LoadChildrenForUnit()
        {
            // All four lookups are built before the loop, so each child dictionary is grouped once
            // by UnitID rather than once per unit. A unit whose id appears in none of them ends
            // with nothing appended.
            var cHeatSinks_UnitID = this.DefaultHeatSinkDictionary.Values.ToLookup(o => o.UnitID);
            var cInsulationTypes_UnitID = this.DefaultInsulationTypeDictionary.Values.ToLookup(o => o.UnitID);
            var cPipeTypes_UnitID = this.DefaultPipeTypeDictionary.Values.ToLookup(o => o.UnitID);
            var cProcessFluids_UnitID = this.DefaultProcessFluidDictionary.Values.ToLookup(o => o.UnitID);
            foreach (var oUnit in this.UnitDictionary.Values)
            {
                if (cHeatSinks_UnitID.Contains(oUnit.UnitID))
                {
                    oUnit.HeatSinks_UnitID.AddRange(cHeatSinks_UnitID[oUnit.UnitID]);
                }
                if (cInsulationTypes_UnitID.Contains(oUnit.UnitID))
                {
                    oUnit.InsulationTypes_UnitID.AddRange(cInsulationTypes_UnitID[oUnit.UnitID]);
                }
                if (cPipeTypes_UnitID.Contains(oUnit.UnitID))
                {
                    oUnit.PipeTypes_UnitID.AddRange(cPipeTypes_UnitID[oUnit.UnitID]);
                }
                if (cProcessFluids_UnitID.Contains(oUnit.UnitID))
                {
                    oUnit.ProcessFluids_UnitID.AddRange(cProcessFluids_UnitID[oUnit.UnitID]);
                }
            }
        }

        /// <summary>
        /// Resolves a user's agency and unit in two steps: first through the user's settings
        /// record, then through the ids stored on those settings.
        /// </summary>
        private void LoadChildrenForUser()
        {
            foreach (var oUser in this.UserDictionary.Values)
            {
                // Without a settings record, neither SetElectricalStandardsAgency nor SetUnit is
                // called, but the user still reaches MarkOld below.
                if (this.UserSettingsDictionary.ContainsKey(oUser.UserSettingsID))
                {
                    var oUserSettings = this.UserSettingsDictionary[oUser.UserSettingsID];
                    // A null DefaultElectricalStandardsAgencyId means no agency is looked up. An
                    // id that is set but not loaded is skipped the same way.
                    if (oUserSettings.DefaultElectricalStandardsAgencyId.HasValue)
                    {
                        if (this.ElectricalStandardsAgencyDictionary.ContainsKey(oUserSettings.DefaultElectricalStandardsAgencyId.Value))
                        {
                            oUser.SetElectricalStandardsAgency(this.ElectricalStandardsAgencyDictionary[oUserSettings.DefaultElectricalStandardsAgencyId.Value]);
                        }
                    }
                    // The unit check is independent of the agency check, so a user can get a unit
                    // without an agency, or the reverse.
                    if (oUserSettings.DefaultUnitID.HasValue)
                    {
                        if (this.UnitDictionary.ContainsKey(oUserSettings.DefaultUnitID.Value))
                        {
                            oUser.SetUnit(this.UnitDictionary[oUserSettings.DefaultUnitID.Value]);
                        }
                    }
                }
                oUser.MarkOld(false);
            }
        }

        /// <summary>
        /// Has no body; catalog part cable family compatibilities are neither linked nor passed to
        /// MarkOld here.
        /// </summary>
        private void LoadChildrenForCatalogPartCableFamilyCompatibility()
        {
        }

        private void LoadChildrenForInstallationMethod()
        {
            // Installation methods have no references to resolve, so each one is only passed to
            // MarkOld(false).
            this.InstallationMethodDictionary.Values.ForEach(o => o.MarkOld(false));
        }

        private void LoadChildrenForCatalogPartSensorCompatibility()
        {
            this.CatalogPartSensorCompatibilityDictionary.Values.ForEach(o => o.MarkOld(false));
        }

        private void LoadChildrenForCatalogPartType()
        {
            this.CatalogPartTypeDictionary.Values.ForEach(o => o.MarkOld(false));
        }

        private void LoadChildrenForChemicalExposure()
        {
            this.ChemicalExposureDictionary.Values.ForEach(o => o.MarkOld(false));
        }

        private void LoadChildrenForCircuitBreakerType()
        {
            this.CircuitBreakerTypeDictionary.Values.ForEach(o => o.MarkOld(false));
        }

        private void LoadChildrenForCircuitConfiguration()
        {
            this.CircuitConfigurationDictionary.Values.ForEach(o => o.MarkOld(false));
        }

        private void LoadChildrenForCircuitEquipmentCoordinatesType()
        {
            this.CircuitEquipmentCoordinatesTypeDictionary.Values.ForEach(o => o.MarkOld(false));
        }

        private void LoadChildrenForCircuitReferenceDrawingType()
        {
            this.CircuitReferenceDrawingTypeDictionary.Values.ForEach(o => o.MarkOld(false));
        }

        private void LoadChildrenForCircumferentialFixingTape()
        {
            this.CircumferentialFixingTapeDictionary.Values.ForEach(o => o.MarkOld(false));
        }

        /// <summary>
        /// Has no body, as does LoadChildrenForCompatibilityType below; their entities are not
        /// passed to MarkOld in this part of the class.
        /// </summary>
        private void LoadChildrenForCompatibilityEntry()
        {
        }

        private void LoadChildrenForCompatibilityType()
        {
        }

        private void LoadChildrenForHeatSinkCableCalculation()
        {
            this.HeatSinkCableCalculationDictionary.Values.ForEach(o => o.MarkOld(false));
        }

        private void LoadChildrenForComponentField()
        {
            this.ComponentFieldDictionary.Values.ForEach(o => o.MarkOld(false));
        }

        private void LoadChildrenForCulture()
        {
            this.CultureDictionary.Values.ForEach(o => o.MarkOld(false));
        }

        private void LoadChildrenForDefaultTagField()
        {
            this.DefaultTagFieldDictionary.Values.ForEach(o => o.MarkOld(false));
        }

        private void LoadChildrenForDesignControllerSelectionResult()
        {
            this.DesignControllerSelectionResultDictionary.Values.ForEach(o => o.MarkOld(false));
        }

        private void LoadChildrenForDesignError()
        {
            this.DesignErrorDictionary.Values.ForEach(o => o.MarkOld(false));
        }

        private void LoadChildrenForDesignStatus()
        {
            this.DesignStatusDictionary.Values.ForEach(o => o.MarkOld(false));
        }

        private void LoadChildrenForElectricalStandardsClassificationType()
        {
            this.ElectricalStandardsClassificationTypeDictionary.Values.ForEach(o => o.MarkOld(false));
        }

        private void LoadChildrenForInsulationSize()
        {
            this.InsulationSizeDictionary.Values.ForEach(o => o.MarkOld(false));
        }

        private void LoadChildrenForMIQColdLeadSize()
        {
            this.MIQColdLeadSizeDictionary.Values.ForEach(o => o.MarkOld(false));
        }

        private void LoadChildrenForMIQUsageMarking()
        {
            this.MIQUsageMarkingDictionary.Values.ForEach(o => o.MarkOld(false));
        }

        private void LoadChildrenForNodeType()
        {
            this.NodeTypeDictionary.Values.ForEach(o => o.MarkOld(false));
        }

        /// <summary>
        /// Iterates the report template dictionary keyed by TemplateID, so each template stored
        /// there is visited once.
        /// </summary>
        private void LoadChildrenForReportTemplate()
        {
            this.ReportTemplateDictionaryByTemplateID.Values.ForEach(o => o.MarkOld(false));
        }

        private void LoadChildrenForStandardInsulationDimension()
        {
            this.StandardInsulationDimensionDictionary.Values.ForEach(o => o.MarkOld(false));
        }

        private void LoadChildrenForStandardPipeDiameter()
        {
            this.StandardPipeDiameterDictionary.Values.ForEach(o => o.MarkOld(false));
        }

        /// <summary>
        /// This static data is held in a list rather than a dictionary, so every element is
        /// visited, including any repeated entries.
        /// </summary>
        private void LoadChildrenForSTATICDATA_QCoefficients()
        {
            this.STATICDATA_QCoefficientsList.ForEach(o => o.MarkOld(false));
        }

        private void LoadChildrenForSTATICDATA_VCorCoefficients()
        {
            this.STATICDATA_VCorCoefficientsList.ForEach(o => o.MarkOld(false));
        }

        private void LoadChildrenForUserSettingDefaultPaperType()
        {
            this.UserSettingDefaultPaperTypeDictionary.Values.ForEach(o => o.MarkOld(false));
        }

        private void LoadChildrenForWeatherBarrier()
        {
            this.WeatherBarrierDictionary.Values.ForEach(o => o.MarkOld(false));
        }

        private void LoadChildrenForAluminumTape()
        {
            this.AluminumTapeDictionary.Values.ForEach(o => o.MarkOld(false));
        }

        private void LoadChildrenForAnalysisType()
        {
            this.AnalysisTypeDictionary.Values.ForEach(o => o.MarkOld(false));
        }

        private void LoadChildrenForBOMPackageGrouping()
        {
            // Also list-backed, like the two static coefficient collections above.
            this.BOMPackageGroupingList.ForEach(o => o.MarkOld(false));
        }

        /// <summary>
        /// Has no body, as does the catalog part certification method below; neither links nor
        /// marks its entities.
        /// </summary>
        private void LoadChildrenForCableFamilyCertificationCompatibility()
        {
        }

        private void LoadChildrenForCatalogPartCertificationCompatibility()
        {
        }

        private void LoadChildrenForCatalogPartControlSwitchType()
        {
            this.CatalogPartControlSwitchTypeDictionary.Values.ForEach(o => o.MarkOld(false));
        }

        private void LoadChildrenForCatalogPartControlType()
        {
            this.CatalogPartControlTypeDictionary.Values.ForEach(o => o.MarkOld(false));
        }

        private void LoadChildrenForLogEntryType()
        {
            this.LogEntryTypeDictionary.Values.ForEach(o => o.MarkOld(false));
        }

        private void LoadChildrenForTClassCompatibility()
        {
            this.TClassCompatibilityDictionary.Values.ForEach(o => o.MarkOld(false));
        }

        /// <summary>
        /// Resolves four single references and appends pipe properties for each user-defined heat
        /// sink. Every check is independent, so any subset can be linked. MarkOld still runs when
        /// none of them is found.
        /// </summary>
        private void LoadChildrenForUdeHeatSink()
        {
            // Groups the Ude pipe properties by HeatSinkID, the same key the heat sink is matched
            // on below.
            var cUdeHeatSinkPipeProperties_HeatSinkID = this.UdeHeatSinkPipePropertyDictionary.Values.ToLookup(o => o.HeatSinkID);
            foreach (var oUdeHeatSink in this.UdeHeatSinkDictionary.Values)
            {
                if (this.UnitDictionary.ContainsKey(oUdeHeatSink.UnitID))
                {
                    oUdeHeatSink.SetUnit(this.UnitDictionary[oUdeHeatSink.UnitID]);
                }
                // HeatSinkCableCalculationDictionary is read here but filled elsewhere; if it is
                // empty when this runs, no calculation gets linked.
                if (this.HeatSinkCableCalculationDictionary.ContainsKey(oUdeHeatSink.HeatSinkCableCalculationID))
                {
                    oUdeHeatSink.SetHeatSinkCableCalculation(this.HeatSinkCableCalculationDictionary[oUdeHeatSink.HeatSinkCableCalculationID]);
                }
                if (this.HeatSinkTypeDictionary.ContainsKey(oUdeHeatSink.HeatSinkTypeID))
                {
                    oUdeHeatSink.SetHeatSinkType(this.HeatSinkTypeDictionary[oUdeHeatSink.HeatSinkTypeID]);
                }
                // The owner dictionary is keyed by HeatSinkID, so a heat sink is matched with at
                // most one owner, found by its own id.
                if (this.UdeHeatSinkOwnerDictionaryByHeatSinkID.ContainsKey(oUdeHeatSink.HeatSinkID))
                {
                    oUdeHeatSink.SetHeatSinkOwner(this.UdeHeatSinkOwnerDictionaryByHeatSinkID[oUdeHeatSink.HeatSinkID]);
                }
                if (cUdeHeatSinkPipeProperties_HeatSinkID.Contains(oUdeHeatSink.HeatSinkID))
                {
                    oUdeHeatSink.HeatSinkPipeProperties_HeatSinkID.AddRange(cUdeHeatSinkPipeProperties_HeatSinkID[oUdeHeatSink.HeatSinkID]);
                }
                oUdeHeatSink.MarkOld(false);
            }
        }

        /// <summary>
        /// Sets the other side of the heat sink–owner link, plus the owning user. Neither this
        /// method nor LoadChildrenForUdeHeatSink reads a reference the other sets, so the two can
        /// run in either order.
        /// </summary>
        private void LoadChildrenForUdeHeatSinkOwner()
        {
            foreach (var oUdeHeatSinkOwner in this.UdeHeatSinkOwnerDictionaryByHeatSinkID.Values)
            {
                if (this.UdeHeatSinkDictionary.ContainsKey(oUdeHeatSinkOwner.HeatSinkID))
                {
                    oUdeHeatSinkOwner.SetHeatSink(this.UdeHeatSinkDictionary[oUdeHeatSinkOwner.HeatSinkID]);
                }
                // Owners whose UserID is not in UserDictionary get no user reference but are still
                // passed to MarkOld.
                if (this.UserDictionary.ContainsKey(oUdeHeatSinkOwner.UserID))
                {
                    oUdeHeatSinkOwner.SetUser(this.UserDictionary[oUdeHeatSinkOwner.UserID]);
                }
                oUdeHeatSinkOwner.MarkOld(false);
            }
        }

        /// <summary>
        /// Links each Ude pipe property back to its heat sink. This mirrors the grouping in
        /// LoadChildrenForUdeHeatSink, which appends the same records to the heat sink's
        /// collection.
        /// </summary>
        private void LoadChildrenForUdeHeatSinkPipeProperty()
        {
            foreach (var oUdeHeatSinkPipeProperty in this.UdeHeatSinkPipePropertyDictionary.Values)
            {
                if (this.UdeHeatSinkDictionary.ContainsKey(oUdeHeatSinkPipeProperty.HeatSinkID))
                {
                    oUdeHeatSinkPipeProperty.SetHeatSink(this.UdeHeatSinkDictionary[oUdeHeatSinkPipeProperty.HeatSinkID]);
                }
                oUdeHeatSinkPipeProperty.MarkOld(false);
            }
        }
        #endregion Load Child methods
    }
}
