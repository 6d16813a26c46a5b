using System.Linq;
using Galvinia.Common.Base;
using Galvinia.Common.DomainObjects.DataObjects;
using Galvinia.Common.DomainObjects.DataStores;

namespace Galvinia.Common.DomainObjects.DataHelpers
{
    /// <summary>
    /// This class contains extension methods for the methods that contain the Entity data for each of the Catalog Parts
    /// </summary>
    public static class EnumAccessors
    {
        /// <summary>
        /// Get Entity for Catalog part id
        /// </summary>
        /// <param name="id"></param>
        /// <param name="context"></param>
        /// <returns></returns>
        public static AluminumTape GetEntity(this e_AluminumTape id, IReferenceDataStore context = null)
        {
            // A null context falls back to the shared default reference store. The enum's integer
            // value must equal the record's key in that table.
            return (context ?? DataStoreFactory.DefaultReferenceDataStore).AluminumTapes.Get((int)id);
        }

        /// <summary>
        /// Get Entity for Catalog part id
        /// </summary>
        /// <param name="id"></param>
        /// <param name="context"></param>
        /// <returns></returns>
        public static AnalysisType GetEntity(this e_AnalysisType id, IReferenceDataStore context = null)
        {
            return (context ?? DataStoreFactory.DefaultReferenceDataStore).AnalysisTypes.Get((int)id);
        }


        /// <summary>
        /// Get Entity for Catalog part id
        /// </summary>
        /// <param name="id"></param>
        /// <param name="context"></param>
        /// <returns></returns>
        public static CableFamily GetEntity(this e_CableFamily id, IReferenceDataStore context = null)
        {
            return (context ?? DataStoreFactory.DefaultReferenceDataStore).CableFamilies.Get((int)id);
        }

        /// <summary>
        /// Get Entity for Catalog part id
        /// </summary>
        /// <param name="id"></param>
        /// <param name="context"></param>
        /// <returns></returns>
        public static CatalogPart GetEntity(this e_CatalogPart id, IReferenceDataStore context = null)
        {
            return (context ?? DataStoreFactory.DefaultReferenceDataStore).CatalogParts.Get((int)id);
        }

        /// <summary>
        /// Get SelecatbleCatalogPart for CatalogPart
        /// </summary>
        /// <param name="id"></param>
        /// <param name="context"></param>
        /// <returns></returns>
        public static SelectableCatalogPart GetSelectedCatalogPart(this e_CatalogPart id, IReferenceDataStore context)
        {
            // This method has no default for context, so a null context throws. Only the default
            // rows are matched, meaning those with no Project. If none exists, the result is null.
            return context.DefaultSelectableCatalogParts.FirstOrDefault
                (dscp => dscp.CatalogPartID == (int)id && dscp.Project == null);
        }

        /// <summary>
        /// Get Entity for Catalog part id
        /// </summary>
        /// <param name="id"></param>
        /// <param name="context"></param>
        /// <returns></returns>
        public static ChemicalExposure GetEntity(this e_ChemicalExposure id, IReferenceDataStore context = null)
        {
            return (context ?? DataStoreFactory.DefaultReferenceDataStore).ChemicalExposures.Get((int)id);
        }

        /// <summary>
        /// Get Entity for Catalog part id
        /// </summary>
        /// <param name="id"></param>
        /// <param name="context"></param>
        /// <returns></returns>
        public static CircuitBreakerType GetEntity(this e_CircuitBreakerType id, IReferenceDataStore context = null)
        {
            return (context ?? DataStoreFactory.DefaultReferenceDataStore).CircuitBreakerTypes.Get((int)id);
        }

        /// <summary>
        /// Get Entity for Catalog part id
        /// </summary>
        /// <param name="id"></param>
        /// <param name="context"></param>
        /// <returns></returns>
        public static CircuitConfiguration GetEntity(this e_CircuitConfiguration id, IReferenceDataStore context = null)
        {
            return (context ?? DataStoreFactory.DefaultReferenceDataStore).CircuitConfigurations.Get((int)id);
        }

