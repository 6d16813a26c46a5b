/*
 * Computes the heat lost per foot of insulated pipe for a segment, optionally adding the segment's
 * safety factor. CalculateDesignHeatLoss and the short CalculateInsulationHeatLoss overload fill
 * arguments from a Calculations object and reach the main CalculateInsulationHeatLoss. For the
 * double layer analysis type, that method picks an outer dimension and runs the one-layer
 * bisection on it. Otherwise it calls CalculateHeatLoss: a nested fixed-step search for the
 * temperature between the layers and at the outer surface, which falls back to the one-layer
 * routine when there is no outer type. Both searches price surface loss with the same convection
 * and radiation fits. Chosen dimensions, K values and mean temperatures go back onto Calculations,
 * and loop counts add up on Segment.
 */
using System;
using System.Diagnostics;
using System.Globalization;
using System.Linq;
using Galvinia.Common.Base;
using Galvinia.Common.Base.Exceptions;
using Galvinia.Common.BizLib;
using Galvinia.Common.BizLib.PhysicsProvider;
using Galvinia.Common.DomainObjects.DataObjects;

namespace Galvinia.Common.PhysicsProvider
{
    /// <summary>
    /// SysDocument: QT0024 Heatloss
    /// </summary>
    internal static class Heatloss
	{
		#region Constants
        /// <summary>
        /// Tolerance for the gap between inner and outer layer heat flows in CalculateHeatLoss,
        /// checked before the final division by 3.413.
        /// </summary>
        private const double INNER_AND_OUTER_HEAT_LOSS_FOR_CONVERGENCE_FACTOR = 0.15;
		#endregion

		#region Methods
		/// <summary>
		/// This is a wrapper around CalculateInsulationHeatLoss. It calculates heat loss and adds the safety factor for the heatlosses.
		/// 
		/// SysDocument: QT0025 CalculateHeatLoss
		/// </summary>
		public static HeatLossValues CalculateDesignHeatLoss(Segment oSegment, int iPipeTraceRatio, double dSpiralRatio, double dTemperature, double dMinAmbientTemp, double dWindSpeed, Calculations oCalcs)
		{
			// Unfactored heat loss; this call also writes chosen dimensions and K values into
			// oCalcs.
			double dActualHeatLoss = CalculateInsulationHeatLoss(oSegment, iPipeTraceRatio, dSpiralRatio, dTemperature, dMinAmbientTemp, dWindSpeed, oCalcs);

			// SafetyFactor is a percentage, so an actual loss of 10 with a factor of 20 gives 10 ×
			// 1.2 = 12.
			double dHeatLossWithSafetyFactor = dActualHeatLoss * (1d + (oSegment.SafetyFactor.Value / 100d));

            // Keeps both figures so callers can use either the unfactored or the factored loss.
            return new HeatLossValues(dActualHeatLoss, dHeatLossWithSafetyFactor);
		}

        /// <summary>
        /// This is a wrapper around CalculateInsulationHeatLoss. It calculates heat loss and adds the safety factor for the heatlosses.
        /// 
        /// SysDocument: QT0025 CalculateHeatLoss
        /// </summary>
        public static HeatLossValues CalculateDesignHeatLoss(Calculations oCalcs, double dTemperatureImperial)
        {
            // Ambient temperature and wind come from the segment's connection, and the trace ratio
            // from oCalcs.PipeTraceRatio.
            return CalculateDesignHeatLoss(oCalcs.Segment, oCalcs.PipeTraceRatio, oCalcs.SpiralRatio, dTemperatureImperial, oCalcs.Segment.Connection.MinAmbientTempImperial, oCalcs.Segment.Connection.WindImperial, oCalcs);
        }

        /// <summary>
        /// This is a wrapper around CalculateInsulationHeatLoss. It calculates heat loss and adds the safety factor for the heatlosses.
        /// It calls the prior overload with the Circuit#MaintenanceTempImperial for the temperature parameter.
        /// 
        /// SysDocument: QT0025 CalculateHeatLoss
        /// </summary>
        public static HeatLossValues CalculateDesignHeatLoss(Calculations oCalcs)
        {
            // Uses the circuit's maintenance temperature as the temperature held on the pipe.
            return CalculateDesignHeatLoss(oCalcs, oCalcs.Segment.Circuit.MaintenanceTempImperial);
        }

