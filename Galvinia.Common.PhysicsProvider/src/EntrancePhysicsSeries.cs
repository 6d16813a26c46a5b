using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Linq;
using System.Globalization;
using Galvinia.Common.BizLib;
using Galvinia.Common.BizLib.PhysicsProvider;
using Galvinia.Common.Base;
using Galvinia.Common.DomainObjects;
using Galvinia.Common.DomainObjects.DataObjects;
using Galvinia.Common.DomainObjects.DataStores;
using Galvinia.Common.Resources;

namespace Galvinia.Common.PhysicsProvider
{
	internal partial class EntrancePhysicsSeries : EntrancePhysics<SeriesConnectionOutputDesign>
	{
		private int m_iPipeTraceRatio
		{
			// This is the total number of cable runs on the pipe. For example, 2 heater sets with
			// a trace ratio of 3 per set give 6.
			get { return m_iNumberOfHeaterSets * m_iTraceRatioPerHeaterSet; }
		}

		private const int DEFAULT_PASS_INCREMENT = 1;
		private const int DEFAULT_START_NUMBER_OF_PASSES = 1;
		
		private int m_iNumberOfHeaterSets;
		private int m_iTraceRatioPerHeaterSet;
		
		private const int MAXIMUM_TERMINATOR_CURRENT = 85;

		internal EntrancePhysicsSeries(SeriesConnectionOutputDesign cxnOutputDesign) : base(cxnOutputDesign) { }
		
		private bool IsPipeTraceRatioAllowedForAllSegments()
		{
			foreach (Segment segment in m_cxnOutputDesign.Connection.Segments)
			{
				// The check stops at the first segment whose ratio is above its pipe size's
				// maximum. Only that segment gets the error number.
				int currentPipeTraceRatio = m_cxnOutputDesign[segment].PipeTraceRatio;
				if (currentPipeTraceRatio > segment.PipeSize.MaxPipeTraceRatio)
				{
					TracePhysicsHelper.TraceSeries(string.Format(CultureInfo.InvariantCulture, "Error: pipe trace ratio of {0} exceeds the maximum pipe trace ratio of {1} allowed based on the pipe size of segment {2}.",
						currentPipeTraceRatio, segment.PipeSize.MaxPipeTraceRatio, segment.SegmentName));
					m_cxnOutputDesign[segment].ErrorNumber = e_ErrorNumber.MaxPipeTraceRatioExceeded;
					return false;
				}
			}
			return true;
		}

		private bool FindSegmentCableForEachBranchByMinimumResistanceRequired(List<SeriesCableBranchCalculations> listBranchCalculations)
		{
			bool bSucceeded = true;

			Dictionary<Segment, SeriesCableCalculations> dictSegmentCalculations = listBranchCalculations
				.SelectMany(branchCalcs => branchCalcs.SegmentCalculations)
				.ToDictionary(calcs => calcs.Segment);

			foreach (SeriesCableBranchCalculations branchCalcs in listBranchCalculations)
			{
				var dAssumedLoad = branchCalcs.BranchLoadPerHeaterSet;

				TracePhysicsHelper.TraceSeries("Starting connection branch (root: " + branchCalcs.RootSegment.SegmentName + ") design.");

				// The assumed current treats the whole branch load per heater set as drawn at the
				// heater voltage. For example, 1200 W at 240 V gives 5 A. For three-phase wye the
				// next step divides this by 3.
				double dAssumedCurrent = dAssumedLoad / m_oCircuit.HeaterVoltage;
				dAssumedCurrent = AdjustCurrentForThreePhaseWye(dAssumedCurrent);

				TracePhysicsHelper.TraceSeries("Assumed Current (Amps): " + dAssumedCurrent);
				
				// calculate required cable resistance on each segment
				foreach (var calcs in branchCalcs.SegmentCalculations)
				{
					// Required resistance comes from P = I²R with the branch's assumed current, so
					// R = P / I². For example, 600 W at 5 A gives 600 / 25 = 24 ohms. Only the
					// imperial value is computed, because cable selection works in ohms per foot.
					calcs.MinimumResistanceRequiredForCableImperial = calcs.RequiredPowerOutputImperial / Math.Pow(dAssumedCurrent, 2);  // find series cable only on imperial
				}

				// find segment cable required by requiring maximum resistance per conductor
				bool bFoundSegmentCable = true;
				foreach (var calcs in branchCalcs.SegmentCalculations)
				{
					// Every segment is tried even after one fails, so each failing segment gets
					// its own error number. A segment already forced by an earlier segment in the
					// loop is skipped inside the call.
					bFoundSegmentCable &= FindSeriesCableWithClosestResistance(calcs.Segment, calcs.MinimumResistanceRequiredForCableConductorImperial, dictSegmentCalculations);
				}

				bSucceeded &= bFoundSegmentCable;
			}
		
			return bSucceeded;
		}

		private void ProcessBranch(SeriesCableBranchCalculations branchCalcs)
		{
			Dictionary<Segment, SeriesCableCalculations> dictSegmentCalculations = branchCalcs.SegmentCalculations
				.ToDictionary(calc => calc.Segment);

			TracePhysicsHelper.TraceSeries("Processing branch (root: " + branchCalcs.RootSegment.SegmentName + ")...");
			Trace.Indent();

			// reset in preparation for series cable re-selection process
			dictSegmentCalculations.ForEach(sc => sc.Value.IsCableSelectionForced = false);

			// An invalid design at 68F voltages stops the branch before outputs, currents and
			// temperatures are computed. The indent is undone first so trace output stays
			// balanced.
			if (!CalculateConnectionSegmentVoltagesAndValidateDesign(dictSegmentCalculations))
			{
				Trace.Unindent();
				return;
			}

			// calculate output based on heat loss per watts per heater set
			CalculateBranchCableOutput(branchCalcs, false);

			// calculate operating resistance
			double dTotalOperatingCurrent = CalculateBranchOperatingResistanceAndTotalOperatingCurrent(branchCalcs);
			CalculateBranchMaximumCurrent(branchCalcs);

			// calculate voltage using ohm's law
			// assume V = IR is linear from 68F to end of circuit
			CalculateConnectionSegmentOperatingVoltages(dictSegmentCalculations, dTotalOperatingCurrent);

			// calculate power output based on adjusted voltage
			CalculateBranchCableOutput(branchCalcs, true);
			CalculateBranchPipeAndCableTemperatures(branchCalcs);

			// within iteration loop, calculate sheath temperature using adjusted voltage
			CalculateConnectionActualSheathTemperatures(dictSegmentCalculations);

			// The design is validated again with the final outputs. Its return value is not used
			// here; the errors it records on each segment's calculations carry the result.
			CalculateConnectionSegmentVoltagesAndValidateDesign(dictSegmentCalculations);

			Trace.Unindent();
		}
		
		private static void CalculateConnectionActualSheathTemperatures(Dictionary<Segment, SeriesCableCalculations> dictSegmentCalculations)
		{
			foreach (var kvp in dictSegmentCalculations)
			{
				var segment = kvp.Key;
				var calcs = kvp.Value;
                var seriesCable = new SeriesCable();
				seriesCable.CalculateSeriesCableOutput(calcs, calcs.OperatingVoltage, calcs.CableOutputBottomOfWindowImperial, calcs.OperatingPipeTempImperial, true, false, false);
				calcs.OperatingCableTempImperial = seriesCable.SheathTemperatureImperial;
				calcs.ConductorTemperatureImperial = seriesCable.ConductorTemperatureImperial;

                segment.TraceSeries("Operating Cable Temperature (Imperial): " + calcs.OperatingCableTempImperial);

				if (calcs.ErrorNumber == e_ErrorNumber.Success)
				{
					double checkConductorTemp = calcs.ConductorTemperatureImperial;

					// With aluminium tape, the conductor temperature is checked from a second
					// calculation at heat loss per heater set. The first result only feeds the
					// stored conductor temperature.
					if (segment.Connection.InstallationMethod.IsAluminumTape)
					{
						seriesCable.CalculateSeriesCableOutput(calcs, calcs.OperatingVoltage, calcs.HeatLossPerHeaterSetImperial, calcs.OperatingPipeTempImperial, false, false, true);  // force CA because we know it's a re-calculation
						checkConductorTemp = seriesCable.ConductorTemperatureImperial;
					}

					if (calcs.ErrorNumber == e_ErrorNumber.Success)
					{
						if (checkConductorTemp > calcs.Cable.MaxOpConductorTempF)
						{
							segment.TraceSeries("Error: cable maximum operating conductor temperature exceeded.");
							calcs.ErrorNumber = e_ErrorNumber.OperatingConductorTemperature;
						}
						else
						{
							// The high operating sheath temperature is computed only for the three
							// pipe high-limit constant-wattage control types. The pipe high
							// temperature is read with Value, so it must be set for those types.
							if (segment.Connection.Circuit.TemperatureControlType.EnumValue == e_TemperatureControl.PipeHiLimit_ConstantWattage ||
								segment.Connection.Circuit.TemperatureControlType.EnumValue == e_TemperatureControl.PipeHiLimit_ConstantWattage_ControlLimited ||
								segment.Connection.Circuit.TemperatureControlType.EnumValue == e_TemperatureControl.PipeHiLimit_ConstantWattage_ControlLimited_Exceed)
							{
								seriesCable.CalculateSeriesCableOutput(calcs, calcs.OperatingVoltage, calcs.CableOutputBottomOfWindowImperial, calcs.OperatingPipeTempHighImperial.Value, true, false, false);
								calcs.OperatingCableTempHighImperial = seriesCable.SheathTemperatureImperial;
                                segment.TraceSeries("Operating Cable Temperature High (Imperial): " + calcs.OperatingCableTempHighImperial);
							}

							// Temperature values count as present only when no error has occurred
							// and the conductor limit holds. The pipe and tape limits are
							// validated after that.
							calcs.HasTemperatureValues = true;
							ValidatePipeTemperatureLimits(calcs);
							ValidateTapeTemperatureLimits(DataStoreFactory.DefaultReferenceDataStore, calcs);
						}
					}
				}
			}
		}

		private void CalculateBranchPipeAndCableTemperatures(SeriesCableBranchCalculations branchCalcs)
		{
			foreach (var calcs in branchCalcs.SegmentCalculations)
			{
				var segment = calcs.Segment;
				CalculateSegmentOperatingPipeAndCableTemperatures(segment, branchCalcs);
				CalculateSegmentMaximumPipeAndCableTemperatures(segment, branchCalcs);

                segment.TraceSeries("Maximum Pipe Temperature (Imperial): " + calcs.MaxPipeTempImperial);
                segment.TraceSeries("Maximum Cable Temperature (Imperial): " + calcs.MaxCableTempImperial);
                segment.TraceSeries("Operating Pipe Temperature (Imperial): " + calcs.OperatingPipeTempImperial);
                segment.TraceSeries("Operating Pipe Temperature High (Imperial): " + calcs.OperatingPipeTempHighImperial);
			}
		}

