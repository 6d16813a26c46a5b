/*
 * Copies the results of a heat-tracing design calculation onto the persisted design entities of a
 * circuit, its connections, segments, heat sinks, heater sets and MIQ heaters.
 * SerializeDesignCircuit is the only public entry besides one IsSpliceKitApplicable overload. It
 * walks each connection and either rebuilds its design or deletes it. Per connection, segments are
 * serialized first, then heater sets are built from them, then component defaults and the MIQ cold
 * lead size are chosen. Existing design objects are reused when present and their child
 * collections are cleared and refilled, so repeated runs overwrite rather than accumulate.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Galvinia.Common.Base;
using Galvinia.Common.BizLib.BillOfMaterials;
using Galvinia.Common.DomainObjects;
using Galvinia.Common.DomainObjects.DataObjects;
using Galvinia.Common.DomainObjects.DataObjects.Interfaces;
using Galvinia.Common.DomainObjects.DataStores;
using Galvinia.Configuration.AssemblyAttributes;


namespace Galvinia.Common.BizLib.PhysicsProvider
{
	public static class DesignSerializationProvider
	{
		/// <summary>
		/// Reuses the circuit's existing DesignCircuit or creates one bound to the circuit, then
		/// refreshes every connection before setting circuit-level error and status.
		/// </summary>
		public static DesignCircuit SerializeDesignCircuit(IReferenceDataStore referenceDataStore, IProjectDataStore projectDataStore, ICircuitOutputDesign circuitOutput)
		{
			DesignCircuit designCircuit = circuitOutput.Circuit.DesignCircuit ?? new DesignCircuit { Circuit = circuitOutput.Circuit };

			// The trace text is kept only when design-calculation output is enabled in
			// ApplicationConstants; otherwise an empty string replaces any earlier trace.
			designCircuit.TraceOutput = ApplicationConstants.Circuit_DesignCalculationsOutput_Enabled ? circuitOutput.TraceOutput.ToString() : String.Empty;
			designCircuit.CircuitOperatingLoad = circuitOutput.CircuitOperatingLoad;


			foreach (Connection connection in designCircuit.Circuit.Connections)
			{
				// A null connection output means the calculation produced nothing for this
				// connection, so its stale design data is removed instead of serialized.
				IConnectionOutputDesign cxnOutput = circuitOutput[connection];

				if (cxnOutput != null)
				{
					SerializeDesignConnection(referenceDataStore, projectDataStore, cxnOutput);
				}
				else
				{
					DeleteExistingDesignConnection(referenceDataStore, connection);
				}
			}

			// The error code and design status are looked up in reference data by their integer
			// enum values.
			designCircuit.DesignError = referenceDataStore.DesignErrors.Get((int)circuitOutput.ErrorCode);
			// LastDesigned is stamped with the current UTC time only for a design without error;
			// an erroneous run clears it to null.
			designCircuit.LastDesigned = !designCircuit.ErrorOccurred ? DateTime.UtcNow : null;
			designCircuit.DesignStatus = referenceDataStore.DesignStatuses.AsQueryable().Get((int)circuitOutput.DesignStatus);
			// Raised after all connections are refreshed, so handlers see the new connection
			// designs.
			designCircuit.Circuit.OnFirstControllerChanged();

			return designCircuit;
		}

		/// <summary>
		/// Rebuilds one connection's design: scalar results, cleared components and heater sets,
		/// then segments, heater sets, component defaults and MIQ specification, in that order.
		/// Heater sets need each segment's DesignSegment, so segments must be serialized first.
		/// </summary>
		private static DesignConnection SerializeDesignConnection(IReferenceDataStore referenceDataStore, IProjectDataStore projectDataStore, IConnectionOutputDesign cxnOutput)
		{
			DesignConnection designConnection = cxnOutput.Connection.DesignConnection ?? new DesignConnection { Connection = cxnOutput.Connection };

			designConnection.DesignError = referenceDataStore.DesignErrors.Get((int)cxnOutput.ErrorCode);
			designConnection.MaximumCurrent = cxnOutput.MaximumCurrent;
			designConnection.NumberOfPasses = cxnOutput.NumberOfPasses;
			designConnection.OperatingCurrent = cxnOutput.OperatingCurrent;
			// Reassigns the connection, which is needed when the DesignConnection was newly
			// created from the same value.
			designConnection.Connection = cxnOutput.Connection;

			try
			{
				// BeginUpdate is paired with EndUpdate in the finally block, so the component
				// leaves update mode on the early returns too.
				designConnection.Connection.ConnectionComponent.BeginUpdate(false);
				// ClearComponents may reset UseCustomProvidedComponents, so its value is read
				// first and restored afterwards for MIQ cable families only.
				var useCustomProvidedComponents = designConnection.Connection.ConnectionComponent.UseCustomProvidedComponents;
				designConnection.Connection.ClearComponents();
				if (designConnection.Connection.IsMIQCableFamilySelected)
					designConnection.Connection.ConnectionComponent.UseCustomProvidedComponents = useCustomProvidedComponents;

				// ToList takes a copy so each heater set can be deleted without enumerating the
				// collection being changed.
				foreach (DesignHeaterSet designHeaterSet in designConnection.DesignHeaterSets.ToList())
				{
					designHeaterSet.Delete(referenceDataStore);
				}
				designConnection.DesignHeaterSets.Clear();

				// If any segment has no calculation output, the segment designs are dropped and
				// the connection keeps no heater sets. This return also skips the override flags
				// set after the finally block.
				if (designConnection.Connection.Segments.Any(segment => cxnOutput[segment] == null))
				{
					// Design error occurred; clear out existing DesignSegments (should've been deleted above), and return designConnection with no DesignHeaterSets.
					DeleteExistingDesignSegments(designConnection.Connection);
					return designConnection;
				}

				designConnection.DesignHeaterSets.Clear();

				foreach (Segment segment in designConnection.Connection.Segments)
				{
					SerializeDesignSegment(referenceDataStore, cxnOutput[segment]);
				}

				// A segment without a selected cable means no cable fitted, so heater sets,
				// component defaults and the MIQ specification are not produced.
				if (designConnection.Connection.Segments.Any(s => s.DesignSegment.SelectedCable == null))
				{
					// Circuit not successfully designed; return empty DesignHeaterSets.
					return designConnection;
				}

				// SerializeDesignHeaterSets is lazy; the heater sets and their links are only
				// created when AddRange enumerates the sequence.
				IEnumerable<DesignHeaterSet> designHeaterSets = SerializeDesignHeaterSets(designConnection, cxnOutput);
				designConnection.DesignHeaterSets.AddRange(designHeaterSets);

				UpdateConnectionComponent(referenceDataStore, projectDataStore, designConnection);
				SerializeConnectionMIQSpecification(referenceDataStore, designConnection);
			}
			finally
			{
				designConnection.Connection.ConnectionComponent.EndUpdate();
			}
			// Reached only on the full path; each flag compares the connection's chosen component
			// against its system default.
			designConnection.Connection.ConnectionComponent.IsLocalControlOverridden = designConnection.IsSystemDefaultLocalControlOverridden();
			designConnection.Connection.ConnectionComponent.IsSensorOverridden = designConnection.IsSystemDefaultSensorOverriden();
			designConnection.Connection.ConnectionComponent.IsPowerKitOverridden = designConnection.IsSystemDefaultPowerComponentOverridden();
			designConnection.Connection.ConnectionComponent.IsSpliceKitOverridden = designConnection.IsSystemDefaultSpliceComponentOverridden();
			designConnection.Connection.ConnectionComponent.IsTeeKitOverridden = designConnection.IsSystemDefaultTeeComponentOverridden();
			designConnection.Connection.ConnectionComponent.IsEndTerminationOverridden = designConnection.IsSystemDefaultEndComponentOverridden();

			return designConnection;
		}

		/// <summary>
		/// Deletes the connection's design and clears its segments' designs; a connection with no
		/// DesignConnection is left as it is.
		/// </summary>
		private static void DeleteExistingDesignConnection(IReferenceDataStore referenceDataStore, Connection connection)
		{
			if (connection.DesignConnection != null)
			{
				connection.DeleteDesignConnection();
				DeleteExistingDesignSegments(connection);
			}
		}

		/// <summary>
		/// Only detaches the DesignSegment from each segment; nothing is deleted from a data store
		/// here.
		/// </summary>
		private static void DeleteExistingDesignSegments(Connection connection)
		{
			foreach (Segment segment in connection.Segments.Where(s => s.DesignSegment != null))
			{
				segment.DesignSegment = null;
			}
		}

		/// <summary>
		/// A splice kit is needed when the connection's segments use different cables. With one
		/// cable everywhere, it depends on whether any node type needs a splice without loops.
		/// Example: segments on cables A, A, B give true without checking nodes.
		/// </summary>
		private static bool IsSpliceKitApplicable(IReferenceDataStore referenceDataStore, DesignConnection designConnection)
		{
			// Assumes the first segment already has a DesignSegment, which holds once
			// SerializeDesignSegment has run for every segment.
			Cable firstDesignSegmentCable = designConnection.Connection.FirstSegment.DesignSegment.SelectedCable;

			if (!designConnection.DesignSegments.Any(ds => ds.SelectedCable != firstDesignSegmentCable))
			{
				return designConnection.Connection.Nodes.Any(node => node.NodeType.IsSpliceKitApplicableWithoutLoops);
			}

			return true;
		}

      /// <summary>
      /// Same rule as the private overload, but read from raw calculation output, so it can be used
      /// before anything is serialized.
      /// </summary>
      public static bool IsSpliceKitApplicable(IReferenceDataStore referenceDataStore, ConnectionOutputDesign cxnOutput)
		{
			// This overload compares against this connection's segment designs only. First throws
			// when the output has no segment designs.
			Cable firstDesignSegmentCable = cxnOutput.SegmentOutputDesigns.Values.First().Calculations.Cable;

			if (!cxnOutput.SegmentOutputDesigns.Values.Any(sod => sod.Calculations.Cable != firstDesignSegmentCable))
			{
				return cxnOutput.Connection.Nodes.Any(node => node.NodeType.IsSpliceKitApplicableWithoutLoops);
			}

			return true;
		}

		/// <summary>
		/// Resets the connection component's applicability flags, loads calculated defaults, then
		/// picks the local control part, control type selection, sensor and kit parts.
		/// SettingDefaults is true around these assignments and set back to false at the end of the
		/// shared case.
		/// </summary>
		private static void UpdateConnectionComponent(IReferenceDataStore referenceDataStore, IProjectDataStore projectDataStore, DesignConnection designConnection)
		{
			ConnectionComponent cxnComp = designConnection.Connection.ConnectionComponent;
			cxnComp.SettingDefaults = true;
			cxnComp.IsPowerKitApplicable = true;
			// Uses the private overload, so it relies on segment designs being serialized before
			// this call.
			cxnComp.IsSpliceKitApplicable = IsSpliceKitApplicable(referenceDataStore, designConnection);
			cxnComp.IsTeeKitApplicable = designConnection.Connection.HasTSplice;
			cxnComp.IsEndSealKitApplicable = true;
			cxnComp.IsLocalControlApplicable = designConnection.Connection.Circuit.TemperatureControlType.IsLocalControlApplicable;
			cxnComp.ControllerAsPowerComponent = false;
			cxnComp.IsLocalControlProvidingPowerConnection = false;

			ConnectionComponentsProvider.InitializeAllConnectionComponentDefaults(referenceDataStore, projectDataStore, designConnection);

			// With no explicit selection, mechanical local control is preferred and electronic is
			// the fallback.
			SelectableCatalogPart eDefaultComponent = designConnection.DefaultLocalControlMechanical ?? designConnection.DefaultLocalControlElectronic;
			// Zero is not given a name here; it stays zero only for the NA path or when local
			// control is not applicable.
			e_CatalogPartControlType eDefaultControlType = 0;
			e_ComponentControlTypeSelection eDefaultControlTypeSelection = e_ComponentControlTypeSelection.AllSystemDefaults;

			// The connection-level default selection takes precedence over the project default.
			// When neither is set, the selection stays AllSystemDefaults: the system's default local control.
			if (cxnComp.Connection.DefaultComponent != null && cxnComp.Connection.DefaultComponent.ComponentControlTypeSelection != null)
			{
				eDefaultControlTypeSelection = cxnComp.Connection.DefaultComponent.ComponentControlTypeSelection.EnumValue;
			}
			else if (cxnComp.Connection.Circuit.Project.ProjectDefaultComponent != null && cxnComp.Connection.Circuit.Project.ProjectDefaultComponent.DefaultComponent.ComponentControlTypeSelection != null)
			{
				eDefaultControlTypeSelection = cxnComp.Connection.Circuit.Project.ProjectDefaultComponent.DefaultComponent.ComponentControlTypeSelection.EnumValue;
			}

			// The Electronic, Mechanical and NA cases fall through to AllSystemDefaults by goto.
			// Any other value throws.
			switch (eDefaultControlTypeSelection)
			{
				// All-electronic prefers the electronic default and falls back to mechanical,
				// whereas all-mechanical below has no fallback and may leave the part null.
				case e_ComponentControlTypeSelection.AllElectronic:
					eDefaultControlType = e_CatalogPartControlType.Electronic;
					eDefaultComponent = designConnection.DefaultLocalControlElectronic ?? designConnection.DefaultLocalControlMechanical;
					goto case e_ComponentControlTypeSelection.AllSystemDefaults;

				case e_ComponentControlTypeSelection.AllMechanical:
					eDefaultControlType = e_CatalogPartControlType.Mechanical;
					eDefaultComponent = designConnection.DefaultLocalControlMechanical;
					goto case e_ComponentControlTypeSelection.AllSystemDefaults;

				case e_ComponentControlTypeSelection.NA:
					eDefaultComponent = null;
					goto case e_ComponentControlTypeSelection.AllSystemDefaults;

				default:
					throw new ArgumentOutOfRangeException();

				// Every accepted selection ends here, so the part chosen above is applied once and
				// the common defaults follow.
				case e_ComponentControlTypeSelection.AllSystemDefaults:
					cxnComp.CatalogPartLocalControl = eDefaultComponent;

					// The control type selection is only kept for the first connection component
					// of a circuit where local control applies; any other component has it
					// cleared.
					if (cxnComp.IsLocalControlApplicable && cxnComp.IsFirstConnectionComponent)
					{
						if (cxnComp.CatalogPartLocalControl != null)
						{
							// A part with no control group is treated as mechanical.
							eDefaultControlType = cxnComp.CatalogPartLocalControl.CatalogPartLocalControlGroup != null ?
																			cxnComp.CatalogPartLocalControl.CatalogPartLocalControlGroup.CatalogPartControlType.EnumValue :
																			e_CatalogPartControlType.Mechanical; // Group Authorizations Only
						}
						else if (eDefaultControlTypeSelection == e_ComponentControlTypeSelection.AllSystemDefaults)
						{
							// With no part and no explicit selection, the type follows the
							// circuit's temperature control: the two electronic control types give
							// Electronic, everything else Mechanical.
							eDefaultControlType = cxnComp.Connection.Circuit.TemperatureControlType.EnumValue.ValueIn(e_TemperatureControl.SelfRegulatingElectronic, e_TemperatureControl.PowerLimitingSeriesElectronic) ?
								e_CatalogPartControlType.Electronic :
								e_CatalogPartControlType.Mechanical;
						}

						if (eDefaultControlTypeSelection == e_ComponentControlTypeSelection.NA)
						{
							// NA is matched by its own ID because it has no catalog control type
							// to match on.
							cxnComp.ComponentControlTypeSelection = referenceDataStore.ComponentControlTypeSelections.SingleOrDefault(ccts => ccts.ComponentControlTypeSelectionID == (int)e_ComponentControlTypeSelection.NA);
						}
						else
						{
							// SingleOrDefault returns null when nothing matches and throws when
							// more than one selection has the same control type.
							cxnComp.ComponentControlTypeSelection = referenceDataStore.ComponentControlTypeSelections.SingleOrDefault(ccts => ccts.CatalogPartControlType != null && ccts.CatalogPartControlType.ID == (int)eDefaultControlType);
						}

						// If Local Control Type is Manual ON, preset to Electronic; otherwise, preset to Mechanical (Line-Voltage) Thermostat
						if (eDefaultControlType == e_CatalogPartControlType.Mechanical && designConnection.Connection.Circuit.TemperatureControlType.EnumValue.ValueIn(e_TemperatureControl.ManualOn) && designConnection.Connection.Circuit.Project.ElectricalStandardsAgency.EnumValue.ValueIn(e_ElectricalStandardsAgency.CENELEC_Standard, e_ElectricalStandardsAgency.Sirim))
						{
							// Single throws if reference data holds no electronic selection, or
							// more than one.
							cxnComp.ComponentControlTypeSelection = referenceDataStore.ComponentControlTypeSelections.Where(ccts => ccts.CatalogPartControlType != null).Single(ccts => ccts.CatalogPartControlType.ID == (int)e_CatalogPartControlType.Electronic);
						}
					}
					else
					{
						cxnComp.ComponentControlTypeSelection = null;
					}

					if (cxnComp.IsSensorApplicable)
					{
						// The sensor default is set only when a sensor applies; otherwise the
						// earlier sensor is left untouched.
						cxnComp.CatalogPartSensor = designConnection.GetCalculatedDefaultSensor(false);
					}

					cxnComp.PowerComponentCatalogPart = designConnection.DefaultPowerComponent;
					cxnComp.SpliceComponentCatalogPart = designConnection.DefaultSpliceComponent;
					cxnComp.TeeComponentCatalogPart = designConnection.DefaultTeeComponent;

					// When a valid end termination kit exists and the default end seal differs
					// from both the calculated and the user-selectable-termination defaults, the
					// seal is counted as under the insulation and no separate end component is
					// set.
					if (designConnection.ValidTerminationKit_ET != null &&
							designConnection.DefaultEndSealComponent != null &&
							!designConnection.DefaultEndSealComponent.Equals(designConnection.Connection.DefaultComponentCatalogPart(e_ComponentType.EndSeal, e_ComponentDefaultsType.CalculatedDefault)) &&
							designConnection.DefaultEndSealComponent != null &&
							!designConnection.DefaultEndSealComponent.Equals(designConnection.Connection.DefaultComponentCatalogPart(e_ComponentType.EndSeal, e_ComponentDefaultsType.SystemDefaultUseUserSelectableTermination)))
					{
						cxnComp.IsUnderTheInsulationEndSealIncluded = true;
						cxnComp.EndComponentCatalogPart = null;
					}
					else
					{
						cxnComp.EndComponentCatalogPart = designConnection.DefaultEndSealComponent;
					}
					cxnComp.ControllerAsPowerComponent = false;
					cxnComp.SettingDefaults = false;
					break;
			}
		}

		/// <summary>
		/// Only MIQ cable families get a specification. It is created through the factory if
		/// absent, and its cold lead size is sized from the heater sets' peak currents.
		/// </summary>
		private static void SerializeConnectionMIQSpecification(IReferenceDataStore referenceDataStore, DesignConnection designConnection)
		{
			if (designConnection.Connection.IsMIQCableFamilySelected)
			{
				try
				{
					// Paired with EndUpdate in the finally block so the connection leaves update
					// mode even if sizing throws.
					designConnection.Connection.BeginUpdate(true);

					var cxnMIQSpec = designConnection.Connection.ConnectionMIQSpecification;

					if (cxnMIQSpec == null)
					{
						cxnMIQSpec = EntityFactory.ConnectionMIQSpecificationFactory.GetConnectionMIQSpecification(referenceDataStore, designConnection);
					}

					// Uses the highest currents across all heater sets, so the cold lead suits the
					// most demanding set.
					var maxCurrent = designConnection.DesignHeaterSets.Max(dhs => dhs.MaximumCurrent);
					var operatingCurrent = designConnection.DesignHeaterSets.Max(dhs => dhs.OperatingCurrent);
					var numberOfConductors = designConnection.Connection.CableFamily.NumberOfConductors;

					// Picks the smallest size, by MaxAmps for this conductor count, whose maximum
					// and operating ratings both strictly exceed the demand. Example: 12 A maximum
					// and 10 A operating reject a 12 A size and choose a 15 A size if its
					// operating rating is above 10 A. With no fit, the single default size is
					// used.
					cxnMIQSpec.MIQColdLeadSize = referenceDataStore.MIQColdLeadSizes
						.ToList()
						.Where(cls => cls.MaxAmps(numberOfConductors) > maxCurrent && cls.MaxOpAmps(numberOfConductors) > operatingCurrent)
						.OrderBy(cls => cls.MaxAmps(numberOfConductors))
						.FirstOrDefault()
						?? referenceDataStore.MIQColdLeadSizes.Single(cls => cls.IsDefault);
				}
				finally
				{
					designConnection.Connection.EndUpdate();
				}
			}
		}

		/// <summary>
		/// Yields one new DesignHeaterSet per heater set output, each with a fresh GUID and
		/// back-reference to the connection. Work runs only as the caller enumerates, once per
		/// enumeration.
		/// </summary>
		private static IEnumerable<DesignHeaterSet> SerializeDesignHeaterSets(DesignConnection designConnection, IConnectionOutputDesign cxnOutput)
		{
			foreach (IHeaterSetOutputDesign heaterSetOutput in cxnOutput.GetHeaterSetOutputDesigns())
			{
				DesignHeaterSet designHeaterSet = new DesignHeaterSet
				{
					DesignHeaterSetID = Guid.NewGuid(),
					DesignConnection = designConnection,
					HeaterSetName = heaterSetOutput.HeaterSetName,
					Length = heaterSetOutput.Length,
					OperatingWatts = heaterSetOutput.OperatingWatts,
					OperatingCurrent = heaterSetOutput.OperatingCurrent,
					MaximumCurrent = heaterSetOutput.MaximumCurrent,
					CurrentBOW = heaterSetOutput.CurrentBOW,
					CurrentTOW = heaterSetOutput.CurrentTOW,
				};

				// Create a DesignSegmentHeaterSet for each Segment of the heater set
				heaterSetOutput.Segments.Select(segment => new DesignSegmentHeaterSet
				{
					DesignSegmentHeaterSetID = Guid.NewGuid(),
					DesignHeaterSet = designHeaterSet,
					DesignSegment = segment.DesignSegment
				}).ToList();

				// MIQ families require the heater set output to be a series output; the cast
				// throws otherwise.
				if (designConnection.Connection.IsMIQCableFamilySelected)
				{
					// Map MIQHeaters to the DesignMIQHeaters and assign to DesignHeaterSet.DesignMIQHeaters
					SerializeDesignMIQHeaters((ISeriesHeaterSetOutputDesign)heaterSetOutput).ForEach(dmh => dmh.DesignHeaterSet = designHeaterSet);
				}

				yield return designHeaterSet;
			}
		}

		/// <summary>
		/// Builds one DesignMIQHeater per series heater with its cable, length and order, linked to
		/// every segment design it spans.
		/// </summary>
		private static IEnumerable<DesignMIQHeater> SerializeDesignMIQHeaters(ISeriesHeaterSetOutputDesign miqHeaterSetOutput)
		{
			foreach (ISeriesHeaterOutputDesign miqHeaterOutput in miqHeaterSetOutput.Heaters)
			{
				DesignMIQHeater designMIQHeater = new DesignMIQHeater
				{
					DesignMIQHeaterID = Guid.NewGuid(),
					Cable = miqHeaterOutput.Cable,
					Length = miqHeaterOutput.Length,
					HeaterOrder = miqHeaterOutput.HeaterOrder,
				};

				// The Select is lazy; each link is added to the segment's collection only when
				// AddRange enumerates it, so both sides gain the link together.
				var designSegmentMIQHeaters = miqHeaterOutput.Segments.Select(segment =>
				{
					var designSegmentMIQHeater = new DesignSegmentMIQHeater
					{
						DesignSegmentMIQHeaterID = Guid.NewGuid(),
						DesignSegment = segment.DesignSegment,
						DesignMIQHeater = designMIQHeater,
						DesignMIQHeaterID = designMIQHeater.DesignMIQHeaterID
					};
					segment.DesignSegment.DesignSegmentMIQHeaters.Add(designSegmentMIQHeater);

					return designSegmentMIQHeater;
				});

				designMIQHeater.DesignSegmentMIQHeaters.AddRange(designSegmentMIQHeaters);

				yield return designMIQHeater;
			}
		}
		#region Design Segment

		/// <summary>
		/// Reuses or creates the segment's DesignSegment and copies every calculated value onto it.
		/// It expects segmentOutput.Segment to be non-null, and the connection path only calls it
		/// after checking every segment has output.
		/// </summary>
		private static DesignSegment SerializeDesignSegment(IReferenceDataStore referenceDataStore, ISegmentCalculations segmentOutput)
		{
			DesignSegment designSegment = segmentOutput.Segment.DesignSegment ?? new DesignSegment { Segment = segmentOutput.Segment };
			// Assigned back so a newly created design becomes reachable from the segment, which
			// heater set serialization depends on.
			segmentOutput.Segment.DesignSegment = designSegment;

			// Old heater set and MIQ heater links are cleared here because the heater sets and
			// their MIQ heaters are rebuilt after all segments are serialized.
			designSegment.DesignSegmentHeaterSets.Clear();
			designSegment.DesignSegmentMIQHeaters.Clear();

			// The error is looked up by its integer number in reference data.
			designSegment.DesignError = referenceDataStore.DesignErrors.Get((int)segmentOutput.ErrorNumber);

			// Built lazily; the fresh argument objects are only produced when AddRange enumerates
			// after the old ones are cleared.
			var designSegmentFormatArguments = SerializeDesignSegmentFormatArguments(designSegment, segmentOutput);
			designSegment.DesignSegmentFormatArguments.Clear();
			designSegment.DesignSegmentFormatArguments.AddRange(designSegmentFormatArguments);

			designSegment.HeatLoss = segmentOutput.HeatLoss;
			designSegment.ActualHeatLoss = segmentOutput.ActualHeatLoss;

			designSegment.TotalCable = segmentOutput.TotalCable;
			designSegment.MiscellaneousAllowance = segmentOutput.MiscellaneousAllowance;
			designSegment.TerminationAllowance = segmentOutput.TerminationAllowance;
			designSegment.ConstructionAllowance = segmentOutput.ConstructionAllowance;
			designSegment.AdditionalPowerAllowance = segmentOutput.AdditionalPowerAllowance;

			designSegment.SelectedCable = segmentOutput.Cable;
			designSegment.PowerOutput = segmentOutput.PowerOutput;

			designSegment.SpiralRatio = segmentOutput.SpiralRatio;
			designSegment.TraceRatioPerHeaterSet = segmentOutput.TraceRatioPerHeaterSet;
			designSegment.NumberOfHeaterSets = segmentOutput.NumberOfHeaterSets;
			designSegment.OperatingCableTemp = segmentOutput.OperatingCableTemp;
			designSegment.OperatingCableTempHigh = segmentOutput.OperatingCableTempHigh;
			designSegment.OperatingPipeTemp = segmentOutput.OperatingPipeTemp;
			designSegment.OperatingPipeTempHigh = segmentOutput.OperatingPipeTempHigh;
			designSegment.MaxPipeTemp = segmentOutput.MaxPipeTemp;
			designSegment.MaxCableTemp = segmentOutput.MaxCableTemp;
			designSegment.CanUsePowerOutputLimitedTerminator = segmentOutput.CanUsePowerOutputLimitedTerminator;

			designSegment.HasDesignTemperatureValues = segmentOutput.HasTemperatureValues; // Used to hide Design Temps in right click menu

			// Single-layer and composite configurations store the pipe-touching layer,
			// double-layer stores the outer layer. Any other configuration keeps the earlier
			// InsulationDimension.
			switch (designSegment.Segment.InsulationConfiguration)
			{
				case e_InsulationConfiguration.SingleLayer:
				case e_InsulationConfiguration.Composite:
					designSegment.InsulationDimension = segmentOutput.ChosenPipeTouchingInsulationDimension;
					break;
				case e_InsulationConfiguration.DoubleLayer:
					designSegment.InsulationDimension = segmentOutput.ChosenNonPipeTouchingInsulationDimension;
					break;
			}

			designSegment.PipeTouchingInsulationMeanTemp = segmentOutput.PipeTouchingInsulationMeanTemp;
			designSegment.PipeTouchingInsulationKValue = segmentOutput.PipeTouchingInsulationKValue;
			designSegment.NonPipeTouchingInsulationMeanTemp = segmentOutput.NonPipeTouchingInsulationMeanTemp;
			designSegment.NonPipeTouchingInsulationKValue = segmentOutput.NonPipeTouchingInsulationKValue;

			// Reset all allowances before summing them up per heat sink type
			designSegment.ValveAllowance = 0.0;
			designSegment.SupportAllowance = 0.0;
			designSegment.FlangeAllowance = 0.0;
			designSegment.PumpAllowance = 0.0;

			foreach (ISegmentHeatSinkOutputDesign segmentHeatSinkOutput in segmentOutput.HeatSinkOutputDesigns)
			{
				// Also refreshes the heat sink's own design values as a side effect.
				DesignSegmentHeatSink designSegmentHeatSink = SerializeDesignSegmentHeatSink(segmentHeatSinkOutput);

				// Allowance for a heat sink line is per-unit allocation times quantity. Example: 3
				// valves at 0.5 add 1.5 to ValveAllowance; a second valve line of 1 at 1.0 brings
				// it to 2.5.
				double allowancePerType = designSegmentHeatSink.AllocationPerHeatSink * designSegmentHeatSink.SegmentHeatSink.Quantity;

				// Heat sink types outside these four add to no allowance.
				switch (designSegmentHeatSink.SegmentHeatSink.HeatSinkPipeProperty.HeatSink.HeatSinkType.EnumValue)
				{
					case e_HeatSinkType.Valve:
						designSegment.ValveAllowance += allowancePerType;
						break;
					case e_HeatSinkType.Support:
						designSegment.SupportAllowance += allowancePerType;
						break;
					case e_HeatSinkType.Flange:
						designSegment.FlangeAllowance += allowancePerType;
						break;
					case e_HeatSinkType.Pump:
						designSegment.PumpAllowance += allowancePerType;
						break;
				}
			}

			// Heat-up and cool-down points are replaced only for those analysis types; other
			// analyses leave existing points untouched.
			if (designSegment.Segment.Circuit.AnalysisType.IsHeatUpOrCoolDown)
			{
				IEnumerable<DesignSegmentHeatUpCoolDownPoint> designSegmentHeatUpCoolDownPoints = SerializeDesignSegmentHeatUpCoolDownPoints(designSegment, segmentOutput);
				designSegment.DesignSegmentHeatUpCoolDownPoints.Clear();
				designSegment.DesignSegmentHeatUpCoolDownPoints.AddRange(designSegmentHeatUpCoolDownPoints);
			}

			return designSegment;
		}

		/// <summary>
		/// Reuses or creates the heat sink design and overwrites its heat loss and allocation
		/// figures from the output.
		/// </summary>
		private static DesignSegmentHeatSink SerializeDesignSegmentHeatSink(ISegmentHeatSinkOutputDesign shsOutput)
		{
			DesignSegmentHeatSink designSegmentHeatSink = shsOutput.SegmentHeatSink.DesignSegmentHeatSink ?? new DesignSegmentHeatSink { SegmentHeatSink = shsOutput.SegmentHeatSink };

			designSegmentHeatSink.HeatLossPerHeatSink = shsOutput.HeatLossPerHeatSink;
			designSegmentHeatSink.AllocationPerHeatSink = shsOutput.AllocationPerHeatSink;

			return designSegmentHeatSink;
		}

		/// <summary>
		/// Each argument keeps its index as FormatPosition, so ['a', 'b'] becomes positions 0 and 1
		/// in the error message.
		/// </summary>
		private static IEnumerable<DesignSegmentFormatArgument> SerializeDesignSegmentFormatArguments(DesignSegment designSegment, ISegmentCalculations segmentOutput)
		{
			return segmentOutput.ErrorFormatArguments.Select((strFormatArgument, iFormatPosition) => new DesignSegmentFormatArgument
			{
				DesignSegmentFormatArgumentID = Guid.NewGuid(),
				DesignSegment = designSegment,
				FormatPosition = iFormatPosition,
				FormatArgument = strFormatArgument
			});
		}

		/// <summary>
		/// Maps every calculated point one-to-one, with a fresh GUID, keeping temperature, time and
		/// whether it marks a phase change.
		/// </summary>
		private static IEnumerable<DesignSegmentHeatUpCoolDownPoint> SerializeDesignSegmentHeatUpCoolDownPoints(DesignSegment designSegment, ISegmentCalculations segmentOutput)
		{
			return segmentOutput.HeatUpCoolDownPoints.Select(point => new DesignSegmentHeatUpCoolDownPoint
			{
				DesignSegmentHeatUpCoolDownPointID = Guid.NewGuid(),
				DesignSegment = designSegment,
				Temperature = point.Temperature,
				Time = point.Time,
				IsPhaseChangePoint = point.IsPhaseChangePoint
			});
		}

		#endregion
	}
}
