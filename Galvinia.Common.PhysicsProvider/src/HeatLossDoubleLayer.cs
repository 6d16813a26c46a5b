using System;
using System.Globalization;
using Galvinia.Common.Base;
using Galvinia.Common.Base.Exceptions;
using Galvinia.Common.BizLib.PhysicsProvider;
using Galvinia.Common.DomainObjects.DataObjects;

namespace Galvinia.Common.PhysicsProvider
{
    /// <summary>
    /// Used for the air gap between a traced pipe's inner insulation layer and an outer layer set
    /// apart from it.
    /// </summary>
    internal static class HeatLossDoubleLayer
	{
		/// <summary>
		/// Iterates the temperatures of the inner layer surface, the annulus, and both surfaces of the outer layer until the heat flows balance.
		/// </summary>
        /// <param name="bIsCableOn">This function is reused for initial calculations. Is this a cable output calc or a pipe only calc.</param>
        /// <returns>The outer surface temperature of the pipe touching insulation, i.e. the annulus wall temperature.</returns>
		internal static double CalculateMaximumAnnulusTemperatureImperial
		(
			ParcableCalculations oCalcs,
			bool bIsCableOn,
            InsulationType oPipeTouchingInsulationType,
            double dPipeTouchingOutsideDiameterInInches,
			double dPipeTouchingInsideDiameterInInches,
			InsulationType oNonPipeTouchingInsulationType,
			double dNonPipeTouchingOutsideDiameterInInches,
			double dNonPipeTouchingInsideDiameterInInches,
			double dAmbientTemperatureImperial,
			double dWindSpeedImperial,
			double dEmissivity,
			double dExposureTemperatureImperial
		)
		{
			// If exposure temperature is not above the ambient temperature, there is no heat flowing outwards.
            if (dExposureTemperatureImperial <= dAmbientTemperatureImperial)
                throw new ArgumentException(string.Format(CultureInfo.InvariantCulture, "dExposureTemperatureImperial: {0} must be greater than dAmbientTemperatureImperial: {1}", dExposureTemperatureImperial, dAmbientTemperatureImperial), "dExposureTemperatureImperial");

            // Flow control variables
			bool bOuterInsulationSurfaceTempSettled = false;
			// These four flags are all reassigned inside their own loops before they are read.
			bool bOuterAnnulusTempSettled = false;
			bool bAnnTempSettled = false;
			bool bInnerInsTempSettled = false;

			// Initial temps.
            double dCurrentOuterInsulationTemp = (dAmbientTemperatureImperial + 5);
			// Start guesses: the annulus at the middle, the inner wall 10° above it, and the outer
			// layer's inner face 10° below it.
			double dCurrentAnnulusTemp = ((dExposureTemperatureImperial + dAmbientTemperatureImperial) / 2.0d);
			double dTempOfOuterInsulationFromCurrentAnnulusTemp = (dCurrentAnnulusTemp - 10);
			double dCurrentInnerInsulationTemp = (dCurrentAnnulusTemp + 10);

			// If the initial temperatures are outside ambient and exposure temperatures, recalculate.
            if (dCurrentInnerInsulationTemp >= dExposureTemperatureImperial || dTempOfOuterInsulationFromCurrentAnnulusTemp <= dCurrentOuterInsulationTemp || dCurrentOuterInsulationTemp >= dExposureTemperatureImperial)
			{
                // Replaces the above temps, but sets the incremental differential of each temp to 20% of the difference (exposure,  ambient).
                double calculatedDifferential = ((dExposureTemperatureImperial - dAmbientTemperatureImperial) * 0.2d);
                // A fallback start for a small range between exposure and ambient. The
                // temperatures are spaced evenly at 20%, 40%, 60% and 80% of the range above
                // ambient.
                dCurrentOuterInsulationTemp = (dAmbientTemperatureImperial + calculatedDifferential);
                dTempOfOuterInsulationFromCurrentAnnulusTemp = (dCurrentOuterInsulationTemp + calculatedDifferential);
                dCurrentAnnulusTemp = (dTempOfOuterInsulationFromCurrentAnnulusTemp + calculatedDifferential);
                dCurrentInnerInsulationTemp = (dCurrentAnnulusTemp + calculatedDifferential);
			}

			// Convert some inputs.
            double dOuterDiameterInFeet = SystemExtensions.ConvertInchesToFeet(dPipeTouchingOutsideDiameterInInches);
            // Despite the name, this is the outer layer's bore, the outer wall of the annulus.
            double dInnerDiameterInFeet = SystemExtensions.ConvertInchesToFeet(dNonPipeTouchingInsideDiameterInInches);
            // The outer surface diameter, used for heat loss to the surroundings.
            double dOuterOuterDiameterInFeet = SystemExtensions.ConvertInchesToFeet(dNonPipeTouchingOutsideDiameterInInches);
			double dWindSpeedInFeetPerHour = dWindSpeedImperial * 5280d;

			// Ambient temp to rankine.
            double dAmbientTempInRankine = dAmbientTemperatureImperial.ConvertTemperatureImperialToRankine();

            double dInnerInsulationTemp;
            double dInnerInsulationK;
            double dOuterInsulationTemp;
            double dOuterInsulationK;

			#region Main Annulus Calc - Iterate to find equilibrium in annulus.
			// Four nested balances, from outermost to innermost: the inner wall against the
			// annulus, the annulus itself, the outer face against the annulus, and the outer
			// surface. Each inner balance is solved again for every outer step. None of the loops
			// has an iteration cap.
			do
            {
                // Heat flow from the pipe through the inner layer.
				double dHeatloss = CalculateHeatFlowThroughInsulationLayer
                (
                    oPipeTouchingInsulationType,
                    dPipeTouchingOutsideDiameterInInches,
                    dPipeTouchingInsideDiameterInInches,
                    dExposureTemperatureImperial,
                    dCurrentInnerInsulationTemp,
                    out dInnerInsulationTemp,
                    out dInnerInsulationK
                );

				// Heat added by the cables into the annulus.
                if (bIsCableOn)
                {
                    // Cable output is evaluated at the current inner wall temperature and added to
                    // the inner flow for each trace.
                    var calculatedAmps = Parcable.CalculateParcableQMaxPerPass(oCalcs.InputVoltage, dCurrentInnerInsulationTemp, oCalcs, 1d, false);
                    dHeatloss += calculatedAmps * oCalcs.TraceRatioPerHeaterSet;
                }

                double dHeatlossLoopUp2;
                do
                {
                    // Convective heat transfer from the inner layer into the annulus.
                    dHeatlossLoopUp2 = CalculateConvectiveHeatTransferToOrFromTheAnnulus(dCurrentInnerInsulationTemp, dCurrentAnnulusTemp, dOuterDiameterInFeet);

                    double dLowerTemperatureHT;
                    do
                    {
                        // Convective heat transfer from the annulus into the outer layer.
                        dLowerTemperatureHT = CalculateConvectiveHeatTransferToOrFromTheAnnulus(dCurrentAnnulusTemp, dTempOfOuterInsulationFromCurrentAnnulusTemp, dInnerDiameterInFeet);

                        double dHeatLossThroughOuterinsulationLayer;
                        do
                        {
                            // Heat loss through outer layer
                            dHeatLossThroughOuterinsulationLayer = CalculateHeatFlowThroughInsulationLayer
                            (
                                oNonPipeTouchingInsulationType,
                                dNonPipeTouchingOutsideDiameterInInches,
                                dNonPipeTouchingInsideDiameterInInches,
                                dTempOfOuterInsulationFromCurrentAnnulusTemp,
                                dCurrentOuterInsulationTemp,
                                out dOuterInsulationTemp,
                                out dOuterInsulationK
                            );

                            // Heat loss from the outer surface to the surroundings
                            double dSurfaceHeatLoss = Heatloss.CalculateOverallSurfaceHeatLoss(dAmbientTemperatureImperial, dEmissivity, dCurrentOuterInsulationTemp, dOuterOuterDiameterInFeet, dWindSpeedInFeetPerHour, dAmbientTempInRankine);

                            bOuterInsulationSurfaceTempSettled = Math.Abs(dSurfaceHeatLoss - dHeatLossThroughOuterinsulationLayer) < 0.05d;

                            if (!bOuterInsulationSurfaceTempSettled)
                            {
                                if (dSurfaceHeatLoss > dHeatLossThroughOuterinsulationLayer)
                                {
                                    // The surface loses more heat than reaches it, so the surface
                                    // temperature is halved toward ambient.
                                    dCurrentOuterInsulationTemp = (dCurrentOuterInsulationTemp + dAmbientTemperatureImperial) / 2.0;
                                }
                                else
                                {
                                    // The surface temperature's excess over ambient is raised by
                                    // half. This relaxation step never lets it cross ambient.
                                    dCurrentOuterInsulationTemp = dCurrentOuterInsulationTemp + ((dCurrentOuterInsulationTemp - dAmbientTemperatureImperial) / 2.0);
                                }
                            }
                        } while (!bOuterInsulationSurfaceTempSettled);

                        // Heat flow into the outer layer must equal the heat flow through it.
                        bOuterAnnulusTempSettled = Math.Abs(dHeatLossThroughOuterinsulationLayer - dLowerTemperatureHT) < 0.05d;

                        if (!bOuterAnnulusTempSettled)
                        {
                            double dDiffOuterToAnn = dLowerTemperatureHT - dHeatLossThroughOuterinsulationLayer;
                            // A relaxed step of 10% of the flow mismatch. The mismatch is in flow
                            // units, so the size of the step depends on the scale of the flows.
                            dTempOfOuterInsulationFromCurrentAnnulusTemp += 0.1d * dDiffOuterToAnn;
                        }
                    } while (!bOuterAnnulusTempSettled);

                    // Heat flow into the annulus must equal the heat flow out of it.
                    bAnnTempSettled = Math.Abs(dHeatlossLoopUp2 - dLowerTemperatureHT) < 0.05d;

                    if (!bAnnTempSettled)
                    {
                        double dDiffAnnulus = dHeatlossLoopUp2 - dLowerTemperatureHT;
                        dCurrentAnnulusTemp += 0.1d * dDiffAnnulus;
                    }
                } while (!bAnnTempSettled);

                // Heat flow through the inner layer must equal the heat flow into the annulus.
                bInnerInsTempSettled = Math.Abs(dHeatloss - dHeatlossLoopUp2) < 0.05d;

                if (!bInnerInsTempSettled)
                {
                    double dDiffInnerToAnn = dHeatloss - dHeatlossLoopUp2;
                    dCurrentInnerInsulationTemp += 0.1d * dDiffInnerToAnn;
                }
            } while (!bInnerInsTempSettled);
			#endregion

            if (bIsCableOn)
            {
                // Only a cable-on run writes the k values and mean temperatures to oCalcs. A
                // pipe-only run leaves them unchanged.
                oCalcs.PipeTouchingInsulationKValueImperial = dInnerInsulationK;
                oCalcs.PipeTouchingInsulationMeanTempImperial = dInnerInsulationTemp;
                oCalcs.NonPipeTouchingInsulationKValueImperial = dOuterInsulationK;
                oCalcs.NonPipeTouchingInsulationMeanTempImperial = dOuterInsulationTemp;
            }

            // The annulus wall temp
            return dCurrentInnerInsulationTemp;
        }