        /// <summary>
        /// SysDocument: QT0026 CalculateInsulationHeatLoss
        /// </summary>
        /// 
        /// <returns>The actual insulation heat loss in W/ft</returns>
        /// <exception cref="GalviniaBaseException" />
        public static double CalculateInsulationHeatLoss(Segment oSegment, int iPipeTraceRatio, double dSpiralRatio, double dTemperatureImperial, double dMinAmbientTempImperial, double dWindSpeedImperial, Calculations oCalcs)
        {
            // Assigned by exactly one of the two branches below.
            double dHeatLoss;

            // Imperial conversion
            e_MillimetersOrInchesUnit eMillimetersOrInchesUnit = oSegment.Circuit.Project.Unit.InsulationUnitEnum;

            // Double layer. Remember that SegmentItemValidation will guarantee that for double layered insulation, both width and thickness must be specified. 
            if (oSegment.Connection.Circuit.AnalysisType.EnumValue == e_AnalysisType.DoubleLayerInsulation)
            {
                // Debug.Assert only fires in debug builds; a release build would fail later on the
                // null dimension instead.
                Debug.Assert(oSegment.PipeTouchingInsulationDimension != null, "oSegment.PipeTouchingInsulationType must not be null when calculating insulation heat loss!");

                // Get the outer diameter of the insulation dimension here.
                InsulationDimension oNonPipeTouchingInsulationDimension = GetOuterInsulationDimensionForDoubleLayerInsulation(oSegment, oCalcs.CableFamily, dSpiralRatio, iPipeTraceRatio, eMillimetersOrInchesUnit);

                // Records the user's inner dimension unchanged; only the outer one is looked up.
                oCalcs.ChosenPipeTouchingInsulationDimension = oSegment.PipeTouchingInsulationDimension;
                // Records the outer dimension found by the lookup, which can differ from the one
                // stored on the segment.
                oCalcs.ChosenNonPipeTouchingInsulationDimension = oNonPipeTouchingInsulationDimension;

                // Mean temperature of the layer passed to the one-layer routine.
                double dMeanTemp;
                // K value at that mean temperature.
                double dKValue;
                // Number of bisection steps the one-layer routine took.
                int iInnerLayerLoopCount;
                // This branch works out the loss through the non-pipe-touching layer alone, from
                // dTemperatureImperial down to ambient, using the looked-up outer dimension.
                // LineSized is passed, so the contact resistance term is kept.
                dHeatLoss = CalculateHeatLossForOneInsulationLayer
                (
                    e_InsulationSize.LineSized,
                    oSegment.NonPipeTouchingInsulationType,
                    oNonPipeTouchingInsulationDimension.ActualOuterDiameter.ConvertToImperial(eMillimetersOrInchesUnit),
                    oNonPipeTouchingInsulationDimension.ActualInnerDiameter.ConvertToImperial(eMillimetersOrInchesUnit),
                    dTemperatureImperial,
                    dMinAmbientTempImperial,
                    dWindSpeedImperial,
                    oSegment.WeatherBarrier.Emissivity,
                    out dMeanTemp,
                    out dKValue,
                    out iInnerLayerLoopCount
                );

                // Adds to the segment's running total, so the count grows with every call on the
                // same segment.
                oSegment.InnerLayerConvergenceLoopCount += iInnerLayerLoopCount;

                // Only the outer layer's K and mean temperature are written in this branch.
                oCalcs.NonPipeTouchingInsulationKValueImperial = dKValue;
                // The pipe-touching K and mean temperature on oCalcs are left as they were.
                oCalcs.NonPipeTouchingInsulationMeanTempImperial = dMeanTemp;
            }
            // Single layer, or a pipe touching layer with an optional non pipe touching layer on top of it.
            else
            {
                // A spiral ratio above 1 means spiral tracing; 1 or less uses the standard channel
                // height.
                bool bIsSpiral = (dSpiralRatio > 1);
                // SpiralChannelHeight is only read when spiralling, so it need only hold a value
                // for that case.
                double dChannelHeight = (bIsSpiral ? oCalcs.CableFamily.SpiralChannelHeight.Value : oCalcs.CableFamily.StandardChannelHeight);

                // The dimension's diameters become the pipe-touching layer's outside and inside
                // diameters below.
                InsulationDimension oInsulationDimension = InsulationType.GetInsulationDimensions(oSegment, oCalcs.CableFamily, eMillimetersOrInchesUnit, iPipeTraceRatio, bIsSpiral, dChannelHeight);

                // Grab the outer diameter of the insulation dimension here.
                double dOuterDiameter = oInsulationDimension.ActualOuterDiameter;
                // Kept in the project's insulation unit and converted to inches at the call.
                double dInnerDiameter = oInsulationDimension.ActualInnerDiameter;

                // Filled by CalculateHeatLoss for the inner layer.
                double dPipeTouchingInsulationMeanTemperatureImperial, dPipeTouchingInsulationKValueImperial;
                // Nullable because CalculateHeatLoss sets them to null when there is no outer
                // insulation type.
                double? dNonPipeTouchingInsulationMeanTemperatureImperial, dNonPipeTouchingInsulationKValueImperial;
                // Inner counts interface adjustments; outer counts surface iterations in the last
                // pass.
                int iInnerLayerLoopCount, iOuterLayerLoopCount;
                // The outer layer's inside diameter is the inner layer's outside diameter, and its
                // outside diameter adds twice the outer thickness. For example, 4.5 in plus 2 × 1
                // in gives 6.5 in. Both are 0 when no outer dimension is set.
                dHeatLoss = CalculateHeatLoss
                (
                    oSegment.InsulationSize.EnumValue,
                    oSegment.PipeTouchingInsulationType,
                    dOuterDiameter.ConvertToImperial(eMillimetersOrInchesUnit),
                    dInnerDiameter.ConvertToImperial(eMillimetersOrInchesUnit),
                    oSegment.NonPipeTouchingInsulationType,
                    oSegment.NonPipeTouchingInsulationDimension == null ? 0.0d : dOuterDiameter.ConvertToImperial(eMillimetersOrInchesUnit) + (2 * oSegment.NonPipeTouchingInsulationDimension.ActualThicknessImperial),
                    oSegment.NonPipeTouchingInsulationDimension == null ? 0.0d : dOuterDiameter.ConvertToImperial(eMillimetersOrInchesUnit),
                    dTemperatureImperial,
                    dMinAmbientTempImperial,
                    dWindSpeedImperial,
                    oSegment.WeatherBarrier.Emissivity,
                    out dPipeTouchingInsulationMeanTemperatureImperial,
                    out dPipeTouchingInsulationKValueImperial,
                    out dNonPipeTouchingInsulationMeanTemperatureImperial,
                    out dNonPipeTouchingInsulationKValueImperial,
                    out iInnerLayerLoopCount,
                    out iOuterLayerLoopCount
                );

                // Both counts add up on the segment across calls, as in the other branch.
                oSegment.InnerLayerConvergenceLoopCount += iInnerLayerLoopCount;
                // Stays 0 for a call that took the single-layer fallback.
                oSegment.OuterLayerConvergenceLoopCount += iOuterLayerLoopCount;

                // The dimension chosen here, not the one stored on the segment, is reported as the
                // pipe-touching one.
                oCalcs.ChosenPipeTouchingInsulationDimension = oInsulationDimension;

                // May be null when the segment has no outer layer.
                oCalcs.ChosenNonPipeTouchingInsulationDimension = oSegment.NonPipeTouchingInsulationDimension;

                // Null when CalculateHeatLoss took the single-layer path.
                oCalcs.NonPipeTouchingInsulationKValueImperial = dNonPipeTouchingInsulationKValueImperial;
                // Null in the same case as the K value above.
                oCalcs.NonPipeTouchingInsulationMeanTempImperial = dNonPipeTouchingInsulationMeanTemperatureImperial;
                
                // Always set, whether one or two layers were computed.
                oCalcs.PipeTouchingInsulationKValueImperial = dPipeTouchingInsulationKValueImperial;
                // Mean of the maintenance temperature and the temperature between the layers, or
                // the one-layer mean.
                oCalcs.PipeTouchingInsulationMeanTempImperial = dPipeTouchingInsulationMeanTemperatureImperial;
            }

		    // Heat loss in W/ft, without any safety factor.
		    return dHeatLoss;
        }

