/*
 * Empties the back-reference lists that shared lookup objects keep of the project rows that use
 * them, then reloads the UDEs on the same reference store. Deleting a project is handed off to
 * ProjectRepository. Both members belong to the partial project data store and read its
 * _referenceDataStore and _connectionString fields.
 */
using System;
using System.Linq;
using System.Transactions;


using Galvinia.Common.DomainObjects.DataObjects;
using Galvinia.Common.DomainObjects.Utilities;
using Galvinia.Common.Base;

using Galvinia.Common.ImportExportObjects;
using Dom = Galvinia.Common.DomainObjects.DataObjects;

namespace Galvinia.Common.DomainObjects.DataStores
{
	public partial class CompuTraceProjectDataStore : ICompuTraceProjectDataStore
	{
		/// <summary>
		/// Every value of each reference dictionary is visited and its reverse lists are cleared in
		/// place. The dictionaries and their entries stay as they are; only the lists of linked
		/// project objects are emptied. The lookup objects live in _referenceDataStore rather than
		/// in the project, so any list not cleared here keeps whatever project objects were added
		/// to it earlier.
		/// </summary>
		private void ClearReferencesToOldProjectObjects()
		{
			// Clear References to old Project Objects
			// Temporary until removed AxiomOrm

			// Clear ReverseLookup Object Lists
			_referenceDataStore.AluminumTapeDictionary.Values.ForEach(o => o.Projects_AluminumTapeID.Clear());
			_referenceDataStore.AnalysisTypeDictionary.Values.ForEach(o => o.Circuits_AnalysisTypeID.Clear());
			_referenceDataStore.CircuitBreakerTypeDictionary.Values.ForEach(o => o.Circuits_CircuitBreakerTypeID.Clear());
			_referenceDataStore.CircuitConfigurationDictionary.Values.ForEach(o => o.Circuits_CircuitConfigurationID.Clear());
			_referenceDataStore.CircuitEquipmentCoordinatesTypeDictionary.Values.ForEach(o => o.CircuitEquipmentCoordinates_CircuitEquipmentCoordinatesTypeID.Clear());
			_referenceDataStore.CircuitReferenceDrawingTypeDictionary.Values.ForEach(o => o.CircuitReferenceDrawings_CircuitReferenceDrawingTypeID.Clear());
			_referenceDataStore.CircumferentialFixingTapeDictionary.Values.ForEach(o => o.Projects_CircumferentialFixingTapeID.Clear());
			// Control type selections are referenced from both connection components and default
			// components, so both reverse lists are cleared in one pass over each entry.
			_referenceDataStore.ComponentControlTypeSelectionDictionary.Values.ForEach(o =>
			{
				o.ConnectionComponents_LocalControlTypeSelectionID.Clear();
				o.DefaultComponents_LocalControlTypeSelectionID.Clear();
			});
			_referenceDataStore.ComponentTypeDictionary.Values.ForEach(o => o.ConnectionComponentTags_ComponentTypeID.Clear());
			_referenceDataStore.CultureDictionary.Values.ForEach(o => o.Projects_CultureID.Clear());
			_referenceDataStore.DesignControllerSelectionResultDictionary.Values.ForEach(o => o.ConnectionComponents_DesignControllerSelectionResultID.Clear());
			// A design error can be linked from circuits, connections and segments of a design, so
			// each entry carries three lists and all three are emptied.
			_referenceDataStore.DesignErrorDictionary.Values.ForEach(o =>
			{
				o.DesignCircuits_DesignErrorID.Clear();
				o.DesignConnections_DesignErrorID.Clear();
				o.DesignSegments_DesignErrorID.Clear();
			});
			_referenceDataStore.DesignStatusDictionary.Values.ForEach(o => o.DesignCircuits_DesignStatusID.Clear());
			_referenceDataStore.ElectricalStandardsClassDictionary.Values.ForEach(o => o.Circuits_ElectricalStandardsClassID.Clear());
			// Standards groups are linked from both ordinary circuits and external load circuits;
			// clearing only one list would leave the other still pointing at earlier rows.
			_referenceDataStore.ElectricalStandardsGroupDictionary.Values.ForEach(o =>
			{
				o.Circuits_ElectricalStandardsGroupID.Clear();
				o.ExternalLoadCircuits_ElectricalStandardsGroupID.Clear();
			});
			_referenceDataStore.DefaultHeatSinkPipePropertyDictionary.Values.ForEach(o => o.SegmentHeatSinks_HeatSinkPipePropertyID.Clear());
			_referenceDataStore.InstallationMethodDictionary.Values.ForEach(o => o.Connections_InstallationMethodID.Clear());
			// One insulation dimension can be the chosen dimension on design segments and also the
			// pipe-touching or non-pipe-touching dimension on segments, so all three lists are
			// cleared.
			_referenceDataStore.DefaultInsulationDimensionDictionary.Values.ForEach(o =>
				{
					o.DesignSegments_ChosenInsulationDimensionID.Clear();
					o.Segments_NonPipeTouchingInsulationDimensionID.Clear();
					o.Segments_PipeTouchingInsulationDimensionID.Clear();
				});
			_referenceDataStore.InsulationSizeDictionary.Values.ForEach(o => o.Segments_InsulationSizeID.Clear());
			_referenceDataStore.LogEntryTypeDictionary.Values.ForEach(o => o.LogEntries_LogEntryTypeID.Clear());
			_referenceDataStore.MIQColdLeadLengthDictionary.Values.ForEach(o => o.MIQCircuitOverrides_MIQColdLeadLengthID.Clear());
			// Cold lead sizes, and the quick disconnects below, are referenced from connection
			// specifications, default specifications and circuit overrides, so each entry carries
			// three lists to clear.
			_referenceDataStore.MIQColdLeadSizeDictionary.Values.ForEach(o =>
			{
				o.ConnectionMIQSpecifications_MIQColdLeadSizeID.Clear();
				o.DefaultMIQSpecifications_MIQColdLeadSizeID.Clear();
				o.MIQCircuitOverrides_MIQColdLeadSizeID.Clear();
			});
			_referenceDataStore.MIQMethodOfProtectionDictionary.Values.ForEach(o =>
			{
				o.ConnectionMIQSpecifications_MIQMethodOfProtectionID.Clear();
				o.DefaultMIQSpecifications_MIQMethodOfProtectionID.Clear();
			});
			_referenceDataStore.MIQQuickDisconnectDictionary.Values.ForEach(o =>
			{
				o.ConnectionMIQSpecifications_MIQQuickDisconnectID.Clear();
				o.DefaultMIQSpecifications_MIQQuickDisconnectID.Clear();
				o.MIQCircuitOverrides_MIQQuickDisconnectID.Clear();
			});
			_referenceDataStore.NodeTypeDictionary.Values.ForEach(o => o.Nodes_NodeTypeID.Clear());
			_referenceDataStore.DefaultPipeSizeDictionary.Values.ForEach(o => o.Segments_PipeSizeID.Clear());
			_referenceDataStore.DefaultProcessFluidDictionary.Values.ForEach(o => o.Circuits_ProcessFluidID.Clear());
			_referenceDataStore.TClassDictionary.Values.ForEach(o =>
			{
				o.Circuits_TClassID.Clear();
				o.ExternalLoadCircuits_TClassID.Clear();
			});
			_referenceDataStore.TemperatureControlTypeDictionary.Values.ForEach(o => o.Circuits_TemperatureControlTypeID.Clear());
			_referenceDataStore.UnitDictionary.Values.ForEach(o => o.Projects_UnitID.Clear());
			_referenceDataStore.WeatherBarrierDictionary.Values.ForEach(o => o.Segments_WeatherBarrierID.Clear());

			// Runs only after every reverse list above has been emptied.
			_referenceDataStore.ReloadUDEs();
		}

		/// <summary>
		/// Deletion is delegated in full: the store passes itself and its connection string, and
		/// this method does not clear the reference lists.
		/// </summary>
		public void DeleteProject()
		{
			ProjectRepository.Delete(this, _connectionString);
		}
	}
}
