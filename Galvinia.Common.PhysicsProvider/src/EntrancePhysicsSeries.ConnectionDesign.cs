using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Globalization;
using System.Linq;
using Galvinia.Common.Base;
using Galvinia.Common.BizLib.PhysicsProvider;
using Galvinia.Common.DomainObjects.DataObjects;

namespace Galvinia.Common.PhysicsProvider
{
	internal partial class EntrancePhysicsSeries
	{
		/// <summary>
		/// Designs one series connection. Starting with one pass (or the user's heater sets and
		/// trace ratio), each power node branch gets its heat loss, the cable with the closest
		/// resistance, and then its outputs, currents, voltages and temperatures. While the
		/// connection is underdesigned a lower-resistance cable is tried; a design that still fails
		/// gets another heater set, as long as the pipe sizes allow the extra pass. The current
		/// limits of the connection are checked on the final design.
		/// </summary>
		internal override void ProcessConnection(Connection oConnection, CableFamily oCableFamily)
		{
			if (oConnection == null) throw new ArgumentNullException("oConnection");

			TracePhysicsHelper.TraceSeries("Processing connection " + oConnection.ConnectionName + "...");
			Trace.Indent();

			m_iNumberOfHeaterSets = oConnection.UserSpecifiedTraceRatio ? oConnection.NumberOfHeaterSets.Value : DEFAULT_START_NUMBER_OF_PASSES;
			m_iTraceRatioPerHeaterSet = oConnection.UserSpecifiedTraceRatio ? oConnection.TraceRatioPerHeaterSet.Value : 1;

			while (true)
			{
				TracePhysicsHelper.TraceSeries(string.Format(CultureInfo.InvariantCulture, "Designing with {0} heater set(s), {1} trace(s) per heater set.", m_iNumberOfHeaterSets, m_iTraceRatioPerHeaterSet));

				// Fresh calculations for every pass count; the branches read them from the output.
				m_cxnOutputDesign.Reset();
				foreach (Segment segment in oConnection.Segments)
				{
					m_cxnOutputDesign.SegmentOutputDesigns.Add(segment, new SegmentOutputDesign { Calculations = new SeriesCableCalculations(oCableFamily, segment, m_iNumberOfHeaterSets, m_iTraceRatioPerHeaterSet) });
				}
				List<SeriesCableBranchCalculations> listBranchCalculations = oConnection.PowerNode.OutgoingSegments
					.Select(root => new SeriesCableBranchCalculations(m_cxnOutputDesign, oCableFamily, root, m_iNumberOfHeaterSets)).ToList();
				m_cxnOutputDesign.BranchCalcs = listBranchCalculations;

				if (!IsPipeTraceRatioAllowedForAllSegments())
				{
					break;
				}

				listBranchCalculations.ForEach(CalculateBranchHeatLoss);

				Dictionary<Segment, SeriesCableCalculations> dictSegmentCalculations = listBranchCalculations
					.SelectMany(branchCalcs => branchCalcs.SegmentCalculations)
					.ToDictionary(calcs => calcs.Segment);

				bool bDesigned = FindSegmentCableForEachBranchByMinimumResistanceRequired(listBranchCalculations);
				if (bDesigned)
				{
					bool bRedesigned;
					do
					{
						// Errors belong to the cables just tried, so each round starts clean.
						dictSegmentCalculations.Values.ForEach(calcs => calcs.ErrorNumber = e_ErrorNumber.Success);
						listBranchCalculations.ForEach(ProcessBranch);
						bRedesigned = IsConnectionUnderdesigned(dictSegmentCalculations) && RedesignConnectionToLowerResistance(oConnection, listBranchCalculations);
					}
					while (bRedesigned);

					bDesigned = !m_cxnOutputDesign.ErrorOccurred && !IsConnectionUnderdesigned(dictSegmentCalculations);
				}

				if (bDesigned)
				{
					CheckConnectionColdLeadOrTerminatorLimitAndCircuitBreakerLoad(oConnection, listBranchCalculations);
					break;
				}

				// Another heater set lowers the output each cable must give; it is added only while
				// every pipe size allows the extra pass.
				int iNextPipeTraceRatio = m_iPipeTraceRatio + DEFAULT_PASS_INCREMENT * m_iTraceRatioPerHeaterSet;
				if (oConnection.UserSpecifiedTraceRatio || oConnection.Segments.Any(s => iNextPipeTraceRatio > s.PipeSize.MaxPipeTraceRatio))
				{
					foreach (SeriesCableCalculations calcs in dictSegmentCalculations.Values.Where(c => c.IsUnderdesigned && !c.ErrorOccurred))
					{
						calcs.Segment.TraceSeries("Error: cable output cannot satisfy the heat loss.");
						calcs.ErrorNumber = e_ErrorNumber.InsufficientCableOutput;
					}
					break;
				}

				m_iNumberOfHeaterSets += DEFAULT_PASS_INCREMENT;
			}

			m_cxnOutputDesign.NumberOfPasses = m_iPipeTraceRatio;
			Trace.Unindent();
		}