		private static void CalculateBranchHeatLoss(SeriesCableBranchCalculations branchCalcs)
		{
            // calculate heat loss per foot and overall cable length + allowances per segment
			double totalLoadPerHeaterSetChecking = 0;
			foreach (var calcs in branchCalcs.SegmentCalculations)
			{
				var segment = calcs.Segment;
				HeatLossValues heatloss = Heatloss.CalculateDesignHeatLoss(calcs);
				calcs.HeatLossImperial = heatloss.WithSafetyFactor;
				calcs.ActualHeatLossImperial = heatloss.Actual;

                segment.TraceSeries("heat loss (Imperial): " + calcs.HeatLossImperial);
				
				// The base load is heat loss per foot times the pipe length. Heat sinks and
				// allowances are then added as extra feet at the same heat loss per foot.
				calcs.TotalHeatLoss = calcs.HeatLossImperial * segment.PipeLengthImperial;
                segment.TraceSeries("total heat loss without heat sinks (Imperial): " + calcs.TotalHeatLoss);

				// take into account additional load required for heat sinks.			
				// Using the output load to increase the circuit's load but keeping voltage steady.  This way the voltage drop will account for teh heat sinks.
				HeatSinkSeries heatSinkImp = new HeatSinkSeries();

				List<SegmentHeatSinkOutputDesign> heatSinkOutputDesignList = new List<SegmentHeatSinkOutputDesign>();
				foreach (SegmentHeatSink segmentHeatSink in segment.SegmentHeatSinks)
				{
					SegmentHeatSinkOutputDesign heatSinkOutputDesign = heatSinkImp.GetHeatSinkOutputDesign(segmentHeatSink, segment.Circuit.Voltage, calcs);
					heatSinkOutputDesignList.Add(heatSinkOutputDesign);

					// A heat sink's allocation per heater set, times its quantity, is spread over
					// the trace ratio. For example, an allocation of 3 ft × 2 sinks / trace ratio
					// 2 gives 3 ft of extra heat loss.
					var segmentHeatSinkFactorImp = heatSinkOutputDesign.AllocationPerHeaterSetImperial * segmentHeatSink.Quantity / calcs.TraceRatioPerHeaterSet;
					var heatLossAdditionImp = calcs.HeatLossImperial * segmentHeatSinkFactorImp;

                    calcs.TotalHeatLoss += heatLossAdditionImp;
				}
                
				calcs.HeatSinkOutputDesignList = heatSinkOutputDesignList;
	
				// factor in additional power requirements
				double additionalPowerAllowanceFactorImp = heatSinkImp.CalculateAllowanceForAdditionalPowerRequiredImperial(segment, segment.Circuit.Voltage, calcs) * 
					calcs.NumberOfHeaterSets / calcs.TraceRatioPerHeaterSet;

				calcs.TotalHeatLoss += calcs.HeatLossImperial * additionalPowerAllowanceFactorImp;    // need to account for proper number of heater sets
              
				calcs.AdditionalPowerAllowanceImperial = additionalPowerAllowanceFactorImp * calcs.NumberOfHeaterSets * calcs.TraceRatioPerHeaterSet;
				calcs.TerminationAllowanceImperial = segment.CalculateTerminationAllowancePerHeaterSetImperial() * calcs.NumberOfHeaterSets;
				calcs.ConstructionAllowanceImperial = segment.CalculateConstructionAllowancePerHeaterSetImperial(calcs.TraceRatioPerHeaterSet) * calcs.NumberOfHeaterSets;
				calcs.MiscellaneousAllowanceImperial = segment.MiscAllowanceImperial;
				
				calcs.TotalHeatLoss += calcs.HeatLossImperial * calcs.MiscellaneousAllowanceImperial;
				calcs.TotalHeatLoss += calcs.HeatLossImperial * calcs.TerminationAllowanceImperial;
				calcs.TotalHeatLoss += calcs.HeatLossImperial * calcs.ConstructionAllowanceImperial;


                // Total cable is pipe length for every run, plus equipment allowance for every
                // heater set, plus all the allowances. For example, 100 ft × 2 sets × 1 ratio + 5
                // ft × 2 = 210 ft before the other allowances.
                calcs.TotalCableImperial = segment.PipeLengthImperial * calcs.NumberOfHeaterSets * calcs.TraceRatioPerHeaterSet +
                    calcs.EquipmentAllowancePerHeaterSetImperial * calcs.NumberOfHeaterSets +
                        calcs.AdditionalPowerAllowanceImperial + calcs.TerminationAllowanceImperial + calcs.ConstructionAllowanceImperial + calcs.MiscellaneousAllowanceImperial;
                
				// Dividing by the number of heater sets gives the cable length in one set, which
				// is the length used for per-set resistances.
				calcs.CircuitLengthImperial = calcs.TotalCableImperial / calcs.NumberOfHeaterSets;

                segment.TraceSeries("total cable per heater set (Imperial): " + calcs.CircuitLengthImperial);
                segment.TraceSeries("total heat loss with heat sinks per heater set (Imperial): " + calcs.TotalHeatLoss / calcs.NumberOfHeaterSets);
				
                totalLoadPerHeaterSetChecking += calcs.TotalHeatLoss;
			}
            
            TracePhysicsHelper.TraceSeries("Total Load (Watts): " + totalLoadPerHeaterSetChecking);
			
            // call this load
			branchCalcs.BranchLoadPerHeaterSet = totalLoadPerHeaterSetChecking / branchCalcs.NumberOfHeaterSets;
		}

		/// <summary>
		/// The segment voltages come from a voltage divider over 68F resistances: total current =
		/// heater voltage / sum(ohms per foot × conductor length). A sum of zero makes the current
		/// infinite.
		/// </summary>
		private bool CalculateConnectionSegmentVoltagesAndValidateDesign(Dictionary<Segment, SeriesCableCalculations> dictSegmentCalculations)
		{
			// take into account resistance of BCLs and SJs
			double dCircuitResistanceSum = dictSegmentCalculations.Values
				.Sum(sc => sc.ResistanceOfClosestMatchingCable * sc.TotalConductorImperial);
			
			TracePhysicsHelper.TraceSeries("68F Circuit Resistance: " + dCircuitResistanceSum);
			
			// calculate the total circuit resistance using the cable estimates
			var dInitialTotalCurrent = m_oCircuit.HeaterVoltage / dCircuitResistanceSum;
			TracePhysicsHelper.TraceSeries("R68 Current (Amps): " + dInitialTotalCurrent);
			
			bool bSegmentUnderdesigned = true;
			foreach (KeyValuePair<Segment, SeriesCableCalculations> kvp in dictSegmentCalculations)
			{
				Segment segment = kvp.Key;
				SeriesCableCalculations calcs = kvp.Value;
				
				// Each segment takes its share of the heater voltage in proportion to its
				// resistance. For example, at 240 V, a 6-ohm segment in a 24-ohm circuit gets 10 A
				// × 6 = 60 V.
				calcs.SegmentVoltage = dInitialTotalCurrent * calcs.ResistanceOfClosestMatchingCable * calcs.TotalConductorImperial;
				segment.TraceSeries("voltage: " + calcs.SegmentVoltage);
				
				ValidateSegmentDesign(segment, calcs);
				if (calcs.ErrorNumber != e_ErrorNumber.Success)
				{
					segment.TraceSeries(string.Format(CultureInfo.InvariantCulture, "Error: segment is an invalid design ({0}) with cable {1}.", calcs.ErrorNumber, calcs.CableCatalogNumber));
					// The returned flag is false as soon as any segment fails validation. All
					// segments are still checked, so each one records its own error.
					bSegmentUnderdesigned = false;
				}
			}

			return bSegmentUnderdesigned;
		}
		
		private double AdjustCurrentForThreePhaseWyeForDisplayToUser(double dAssumedCurrent, CableFamily oCableFamily)
		{
			// adjust for three phase wye in our current calculations, so adjust appropriately on the way out just for display to user
			if (m_oCircuit.CircuitConfiguration.EnumValue == e_CircuitConfiguration.ThreePhaseWye && oCableFamily.NumberOfConductors == 1)
			{
				return AdjustCurrentForThreePhaseWye(dAssumedCurrent);
			}
			return dAssumedCurrent;
		}

		/// <summary>
		/// For three-phase wye, the current is divided by 3 for every family. The display variant
		/// applies the division only to single-conductor families.
		/// </summary>
		private double AdjustCurrentForThreePhaseWye(double dAssumedCurrent)
		{
			if (m_oCircuit.CircuitConfiguration.EnumValue == e_CircuitConfiguration.ThreePhaseWye)
			{
				dAssumedCurrent /= 3d;
			}
			return dAssumedCurrent;
		}

		private static void CalculateBranchCableOutput(SeriesCableBranchCalculations branchCalcs, bool bCalculateAdjustedOutput)
		{
			foreach (SeriesCableCalculations calcs in branchCalcs.SegmentCalculations)
			{
				Segment segment = calcs.Segment;
				// The first pass uses the 68F divider voltage to set the operating resistance. The
				// adjusted pass uses the operating voltage to get the final outputs.
				double dVoltageToUse = bCalculateAdjustedOutput ? calcs.OperatingVoltage : calcs.SegmentVoltage;
                CalculateSegmentCableOutput(segment, calcs, dVoltageToUse, null);

                segment.TraceSeries((bCalculateAdjustedOutput ? " adjusted" : string.Empty) + " cable output (Imperial) nominal: " + calcs.CableOutputNominalImperial);
				segment.TraceSeries((bCalculateAdjustedOutput ? " adjusted" : string.Empty) + " cable output (Imperial) bottom of window: " + calcs.CableOutputBottomOfWindowImperial);
				segment.TraceSeries((bCalculateAdjustedOutput ? " adjusted" : string.Empty) + " cable output (Imperial) top of window: " + calcs.CableOutputTopOfWindowImperial);

				// final resistance calcs (because the conductor may be different now and maximum current is for the circuit's root set point only)
				if (!bCalculateAdjustedOutput)
				{
					TracePhysicsHelper.TraceSeries("Segment " + segment.SegmentName + " Operating Resistance (per heater set): " + calcs.OperatingResistancePerHeaterSet);
				}		
			}
		}

