/*
 * Sets the defaults of a new connection from its circuit's project: temperatures by unit system,
 * chemical exposure by agency, layout and heater flags, installation method and a fresh default
 * component. Also derives a default cable family name from the heater style.
 */
using System;
using System.Linq;
using Galvinia.Common.Base;
using Galvinia.Common.DomainObjects.DataHelpers;
using Galvinia.Common.DomainObjects.DataObjects;
using Galvinia.Common.DomainObjects.DataStores;

namespace Galvinia.Common.BizLib.EntityProperties.DefaultValues
{
    public static class ConnectionDefaults
    {
        public static void SetDefaultValues(this Connection cxn, IReferenceDataStore context)
        {
            Unit u = cxn.Circuit.Project.Unit;

            // Both branches set the same six temperature fields. Which set applies depends only on
            // TemperatureMetric.
            if (u.TemperatureMetric)
            {
                cxn.MaxExposureTemp = 0;
                cxn.MaxIntermittentExposure = 0;
                cxn.MaxProductTemp = 540;
                cxn.MinAmbientTemp = -20;
                cxn.MaxAmbientTemp = 40;
                cxn.StartUpAmbientTemp = -5;
            }
            else
            {
                cxn.MaxExposureTemp = 35;
                cxn.MaxIntermittentExposure = 35;
                cxn.MaxProductTemp = 1000;
                cxn.MinAmbientTemp = 0;
                cxn.MaxAmbientTemp = 104;
                cxn.StartUpAmbientTemp = 0;
            }

            if (cxn.Circuit.Project.ElectricalStandardsAgency.IsCEC)
                cxn.ChemicalExposure = EnumAccessors.GetEntity(e_ChemicalExposure.ModerateOrHigh, context);
            else
                cxn.ChemicalExposure = EnumAccessors.GetEntity(e_ChemicalExposure.SomeSplashing, context);

            cxn.Wind = u.GeneralMetric ? 40 : 25;
            cxn.NeedsLayout = true;

            // Starting as not user-selected keeps this connection out of the cable-family clearing
            // in PropertyChangeProvider, which only looks at user-selected families.
            cxn.IsCableFamilyUserSelected = false;

            cxn.UseSameHeaterForAllSegments = true;
            cxn.UserSpecifiedTraceRatio = false;
            // With this set to true, GetDefaultCableFamily returns an empty name for a freshly
            // defaulted connection.
            cxn.IsParallelHeater = true;
            cxn.InstallationMethod = EnumAccessors.GetEntity(e_InstallationMethod.ChannelUnderPipeNoInsulation, context);
            cxn.NeedsLayout = true;

            cxn.AddConnectionDefaultComponent();

            cxn.IsChannelAboveCenterline = false;
        }

        public static void AddConnectionDefaultComponent(this Connection cxn)
        {
            // Each call builds a new DefaultComponent with a fresh Guid and replaces whatever
            // ConnectionDefaultComponent the connection held before.
            DefaultComponent dc = new DefaultComponent()
            {
                DefaultComponentID = Guid.NewGuid(),
            };
            cxn.ConnectionDefaultComponent = new ConnectionDefaultComponent(cxn, dc);
        }

        public static string GetDefaultCableFamily(this Connection cxn, IReferenceDataStore referenceDataStore)
        {
            // Only non-parallel heaters get a name: family ID 28 for IECEx or ATEX agencies,
            // otherwise 27. First throws if that ID is not in the store.
            if (!cxn.IsParallelHeater)
            {
                if (cxn.Circuit.Project.ElectricalStandardsAgency.IsIECexOrATEX)
                    return referenceDataStore.CableFamilies.First(cf => cf.CableFamilyID == 28).CableFamilyName;
                else
                    return referenceDataStore.CableFamilies.First(cf => cf.CableFamilyID == 27).CableFamilyName;
            }

            return "";
        }

    }
}