		/// <summary>
		/// 
		/// SysDocument: QT0029 CalculateHeatFlowThroughInsulationLayer, Called "Internal control volume heat transfer" in the flow chart.
		/// </summary>
		private static double CalculateHeatFlowThroughInsulationLayer
		(
			InsulationType oInsulationType, 
			double dOuterDiameterInInches,
			double dInnerDiameterInInches,
			double dInnerTemperatureImperial,
            double dOuterTemperatureImperial,
            out double dAverageTemperatureImperial,
            out double dKValueImperial
		)
		{
            // The k value is taken at the layer's mean temperature. This average is also returned
            // for reporting.
            dAverageTemperatureImperial = ((dInnerTemperatureImperial + dOuterTemperatureImperial) / 2.0d);

            // K value of the insulation at its average temperature for heat loss calculation.
            dKValueImperial = oInsulationType.ThermalConductivityForTemperature(dAverageTemperatureImperial);

			// Temperature difference across the layer
            double dHeatLossTemperature = dInnerTemperatureImperial - dOuterTemperatureImperial;

			// Thermal resistance of the layer
            double dInsulationTransferArea = (1.0d / (2.0d * Math.PI * dKValueImperial)) * Math.Log(dOuterDiameterInInches / dInnerDiameterInInches);

            // Positive when the inner face is hotter. The diameter ratio only needs to be unit
            // free.
            return dHeatLossTemperature / dInsulationTransferArea;
		}

		/// <summary>
		/// SysDocument: QT0030 CalculateConvectiveHeatTransferToOrFromTheAnnulus
		/// </summary>
		private static double CalculateConvectiveHeatTransferToOrFromTheAnnulus(double dHigherTemperatureImperial, double dLowerTemperatureImperial, double dDiameterInFeet)
		{
			// The natural convection form. A negative difference gives NaN from Math.Pow.
			double dTempDifference = dHigherTemperatureImperial - dLowerTemperatureImperial;
            return (0.27 * Math.Pow(dTempDifference / dDiameterInFeet, 0.25)) * Math.PI * dDiameterInFeet * dTempDifference;
		}
	}
}