        /// <summary>
        /// Finds the outer layer's catalogue dimension that fits around the inner layer plus the
        /// cable channel. Enumerable.First throws InvalidOperationException when no dimension fits.
        /// </summary>
        internal static InsulationDimension GetOuterInsulationDimensionForDoubleLayerInsulation(Segment oSegment, CableFamily oCableFamily, double dSpiralRatio, int iPipeTraceRatio, e_MillimetersOrInchesUnit eMilimetersOrInchesUnits)
        {
            // Get the corresponding inner insulation's outer diameter exposed to the outer layer insulation.
            double dAssumedPipeOuterDiameter = oSegment.PipeTouchingInsulationDimension.ActualOuterDiameter;

            // The channel height is taken in imperial and converted below to the insulation unit
            // before it is added.
            double dChannelHeight = (dSpiralRatio > 1) ? oCableFamily.SpiralChannelHeight.Value : oCableFamily.StandardChannelHeight;
            // With more than one cable the height doubles. For example, 0.25 in becomes 0.5 in, so
            // a 4.5 in inner layer needs an inside diameter of at least 5.0 in.
            if (iPipeTraceRatio > 1)
            {
                // Double it if segment has more than one cable.
                dChannelHeight *= 2;
            }
            // Convert the channel height to the unit of the insulation dimensions.
            dChannelHeight = dChannelHeight.ConvertImperialToProperUnitOfMeasure(eMilimetersOrInchesUnits);

            // Add the diameters.
            dAssumedPipeOuterDiameter += dChannelHeight;

            // Look for the dimension that has a thickness at least the user's selection, an inner diameter that fits around the assumed diameter, and the smallest inner diameter.
            InsulationDimension oNonPipeTouchingInsulationDimension = System.Linq.Enumerable.First(oSegment.NonPipeTouchingInsulationType.InsulationDimensions.Where(id => (id.Thickness >= oSegment.NonPipeTouchingInsulationDimension.Thickness && id.ActualInnerDiameter >= dAssumedPipeOuterDiameter))
                .OrderBy(id => id.ActualInnerDiameter).ThenBy(id => id.Thickness));
            // Smallest fitting inside diameter first, then the thinnest among those whose
            // thickness is at least the user's selected thickness.
            return oNonPipeTouchingInsulationDimension;
        }
        /// <summary>
        /// Wrapper for CalculateInsulationHeatLoss that will only take in new temperatures.
        /// 
        /// SysDocument: QT0074 Heatloss
        /// </summary>
        public static double CalculateInsulationHeatLoss(Calculations oCalcs, double dTemperatureImperial)
        {
            // Unlike CalculateDesignHeatLoss, this passes NumberOfHeaterSets in the
            // iPipeTraceRatio position.
            return CalculateInsulationHeatLoss(oCalcs.Segment, oCalcs.NumberOfHeaterSets, oCalcs.SpiralRatio, dTemperatureImperial, oCalcs.Segment.Connection.MinAmbientTempImperial, oCalcs.Segment.Connection.WindImperial, oCalcs);
        }

		/// <summary>
		/// Calculate heat loss from a double layer insulation system
		/// 
		/// For one pipe touching and one non-pipe touching layer.
		/// 
		/// SysDocument: QT0027 CalculateHeatLoss
		/// </summary>
		/// <exception cref="GalviniaBaseException" />
		internal static double CalculateHeatLoss
		(
            e_InsulationSize eInsulationSize,
			InsulationType oPipeTouchingInsulationType,
            double dPipeTouchingOutsideDiameterInInches,
			double dPipeTouchingInsideDiameterInInches,
			InsulationType oNonPipeTouchingInsulationType,
			double dNonPipeTouchingOutsideDiameterInInches,
			double dNonPipeTouchingInsideDiameterInInches,
			double dMaintenanceTemperatureImperial,
			double dAmbientTemperatureImperial,
			double dWindSpeedImperial,
			double dEmissivity,
			out int iInnerLayerLoopCount,
			out int iOuterLayerLoopCount
		)
		{
			// Receive the inner layer outputs, which this overload does not return.
			double localPipeTouchingInsulationMeanTemperatureImperial, localPipeTouchingInsulationKValueImperial;
			// Receive the nullable outer layer outputs, which are also discarded.
			double? dummy1, dummy2;
			// Same calculation as the full overload; only the heat loss and the loop counts reach
			// the caller.
			return CalculateHeatLoss 
			(
				eInsulationSize,
				oPipeTouchingInsulationType,
				dPipeTouchingOutsideDiameterInInches,
				dPipeTouchingInsideDiameterInInches,
				oNonPipeTouchingInsulationType,
				dNonPipeTouchingOutsideDiameterInInches,
				dNonPipeTouchingInsideDiameterInInches,
				dMaintenanceTemperatureImperial,
				dAmbientTemperatureImperial,
				dWindSpeedImperial,
				dEmissivity,
				out localPipeTouchingInsulationMeanTemperatureImperial,
				out localPipeTouchingInsulationKValueImperial,
				out dummy1,
				out dummy2,
				out iInnerLayerLoopCount,
				out iOuterLayerLoopCount
			);
		}

