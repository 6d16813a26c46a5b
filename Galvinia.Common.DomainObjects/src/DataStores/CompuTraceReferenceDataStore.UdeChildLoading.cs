/*
 * Links the user-defined insulation, pipe and process fluid entities, and the tag template labels,
 * already loaded into this store's dictionaries to one another by their ID fields, then calls
 * MarkOld on each one. Each method walks the values of one dictionary and, for each entity, looks
 * up its unit, owner, user, parent type or tag layer by ID. A missing ID is skipped and that
 * reference left unset, except where noted below. Parent types fill their child lists from lookups
 * built from the child dictionaries, while children and owners point back to the parent in
 * separate methods, so both directions are set only when both matching methods run. Because child
 * lists are filled with AddRange, each parent method adds its children once per call.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Galvinia.Common.DomainObjects.DataObjects;

namespace Galvinia.Common.DomainObjects.DataStores
{
    public partial class CompuTraceReferenceDataStore
    {
        /// <summary>
        /// Sets each insulation type's unit and owner and appends its K values and dimensions.
        /// </summary>
        private void LoadChildrenForUdeInsulationType()
        {

            var udeInsulationTypeOwnerDictionaryByInsulationTypeID = UdeInsulationTypeOwnerDictionaryByInsulationTypeID;
            var unitDictionary = UnitDictionary;

            // Owners are keyed by insulation type ID, so a type has at most one owner; K values
            // and dimensions can be many per type, so they are grouped once into lookups, and a
            // type with three K values gets all three in one AddRange instead of a scan per type.
            var udeInsulationKValueDictionaryByInsulationTypeID = UdeInsulationKValueDictionary.Values.ToLookup(o => o.InsulationTypeID);
            var udeInsulationDimensionDictionaryByInsulationTypeID = UdeInsulationDimensionDictionary.Values.ToLookup(o => o.InsulationTypeID);

            foreach (var udeInsulationType in UdeInsulationTypeDictionary.Values)
            {
                if (unitDictionary.ContainsKey(udeInsulationType.UnitID))
                {
                    udeInsulationType.SetUnit(unitDictionary[udeInsulationType.UnitID]);
                }

                if (udeInsulationTypeOwnerDictionaryByInsulationTypeID.ContainsKey(udeInsulationType.InsulationTypeID))
                {
                    udeInsulationType.SetInsulationTypeOwner(udeInsulationTypeOwnerDictionaryByInsulationTypeID[udeInsulationType.InsulationTypeID]);
                }
                else if (udeInsulationType.UserDefined)
                {
                    // A user-defined type must have an owner: the throw ends the loop, so types
                    // after it are neither linked nor marked old, while those before it stay
                    // linked and marked.
                    throw new Exception($"Unowned UserDefined Entity");
                }

                // Indexing a lookup with an absent key gives an empty sequence, so this check only
                // skips an empty AddRange.
                if (udeInsulationKValueDictionaryByInsulationTypeID.Contains(udeInsulationType.InsulationTypeID))
                {
                    udeInsulationType.InsulationKValues.AddRange(udeInsulationKValueDictionaryByInsulationTypeID[udeInsulationType.InsulationTypeID]);
                }

                if (udeInsulationDimensionDictionaryByInsulationTypeID.Contains(udeInsulationType.InsulationTypeID))
                {
                    udeInsulationType.InsulationDimensions.AddRange(udeInsulationDimensionDictionaryByInsulationTypeID[udeInsulationType.InsulationTypeID]);
                }

                // Runs for every type that gets this far, whether or not any lookup matched.
                udeInsulationType.MarkOld();
            }
        }

        /// <summary>
        /// Points each insulation type owner back at its type and at its user, the reverse of the
        /// owner link set on the type.
        /// </summary>
        private void LoadChildrenForUdeInsulationTypeOwner()
        {

            var udeInsulationTypeDictionary = UdeInsulationTypeDictionary;
            var userDictionary = UserDictionary;

            foreach (var udeInsulationTypeOwner in UdeInsulationTypeOwnerDictionaryByInsulationTypeID.Values)
            {
                if (udeInsulationTypeDictionary.ContainsKey(udeInsulationTypeOwner.InsulationTypeID))
                {
                    udeInsulationTypeOwner.SetInsulationType(udeInsulationTypeDictionary[udeInsulationTypeOwner.InsulationTypeID]);
                }

                if (userDictionary.ContainsKey(udeInsulationTypeOwner.UserID))
                {
                    udeInsulationTypeOwner.SetUser(userDictionary[udeInsulationTypeOwner.UserID]);
                }

                udeInsulationTypeOwner.MarkOld();
            }
        }

        /// <summary>
        /// Points each dimension at its parent type; the parent's InsulationDimensions list is
        /// filled separately in LoadChildrenForUdeInsulationType.
        /// </summary>
        private void LoadChildrenForUdeInsulationDimension()
        {
            var udeInsulationTypeDictionary = UdeInsulationTypeDictionary;

            foreach (var udeInsulationDimension in UdeInsulationDimensionDictionary.Values)
            {
                if (udeInsulationTypeDictionary.ContainsKey(udeInsulationDimension.InsulationTypeID))
                {
                    udeInsulationDimension.SetInsulationType(udeInsulationTypeDictionary[udeInsulationDimension.InsulationTypeID]);
                }

                udeInsulationDimension.MarkOld();
            }
        }

        /// <summary>
        /// Points each K value at its parent type; the parent's InsulationKValues list is filled in
        /// LoadChildrenForUdeInsulationType.
        /// </summary>
        private void LoadChildrenForUdeInsulationKValue()
        {
            var udeInsulationTypeDictionary = UdeInsulationTypeDictionary;

            foreach (var udeInsulationKValue in UdeInsulationKValueDictionary.Values)
            {
                if (udeInsulationTypeDictionary.ContainsKey(udeInsulationKValue.InsulationTypeID))
                {
                    udeInsulationKValue.SetInsulationType(udeInsulationTypeDictionary[udeInsulationKValue.InsulationTypeID]);
                }

                udeInsulationKValue.MarkOld();
            }
        }

        /// <summary>
        /// Same pattern as insulation types, with pipe sizes as the one child list; here a
        /// user-defined pipe type without an owner is not rejected, it simply keeps no owner.
        /// </summary>
        private void LoadChildrenForUdePipeType()
        {

            var udePipeTypeOwnerDictionaryByPipeTypeID = UdePipeTypeOwnerDictionaryByPipeTypeID;
            var unitDictionary = UnitDictionary;
            var udePipeSizeDictionaryByPipeTypeID = UdePipeSizeDictionary.Values.ToLookup(o => o.PipeTypeID);

            foreach (var udePipeType in UdePipeTypeDictionary.Values)
            {
                if (unitDictionary.ContainsKey(udePipeType.UnitID))
                {
                    udePipeType.SetUnit(unitDictionary[udePipeType.UnitID]);
                }

                if (udePipeTypeOwnerDictionaryByPipeTypeID.ContainsKey(udePipeType.PipeTypeID))
                {
                    udePipeType.SetPipeTypeOwner(udePipeTypeOwnerDictionaryByPipeTypeID[udePipeType.PipeTypeID]);
                }

                if (udePipeSizeDictionaryByPipeTypeID.Contains(udePipeType.PipeTypeID))
                {
                    udePipeType.PipeSizes.AddRange(udePipeSizeDictionaryByPipeTypeID[udePipeType.PipeTypeID]);
                }

                udePipeType.MarkOld();
            }
        }

        /// <summary>
        /// Reverse links for pipe type owners: type and user, each set only when its ID is found.
        /// </summary>
        private void LoadChildrenForUdePipeTypeOwner()
        {
            var udePipeTypeDictionary = UdePipeTypeDictionary;
            var userDictionary = UserDictionary;

            foreach (var udePipeTypeOwner in UdePipeTypeOwnerDictionaryByPipeTypeID.Values)
            {
                if (udePipeTypeDictionary.ContainsKey(udePipeTypeOwner.PipeTypeID))
                {
                    udePipeTypeOwner.SetPipeType(udePipeTypeDictionary[udePipeTypeOwner.PipeTypeID]);
                }

                if (userDictionary.ContainsKey(udePipeTypeOwner.UserID))
                {
                    udePipeTypeOwner.SetUser(userDictionary[udePipeTypeOwner.UserID]);
                }

                udePipeTypeOwner.MarkOld();
            }
        }

        /// <summary>
        /// Points each pipe size at its parent type; the parent's PipeSizes list is filled in
        /// LoadChildrenForUdePipeType.
        /// </summary>
        private void LoadChildrenForUdePipeSize()
        {

            var udePipeTypeDictionary = UdePipeTypeDictionary;

            foreach (var udePipeSize in UdePipeSizeDictionary.Values)
            {
                if (udePipeTypeDictionary.ContainsKey(udePipeSize.PipeTypeID))
                {
                    udePipeSize.SetPipeType(udePipeTypeDictionary[udePipeSize.PipeTypeID]);
                }

                udePipeSize.MarkOld();
            }
        }

        /// <summary>
        /// Process fluids have no child list; only unit and owner are linked, after the two
        /// applicability flags are derived.
        /// </summary>
        private void LoadChildrenForUdeProcessFluid()
        {

            var udeProcessFluidOwnerDictionaryByProcessFluidID = UdeProcessFluidOwnerDictionaryByProcessFluidID;
            var unitDictionary = UnitDictionary;

            foreach (var udeProcessFluid in UdeProcessFluidDictionary.Values)
            {
                // The flags follow the nullable values: a null BoilingPoint gives false, a
                // BoilingPoint of 100 gives true; MeltingPoint works the same way.
                udeProcessFluid.SetIsBoilingPointApplicable(udeProcessFluid.BoilingPoint.HasValue);
                udeProcessFluid.SetIsMeltingPointApplicable(udeProcessFluid.MeltingPoint.HasValue);

                if (unitDictionary.ContainsKey(udeProcessFluid.UnitID))
                {
                    udeProcessFluid.SetUnit(unitDictionary[udeProcessFluid.UnitID]);
                }

                if (udeProcessFluidOwnerDictionaryByProcessFluidID.ContainsKey(udeProcessFluid.ProcessFluidID))
                {
                    udeProcessFluid.SetProcessFluidOwner(udeProcessFluidOwnerDictionaryByProcessFluidID[udeProcessFluid.ProcessFluidID]);
                }

                udeProcessFluid.MarkOld();
            }
        }

        /// <summary>
        /// Reverse links for process fluid owners: fluid and user, each set only when its ID is
        /// found.
        /// </summary>
        private void LoadChildrenForUdeProcessFluidOwner()
        {
            var udeProcessFluidDictionary = UdeProcessFluidDictionary;
            var userDictionary = UserDictionary;

            foreach (var udeProcessFluidOwner in UdeProcessFluidOwnerDictionaryByProcessFluidID.Values)
            {
                if (udeProcessFluidDictionary.ContainsKey(udeProcessFluidOwner.ProcessFluidID))
                {
                    udeProcessFluidOwner.SetProcessFluid(udeProcessFluidDictionary[udeProcessFluidOwner.ProcessFluidID]);
                }

                if (userDictionary.ContainsKey(udeProcessFluidOwner.UserID))
                {
                    udeProcessFluidOwner.SetUser(userDictionary[udeProcessFluidOwner.UserID]);
                }

                udeProcessFluidOwner.MarkOld();
            }
        }

        private void LoadChildrenForCompatibilityLocalControlGroupEntry()
        {

        }

        private void LoadChildrenForTagTemplateLabel()
        {

            var tagLayerDictionary = TagLayerDictionary;

            foreach (var tagTemplateLabel in TagTemplateLabelDictionary.Values)
            {
                // Unlike the other methods, the tag layer is read with the indexer and no
                // ContainsKey check, so a label whose TagLayerID is not in TagLayerDictionary
                // throws KeyNotFoundException and stops the loop before later labels are marked
                // old.
                tagTemplateLabel.SetTagLayer(tagLayerDictionary[tagTemplateLabel.TagLayerID]);
                tagTemplateLabel.MarkOld();
            }
        }

        private void LoadChildrenForTagLayer()
        {

        }
    }
}