		/// <summary>
		/// The sensed segment, or every segment of a branch without one, is held at the maintenance
		/// temperature. The other segments are on for the sensed segment's share of the time (its
		/// heat loss over the output it applies) and settle where that share of their output meets
		/// their heat loss. With pipe high-limit control the pipe rises under full output until the
		/// high limit opens at the control-limited setpoint (not for the "exceed" variant).
		/// </summary>
		private void CalculateSegmentOperatingPipeAndCableTemperatures(Segment oSegment, SeriesCableBranchCalculations branchCalcs)
		{
			SeriesCableCalculations calcs = branchCalcs.SegmentCalculations.Single(calcs2 => calcs2.Segment == oSegment);
			SeriesCableCalculations oSensedCalcs = branchCalcs.TemperatureSensingSegmentCalculations;

			if (oSensedCalcs == null || oSensedCalcs == calcs)
			{
				calcs.OperatingPipeTempImperial = m_oCircuit.MaintenanceTempImperial;
			}
			else
			{
				calcs.OperatingPipeTempImperial = CalculateSegmentOperatingPipeTemperatureForNonPipeSensedSegment(oSegment, calcs, oSensedCalcs.RatioOfHeatLossOverAppliedCableOutputImperial);
			}

			e_TemperatureControl eControl = m_oCircuit.TemperatureControlType.EnumValue;
			if (EnumHelper.ValueIn(eControl, e_TemperatureControl.PipeHiLimit_ConstantWattage, e_TemperatureControl.PipeHiLimit_ConstantWattage_ControlLimited, e_TemperatureControl.PipeHiLimit_ConstantWattage_ControlLimited_Exceed))
			{
				double dOperatingPipeTempHighImperial = CalculateSegmentOperatingPipeTemperatureForNonPipeSensedSegment(oSegment, calcs, 1);
				if (m_oCircuit.ControlLimitedSetpointImperial.HasValue && eControl != e_TemperatureControl.PipeHiLimit_ConstantWattage_ControlLimited_Exceed)
				{
					dOperatingPipeTempHighImperial = Math.Min(dOperatingPipeTempHighImperial, m_oCircuit.ControlLimitedSetpointImperial.Value);
				}
				calcs.OperatingPipeTempHighImperial = dOperatingPipeTempHighImperial;
			}
		}

		/// <summary>
		/// Without pipe sensing nothing switches the heater off when the pipe reaches its maximum
		/// exposure temperature, so the conductor must stand that temperature with the heater on
		/// at its operating output.
		/// </summary>
		private void ValidateSegmentConductorTemperatureWhenNotUsingPipeSensingControl(Segment oSegment, SeriesCableCalculations oCalcs)
		{
			if (EnumHelper.ValueIn(m_oCircuit.TemperatureControlType.EnumValue, e_TemperatureControl.Pipe_ConstantWattage_MaintainOnly, e_TemperatureControl.PipeSensed))
			{
				return;
			}

			SeriesCable seriesCable = new SeriesCable();
			seriesCable.CalculateConductorTemperatureAtMaximumExposureTemperature(oCalcs);
			if (seriesCable.ConductorTemperatureImperial > oCalcs.Cable.MaxOpConductorTempF)
			{
				oSegment.TraceSeries("Error: cable maximum operating conductor temperature exceeded at the maximum exposure temperature.");
				oCalcs.ErrorNumber = e_ErrorNumber.OperatingConductorTemperature;
			}
		}
	}
}