        /// <summary>
        /// Standard insulation heat loss uses the outer and inner layers together, and therefore to calculate the actual
        /// insulation heat loss needs to define a temperature gradient through both.
        /// 
        /// SysDocument: QT0027 CalculateHeatLoss
        /// </summary>
        /// <param name="dPipeTouchingInsulationMeanTemperatureImperial">The mean temperature of the inner insulation layer</param>
        /// <param name="dNonPipeTouchingInsulationMeanTemperatureImperial">The mean temperature of the outer insulation layer</param>
        /// <exception cref="GalviniaBaseException" />
        internal static double CalculateHeatLoss
		(
            e_InsulationSize eInsulationSize,
			InsulationType oPipeTouchingInsulationType,
            double dPipeTouchingOutsideDiameterInInches,
			double dPipeTouchingInsideDiameterInInches,
			InsulationType oNonPipeTouchingInsulationType,
			double dNonPipeTouchingOutsideDiameterInInches,
			double dNonPipeTouchingInsideDiameterInInches,
			double dMaintenanceTemperatureImperial,
			double dAmbientTemperatureImperial,
			double dWindSpeedImperial,
			double dEmissivity,
            out double dPipeTouchingInsulationMeanTemperatureImperial,
            out double dPipeTouchingInsulationKValueImperial,
            out double? dNonPipeTouchingInsulationMeanTemperatureImperial,
            out double? dNonPipeTouchingInsulationKValueImperial,
			out int iInnerLayerLoopCount,
			out int iOuterLayerLoopCount
		)
        {
            #region Validation

            // With no outer type, only the pipe-touching layer is computed and the outer diameters
            // are ignored.
            if (oNonPipeTouchingInsulationType == null)
            {
                // Null marks that there is no outer layer mean temperature or K value.
                dNonPipeTouchingInsulationMeanTemperatureImperial = dNonPipeTouchingInsulationKValueImperial = null;

                // No outer insulation exists
                iOuterLayerLoopCount = 0;
                // The one-layer routine bisects the surface temperature and returns W/ft directly.
                return CalculateHeatLossForOneInsulationLayer(eInsulationSize, oPipeTouchingInsulationType,
	                                                           dPipeTouchingOutsideDiameterInInches,
	                                                           dPipeTouchingInsideDiameterInInches,
	                                                           dMaintenanceTemperatureImperial,
	                                                           dAmbientTemperatureImperial,
	                                                           dWindSpeedImperial,
	                                                           dEmissivity,
                                                               out dPipeTouchingInsulationMeanTemperatureImperial,
                                                               out dPipeTouchingInsulationKValueImperial,
	                                                           out iInnerLayerLoopCount);
            }

            #endregion

            #region Declare Local Variables

            // Convert ambient temperature to Rankine.
            double additionTerm = (dAmbientTemperatureImperial).ConvertTemperatureImperialToRankine();

            // Wind speed in feet per hour.
            double dWindSpeedInFeetPerHour = dWindSpeedImperial * 5280d;

            // Outside diameter of the outer layer
            double dNonPipeTouchingOutsideDiameterInFeet = dNonPipeTouchingOutsideDiameterInInches / 12d;

            // Inside diameter of the inner layer, where the cable touches the pipe
            double dPipeTouchingInsideDiameterInFeet = dPipeTouchingInsideDiameterInInches / 12d;

            // The exposure temperature.
            double dExposureTemperature = (dMaintenanceTemperatureImperial - dAmbientTemperatureImperial);

            // Diameter differences of the inner and the outer layer.
            double dPipeToAreaInContactWithAirGapInFeet = dPipeTouchingOutsideDiameterInInches - dPipeTouchingInsideDiameterInInches;
            // Both differences are in inches; only their ratio is used next, so the unit cancels.
            double dAreaInContactWithAirGapToOutsideInFeet = dNonPipeTouchingOutsideDiameterInInches - dNonPipeTouchingInsideDiameterInInches;

            // The starting temperature between the layers is proportional to the inner layer's share of the total thickness.
            double equilibriumPoint = dPipeToAreaInContactWithAirGapInFeet / (dPipeToAreaInContactWithAirGapInFeet + dAreaInContactWithAirGapToOutsideInFeet);
            // Example: inner difference 2 and outer difference 4 give a ratio of 1/3. With
            // maintenance at 150 and ambient at 50, the starting temperature between the layers is
            // 50 + 100/3 ≈ 83.3.
            double dNonPipeTouchingInnerSurfaceTemperature = dAmbientTemperatureImperial + equilibriumPoint * dExposureTemperature;

            // Starting temperature of the outer surface.
            double dTempOfInnerSurfaceExposedToOuterLayer = System.Math.Min(dAmbientTemperatureImperial + 10d, dNonPipeTouchingInnerSurfaceTemperature - (0.1d * dExposureTemperature)); // 10 deg F

            // Conductive resistance due to contact of cable with pipe.
            double dHeatLossDueToContactWithPipeInW_Ft;
            // Size FIVE drops the contact resistance between cable and pipe. All other sizes add
            // 1/(π·D·2.5), using the inner layer's inner diameter in feet.
            if (eInsulationSize == e_InsulationSize.FIVE)
                dHeatLossDueToContactWithPipeInW_Ft = 0d;
            else
                dHeatLossDueToContactWithPipeInW_Ft = 1d / (Math.PI * dPipeTouchingInsideDiameterInFeet * 2.5);

            #endregion

            #region Double layer calculations.

            // Counts passes of the outer loop, one per adjustment of the temperature between the
            // layers.
            iInnerLayerLoopCount = 0;
            // Reset again at the top of every pass, so only the final pass's surface count is
            // returned.
            iOuterLayerLoopCount = 0;

            // Assigned in every pass; the value from the converged pass is used in the return.
            double dHeatLossThroughInnerInsulationLayer;
            // Outer layer conduction from the final surface iteration of each pass.
            double dHeatLossThroughOuterInsulationLayer;
            // Mean of the temperature between the layers and the outer surface temperature.
            double dOuterInsulationAverageOperatingTemperature;
            // The outer layer's K at that mean, reported as an output.
            double dOuterInsulationKValueAtHeatTransferEquilibrium;
            // Ends the outer loop once the two layer flows agree within the tolerance constant.
            bool bInnerAndOuterHeatLossConverged;
            // There is no pass limit on this loop; the inner surface loop below throws after 2000
            // steps.
            do
            {
                // The 2000-step limit therefore applies to each pass separately.
                iOuterLayerLoopCount = 0;

                // Passes are counted from 1.
                iInnerLayerLoopCount++;

                // Get some constant values based on diameters...
                double calculation_dTempConstant;
                // Step for raising the temperature between the layers.
                double calculation_dTempConstantMinimum;
                // Step for lowering the temperature between the layers.
                double calculation_dTempConstantMaximum;

                // Steps shrink as the outer layer's inside diameter grows. For example, 18 in
                // falls in the second band and gives 0.3, 0.8 and 0.75.
                if (dNonPipeTouchingInsideDiameterInInches <= 12d)
                {
                    // Surface temperature step in the smallest band; it may be halved within a
                    // pass.
                    calculation_dTempConstant = 0.5d;
                    // Raise step for the temperature between the layers.
                    calculation_dTempConstantMinimum = 1.1d;
                    // Lower step for the temperature between the layers.
                    calculation_dTempConstantMaximum = 1.0d;
                }
                else if (dNonPipeTouchingInsideDiameterInInches <= 24d)
                {
                    // Surface step for 12 to 24 inches.
                    calculation_dTempConstant = 0.3d;
                    // Raise step for 12 to 24 inches.
                    calculation_dTempConstantMinimum = 0.8;
                    // Lower step for 12 to 24 inches.
                    calculation_dTempConstantMaximum = 0.75d;
                }
                else if (dNonPipeTouchingInsideDiameterInInches <= 36d)
                {
                    // Surface step for 24 to 36 inches.
                    calculation_dTempConstant = 0.2d;
                    // Raise step for 24 to 36 inches.
                    calculation_dTempConstantMinimum = 0.6d;
                    // Lower step for 24 to 36 inches.
                    calculation_dTempConstantMaximum = 0.55d;
                }
                else
                {
                    // Surface step above 36 inches.
                    calculation_dTempConstant = 0.12d;
                    // Raise step above 36 inches.
                    calculation_dTempConstantMinimum = 0.33d;
                    // Lower step above 36 inches.
                    calculation_dTempConstantMaximum = 0.3d;
                }

                // Heat flow
                // Q/L = (T_pipe - T_2)/(ln(r_2/r_1)/(2pik_1) + 1/dHeatLossDueToContactWithPipeInW_Ft
                double dHeatFlowAdjustedTemperatureGradient = dMaintenanceTemperatureImperial - dNonPipeTouchingInnerSurfaceTemperature;

                // Mean temperature of the inner layer
                double dPipeTouchingInsulationTemperatureDifference = (dMaintenanceTemperatureImperial + dNonPipeTouchingInnerSurfaceTemperature) / 2d;

                // The k value of the inner insulation layer is dependant on the temperature
                dPipeTouchingInsulationKValueImperial = oPipeTouchingInsulationType.ThermalConductivityForTemperature(dPipeTouchingInsulationTemperatureDifference);

                // Thermal resistance of the inner layer plus the contact resistance
                double dFirstEquationDenominatorTerm1 = (1d / (2d * Math.PI * dPipeTouchingInsulationKValueImperial) * Math.Log(dPipeTouchingOutsideDiameterInInches / dPipeTouchingInsideDiameterInInches));

                // Series resistance: the inner layer plus the cable-to-pipe contact term, which is
                // zero for size FIVE.
                double rFirstEquationDenominatorJules = dFirstEquationDenominatorTerm1 + dHeatLossDueToContactWithPipeInW_Ft;

                // Flow from the maintenance temperature to the temperature between the layers
                // through that resistance.
                dHeatLossThroughInnerInsulationLayer = dHeatFlowAdjustedTemperatureGradient / rFirstEquationDenominatorJules;

                // Iterate the outer surface temperature until the heat flow through the outer layer equals the surface heat loss.
                double dCurrentSurfaceDifference = 0d;
                // Starting at 0 means the first time the surface sheds more than it receives, the
                // halving-toward-ambient branch is taken.
                double dPreviousSurfaceDifference = 0d;
                // Set when outer layer conduction and surface loss agree within 0.1.
                bool bSurfaceConverged;
                // Searches the outer surface temperature while the temperature between the layers
                // is held fixed.
                do
                {
                    // Checked against 2000 at the end of each step.
                    iOuterLayerLoopCount++;

                    // The outer layer's K depends on its current mean temperature, so it is
                    // recomputed every step.
                    dOuterInsulationAverageOperatingTemperature = ((dNonPipeTouchingInnerSurfaceTemperature + dTempOfInnerSurfaceExposedToOuterLayer) / 2d);

                    // K value of the outer insulation at that mean temperature.
                    dOuterInsulationKValueAtHeatTransferEquilibrium = oNonPipeTouchingInsulationType.ThermalConductivityForTemperature(dOuterInsulationAverageOperatingTemperature);

                    // Thermal resistance of the outer layer
                    double dOuterInsulationKValueAtHeatTransferEquilibrium2 = (1d / (2d * Math.PI * dOuterInsulationKValueAtHeatTransferEquilibrium) * Math.Log(dNonPipeTouchingOutsideDiameterInInches / dNonPipeTouchingInsideDiameterInInches));

                    // Flow from between the layers to the outer surface through the outer layer.
                    dHeatLossThroughOuterInsulationLayer = (dNonPipeTouchingInnerSurfaceTemperature - dTempOfInnerSurfaceExposedToOuterLayer) / dOuterInsulationKValueAtHeatTransferEquilibrium2;

                    // Convective heat loss at the outer surface
                    double dConvectiveHeatLoss;
                    // Zero or negative wind uses the natural convection fit; otherwise the forced
                    // convection fit below is used.
                    if (dWindSpeedInFeetPerHour <= 0d)
                    {
                        // Natural convection: 0.27 × (ΔT/D)^0.25 × ΔT, with ΔT the surface minus
                        // ambient and D the outside diameter in feet.
                        dConvectiveHeatLoss = 0.27d * Math.Pow((dTempOfInnerSurfaceExposedToOuterLayer - dAmbientTemperatureImperial) / dNonPipeTouchingOutsideDiameterInFeet, 0.25d) * (dTempOfInnerSurfaceExposedToOuterLayer - dAmbientTemperatureImperial);
                    }
                    else
                    {
                        // Air properties are evaluated at the mean of the surface and ambient
                        // temperatures.
                        double dFilmTemperature = (dTempOfInnerSurfaceExposedToOuterLayer + dAmbientTemperatureImperial) / 2d;
                        // Same cubic fit as the k local in CalculateOverallSurfaceHeatLoss.
                        double dAirViscosity = 0.039399989d + .000068999929d * dFilmTemperature - .59997703e-7d * Math.Pow(dFilmTemperature, 2d) + .24447414e-13d * Math.Pow(dFilmTemperature, 3d);
                        // Same cubic fit as the density local in CalculateOverallSurfaceHeatLoss.
                        double dAirThermalConductivity = 0.013d + .000025000056d * dFilmTemperature - .20000549e-7d * Math.Pow(dFilmTemperature, 2d) - .11117753e-13d * Math.Pow(dFilmTemperature, 3d);
                        // Same cubic fit as the v local in CalculateOverallSurfaceHeatLoss.
                        double dPrandtlNumber = 0.71799946d - .00018999659d * dFilmTemperature + .10001456e-5d * Math.Pow(dFilmTemperature, 2d) + .80005726e-8d * Math.Pow(dFilmTemperature, 3d);
                        // Wind is in feet per hour and the diameter in feet, matching the units
                        // CalculateOverallSurfaceHeatLoss uses.
                        double dReynoldsNumber = 2116d / (53.3d * (dFilmTemperature + 460d)) * dWindSpeedInFeetPerHour * (dNonPipeTouchingOutsideDiameterInFeet / dAirViscosity);
                        // Forced convection: 0.0266 × conductivity / D × Re^0.805 × Pr^0.33 × ΔT.
                        dConvectiveHeatLoss = 0.0266d * dAirThermalConductivity / dNonPipeTouchingOutsideDiameterInFeet * Math.Pow(dReynoldsNumber, 0.805d) * Math.Pow(dPrandtlNumber, 0.33d) * (dTempOfInnerSurfaceExposedToOuterLayer - dAmbientTemperatureImperial);
                    }

                    // Radiative heat loss at the outer surface
                    double dRadiativeHeatLoss = (dTempOfInnerSurfaceExposedToOuterLayer.ConvertTemperatureImperialToRankine() - additionTerm) * 0.1714d * dEmissivity;

                    // Convection plus radiation per unit area, times π × D, gives loss per foot of
                    // pipe.
                    double dOverallHeatLoss = (dConvectiveHeatLoss + dRadiativeHeatLoss) * Math.PI * dNonPipeTouchingOutsideDiameterInFeet;

                    // Surface tolerance of 0.1, tighter than the 0.15 used between the layers.
                    bSurfaceConverged = Math.Abs(dHeatLossThroughOuterInsulationLayer - dOverallHeatLoss) < 0.1d;

                    // Keeps the previous sign so that overshooting ambient can be detected.
                    dPreviousSurfaceDifference = dCurrentSurfaceDifference;
                    // Positive means the outer layer delivers more heat than the surface sheds.
                    dCurrentSurfaceDifference = dHeatLossThroughOuterInsulationLayer - dOverallHeatLoss;

                    // Once converged, the surface temperature is left unchanged.
                    if (!bSurfaceConverged)
                    {
                        // Surface too cold: raise it without reaching the temperature between the
                        // layers.
                        if (dHeatLossThroughOuterInsulationLayer > dOverallHeatLoss)
                        {
                            // Near that temperature, move 10% of the gap, at most 0.5. Example:
                            // with 80 between the layers, a surface at 79.8 and a step of 0.5,
                            // 80.3 ≥ 80, so the surface gains 0.02.
                            if (dTempOfInnerSurfaceExposedToOuterLayer + calculation_dTempConstant >= dNonPipeTouchingInnerSurfaceTemperature)
                                dTempOfInnerSurfaceExposedToOuterLayer += System.Math.Min(0.5d, 0.1d * (dNonPipeTouchingInnerSurfaceTemperature - dTempOfInnerSurfaceExposedToOuterLayer));
                            else
                                dTempOfInnerSurfaceExposedToOuterLayer += calculation_dTempConstant;
                        }
                        else if (dPreviousSurfaceDifference <= 0d)
                        {
                            // Surface too hot right after a too-cold step, or on the first step:
                            // jump halfway to ambient, for example from 60 with ambient 50 to 55.
                            dTempOfInnerSurfaceExposedToOuterLayer = 0.5d * (dTempOfInnerSurfaceExposedToOuterLayer + dAmbientTemperatureImperial);
                        }
                        else if (dTempOfInnerSurfaceExposedToOuterLayer - 0.5d * calculation_dTempConstant <= dAmbientTemperatureImperial)
                        {
                            // Near ambient, step down 10% of the gap above ambient, at most 0.5,
                            // so the surface stays above ambient.
                            dTempOfInnerSurfaceExposedToOuterLayer -= System.Math.Min(0.5d, 0.1d * (dTempOfInnerSurfaceExposedToOuterLayer - dAmbientTemperatureImperial));
                        }
                        else
                        {
                            // The halved step persists for the rest of this pass; the next pass
                            // restarts from the band value.
                            calculation_dTempConstant *= 0.5d;
                            // Lowers the surface temperature by the halved step.
                            dTempOfInnerSurfaceExposedToOuterLayer -= calculation_dTempConstant;
                        }
                    }

                    // GalviniaBaseException ends the whole calculation once one pass exceeds 2000
                    // surface steps.
                    if (iOuterLayerLoopCount > 2000)
                        throw new GalviniaBaseException("NonPipeTouching heat loss does not converge.");

                } while (!bSurfaceConverged);

                // Holds the mean of the maintenance temperature and the temperature between the
                // layers, despite its name.
                dPipeTouchingInsulationMeanTemperatureImperial = dPipeTouchingInsulationTemperatureDifference;
                // These outputs are overwritten every pass, so the caller sees the values from the
                // converged pass.
                dNonPipeTouchingInsulationMeanTemperatureImperial = dOuterInsulationAverageOperatingTemperature;
                // Paired with the mean temperature just stored.
                dNonPipeTouchingInsulationKValueImperial = dOuterInsulationKValueAtHeatTransferEquilibrium;

                // Inner layer and outer layer flows must match before the result is accepted.
                bInnerAndOuterHeatLossConverged = Math.Abs(dHeatLossThroughOuterInsulationLayer - dHeatLossThroughInnerInsulationLayer) < INNER_AND_OUTER_HEAT_LOSS_FOR_CONVERGENCE_FACTOR;

                // When converged, the temperature between the layers is kept and the loop ends.
                if (!bInnerAndOuterHeatLossConverged)
                {
                    // The inner layer carries more, so the temperature between the layers rises,
                    // narrowing the inner drop and widening the outer one.
                    if (dHeatLossThroughInnerInsulationLayer > dHeatLossThroughOuterInsulationLayer)
                    {
                        // Capped below the maintenance temperature: near it, move 10% of the gap,
                        // at most 0.5.
                        if (dNonPipeTouchingInnerSurfaceTemperature + calculation_dTempConstantMinimum >= dMaintenanceTemperatureImperial)
                            dNonPipeTouchingInnerSurfaceTemperature += System.Math.Min(0.5d, 0.1 * (dMaintenanceTemperatureImperial - dNonPipeTouchingInnerSurfaceTemperature));
                        else
                            dNonPipeTouchingInnerSurfaceTemperature += calculation_dTempConstantMinimum;
                    }
                    else
                    {
                        // Lowering is bounded by the current outer surface temperature in the same
                        // way.
                        if (dNonPipeTouchingInnerSurfaceTemperature - calculation_dTempConstantMinimum <= dTempOfInnerSurfaceExposedToOuterLayer)
                            dNonPipeTouchingInnerSurfaceTemperature -= System.Math.Min(0.5d, 0.1 * (dNonPipeTouchingInnerSurfaceTemperature - dTempOfInnerSurfaceExposedToOuterLayer));
                        else
                            dNonPipeTouchingInnerSurfaceTemperature -= (calculation_dTempConstantMaximum);
                    }
                }
            } while (!bInnerAndOuterHeatLossConverged);

            #endregion

            // Return the average calculated heat loss
            return (dHeatLossThroughInnerInsulationLayer + dHeatLossThroughOuterInsulationLayer) / 2d / 3.413d;
        }
		#endregion