		protected void CalculateBranchMaximumCurrent(SeriesCableBranchCalculations branchCalcs)
		{
			Connection connection = branchCalcs.ConnectionOutputDesign.Connection;

			// Calculate Maximum Current for Connection -- this current is based on max temp at root set point only
			foreach (SeriesCableCalculations calcs in branchCalcs.SegmentCalculations)
			{
				Segment segment = calcs.Segment;
				SeriesCable seriesCable = new SeriesCable();
				// Start-up resistance is taken at the connection's start-up ambient temperature,
				// where the conductor resistance is lowest and the current is highest.
				seriesCable.CalculateSeriesCableOutput(calcs, calcs.SegmentVoltage, calcs.HeatLossPerHeaterSetImperial, connection.StartUpAmbientTempImperial, true, true, false);
				calcs.StartUpResistancePerHeaterSet = seriesCable.ActualConductorResistanceStartUpImperial * calcs.CircuitLengthImperial;
                segment.TraceSeries("Start-up Resistance (per heater set): " + calcs.StartUpResistancePerHeaterSet);
			}

			// The heater sets are in parallel. One set's current is the heater voltage over the
			// sum of its start-up resistances, times the number of sets. For example, 480 V / 40
			// ohms = 12 A, and two sets give 24 A.
			double dConnectionMaximumCurrent = connection.Circuit.HeaterVoltage / branchCalcs.SegmentCalculations.Sum(sc => sc.StartUpResistancePerHeaterSet) * m_iNumberOfHeaterSets;
			dConnectionMaximumCurrent = AdjustCurrentForThreePhaseWyeForDisplayToUser(dConnectionMaximumCurrent, branchCalcs.CableFamily);

			TracePhysicsHelper.TraceSeries("Connection " + connection.ConnectionName + ", " + branchCalcs.RootSegment.SegmentName + " branch: maximum current (Amps): " + dConnectionMaximumCurrent);

			// Desired Maximum Current within watts of trace of any heater set
			branchCalcs.BranchMaximumCurrent = dConnectionMaximumCurrent;
		}

		private double CalculateBranchOperatingResistanceAndTotalOperatingCurrent(SeriesCableBranchCalculations branchCalcs)
		{
			double dOperatingResistancePerHeaterSet = branchCalcs.SegmentCalculations.Sum(sc => sc.OperatingResistancePerHeaterSet);
			TracePhysicsHelper.TraceSeries("Sum of Operating Resistance (per heater set): " + dOperatingResistancePerHeaterSet);

			// The operating current follows the same parallel rule as the maximum current: voltage
			// over per-set resistance, times the number of sets. The unadjusted total is returned,
			// because the operating voltages divide it back per set.
			var dOperatingCurrent = m_oCircuit.HeaterVoltage / dOperatingResistancePerHeaterSet;
			dOperatingCurrent *= m_iNumberOfHeaterSets;
			
			branchCalcs.BranchResistancePerHeaterSet = dOperatingResistancePerHeaterSet;
			// The stored branch current gets the wye adjustment only for single-conductor
			// families, for display. The returned value is left unadjusted.
			branchCalcs.BranchOperatingCurrent = AdjustCurrentForThreePhaseWyeForDisplayToUser(dOperatingCurrent, branchCalcs.CableFamily);
			branchCalcs.BranchOperatingCurrentBOW = SeriesCable.CalculateBottomOfWindowCurrentOrPowerOutput(branchCalcs.BranchOperatingCurrent);
			branchCalcs.BranchOperatingCurrentTOW = SeriesCable.CalculateTopOfWindowCurrentOrPowerOutput(branchCalcs.CableFamily.EnumValue, branchCalcs.BranchOperatingCurrent);

			TracePhysicsHelper.TraceSeries("Operating Current: " + branchCalcs.BranchOperatingCurrent);

			return dOperatingCurrent;
		}

		private void CalculateConnectionSegmentOperatingVoltages(Dictionary<Segment, SeriesCableCalculations> dictSegmentCalculations, double dOperatingCurrent)
		{
			// The current is taken back to one heater set, so each segment's operating voltage is
			// that current times its own per-set operating resistance.
			double dOperatingCurrentPerHeaterSet = dOperatingCurrent / m_iNumberOfHeaterSets;

			foreach (SeriesCableCalculations calcs in dictSegmentCalculations.Values)
			{
				calcs.OperatingVoltage = (dOperatingCurrentPerHeaterSet * calcs.OperatingResistancePerHeaterSet);
                calcs.Segment.TraceSeries("operating voltage: " + calcs.OperatingVoltage);
			}
		}

		private static bool RedesignConnectionToLowerResistance(Connection oConnection, List<SeriesCableBranchCalculations> listBranchCalculations)
		{
			TracePhysicsHelper.TraceSeries("Attempting to redesign connection to lower resistance.");
			
			Dictionary<Segment, SeriesCableCalculations> dictSegmentCalculations = listBranchCalculations
				.SelectMany(branchCalcs => branchCalcs.SegmentCalculations)
				.ToDictionary(calcs => calcs.Segment);

			// must take highest overdesigned segment to try to redesign
			foreach (SeriesCableCalculations oSegmentCalcs in listBranchCalculations
				.Where(branchCalcs => branchCalcs.IsBranchUnderdesigned)									// branches must be underdesigned to have to redesign
				.OrderByDescending(branchCalcs => branchCalcs.MaxSegmentOverdesignPercentage).First()		// we must start re-evaluating branches with the highest overdesign percentage
				.SegmentCalculations
				.OrderByDescending(calcs => calcs.OverdesignPercentage)                                     // next, look at the segment in the branch with that segment with the highest overdesign percentage
				.ThenBy(calcs => calcs.Segment.SegmentDepthFromNearestPowerNode))							// finally, worst case scenario if overdesign percentage is the same, look child node first (deepest one from power node)
			{
				Segment segment = oSegmentCalcs.Segment;
                // A user-selected cable cannot be changed here. An underdesigned segment with such
                // a cable is marked with the resistance error, and the loop moves on to the next
                // segment.
                if (segment.IsCableUserSelected)
                {
                    if (oSegmentCalcs.IsUnderdesigned)
                    {
                        oSegmentCalcs.ErrorNumber = e_ErrorNumber.NoCableMeetsMinimumResistanceRequirement;
                    }
                }
                else if (FindSeriesCableWithClosestResistance(segment, oSegmentCalcs.ResistanceOfClosestMatchingCable, dictSegmentCalculations))
                {   
					TracePhysicsHelper.TraceSeries(string.Format(CultureInfo.InvariantCulture, "Redesigned segment {0} to a lower resistance.", segment.SegmentName));
					return true;
				}
			}

			TracePhysicsHelper.TraceSeries(string.Format(CultureInfo.InvariantCulture, "Unable to redesign connection {0} to lower resistance.", oConnection.ConnectionName));
			
			return false;
		}
		
		protected bool CheckConnectionColdLeadOrTerminatorLimitAndCircuitBreakerLoad(Connection oConnection, List<SeriesCableBranchCalculations> listBranchCalculations)
		{
			// power END cannot exceed cold lead limits, power tees and power splices only exist with single breaker per cti item, ok for each branch to exceed cold lead limit -- but, they cannot go over the maximum current limit (actually based on circuit breaker size)
			var connectionOutputDesign = m_cxnOutputDesign;
			// validate connection current limits
			double dMaximumCurrent, dCircuitTOWOperatingCurrent, dInstallOperatingCurrent, dInstallTOWOperatingCurrent;
			// A power tee or a power splice sums the current of every branch and requires all
			// heater sets on one breaker. Any other node type takes its currents from the first
			// branch only.
			if (oConnection.PowerNode.NodeType.EnumValue == e_NodeType.PowerTee ||
				oConnection.PowerNode.NodeType.EnumValue == e_NodeType.PowerSplice)
			{
				// must have a single circuit breaker to allow a power tee or power splice
				if (!m_oCircuit.AllHeaterSetsOnSingleBreaker)
				{
					throw new NotSupportedException(ExternalMessages.EX_PowerSplicesAndPowerTeesRequireSingleBreaker);
				}
				
				double dCircuitOperatingCurrent = 0, dCircuitBreakerCurrent = 0, dCircuitBreakerCurrentTOW = 0;

				bool bCurrentLimitsOk = true;
				foreach (SeriesCableBranchCalculations listBranchCalculation in listBranchCalculations)
				{
					double dBranchCurrentTOW = SeriesCable.CalculateTopOfWindowCurrentOrPowerOutput(listBranchCalculation.CableFamily.EnumValue, listBranchCalculation.BranchOperatingCurrent);
					bCurrentLimitsOk &= CheckCableCurrentLimits(connectionOutputDesign, listBranchCalculation.BranchMaximumCurrent, dBranchCurrentTOW);

					dCircuitOperatingCurrent += listBranchCalculation.BranchOperatingCurrent;
					dCircuitBreakerCurrent += listBranchCalculation.BranchMaximumCurrent;
					dCircuitBreakerCurrentTOW += dBranchCurrentTOW;
				}
					
				connectionOutputDesign.MaximumCurrent = dCircuitBreakerCurrent;
				connectionOutputDesign.OperatingCurrent = dCircuitOperatingCurrent;
				connectionOutputDesign.OperatingCurrentTOW = dCircuitBreakerCurrentTOW;

				// The connection currents are stored before the failed limit check returns, so the
				// output still shows the computed values.
				if (!bCurrentLimitsOk)
				{
					return false;
				}

				dMaximumCurrent = dCircuitBreakerCurrent;
				dCircuitTOWOperatingCurrent = dCircuitBreakerCurrentTOW;
			}
			else
			{
				// only need to check cable current limit for connection load on one branch because calculations are based on series loads and trace ratio
				if (m_oCircuit.AllHeaterSetsOnSingleBreaker)
				{
					connectionOutputDesign.MaximumCurrent = listBranchCalculations.First().BranchMaximumCurrent;
					connectionOutputDesign.OperatingCurrent = listBranchCalculations.First().BranchOperatingCurrent;
					connectionOutputDesign.OperatingCurrentTOW = listBranchCalculations.First().BranchOperatingCurrentTOW;
					dMaximumCurrent = connectionOutputDesign.MaximumCurrent;
					dCircuitTOWOperatingCurrent = connectionOutputDesign.OperatingCurrentTOW;
				}
				else
				{
					connectionOutputDesign.MaximumCurrent = listBranchCalculations.First().BranchMaximumCurrent;
					connectionOutputDesign.OperatingCurrent = listBranchCalculations.First().BranchOperatingCurrent;
					connectionOutputDesign.OperatingCurrentTOW = listBranchCalculations.First().BranchOperatingCurrentTOW;
					// With separate breakers, the connection current is divided per heater set for
					// the breaker check. For example, 30 A over 3 sets gives 10 A per breaker.
					dMaximumCurrent = connectionOutputDesign.MaximumCurrent / m_iNumberOfHeaterSets;
					dCircuitTOWOperatingCurrent = connectionOutputDesign.OperatingCurrentTOW / m_iNumberOfHeaterSets;
				}
			}
			
			dInstallOperatingCurrent = dMaximumCurrent;
			dInstallTOWOperatingCurrent = dCircuitTOWOperatingCurrent;
			if (m_oCircuit.AllHeaterSetsOnSingleBreaker)
			{
				// On a single breaker, the installation check uses the current per heater set,
				// while the breaker check keeps the full current.
				dInstallOperatingCurrent = dMaximumCurrent / m_iNumberOfHeaterSets;
				dInstallTOWOperatingCurrent = dCircuitTOWOperatingCurrent / m_iNumberOfHeaterSets;
			}


			if (oConnection.PowerNode.NodeType.EnumValue != e_NodeType.PowerSplice &&
				oConnection.PowerNode.NodeType.EnumValue != e_NodeType.PowerTee)
			{
				// ensures the current is cold-lead proof, is cti item-based so check on THIS connection only, and actual width being used for current calculation
				if (!CheckCableCurrentLimits(connectionOutputDesign, dInstallOperatingCurrent, dInstallTOWOperatingCurrent))
				{
					return false;
				}
			}

			// check the cold lead or terminator load limits of each segment.  Cold lead load is not impacted by trace ratio, but terminator does not allow that.
			var dictSegmentCalculations = listBranchCalculations.SelectMany(branchCalcs => branchCalcs.SegmentCalculations)
				.ToDictionary(calc => calc.Segment);
			// Cold lead and terminator limits use the top-of-window operating current. This is the
			// highest current in the output window.
			if (!CheckConnectionColdLeadOrTerminatorLimit(dictSegmentCalculations, dCircuitTOWOperatingCurrent))
			{
				return false;
			}

			// ensure the circuit isn't sized past the circuit breaker load
			return CheckConnectionCircuitBreakerLoad(connectionOutputDesign, dMaximumCurrent, dCircuitTOWOperatingCurrent);
		}
        