        /// <summary>
        /// Get Entity for Catalog part id
        /// </summary>
        /// <param name="id"></param>
        /// <param name="context"></param>
        /// <returns></returns>
        public static CircumferentialFixingTape GetEntity(this e_CircumferentialFixingTape id, IReferenceDataStore context = null)
        {
            return (context ?? DataStoreFactory.DefaultReferenceDataStore).CircumferentialFixingTapes.Get((int)id);
        }

        /// <summary>
        /// Get Entity for Catalog part id
        /// </summary>
        /// <param name="id"></param>
        /// <param name="context"></param>
        /// <returns></returns>
        public static ElectricalStandardsAgency GetEntity(this e_ElectricalStandardsAgency id, IReferenceDataStore context = null)
        {
            return (context ?? DataStoreFactory.DefaultReferenceDataStore).ElectricalStandardsAgencies.Get((int)id);
        }

        /// <summary>
        /// Get Entity for Catalog part id
        /// </summary>
        /// <param name="id"></param>
        /// <param name="context"></param>
        /// <returns></returns>
        public static ElectricalStandardsClass GetEntity(this e_ElectricalStandardsClass id, IReferenceDataStore context = null)
        {
            return (context ?? DataStoreFactory.DefaultReferenceDataStore).ElectricalStandardsClasses.Get((int)id);
        }

        /// <summary>
        /// Get Entity for Catalog part id
        /// </summary>
        /// <param name="id"></param>
        /// <param name="context"></param>
        /// <returns></returns>
        public static HeatSinkCableCalculation GetEntity(this e_HeatSinkCableCalculation id, IReferenceDataStore context = null)
        {
            return (context ?? DataStoreFactory.DefaultReferenceDataStore).HeatSinkCableCalculations.Get((int)id);
        }

        /// <summary>
        /// Get Entity for Catalog part id
        /// </summary>
        /// <param name="id"></param>
        /// <param name="context"></param>
        /// <returns></returns>
        public static HeatSinkType GetEntity(this e_HeatSinkType id, IReferenceDataStore context = null)
        {
            return (context ?? DataStoreFactory.DefaultReferenceDataStore).HeatSinkTypes.Get((int)id);
        }


        /// <summary>
        /// Get Entity for Catalog part id
        /// </summary>
        /// <param name="id"></param>
        /// <param name="context"></param>
        /// <returns></returns>
        public static InstallationMethod GetEntity(this e_InstallationMethod id, IReferenceDataStore context = null)
        {
            return (context ?? DataStoreFactory.DefaultReferenceDataStore).InstallationMethods.Get((int)id);
        }

        /// <summary>
        /// Get Entity for Catalog part id
        /// </summary>
        /// <param name="id"></param>
        /// <param name="context"></param>
        /// <returns></returns>
        public static InsulationSize GetEntity(this e_InsulationSize id, IReferenceDataStore context = null)
        {
            return (context ?? DataStoreFactory.DefaultReferenceDataStore).InsulationSizes.Get((int)id);
        }

        /// <summary>
        /// Get Entity for Catalog part id
        /// </summary>
        /// <param name="id"></param>
        /// <param name="context"></param>
        /// <returns></returns>
        public static MIQQuickDisconnect GetEntity(this e_MIQQuickDisconnect id, IReferenceDataStore context = null)
        {
            return (context ?? DataStoreFactory.DefaultReferenceDataStore).MIQQuickDisconnects.Get((int)id);
        }

        /// <summary>
        /// Get Entity for Catalog part id
        /// </summary>
        /// <param name="id"></param>
        /// <param name="context"></param>
        /// <returns></returns>
        public static MIQUsageMarking GetEntity(this e_MIQUsageMarking id, IReferenceDataStore context = null)
        {
            return (context ?? DataStoreFactory.DefaultReferenceDataStore).MIQUsageMarkings.Get((int)id);
        }