		#region Supporting Methods
		/// <summary>
		/// This assumes a one layer insulation type where the insulation is attached to the pipe.
		/// 
		/// SysDocument: QT0056 CalculateHeatLossForOneInsulationLayer
		/// </summary>
		private static double CalculateHeatLossForOneInsulationLayer
		(
            e_InsulationSize eInsulationSize,
			InsulationType oInsulationType,
            double dPipeTouchingOutsideDiameterInInches,
			double dPipeTouchingInsideDiameterInInches,
			double dMaintenanceTemperatureImperial,
			double dAmbientTemperatureImperial,
			double dWindSpeedImperial,
			double dEmissivity,
            out double dInsulationMeanTemperatureImperial,
            out double dInsulationKValueImperial,
            out int iInnerLayerLoopCount
		)
		{
			#region Declare Local Variables
			// Equals ((T + 460) / 100)^4; CalculateOverallSurfaceHeatLoss subtracts it from the
			// same power of the surface temperature.
			double dAmbientTemperatureInRankine = Math.Pow(dAmbientTemperatureImperial / 100.0d + 4.6d , 4);

			// Pipe diameters 
			double dPipeTouchingOutsideDiameterInFeet = dPipeTouchingOutsideDiameterInInches / 12.0d;
            // The contact resistance here uses the inside diameter, as does the two layer path.
            double dPipeTouchingInsideDiameterInFeet = dPipeTouchingInsideDiameterInInches / 12.0d;

			// Conductive resistance due to contact of cable with pipe.
            double dHeatLossDueToContactWithPipeInW_Ft;
            // Size FIVE has no contact resistance. Otherwise it is 1/(π × D × 2.5) with D the
            // inside diameter in feet; for 2.375 in (0.198 ft) that gives about 0.643.
            if (eInsulationSize == e_InsulationSize.FIVE)
                dHeatLossDueToContactWithPipeInW_Ft = 0d;
            else
                dHeatLossDueToContactWithPipeInW_Ft = 1d / (Math.PI * dPipeTouchingInsideDiameterInFeet * 2.5);

			// Wind speed in feet per hour.
			double dWindSpeedInFeetPerHour = dWindSpeedImperial * 5280d;
			#endregion

			// Forces the pipe above ambient so the bisection bracket is not empty. For example, 40
			// against an ambient of 50 becomes 51.
			if (dMaintenanceTemperatureImperial <= dAmbientTemperatureImperial)
			{
				// The adjusted value also appears in the trace message and the mean temperature.
				dMaintenanceTemperatureImperial = dAmbientTemperatureImperial + 1;
			}
			// Upper bound for the surface temperature.
			double dHigherTemperature = dMaintenanceTemperatureImperial;
			// Lower bound; the surface temperature stays between ambient and the maintenance
			// temperature.
			double dLowerTemperature = dAmbientTemperatureImperial;

			// Counts bisection steps; there is no upper limit on this loop.
			iInnerLayerLoopCount = 0;

			// K from the last step, returned as an output.
			double dInsulationKValueImperial2;
			// Surface loss for the current guess.
			double dSurfaceHeatLoss;
			// Current surface temperature guess, the midpoint of the bracket.
			double dMeanTemperature;
			// Mean insulation temperature for the current guess.
			double dMeanTemp;
			// Insulation conduction for the current guess.
			double dHeatLossThroughInsulation;
			// Bisects the surface temperature until conduction and surface loss agree within 0.1.
			do
			{
				// Passes are counted from 1.
				iInnerLayerLoopCount++;

				// Guessed surface temperature, halfway between the current bounds.
				dMeanTemperature = (dHigherTemperature + dLowerTemperature) / 2.0d;

				// Mean temperature of the insulation
				dMeanTemp = (dMaintenanceTemperatureImperial + dMeanTemperature) / 2.0d;
				// K is taken at the mean of the maintenance temperature and the guessed surface
				// temperature. With 150 and 50, the first guess is 100 and the mean is 125.
				dInsulationKValueImperial2 = oInsulationType.ThermalConductivityForTemperature(dMeanTemp);

				// Thermal resistance of the insulation
				double dResistance = (1.0d / (2.0d * Math.PI * dInsulationKValueImperial2)) * (Math.Log(dPipeTouchingOutsideDiameterInFeet / dPipeTouchingInsideDiameterInFeet));

                // Heat flow through the insulation
                dHeatLossThroughInsulation = (dMaintenanceTemperatureImperial - dMeanTemperature) / (dResistance + dHeatLossDueToContactWithPipeInW_Ft);

				// Heat loss from the surface to the surroundings
				dSurfaceHeatLoss = Heatloss.CalculateOverallSurfaceHeatLoss(dAmbientTemperatureImperial, dEmissivity, dMeanTemperature, dPipeTouchingOutsideDiameterInFeet, dWindSpeedInFeetPerHour, dAmbientTemperatureInRankine);

				// Bisect the surface temperature
				if (dHeatLossThroughInsulation > dSurfaceHeatLoss)
				{
					// Conduction exceeds surface loss, so the surface must be hotter: raise the
					// lower bound.
					dLowerTemperature = dMeanTemperature;
				}
				else
				{
					// The surface sheds too much, so it must be cooler: lower the upper bound.
					dHigherTemperature = dMeanTemperature;
				}
			} while (!(Math.Abs(dHeatLossThroughInsulation - dSurfaceHeatLoss) <= 0.1d));

			// Dividing by 3.413 gives the W/ft value this routine returns.
			double dHeatLossabc = dHeatLossThroughInsulation / 3.413d;

			// Indents the trace output so the message below appears nested.
			System.Diagnostics.Trace.Indent();
			// The message records the result, the temperatures used and the final K.
			TracePhysicsHelper.TraceInvariant( string.Format(CultureInfo.InvariantCulture, "Heatloss.CalculateHeatLossForOneInsulationLayer: Found insulation heat loss of {0}W/ft at maintenance temp: {1}°F, ambient temp {2}°F, last insulation K-value {3}", dHeatLossabc, dMaintenanceTemperatureImperial, dAmbientTemperatureImperial, dInsulationKValueImperial2) );
			// Restores the trace indent level.
			System.Diagnostics.Trace.Unindent();

			// Out params
		    dInsulationKValueImperial = dInsulationKValueImperial2;
		    // Mean temperature from the final bisection step.
		    dInsulationMeanTemperatureImperial = dMeanTemp;
	        // Returned as W/ft.
	        return dHeatLossabc;
		}