		private static bool IsConnectionUnderdesigned(Dictionary<Segment, SeriesCableCalculations> dictSegmentCalculations)
		{
			IEnumerable<KeyValuePair<Segment, SeriesCableCalculations>> underdesignedSegments = dictSegmentCalculations.Where(sc => sc.Value.IsUnderdesigned);
			foreach (var underdesignedSegment in underdesignedSegments)
			{
				TracePhysicsHelper.TraceSeries(string.Format(CultureInfo.InvariantCulture, "Segment {0} is underdesigned ({1}).", underdesignedSegment.Key.SegmentName, underdesignedSegment.Value.OverdesignPercentage.ToString("P4", CultureInfo.InvariantCulture)));
			}
			// The Where is deferred, so Count runs the filter a second time after the trace loop.
			return underdesignedSegments.Count() > 0;
		}
		
		private static bool CheckConnectionColdLeadOrTerminatorLimit(Dictionary<Segment, SeriesCableCalculations> dictSegmentCalculations, double dTopOfWindowOperatingCurrent)
		{
            bool bValid = true;
			foreach (var sc in dictSegmentCalculations)
			{
				var segment = sc.Key;
				var calcs = sc.Value;

				// Only these families are evaluated for the power-output-limited terminator. For
				// the others the value stays as set elsewhere and may be null.
				if (calcs.CableFamily.IsTEKorHTEK || calcs.CableFamily.IsTESH)
				{
					calcs.CanUsePowerOutputLimitedTerminator = segment.CanSegmentUseTerminator(calcs.Cable, calcs.CableOutputTopOfWindowImperial, segment.NodeEnd.NodeType.IsSplice || segment.NodeStart.NodeType.IsSplice);
				}

				if (calcs.Cable.ColdLeadSize != null)
				{
					var dColdLeadSize = calcs.Cable.ColdLeadSize.Value;
					// A null or false terminator flag means the cold lead limit applies. A true
					// flag means the 85 A terminator limit applies instead.
					if (calcs.CanUsePowerOutputLimitedTerminator.IsNullOrFalse() && dTopOfWindowOperatingCurrent > dColdLeadSize)
					{
						segment.TraceSeries("Error: Cable " + calcs.CableCatalogNumber + " and top of window operating current (" + dTopOfWindowOperatingCurrent + ") exceeds the cold lead limit (" + dColdLeadSize + ").");
						// An earlier error on the segment is kept. Only a segment without one gets
						// the cold lead or terminator error.
						if (!calcs.ErrorOccurred)
						{
							calcs.ErrorNumber = e_ErrorNumber.ExceedsColdLeadLimit;
						}
						bValid = false;
					}
					else if (calcs.CanUsePowerOutputLimitedTerminator.IsTrue() && dTopOfWindowOperatingCurrent > MAXIMUM_TERMINATOR_CURRENT)
					{
						segment.TraceSeries("Error: Cable " + calcs.CableCatalogNumber + " and top of window operating current (" + dTopOfWindowOperatingCurrent + ") exceeds the terminator current limit (" + MAXIMUM_TERMINATOR_CURRENT + ").");
						if (!calcs.ErrorOccurred)
						{
							calcs.ErrorNumber = e_ErrorNumber.ExceedsTerminatorAmperage;
						}
						bValid = false;
					}
                    else if (calcs.CanUsePowerOutputLimitedTerminator.IsFalse())
                    {
                        segment.TraceSeries("Warning: Cable " + calcs.CableCatalogNumber + " exceeds the terminator current limit (" + MAXIMUM_TERMINATOR_CURRENT + ").  However cold leads are still ok");
                        if (!calcs.ErrorOccurred)
                        {
                            calcs.ErrorNumber = e_ErrorNumber.ExceedsTerminatorLimit;
                        }			
                    }
				}
			}

			return bValid; 
		}

		internal static void CalculateSegmentCableOutput(Segment oSegment, SeriesCableCalculations oCalcs, double dVoltage, double? ndTemperatureImperialAtWhichToCalculateOutput)
		{
			// maintenance circuits pass 0 iteratively, but still need to insure on/off cycling so use power on maintenance temp if going through operating
			double dMaintenanceTempToUse = oSegment.Connection.Circuit.MaintenanceTempImperial;

			// A supplied temperature replaces the circuit's maintenance temperature. Passing null
			// uses the maintenance temperature.
			if (ndTemperatureImperialAtWhichToCalculateOutput != null)
			{
				dMaintenanceTempToUse = ndTemperatureImperialAtWhichToCalculateOutput.Value;
			}
			
			SeriesCable seriesCable = new SeriesCable();
			seriesCable.CalculateSeriesCableOutput(oCalcs, dVoltage, oCalcs.HeatLossPerHeaterSetImperial, dMaintenanceTempToUse, false, false, false);

			// The power output is set to the bottom of the output window, which is the lowest
			// output the cable can deliver.
			oCalcs.PowerOutputImperial = seriesCable.CableOutputBottomOfWindowImperial;

            oCalcs.CableOutputBottomOfWindowImperial = seriesCable.CableOutputBottomOfWindowImperial;
            oCalcs.CableOutputNominalImperial = seriesCable.CableOutputNominalImperial;
            oCalcs.CableOutputTopOfWindowImperial = seriesCable.CableOutputTopOfWindowImperial;
			oCalcs.ActualConductorResistanceImperial = seriesCable.ActualConductorResistanceImperial;
		}
		
		private void ValidateSegmentDesign(Segment oSegment, SeriesCableCalculations oCalcs)
		{
			// ensure calculated values are within limits
			ValidateSegmentConductorTemperatureWhenNotUsingPipeSensingControl(oSegment, oCalcs);

			// agency restrictions
			// Needed to have a separate set of guards because we want no matter what not to exceed 80 W/ft regardless of agency and if the user is metric or imperial.
            e_CableFamily commonCCableType = oCalcs.CableFamily.EnumValue;
			if (commonCCableType == e_CableFamily.FIBERFLEX || commonCCableType == e_CableFamily.HTP || commonCCableType == e_CableFamily.MI)
			{
                if (oCalcs.CableOutputNominalImperial > 80d)
				{
					oSegment.TraceSeries("Error: nominal cable output exceeds 80 W/ft.");
                    oCalcs.ErrorNumber = e_ErrorNumber.ExcessiveCableOutput;
					return;
				}
			}
			if (m_oCircuit.Project.ElectricalStandardsAgency.EnumValue == e_ElectricalStandardsAgency.NorthAmerica_NEC_CEC_UL_CSA || m_oCircuit.Project.ElectricalStandardsAgency.EnumValue == e_ElectricalStandardsAgency.NorthAmerica_NEC_CEC_UL_CSA_MH)
			{
				commonCCableType = oCalcs.CableFamily.EnumValue;
				if (commonCCableType == e_CableFamily.FIBERFLEX || commonCCableType == e_CableFamily.HTP || commonCCableType == e_CableFamily.MI)
				{
					// Under the North American agencies these families are limited to 39 W/ft in
					// hazardous areas and 50 W/ft elsewhere. Both failures record the hazardous
					// error.
					if (m_oCircuit.IsHazardous)
					{
						if (oCalcs.CableOutputNominalImperial > 39d)
						{
							oSegment.TraceSeries("Error: nominal cable output exceeds 39 W/ft.");
                            oCalcs.ErrorNumber = e_ErrorNumber.CableOutputExceedsApprovalAgency;
							return;
						}
					}
					else if (oCalcs.CableOutputNominalImperial > 50d)
					{
						oSegment.TraceSeries("Error: nominal cable output exceeds 50 W/ft.");
                        oCalcs.ErrorNumber = e_ErrorNumber.CableOutputExceedsApprovalAgency; // there is no place in terms of UI to show no-hazard limit is exceeded, so just use the hazard one, as the value converging is not exact anyway.  Too close and not worth fixing.
						return;
					}
				}
			}
			if (m_oCircuit.Project.ElectricalStandardsAgency.EnumValue == e_ElectricalStandardsAgency.AsiaPacific_AS_NZS || m_oCircuit.Project.ElectricalStandardsAgency.EnumValue == e_ElectricalStandardsAgency.AsiaPacific_CCC)
			{
				// The output is converted from per foot to per metre by the factor 3.28. For
				// example, 8 W/ft gives about 26.2 W/m, which is over the 25 limit.
				if (oCalcs.CableFamily.EnumValue == e_CableFamily.TESH && oCalcs.CableOutputBottomOfWindowImperial * 3.28 > 25d)
				{
					oSegment.TraceSeries("Error: cable output exceeds approval agency.");
                    oCalcs.ErrorNumber = e_ErrorNumber.CableOutputExceedsApprovalAgency;       // there is no place in terms of UI to show no-hazard limit is exceeded, so just use the hazard one, as the value converging is not exact anyway.  Too close and not worth fixing.
					return;
				}
			}
			if (m_oCircuit.Project.ElectricalStandardsAgency.EnumValue == e_ElectricalStandardsAgency.AsiaPacific_AS_NZS || m_oCircuit.Project.ElectricalStandardsAgency.EnumValue == e_ElectricalStandardsAgency.AsiaPacific_CCC)
			{
				if (oCalcs.CableFamily.EnumValue == e_CableFamily.TEKCF || oCalcs.CableFamily.EnumValue == e_CableFamily.TEKMI)
				{
					// The same per-metre conversion applies here with a 30 W/m limit for these two
					// families.
					if (oCalcs.CableOutputBottomOfWindowImperial * 3.28 > 30d)
					{
						oSegment.TraceSeries("Error: cable output exceeds approval agency.");
                        oCalcs.ErrorNumber = e_ErrorNumber.CableOutputExceedsApprovalAgency;		// there is no place in terms of UI to show no-hazard limit is exceeded, so just use the hazard one, as the value converging is not exact anyway.  Too close and not worth fixing.
						return;
					}
				}
			}
		}