        /// <summary>
        /// Get Entity for Catalog part id
        /// </summary>
        /// <param name="id"></param>
        /// <param name="context"></param>
        /// <returns></returns>
        public static MIQMethodOfProtection GetEntity(this e_MIQMethodOfProtection id, IReferenceDataStore context = null)
        {
            return (context ?? DataStoreFactory.DefaultReferenceDataStore).MIQMethodOfProtections.Get((int)id);
        }

        /// <summary>
        /// Get Entity for Catalog part id
        /// </summary>
        /// <param name="id"></param>
        /// <param name="context"></param>
        /// <returns></returns>
        public static NodeType GetEntity(this e_NodeType id, IReferenceDataStore context = null)
        {
            return (context ?? DataStoreFactory.DefaultReferenceDataStore).NodeTypes.Get((int)id);
        }

        /// <summary>
        /// Get Entity for Catalog part id
        /// </summary>
        /// <param name="id"></param>
        /// <param name="context"></param>
        /// <returns></returns>
        public static TClass GetEntity(this Base.e_TClass id, IReferenceDataStore context = null)
        {
            return (context ?? DataStoreFactory.DefaultReferenceDataStore).TClasses.Get((int)id);
        }

        /// <summary>
        /// Get Entity for Catalog part id
        /// </summary>
        /// <param name="id"></param>
        /// <param name="context"></param>
        /// <returns></returns>
        public static TemperatureControlType GetEntity(this e_TemperatureControl id, IReferenceDataStore context = null)
        {
            return (context ?? DataStoreFactory.DefaultReferenceDataStore).TemperatureControlTypes.Get((int)id);
        }

        /// <summary>
        /// Get Entity for Catalog part id
        /// </summary>
        /// <param name="id"></param>
        /// <param name="context"></param>
        /// <returns></returns>
        public static WeatherBarrier GetEntity(this e_WeatherBarrier id, IReferenceDataStore context = null)
        {
            return (context ?? DataStoreFactory.DefaultReferenceDataStore).WeatherBarriers.Get((int)id);
        }

        /// <summary>
        /// Get Entity for Catalog part id
        /// </summary>
        /// <param name="id"></param>
        /// <param name="context"></param>
        /// <returns></returns>
        public static CircuitEquipmentCoordinatesType GetEntity(this e_CircuitEquipmentCoordinatesType id, IReferenceDataStore context = null)
        {
            return (context ?? DataStoreFactory.DefaultReferenceDataStore).CircuitEquipmentCoordinatesTypes.Get((int)id);
        }

        /// <summary>
        /// Get Entity for Catalog part id
        /// </summary>
        /// <param name="id"></param>
        /// <param name="context"></param>
        /// <returns></returns>
        public static CircuitReferenceDrawingType GetEntity(this e_CircuitReferenceDrawingType id, IReferenceDataStore context = null)
        {
            // This table is converted with AsQueryable first, unlike the others, so that the Get
            // extension can apply to it.
            return (context ?? DataStoreFactory.DefaultReferenceDataStore).CircuitReferenceDrawingTypes.AsQueryable().Get((int)id);
        }


        /// <summary>
        /// Get Entity for Catalog part id
        /// </summary>
        /// <param name="id"></param>
        /// <param name="context"></param>
        /// <returns></returns>
        public static ComponentField GetEntity(this Base.e_ComponentFieldType id,IReferenceDataStore context = null)
        {
            // This is the one accessor where the enum name, ComponentFieldType, differs from the
            // returned entity, ComponentField.
            return (context ?? DataStoreFactory.DefaultReferenceDataStore).ComponentFieldTypes.Get((int)id);
        }


        /// <summary>
        /// Follows the same pattern as the accessors above: the enum value is used as the key, and
        /// a null context uses the default reference store.
        /// </summary>
        public static DefaultTagField GetEntity(this Base.e_DefaultTagField id, IReferenceDataStore context = null)
        {
            return (context ?? DataStoreFactory.DefaultReferenceDataStore).DefaultTagFields.Get((int)id);
        }
    }
}