		#endregion

		#region Shared Supporting Methods
		/// <summary>
		/// SysDocument: QT0032 CalculateOverallSurfaceHeatLoss
		/// </summary>
        internal static double CalculateOverallSurfaceHeatLoss(double dAmbientTemperatureImperial, double dEmissivity, double dSurfaceTemperatureImperial, double dPipeTouchingOutsideDiameterInFeet, double dWindSpeedInFeetPerHour, double dAmbientTemperatureInRankine)
		{
			#region Declare Local Variables

			// Mean temperature between the surface and the air.
			double dInsulationMeanTemperatureImperial = (dSurfaceTemperatureImperial + dAmbientTemperatureImperial) / 2.0d;

			// Set below from the mean temperature and used as a factor in the Reynolds number.
			double dKInAir;
			// Used as the divisor in the Reynolds number.
			double k = 0.039399989d + .000068999929d * dInsulationMeanTemperatureImperial - .59997703e-7d * Math.Pow(dInsulationMeanTemperatureImperial, 2.0d) + .24447414e-13d * Math.Pow(dInsulationMeanTemperatureImperial, 3.0d);

			// Used as the conductivity-like factor in the forced convection term.
			double density = (0.013d + .000025000056d * dInsulationMeanTemperatureImperial - 0.20000549e-7d * Math.Pow(dInsulationMeanTemperatureImperial, 2.0d) - 0.11117753e-13d * Math.Pow(dInsulationMeanTemperatureImperial, 3.0d));

			// Raised to the 0.33 power in the forced convection term.
			double v = 0.71799946d - .00018999659d * dInsulationMeanTemperatureImperial + .10001456e-5d * Math.Pow(dInsulationMeanTemperatureImperial, 2.0d) + .80005726e-8d * Math.Pow(dInsulationMeanTemperatureImperial, 3.0d);

			// Same factor that dReynoldsNumber in CalculateHeatLoss places before the wind speed.
			dKInAir = (2116.0d / (53.3d * (dInsulationMeanTemperatureImperial + (460d) )));

			// Convective loss per unit area, before multiplying by π × D.
			double dConvectiveHeatLossInsulationSurface;
			// Still air uses the natural convection fit, which never reads the air property fits
			// above.
			if (dWindSpeedInFeetPerHour <= 0)
			{
				// 0.27 × (ΔT/D)^0.25 × ΔT, with ΔT the surface minus ambient and D in feet.
				dConvectiveHeatLossInsulationSurface = 0.27d * Math.Pow((dSurfaceTemperatureImperial - dAmbientTemperatureImperial) / dPipeTouchingOutsideDiameterInFeet, 0.25d) * (dSurfaceTemperatureImperial - dAmbientTemperatureImperial);
			}
			else
			{
				// Wind must be in feet per hour and the diameter in feet.
				double reynoldsNumber = dKInAir * dWindSpeedInFeetPerHour * (dPipeTouchingOutsideDiameterInFeet / k);
				// Holds the convection coefficient before ΔT is applied.
				double Nu = 0.0266d * density / dPipeTouchingOutsideDiameterInFeet * Math.Pow(reynoldsNumber, 0.805d) * Math.Pow(v, 0.33d);
				// Starts from the coefficient.
				dConvectiveHeatLossInsulationSurface = Nu;
				// Multiplied by the surface-to-ambient difference to give a flow per unit area.
				dConvectiveHeatLossInsulationSurface = dConvectiveHeatLossInsulationSurface * (dSurfaceTemperatureImperial - dAmbientTemperatureImperial);
			}
			// The ambient term must be passed in already as ((T + 460) / 100)^4, as
			// CalculateHeatLossForOneInsulationLayer builds it, since only the surface term is
			// raised here.
			double dRad = ((Math.Pow((dSurfaceTemperatureImperial + 460d) / 100.0d, 4.0d)) - dAmbientTemperatureInRankine) * 0.1714d * dEmissivity;
			// Per foot of pipe: loss per unit area times the outer circumference, π × D.
			return (dConvectiveHeatLossInsulationSurface + dRad) * Math.PI * dPipeTouchingOutsideDiameterInFeet;
			#endregion
		}
		#endregion
	}

    /// <summary>
    /// Pairs a heat loss with its safety-factored value; CalculateDesignHeatLoss returns one.
    /// </summary>
    internal struct HeatLossValues
    {
        #region Constructors
        /// <summary>
        /// Stores both figures without checking them; CalculateDesignHeatLoss passes the factored
        /// value as actual × (1 + factor/100).
        /// </summary>
        public HeatLossValues(double actual, double withSafetyFactor)
        {
            // Heat loss in W/ft before the safety factor.
            Actual = actual;
            // Heat loss after the safety factor is applied.
            WithSafetyFactor = withSafetyFactor;
        }
        #endregion

        #region Properties
        /// <summary>
        /// Unfactored heat loss.
        /// </summary>
        public double Actual
        {
            // Plain auto-property getter.
            get;
            // Settable, so a copy of the struct can be changed without affecting the original.
            set;
        }

        /// <summary>
        /// Factored heat loss.
        /// </summary>
        public double WithSafetyFactor
        {
            // Plain auto-property getter.
            get;
            // Settable; it is not recomputed if Actual changes.
            set;
        }
        #endregion
    }
}