		private void ValidateSegmentMaximumOperatingCableTemperature(SeriesCableCalculations oCalcs)
		{
			// The maximum cable temperature is compared in metric against the metric autoignition
			// limit below.
			double dMaxCableTempMetricOrImperial = SystemExtensions.ConvertImperialToProperUnitOfMeasure(oCalcs.MaxCableTempImperial, e_TemperatureUnits.Metric);

			// find the autoignition temp based on temp class or auto ignition temp
			double dAutoignitionTempImp = 0;    // imperial
            double dAutoignitionTempProperUnits = SystemExtensions.ConvertImperialToProperUnitOfMeasure(dAutoignitionTempImp, e_TemperatureUnits.Metric);  // in units for the user
			

            // A temperature class takes priority over an explicit autoignition temperature. With
            // neither set, the limit stays at 0.
            if (m_oCircuit.TClass != null)
			{
				dAutoignitionTempImp = m_oCircuit.TClass.AutoIgnitionTempF;
			}
			else if (m_oCircuit.AutoignitionTemp != null)
			{
				dAutoignitionTempImp = m_oCircuit.AutoignitionTempImperial;
			}

			if (!m_oCircuit.Project.Unit.TemperatureMetric)
            {
                // get imp (which is stored in db since it's the base of register value set)
                dAutoignitionTempProperUnits = SystemExtensions.ConvertImperialToProperUnitOfMeasure(dAutoignitionTempImp, e_TemperatureUnits.Metric);
            }
			else
			{
				if (m_oCircuit.TClass != null)
				{
                    dAutoignitionTempProperUnits = m_oCircuit.TClass.AutoIgnitionTempC;
				}
				else if (m_oCircuit.AutoignitionTemp != null)
				{
					dAutoignitionTempProperUnits = m_oCircuit.AutoignitionTemp.Value;
				}
			}

			// there isnt more than 200, just it isnt stored in db so give 10 instead of 5
			bool bMoreThan200 = dAutoignitionTempProperUnits > 200;
            int iOffset = bMoreThan200 ? 10 : 5;

			double dRemainingFinder = dAutoignitionTempProperUnits - iOffset;

			bool bNonNullDivOrZone = m_oCircuit.ElectricalStandardsDivisionOrZone != null;
			
			bool bDivision1ZoneNEC = bNonNullDivOrZone && m_oCircuit.ElectricalStandardsDivisionOrZone.IsDivisionOrZone1 && m_oCircuit.TClass != null;
			bool bDivision1ZoneAT = bNonNullDivOrZone && m_oCircuit.ElectricalStandardsDivisionOrZone.IsDivisionOrZone1 && m_oCircuit.TClass == null;
			bool bDivision2ZoneNEC = bNonNullDivOrZone && m_oCircuit.ElectricalStandardsDivisionOrZone.IsDivisionOrZone2 && m_oCircuit.TClass != null;
			bool bDivision2ZoneAT = bNonNullDivOrZone && m_oCircuit.ElectricalStandardsDivisionOrZone.IsDivisionOrZone2 && m_oCircuit.TClass == null;

			if (m_oCircuit.Project.ElectricalStandardsAgency.EnumValue == e_ElectricalStandardsAgency.NorthAmerica_NEC_CEC_UL_CSA ||
			    m_oCircuit.Project.ElectricalStandardsAgency.EnumValue == e_ElectricalStandardsAgency.SouthAmerica_NEC_UL)
			{
				if (m_oCircuit.ElectricalStandardsDivisionOrZone != null)
				{
					if (bDivision1ZoneNEC && dMaxCableTempMetricOrImperial > dRemainingFinder)
					{
						oCalcs.Segment.TraceSeries("Error: sheath temperature exceeds limit for NEC/CEC Division 1.");
						oCalcs.ErrorNumber = e_ErrorNumber.SheathTemperatureUSOrCanadaDivision1;
						return;
					}
					if (bDivision1ZoneAT && dMaxCableTempMetricOrImperial > dRemainingFinder)
					{
						oCalcs.Segment.TraceSeries("Error: sheath temperature exceeds limit for NEC/CEC Division 1.");
						oCalcs.ErrorNumber = e_ErrorNumber.SheathTemperatureUSOrCanadaDivision1;
						return;
					}
					if (bDivision2ZoneNEC && dMaxCableTempMetricOrImperial > dRemainingFinder)
					{
						oCalcs.Segment.TraceSeries("Error: sheath temperature exceeds limit for NEC/CEC Division 2.");
						oCalcs.ErrorNumber = e_ErrorNumber.SheathTemperatureUSOrCanadaDivision2;
						return;
					}
					// For Division 2 with an autoignition temperature, reaching the limit exactly
					// already fails. The other zone checks fail only when the limit is exceeded.
					if (bDivision2ZoneAT && dMaxCableTempMetricOrImperial >= dRemainingFinder)
					{
						oCalcs.Segment.TraceSeries("Error: sheath temperature exceeds limit for NEC/CEC Division 2.");
						oCalcs.ErrorNumber = e_ErrorNumber.SheathTemperatureUSOrCanadaDivision2;
						return;
					}

					if (m_oCircuit.IsHazardous)
					{
						if (dMaxCableTempMetricOrImperial > oCalcs.Cable.MaxHazSheathTempC)
						{
							oCalcs.Segment.TraceSeries("Error: cable maximum hazardous sheath temperature exceeded.");
							oCalcs.ErrorNumber = e_ErrorNumber.SheathTemperatureHazardous;
							return;
						}
					}
				}
			}
			if (m_oCircuit.Project.ElectricalStandardsAgency.EnumValue == e_ElectricalStandardsAgency.Europe_ATEX_IECEx)
			{
				// Under this agency, the zone limits apply only when the circuit is hazardous and
				// a division or zone is set.
				if (m_oCircuit.ElectricalStandardsDivisionOrZone != null && m_oCircuit.IsHazardous)
				{
					if (bDivision1ZoneNEC && dMaxCableTempMetricOrImperial > dRemainingFinder)
					{
						oCalcs.Segment.TraceSeries("Error: sheath temperature exceeds limit for NEC Zone 1.");
						oCalcs.ErrorNumber = e_ErrorNumber.SheathTemperatureUSZone1;
						return;
					}
					if (bDivision1ZoneAT && dMaxCableTempMetricOrImperial > dRemainingFinder)
					{
						oCalcs.Segment.TraceSeries("Error: sheath temperature exceeds limit for NEC Zone 1.");
						oCalcs.ErrorNumber = e_ErrorNumber.SheathTemperatureUSZone1;
						return;
					}
					if (bDivision2ZoneNEC && dMaxCableTempMetricOrImperial > dRemainingFinder)
					{
						oCalcs.Segment.TraceSeries("Error: sheath temperature exceeds limit for NEC Zone 2.");
						oCalcs.ErrorNumber = e_ErrorNumber.SheathTemperatureUSZone2;
						return;
					}
					if (bDivision2ZoneAT && dMaxCableTempMetricOrImperial >= dRemainingFinder)
					{
						oCalcs.Segment.TraceSeries("Error: sheath temperature exceeds limit for NEC Zone 2.");
						oCalcs.ErrorNumber = e_ErrorNumber.SheathTemperatureUSZone2;
						return;
					}
				}
			}
			if (m_oCircuit.Project.ElectricalStandardsAgency.EnumValue == e_ElectricalStandardsAgency.NorthAmerica_NEC_CEC_UL_CSA_MH)
			{
				if (m_oCircuit.ElectricalStandardsDivisionOrZone != null)
				{
					if (m_oCircuit.IsHazardous)
					{
						if (dMaxCableTempMetricOrImperial > dRemainingFinder)
						{
							// Limits above 200 are reported as the T1/T2 error, and the others as
							// the T3–T6 error.
							string sError = bMoreThan200 ? "Error: sheath temperature exceeds limit for CEC T1 or T2." : "Error: sheath temperature exceeds limit for CEC T3 thru T6.";
							oCalcs.Segment.TraceSeries(sError);
							oCalcs.ErrorNumber = bMoreThan200 ? e_ErrorNumber.SheathTemperatureCanadaZonesT1OrT2 : e_ErrorNumber.SheathTemperatureCanadaZonesT3ThruT6;
							return;
						}
					}
				}
			}
			if (m_oCircuit.Project.ElectricalStandardsAgency.EnumValue == e_ElectricalStandardsAgency.AsiaPacific_AS_NZS ||
			    m_oCircuit.Project.ElectricalStandardsAgency.EnumValue == e_ElectricalStandardsAgency.AsiaPacific_CCC)
			{
				if (m_oCircuit.IsHazardous && dMaxCableTempMetricOrImperial > dRemainingFinder)
				{
					oCalcs.Segment.TraceSeries("Error: cable output exceeds approval agency.");
					oCalcs.ErrorNumber = e_ErrorNumber.CableOutputExceedsApprovalAgency;			// needs to be checked against sheath temp and write sheath temp errors as needed.
					return;
				}
			}
			// check that each segment calcs value is within limit
			// if within limit, check each tap connection for sheath temp TOW limit
			if (m_oCircuit.IsHazardous)
			{
				// only check if hazardous
                if (oCalcs.MaxCableTemp > m_oCircuit.HazardousTemperature)
				{
					oCalcs.Segment.TraceSeries("Error: cable maximum hazardous sheath temperature exceeded.");
					oCalcs.ErrorNumber = e_ErrorNumber.SheathTemperatureHazardous;
					return;
				}
			}
			else
			{
				if (!m_oCircuit.IsHazardous && m_oCircuit.ElectricalStandardsClass != null && m_oCircuit.ElectricalStandardsClass.IsOrdinary)
				{
					// The limit is taken in the project's units, so it matches the compared value.
					// Celsius is used only when the unit is metric.
					var cableMaximumAllowedSheathTempInUserUnits = oCalcs.Cable.MaxHazSheathTempF;
					if (m_oCircuit?.Unit?.TemperatureMetric == true)
					{
						cableMaximumAllowedSheathTempInUserUnits = oCalcs.Cable.MaxHazSheathTempC;
					}

					var dMaxCableTempCompare = oCalcs.MaxCableTemp;

                    if (dMaxCableTempCompare > cableMaximumAllowedSheathTempInUserUnits)
					{
						oCalcs.Segment.TraceSeries("Error: cable maximum hazardous sheath temperature exceeded.");
						oCalcs.ErrorNumber = e_ErrorNumber.SheathTemperatureHazardous;
						return;
					}
				}
			}
		}

		private static bool FindSeriesCableWithClosestResistance(Segment oSegment, double dMinimumResistancePerConductor, Dictionary<Segment, SeriesCableCalculations> dictSegmentCalculations)
		{
			Cable oFoundCable;
			SeriesCableCalculations calcs = dictSegmentCalculations[oSegment];
			// A user-selected cable bypasses both the resistance and the breaker filters. It is
			// still pushed to the segments that must share its cable.
			if (oSegment.IsCableUserSelected)
			{
				oSegment.TraceSeries("Using user-selected cable: " + oSegment.Cable.CatalogNumber);
				oFoundCable = oSegment.Cable;
			}
			else
			{
				// check segment forced
				if (calcs.IsCableSelectionForced)
				{
                    oSegment.TraceSeries("Skipping cable selection for segment because the cable selection is forced by another segment.");
					return true;
				}
				
				oSegment.TraceSeries("Trying to find series cable with resistance less than " + calcs.MinimumResistanceRequiredForCableImperial + " (Imperial) [" + dMinimumResistancePerConductor + " per conductor].");
                // Only cables strictly below the per-conductor minimum qualify. Sorting descending
                // makes the first candidate the one closest to the limit. The query is deferred,
                // so Any and FirstOrDefault each enumerate the family's cables again.
                var foundCables = calcs.CableFamily.Cables
                    .Where(c => c.OhmsPerFootAt68F < dMinimumResistancePerConductor)
                    .OrderByDescending(c => c.OhmsPerFootAt68F);

                if (!foundCables.Any())
                {
                    calcs.ErrorNumber = e_ErrorNumber.NoCableMeetsMinimumResistanceRequirement;
                    oSegment.TraceSeries("Error: unable to find a series cable with a valid resistance for segment.");
                    return false;
                }

                // Among the resistance candidates, the cable chosen is the highest-resistance one
                // whose operating amps are at least the breaker size. When none qualifies, the
                // segment gets the trip-current error rather than the resistance error.
                oFoundCable = foundCables.FirstOrDefault(c => c.OperatingAmps >= oSegment.Connection.Circuit.CircuitBreakerSize);

				if (oFoundCable == null)
				{
					calcs.ErrorNumber = e_ErrorNumber.AmperageExceedsBreakerSize;
					oSegment.TraceSeries(calcs.ErrorNumberDescription);
					return false;
				}
				
				oSegment.TraceSeries(string.Format(CultureInfo.InvariantCulture, "Found series cable {0} (cable number {1}) with a valid resistance for segment.", oFoundCable.CatalogNumber, oFoundCable.CableNumber));
			}
			calcs.Cable = oFoundCable;
			calcs.ResistanceOfClosestMatchingCable = oFoundCable.OhmsPerFootAt68F.Value;
			
			// Force all segments that you need the same cable to use the same as this segment's cable.  This is for all temperature sensing segments and their power upstream all the way to power end.
			ForceCableSelectionToOtherSegmentsIfNeeded(oSegment, dictSegmentCalculations);
		
			return true;
		}

		private static void ForceCableSelectionToOtherSegmentsIfNeeded(Segment oSegment, Dictionary<Segment, SeriesCableCalculations> dictSegmentCalculations)
		{
			SeriesCableCalculations oPowerNodeEndCalcs = dictSegmentCalculations[oSegment];

			// Force all segments that you need the same cable to use the same as this segment's cable.  This is for all temperature sensing segments and their power upstream all the way to power end.
			foreach (Segment segment in oSegment.SegmentsThatMustUseSameCable)
			{
				SeriesCableCalculations calcs = dictSegmentCalculations[segment];
				calcs.Cable = oPowerNodeEndCalcs.Cable;
				calcs.IsCableSelectionForced = true;
				calcs.ResistanceOfClosestMatchingCable = oPowerNodeEndCalcs.ResistanceOfClosestMatchingCable;
				oSegment.TraceSeries("Forcing cable selection for segment to " + calcs.CableCatalogNumber + ".");
			}
		}

		private void CalculateSegmentMaximumPipeAndCableTemperatures(Segment oSegment, SeriesCableBranchCalculations branchCalcs)
		{
			// get the calcs for the branch
			SeriesCableCalculations calcs = branchCalcs.SegmentCalculations.Single(calcs2 => calcs2.Segment == oSegment);
			SeriesCable seriesCable = new SeriesCable();

            var dAdjustedOpHugenessFactor = calcs.OperatingVoltage;

            // The hazardous or equilibrium calculation fills the sheath temperature on
            // seriesCable, which is read on the next line as the maximum cable temperature.
            calcs.MaxPipeTempImperial = seriesCable.CalculateHazardousOrEquilibriumStates(oSegment, calcs.PipeTraceRatio, calcs, dAdjustedOpHugenessFactor, true, true, null);
			calcs.MaxCableTempImperial = seriesCable.SheathTemperatureImperial;

			// Control types other than these two check the hazardous conductor limit whenever a
			// division or zone is set.
			if (!EnumHelper.ValueIn(m_oCircuit.TemperatureControlType.EnumValue, e_TemperatureControl.Pipe_ConstantWattage_MaintainOnly, e_TemperatureControl.PipeSensed) &&
				m_oCircuit.ElectricalStandardsDivisionOrZone != null)
			{
				int hazardousMaximumConductorTemperatureLimitInDegreesFahrenheit = calcs.Cable.MaxHazConductorTempF;
				if (seriesCable.ConductorTemperatureImperial > hazardousMaximumConductorTemperatureLimitInDegreesFahrenheit)
				{
					oSegment.TraceSeries("Error: cable maximum hazardous conductor temperature exceeded.");
					calcs.ErrorNumber = e_ErrorNumber.HazardousConductorTemperature;
					return;
				}
			}
			else if (EnumHelper.ValueIn(m_oCircuit.TemperatureControlType.EnumValue, e_TemperatureControl.Pipe_ConstantWattage_MaintainOnly, e_TemperatureControl.PipeSensed) &&
                (m_oCircuit.ElectricalStandardsClass == null || !m_oCircuit.ElectricalStandardsClass.IsOrdinary))
			{
				if (m_oCircuit.ControlLimitedSetpoint != null)
				{
					// our pipe temp was based on an iterative approach of reaching the control limit set point temp, we will need to determine what power the sheath would be at for this control limited temp.
					int hazardousMaximumConductorTemperatureLimitInDegreesFahrenheit = calcs.Cable.MaxHazConductorTempF;
					if (seriesCable.ConductorTemperatureImperial > hazardousMaximumConductorTemperatureLimitInDegreesFahrenheit)
					{
						oSegment.TraceSeries("Error: cable maximum hazardous conductor temperature exceeded.");
						calcs.ErrorNumber = e_ErrorNumber.HazardousConductorTemperature;
						m_cxnOutputDesign.ErrorCode = e_ErrorNumber.HazardousConductorTemperature;
						return;
					}

					if (oSegment.IsTemperatureSensingSegment)
					{
						// The sensed segment's maximum pipe temperature is clamped to the
						// control-limited setpoint. The sheath temperature is then recomputed at
						// that pipe temperature.
						if (calcs.MaxPipeTempImperial > m_oCircuit.ControlLimitedSetpointImperial.Value)
						{
							// we need to resolve to a cable sheath temp where we are not over the control-limited min temp, when the set point temp is chosen for the circuit
							// just need to basically set the control limited set point temp limit on the appropriate fields
							calcs.MaxPipeTempImperial = m_oCircuit.ControlLimitedSetpointImperial.Value;

							// new op voltage and adjust with op pipe temp being ADJUSTED to the actual desired-controllimited on temp
							double dAdjustedOpVoltage = calcs.OperatingVoltage;
							double dInsAUsed, dCondAUsed, dCondRUsed;
							CableUtils.CalculateAdjustmentsForHazardousOrEquilibriumStates(oSegment, true, false, ref dAdjustedOpVoltage, out dInsAUsed, out dCondAUsed, out dCondRUsed);
							bool bAllowHotMaintenanceCircuits = m_oCircuit.ElectricalStandardsDivisionOrZone != null && m_oCircuit.ElectricalStandardsDivisionOrZone.IsDivisionOrZone1;
							seriesCable.CalculateSeriesCableOutput(calcs, dAdjustedOpVoltage, calcs.HeatLossPerHeaterSetImperial, m_oCircuit.ControlLimitedSetpointImperial.Value, true, false, bAllowHotMaintenanceCircuits);

							// sheath temp should be the exact same here, since we used op version of controllimited version
							calcs.MaxCableTempImperial = seriesCable.SheathTemperatureImperial;
						}
						else
						{
							// current calculations were right, no adjusting needed
						}
					}
					else
					{
						// non temp sensing don't need to adjust max because no hugeness factor to account for
						// instead, we need to make sure where we are at is below cable temp at ctrl-lt pipe min
						// which means figure out what pipe power output is at that provided temp

						Segment oTempSensingSegment = branchCalcs.TemperatureSensingSegmentCalculations.Segment;
						
						// so just get the pipe temp sensing segment current calculations first, and compare to ctrlimited set point
						SeriesCableCalculations oTempSensingSegmentCalculations = branchCalcs.TemperatureSensingSegmentCalculations;
						var dTempSensingAdjustedOpHugenessFactor = oTempSensingSegmentCalculations.OperatingVoltage;

						double dTempSensingMaxPipeTempImperial = seriesCable.CalculateHazardousOrEquilibriumStates(oTempSensingSegment, oTempSensingSegmentCalculations.PipeTraceRatio, oTempSensingSegmentCalculations, dTempSensingAdjustedOpHugenessFactor, true, true, null);
						// The non-sensed segment is recomputed only when the sensed segment would
						// reach the setpoint. Otherwise the first result stands.
						if (dTempSensingMaxPipeTempImperial >= m_oCircuit.ControlLimitedSetpointImperial)
						{
							// okay, the temp sensing segment *is* getting equal or hotter than desired min temp of cable needs to be -- so now we simply need to see what projected power output is at this temp
							var dProdOpVoltage = oTempSensingSegmentCalculations.OperatingVoltage;
							double dProdInsA, dProdCondA, dProdCondR;             // go ahead and get initial cond, ins resistances so later don't have to recalculate this
                            CableUtils.CalculateAdjustmentsForHazardousOrEquilibriumStates(oTempSensingSegment, true, false, ref dProdOpVoltage, out dProdInsA, out dProdCondA, out dProdCondR);
							double dProdInsulationHeatLoss = Heatloss.CalculateInsulationHeatLoss(oTempSensingSegment, oTempSensingSegmentCalculations.PipeTraceRatio, 1, m_oCircuit.ControlLimitedSetpointImperial.Value, dProdCondA, dProdInsA, new SeriesCableCalculations(oTempSensingSegmentCalculations.CableFamily));
							seriesCable.CalculateSeriesCableOutput(oTempSensingSegmentCalculations, dProdOpVoltage, dProdInsulationHeatLoss, m_oCircuit.ControlLimitedSetpointImperial.Value, true, false, false);
							// this direct non-pipe-sensing power output segment is considered operating "at" the control-limited setpoint over the temp sensing with the watts that temp power NEEDS to deliver, as above, but we also only want to deliver the amount we need to -- since it is colder than the temp sensing one, we have to divide the deliv by two
							double dAllowancedPower = dProdInsulationHeatLoss / (seriesCable.CableOutputTopOfWindowImperial * oTempSensingSegmentCalculations.PipeTraceRatio);

							CalculateSegmentMaximumPipeAndCableTemperaturesForNonPipeSensedSegment(oSegment, oTempSensingSegment, calcs, oTempSensingSegmentCalculations, dAllowancedPower);
						}
						else
						{
                            // current calculations were right, no adjusting needed
                        }
					}

				}
			}
			else if (!EnumHelper.ValueIn(m_oCircuit.TemperatureControlType.EnumValue, e_TemperatureControl.Pipe_ConstantWattage_MaintainOnly, e_TemperatureControl.PipeSensed) &&
                m_oCircuit.ElectricalStandardsClass != null && m_oCircuit.ElectricalStandardsClass.IsOrdinary)
			{
				int hazardousMaximumConductorTemperatureLimitInDegreesFahrenheit = calcs.Cable.MaxHazConductorTempF;
				if (seriesCable.ConductorTemperatureImperial > hazardousMaximumConductorTemperatureLimitInDegreesFahrenheit)
				{
					oSegment.TraceSeries("Error: cable maximum hazardous conductor temperature exceeded.");
					calcs.ErrorNumber = e_ErrorNumber.HazardousConductorTemperature;
					return;
				}
			}
			else if (EnumHelper.ValueIn(m_oCircuit.TemperatureControlType.EnumValue, e_TemperatureControl.Pipe_ConstantWattage_MaintainOnly, e_TemperatureControl.PipeSensed) &&
                m_oCircuit.ElectricalStandardsClass != null && m_oCircuit.ElectricalStandardsClass.IsOrdinary)
			{
				if (m_oCircuit.ControlLimitedSetpoint != null)
				{
                    var hazardousMaximumConductorTemperatureLimitInDegreesFahrenheit = calcs.Cable.MaxHazConductorTempF;
					if (seriesCable.ConductorTemperatureImperial > hazardousMaximumConductorTemperatureLimitInDegreesFahrenheit)
					{
						oSegment.TraceSeries("Error: cable maximum hazardous conductor temperature exceeded.");
                        calcs.ErrorNumber = e_ErrorNumber.HazardousConductorTemperature;
						return;
					}
				}
				
				if (m_oCircuit.ControlLimitedSetpoint != null)
				{
					if (oSegment.IsTemperatureSensingSegment)
					{
						if (calcs.MaxPipeTempImperial > m_oCircuit.ControlLimitedSetpointImperial.Value)
						{
							// we need to resolve to a cable sheath temp where we are not over the control-limited min temp, when the set point temp is chosen for the circuit
							// just need to basically set the control limited set point temp limit on the appropriate fields
							calcs.MaxPipeTempImperial = m_oCircuit.ControlLimitedSetpointImperial.Value;

							// new op voltage and adjust with op pipe temp being ADJUSTED to the actual desired-controllimited on temp
							double dAdjustedOpVoltage = calcs.OperatingVoltage;
							double dInsAUsed, dCondAUsed, dCondRUsed;
							CableUtils.CalculateAdjustmentsForHazardousOrEquilibriumStates(oSegment, true, false, ref dAdjustedOpVoltage, out dInsAUsed, out dCondAUsed, out dCondRUsed);

							bool bAllowHotMaintenanceCircuits = m_oCircuit.ElectricalStandardsDivisionOrZone != null && m_oCircuit.ElectricalStandardsDivisionOrZone.IsDivisionOrZone1;

							seriesCable.CalculateSeriesCableOutput(calcs, dAdjustedOpVoltage, calcs.HeatLossPerHeaterSetImperial, m_oCircuit.ControlLimitedSetpointImperial.Value, true, false, bAllowHotMaintenanceCircuits);

							// sheath temp should be the exact same here, since we used op version of controllimited version
							calcs.MaxCableTempImperial = seriesCable.SheathTemperatureImperial;
						}
						else
						{
							// current calculations were right, no adjusting needed
						}
					}
					else
					{
						// non temp sensing don't need to adjust max because no hugeness factor to account for
						// instead, we need to make sure where we are at is below cable temp at ctrl-lt pipe min
						// which means figure out what pipe power output is at that provided temp

						Segment oTempSensingSegment = branchCalcs.TemperatureSensingSegmentCalculations.Segment;

						// so just get the pipe temp sensing segment current calculations first, and compare to ctrlimited set point
						SeriesCableCalculations oTempSensingSegmentCalculations = branchCalcs.TemperatureSensingSegmentCalculations;
						var dTempSensingAdjustedOpHugenessFactor = oTempSensingSegmentCalculations.OperatingVoltage;

						double dTempSensingMaxPipeTempImperial = seriesCable.CalculateHazardousOrEquilibriumStates(oTempSensingSegment, oTempSensingSegmentCalculations.PipeTraceRatio, oTempSensingSegmentCalculations, dTempSensingAdjustedOpHugenessFactor, true, true, null);
						if (dTempSensingMaxPipeTempImperial >= m_oCircuit.ControlLimitedSetpointImperial)
						{
							// okay, the temp sensing segment *is* getting equal or hotter than desired min temp of cable needs to be -- so now we simply need to see what projected power output is at this temp
							var dProdOpVoltage = oTempSensingSegmentCalculations.OperatingVoltage;
							double dProdInsA, dProdCondA, dProdCondR;             // go ahead and get initial cond, ins resistances so later don't have to recalculate this
                            CableUtils.CalculateAdjustmentsForHazardousOrEquilibriumStates(oTempSensingSegment, true, false, ref dProdOpVoltage, out dProdInsA, out dProdCondA, out dProdCondR);
							double dProdInsulationHeatLoss = Heatloss.CalculateInsulationHeatLoss(oTempSensingSegment, oTempSensingSegmentCalculations.PipeTraceRatio, 1, m_oCircuit.ControlLimitedSetpointImperial.Value, dProdCondA, dProdInsA, new SeriesCableCalculations(oTempSensingSegmentCalculations.CableFamily));
							seriesCable.CalculateSeriesCableOutput(oTempSensingSegmentCalculations, dProdOpVoltage, dProdInsulationHeatLoss, m_oCircuit.ControlLimitedSetpointImperial.Value, true, false, false);
							// this direct non-pipe-sensing power output segment is considered operating "at" the control-limited setpoint over the temp sensing with the watts that temp power NEEDS to deliver, as above, but we also only want to deliver the amount we need to -- since it is colder than the temp sensing one, we have to divide the deliv by two
							double dAllowancedPower = dProdInsulationHeatLoss / (seriesCable.CableOutputTopOfWindowImperial * oTempSensingSegmentCalculations.PipeTraceRatio);

							CalculateSegmentMaximumPipeAndCableTemperaturesForNonPipeSensedSegment(oSegment, oTempSensingSegment, calcs, oTempSensingSegmentCalculations, dAllowancedPower);
						}
						else
						{
                            // current calculations were right, no adjusting needed
                        }
					}
				}
			}
			
			// The agency sheath checks run after any clamping above, so they see the final maximum
			// cable temperature. A conductor error returns before these checks.
			ValidateSegmentMaximumOperatingCableTemperature(calcs);
		}

		private static double CalculateSegmentOperatingPipeTemperatureForNonPipeSensedSegment(Segment oSegment, SeriesCableCalculations oCalcs, double dPowerRatio)
		{
			double dMaintenanceTempChange = 2;

			SeriesCable seriesCable = new SeriesCable();
			double dMaintenanceTempMetricOrImperial = oSegment.Connection.Circuit.MaintenanceTempImperial;
			// The pipe temperature is stepped until heat loss and output differ by less than 0.1.
			// The step is larger when the gap is larger, and negative when the heat loss exceeds
			// the output.
			while (dMaintenanceTempChange >= 0.1)
			{
				HeatLossValues oHeatloss = Heatloss.CalculateDesignHeatLoss(oCalcs, dMaintenanceTempMetricOrImperial);
				seriesCable.CalculateSeriesCableOutput(oCalcs, oCalcs.OperatingVoltage, oHeatloss.WithSafetyFactor, dMaintenanceTempMetricOrImperial, false, false, false);
				double dActualPowerOutput = seriesCable.CableOutputBottomOfWindowImperial * oCalcs.PipeTraceRatio * dPowerRatio;
				dMaintenanceTempChange = Math.Abs(oHeatloss.WithSafetyFactor - dActualPowerOutput);


                double dPipeTempMetricOrImperialMult;

				if (oHeatloss.WithSafetyFactor > dActualPowerOutput)
				{
					// below fire point				
					if (dMaintenanceTempChange <= 0.075)
					{
						dPipeTempMetricOrImperialMult = -0.1;
					}
					else if (dMaintenanceTempChange <= 0.25)
					{
						dPipeTempMetricOrImperialMult = -0.5;
					}
					else if (dMaintenanceTempChange <= 0.5)
					{
						dPipeTempMetricOrImperialMult = -1;
					}
					else if (dMaintenanceTempChange <= 1)
					{
						dPipeTempMetricOrImperialMult = -2;
					}
					else if (dMaintenanceTempChange <= 10)
					{
						dPipeTempMetricOrImperialMult = -10;
					}
					else
					{
						dPipeTempMetricOrImperialMult = -35;
					}
				}
				else
				{
					// must be above fire point
					if (dMaintenanceTempChange > 10)
					{
						dPipeTempMetricOrImperialMult = 80;
					}
					else if (dMaintenanceTempChange > 5)
					{
						dPipeTempMetricOrImperialMult = 11;
					}
					else if (dMaintenanceTempChange > 5)
					{
						dPipeTempMetricOrImperialMult = 11;
					}
					else if (dMaintenanceTempChange > 1)
					{
						dPipeTempMetricOrImperialMult = 7;
					}
					else if (dMaintenanceTempChange > 0.5)
					{
						dPipeTempMetricOrImperialMult = 3;
					}
					else if (dMaintenanceTempChange > 0.2)
					{
						dPipeTempMetricOrImperialMult = 1;
					}
					else if (dMaintenanceTempChange > 0.05)
					{
						dPipeTempMetricOrImperialMult = 0.6;
					}
					else
					{
						dPipeTempMetricOrImperialMult = 0.2;
					}
				}

				// User Feedback - x part is needed when TraceRatioPerHeaterSetFromUser > 1. Temp increased by dPipeTempMetricMult on one segment. The same heat loss should increase temp by dPipeTempMetricMult/TraceRatioPerHeaterSetFromUser on the whole connection.
                dPipeTempMetricOrImperialMult /= oCalcs.PipeTraceRatio;
                dMaintenanceTempMetricOrImperial += dPipeTempMetricOrImperialMult;

				// Going above 1500 degrees stops the loop with an error, and the last temperature
				// is returned.
				if (dMaintenanceTempMetricOrImperial > 1500)
				{
					oSegment.TraceSeries("Error: maintenance temperature exceeds 1500 degrees.");
					oCalcs.ErrorNumber = e_ErrorNumber.HazardousTemperatureLimit;
					break;
				}
			}
			return dMaintenanceTempMetricOrImperial;
		}

		private void CalculateSegmentMaximumPipeAndCableTemperaturesForNonPipeSensedSegment(Segment oSegment, Segment oSensedSegment, SeriesCableCalculations oCalcs,
			SeriesCableCalculations oSensedCalcs, double dPowerRatio)
		{
			double dMaintenanceTempChange = 2;

			SeriesCable seriesCable = new SeriesCable();
			double dMaintenanceTempMetricOrImperial = m_oCircuit.ControlLimitedSetpointImperial.Value;

			// re-calculate the heat loss IGNORING the HUGENESS factor, so that power can actually be CUT at the temp sensing segment.
			double dProdOpVoltage = oCalcs.OperatingVoltage;

            double dProdInsA, dProdCondA, dProdCondR;             // go ahead and get initial cond, ins resistances so later don't have to recalculate this
            CableUtils.CalculateAdjustmentsForHazardousOrEquilibriumStates(oSegment, true, false, ref dProdOpVoltage, out dProdInsA, out dProdCondA, out dProdCondR);

			// ambient hotter than the control-limited set point: the segment keeps its operating offset from the sensed segment
			if (oSegment.Connection.MaxAmbientTempImperial > m_oCircuit.ControlLimitedSetpointImperial.Value)
			{
				double dMaxPipeTempImperial = m_oCircuit.ControlLimitedSetpointImperial.Value + oCalcs.OperatingPipeTempImperial - oSensedCalcs.OperatingPipeTempImperial;
				oCalcs.MaxPipeTempImperial = dMaxPipeTempImperial;
				double dAmbientHeatLoss = Heatloss.CalculateInsulationHeatLoss(oSegment, oCalcs.PipeTraceRatio, 1, dMaintenanceTempMetricOrImperial, dProdCondA, dProdInsA, new SeriesCableCalculations(oCalcs.CableFamily));
				seriesCable.CalculateSeriesCableOutput(oCalcs, dProdOpVoltage, dAmbientHeatLoss, dMaxPipeTempImperial, true, false, false);
				oCalcs.MaxCableTempImperial = seriesCable.SheathTemperatureImperial;
				return;
			}

			while (dMaintenanceTempChange >= 0.1)
			{
				double dHeatloss = Heatloss.CalculateInsulationHeatLoss(oSegment, oCalcs.PipeTraceRatio, 1, dMaintenanceTempMetricOrImperial, dProdCondA, dProdInsA, new SeriesCableCalculations(oCalcs.CableFamily));
				seriesCable.CalculateSeriesCableOutput(oCalcs, dProdOpVoltage, dHeatloss, dMaintenanceTempMetricOrImperial, true, false, false);
				// This loop uses top-of-window output scaled by the power ratio, where the
				// operating loop uses bottom-of-window output.
				double dActualPowerOutput = seriesCable.CableOutputTopOfWindowImperial * oCalcs.PipeTraceRatio * dPowerRatio;
				dMaintenanceTempChange = Math.Abs(dHeatloss - dActualPowerOutput);


                double dPipeTempMetricOrImperialMult;

				if (dHeatloss > dActualPowerOutput)
				{
					// below fire point				
					if (dMaintenanceTempChange <= 0.075)
					{
						dPipeTempMetricOrImperialMult = -0.1;
					}
					else if (dMaintenanceTempChange <= 0.25)
					{
						dPipeTempMetricOrImperialMult = -0.5;
					}
					else if (dMaintenanceTempChange <= 0.5)
					{
						dPipeTempMetricOrImperialMult = -1;
					}
					else if (dMaintenanceTempChange <= 1)
					{
						dPipeTempMetricOrImperialMult = -2;
					}
					else if (dMaintenanceTempChange <= 10)
					{
						dPipeTempMetricOrImperialMult = -10;
					}
					else
					{
						dPipeTempMetricOrImperialMult = -35;
					}
				}
				else
				{
					// must be above fire point
					if (dMaintenanceTempChange > 10)
					{
						dPipeTempMetricOrImperialMult = 80;
					}
					else if (dMaintenanceTempChange > 5)
					{
						dPipeTempMetricOrImperialMult = 11;
					}
					else if (dMaintenanceTempChange > 5)
					{
						dPipeTempMetricOrImperialMult = 11;
					}
					else if (dMaintenanceTempChange > 1)
					{
						dPipeTempMetricOrImperialMult = 7;
					}
					else if (dMaintenanceTempChange > 0.5)
					{
						dPipeTempMetricOrImperialMult = 3;
					}
					else if (dMaintenanceTempChange > 0.2)
					{
						dPipeTempMetricOrImperialMult = 1;
					}
					else if (dMaintenanceTempChange > 0.05)
					{
						dPipeTempMetricOrImperialMult = 0.6;
					}
					else
					{
						dPipeTempMetricOrImperialMult = 0.2;
					}
				}

				// User Feedback - x part is needed when TraceRatioPerHeaterSetFromUser > 1. Temp increased by dPipeTempMetricMult on one segment. The same heat loss should increase temp by dPipeTempMetricMult/TraceRatioPerHeaterSetFromUser on the whole connection.
				dPipeTempMetricOrImperialMult /= oCalcs.PipeTraceRatio;
                dMaintenanceTempMetricOrImperial += dPipeTempMetricOrImperialMult;

				if (dMaintenanceTempMetricOrImperial > 1500)
				{
					oSegment.TraceSeries("Error: maintenance temperature exceeds 1500 degrees.");
					oCalcs.ErrorNumber = e_ErrorNumber.HazardousTemperatureLimit;
					break;
				}
			}

			// correct the pipe temp in segment's and connection's calcs gotten by calc'd peak pipe temps WITHOUT using the intentionally factored out control-limited adjusting factors.
			oCalcs.MaxPipeTempImperial = dMaintenanceTempMetricOrImperial;

			// finally real desired process is write your MaxCableTemp immediately to output
			oCalcs.MaxCableTempImperial = seriesCable.SheathTemperatureImperial;
		}
		
		private bool CheckConnectionCircuitBreakerLoad(ConnectionOutputDesign oConnectionOutputDesign, double dMaximumCurrent, double dTopOfWindowOperatingCurrent)
		{
			// The maximum current must not exceed the breaker size. The top-of-window operating
			// current is held to the breaker size times the operating percentage.
			if (dMaximumCurrent > m_oCircuit.CircuitBreakerSize)
			{
				TracePhysicsHelper.TraceSeries(string.Format(CultureInfo.InvariantCulture, "Error: Circuit's maximum current ({0}) exceeds the circuit breaker size ({1}).", dMaximumCurrent, m_oCircuit.CircuitBreakerSize));
				oConnectionOutputDesign.ErrorCode = e_ErrorNumber.CircuitBreakerLoad;
				return false;
			}
			if (dTopOfWindowOperatingCurrent > m_oCircuit.CircuitBreakerSize * OPERATING_CURRENT_BREAKER_SIZE_PERCENTAGE)
			{
				TracePhysicsHelper.TraceSeries(string.Format(CultureInfo.InvariantCulture, "Error: Circuit's top of window operating current ({0}) exceeds the circuit breaker's operating current limit ({1}).", dTopOfWindowOperatingCurrent, m_oCircuit.CircuitBreakerSize * OPERATING_CURRENT_BREAKER_SIZE_PERCENTAGE));
				oConnectionOutputDesign.ErrorCode = e_ErrorNumber.CircuitBreakerLoad;
				return false;
			}
			return true;
		}
	}
}
