/*
 * Models one family of parallel heating cable. It computes the cable's output per foot from curve
 * fits in temperature, corrects that output for supply voltage, and turns it into circuit currents
 * and end-of-circuit values. CalculateQout picks a watt type from the cable number (0 to 7, two
 * groups of four ratings) and evaluates either a heater-output curve or a per-cable maximum curve.
 * When the supply voltage is off-nominal, it passes that output through vcorr_bsx_120 or
 * vcorr_bsx_240, depending on the cable's nominal rating. CalcAmpsAndWftlc calls CalculateQout,
 * applies the Parcable derating and aluminum-tape adjustments, and writes amps, bus resistance,
 * lengths and end voltage into the ParcableCalculations object for the Starting, TOW or BOW case.
 */
using System;
using Galvinia.Common.BizLib.PhysicsProvider;
using Galvinia.Common.DomainObjects.DataObjects;
using Galvinia.Common.PhysicsProvider;
using System.Globalization;
using Galvinia.Common.Base;

using TracePhysicsHelper = Galvinia.Common.Base.TracePhysicsHelper;

namespace Galvinia.Common.PhysicsProvider
{
	/// <summary>
	/// This class represents a parallel heat trace cable.
	/// </summary>
	internal class Parbsx : Parcable
	{
		/// <summary>
		/// Chooses the voltage correction by cable rating. Nominal 120 V parallel cables go to the
		/// 120 V fit, which takes no flag. All other cables go to the 240 V fit, which uses
		/// iOutOrMaxFlag to pick the watt type. The result is a corrected output, not a multiplier.
		/// </summary>
		internal virtual double VoltageCorrectionFactor(double dQCable,
			double dVoltage, Cable oCable, int iOutOrMaxFlag)
		{
			if (oCable.IsNominal120VoltParallelCable)
			{
				return vcorr_bsx_120(dQCable, dVoltage, oCable.CableNumber);
			}
			else
			{
				return vcorr_bsx_240(dQCable, dVoltage, oCable.CableNumber, iOutOrMaxFlag);
			}
		}

		internal virtual double vcorr_bsx_120(double modified_operating_power_output, double input_operating_voltage, int cable_number)
		{
			double vcorr_bsx_120 = 1.0;
			double save_modified_operating_power_output = 0;
			// Outputs above 18 are outside the fit's range. The polynomial is evaluated at 18 and
			// the result is scaled linearly afterwards.
			if (modified_operating_power_output > 18)
			{
				save_modified_operating_power_output = modified_operating_power_output;
				modified_operating_power_output = 18;
			}

			// Fourth-degree polynomial in supply voltage whose five coefficients are each
			// fifth-degree polynomials in the clamped output.
			vcorr_bsx_120 = (
				4.171468E-12 * Math.Pow(modified_operating_power_output,5)
				- 1.684529E-10 * Math.Pow(modified_operating_power_output,4)
				+ 2.313574E-9 * Math.Pow(modified_operating_power_output,3)
				- 1.173817E-8 * Math.Pow(modified_operating_power_output,2)
				+ 1.805783E-8 * modified_operating_power_output
				- 8.129359E-9) * Math.Pow(input_operating_voltage,4)
				+
				(
				- 1.215368E-9 * Math.Pow(modified_operating_power_output,5)
				+ 4.987326E-8 * Math.Pow(modified_operating_power_output,4)
				- 6.938059E-7 * Math.Pow(modified_operating_power_output,3)
				+ 3.517428E-6 * Math.Pow(modified_operating_power_output,2)
				- 5.549076E-6 * modified_operating_power_output
				+ 2.567496E-6
				) * Math.Pow(input_operating_voltage,3)
				+
			(
				8.906591E-8 * Math.Pow(modified_operating_power_output,5)
				- 3.820280E-6 * Math.Pow(modified_operating_power_output,4)
				+ 5.553513E-5 * Math.Pow(modified_operating_power_output,3)
				- .0002935130 * Math.Pow(modified_operating_power_output,2)
				+ .00055163360 * modified_operating_power_output
				- 0.0002543444
				) * Math.Pow(input_operating_voltage,2)
				+
			(
				- 4.23662E-7 * Math.Pow(modified_operating_power_output,5)
				+ 3.2904E-5 * Math.Pow(modified_operating_power_output,4)
				- 6.99491E-4 * Math.Pow(modified_operating_power_output,3)
				+  5.0628E-3 * Math.Pow(modified_operating_power_output,2)
				- 9.77039E-3 * modified_operating_power_output
				+  8.19544E-3
				) * input_operating_voltage
				+
			(
				- 9.502935E-7 * Math.Pow(modified_operating_power_output,5)
				- 1.03842E-5 * Math.Pow(modified_operating_power_output,4)
				+ 9.556292E-4 * Math.Pow(modified_operating_power_output,3)
				- 1.073835E-2 * Math.Pow(modified_operating_power_output,2)
				+ 3.454205E-2 * modified_operating_power_output
				- 3.727525E-2
				);

			// Runs only when the output was clamped. For example, an input of 27 is evaluated at
			// 18 and the result is multiplied by 27 / 18 = 1.5. Zero or negative inputs are never
			// scaled.
			if (save_modified_operating_power_output > 0)
			{
				save_modified_operating_power_output /= 18;
				vcorr_bsx_120 *= save_modified_operating_power_output;
			}

			return vcorr_bsx_120;
		}

		internal virtual double vcorr_bsx_240(double Qcable, double voltage, int cable_number, int out_or_max_flag)
		{
			// Watt types for cable numbers 0 to 7. The second four repeat the first four, so
			// cables 0 and 4, 1 and 5, and so on share a rating. A cable number outside 0 to 7
			// throws IndexOutOfRangeException at the lookup.
			double[] wtype_array = new Double[8];

			wtype_array[0] = 3;
			wtype_array[1] = 5;
			wtype_array[2] = 8;
			wtype_array[3] = 10;
			wtype_array[4] = 3;
			wtype_array[5] = 5;
			wtype_array[6] = 8;
			wtype_array[7] = 10;

			double wtype = 0;

			// In output mode the cable's own watt type is used; otherwise the next type up is
			// used. For example, cable 1 uses 5 in output mode and 8 otherwise.
			if (out_or_max_flag == ParcableConstants.HEATER_OUTPUT) // Factory setting mode
			{
				wtype = wtype_array[cable_number];
			}
			else
			{
				/* For field setting mode use the maximum wattage for cable */
				/* If cable is Type 10 use Type 12 */
				if (cable_number == 3 || cable_number == 7)
				{
					wtype = 12;
				}
				else
				{
					wtype = wtype_array[cable_number + 1];
				}
			}

			double vcorr_bsx_240 = 0;

			// Cubic in voltage whose coefficients are quadratics in Qcable, with each quadratic
			// coefficient linear in the watt type.
			vcorr_bsx_240 =
				(
				(2.62078E-10 * wtype - 6.22096E-9) * Math.Pow(Qcable, 2) +
				(1.82647E-9 * wtype - 4.59676E-8) * Qcable +
				(-5.12631E-9 * wtype + 6.95803E-8)
				) * Math.Pow(voltage, 3) +
				(
				(-1.06223E-7 * wtype + 2.27008E-6) * Math.Pow(Qcable, 2) +
				(-1.71335E-6 * wtype + 3.6872E-5) * Qcable +
				(1.60217E-6 * wtype - 2.27511E-5)
				) * Math.Pow(voltage, 2) +
				(
				(1.05069E-5 * wtype - .000181034) * Math.Pow(Qcable, 2) +
				(0.000307108 * wtype - 0.00209379) * Qcable +
				(-4.94315E-5 * wtype + 0.00110204)
				) * voltage +
				(
				(6.05741E-5 * wtype - .000463997) * Math.Pow(Qcable, 2) +
				(-0.00248634 * wtype + 0.0242712) * Qcable +
				(0.000706939 * wtype - 0.00593525)
				);

			return vcorr_bsx_240;
		}

		/// <summary>
		/// Qeff = Qout
		/// </summary>
		internal override double CalculateQout(double dTempToUse, Segment oSegment, Cable oCable, double dOperatingVoltage, int out_or_max_flag)
		{
            int cableNumber = oCable.CableNumber;
			// Same watt-type table and selection rule as vcorr_bsx_240, so a change to one should
			// be matched in the other.
			double[] wattTypes = new double[8];
			double wattType = 0.0;
			double qOut = 0.0;
			m_temp_watts_per_circuit_mult = 1.0; // we don't use this in parallel

			wattTypes[0] = 3.0;
			wattTypes[1] = 5.0;
			wattTypes[2] = 8.0;
			wattTypes[3] = 10.0;
			wattTypes[4] = 3.0;
			wattTypes[5] = 5.0;
			wattTypes[6] = 8.0;
			wattTypes[7] = 10.0;
			if (out_or_max_flag == ParcableConstants.HEATER_OUTPUT)
			{
				wattType = wattTypes[cableNumber];
			}
			else if (cableNumber == 3 || cableNumber == 7)
			{
				wattType = 12.0;
			}
			else
			{
				wattType = wattTypes[cableNumber + 1];
			}
			// Output mode uses one cubic in temperature whose coefficients depend on the watt
			// type. Otherwise, each pair of cable numbers sharing a rating has its own
			// fifth-degree curve in temperature.
			if (out_or_max_flag == ParcableConstants.HEATER_OUTPUT)
			{
				qOut = (-2.6653911E-09 * Math.Pow(wattType, 2.0) + 3.8239529E-08 * wattType + 9.2691927E-08) * Math.Pow(dTempToUse, 3.0) + (3.580119E-07 * Math.Pow(wattType, 2.0) - 2.3586038E-06 * wattType - 1.0164916E-05) * Math.Pow(dTempToUse, 2.0) + (0.00011938178 * Math.Pow(wattType, 2.0) - 0.0096625563 * wattType - 0.0024119076) * dTempToUse + (-0.0065309707 * Math.Pow(wattType, 2.0) + 1.484245 * wattType + 0.1344186);
			}
			else if (cableNumber == 0 || cableNumber == 4)
			{
				qOut = -2.9508513E-11 * Math.Pow(dTempToUse, 5.0) + 7.0001263E-09 * Math.Pow(dTempToUse, 4.0) - 8.3107342E-08 * Math.Pow(dTempToUse, 3.0) - 3.5986145E-05 * Math.Pow(dTempToUse, 2.0) - 0.046660575 * dTempToUse + 7.4032198;
			}
			else if (cableNumber == 1 || cableNumber == 5)
			{
				qOut = -6.6793823E-11 * Math.Pow(dTempToUse, 5.0) + 1.7681363E-08 * Math.Pow(dTempToUse, 4.0) - 7.2178778E-07 * Math.Pow(dTempToUse, 3.0) - 5.9447788E-05 * Math.Pow(dTempToUse, 2.0) - 0.068810733 * dTempToUse + 11.596067;
			}
			else if (cableNumber == 2 || cableNumber == 6)
			{
				qOut = -2.846896E-11 * Math.Pow(dTempToUse, 5.0) + 2.9305851E-09 * Math.Pow(dTempToUse, 4.0) + 5.2764607E-07 * Math.Pow(dTempToUse, 3.0) + 3.8222581E-06 * Math.Pow(dTempToUse, 2.0) - 0.08747878 * dTempToUse + 14.292722;
			}
			else if (cableNumber == 3 || cableNumber == 7)
			{
				qOut = -4.2249805E-11 * Math.Pow(dTempToUse, 5.0) + 5.9747108E-09 * Math.Pow(dTempToUse, 4.0) + 4.107115E-07 * Math.Pow(dTempToUse, 3.0) + 1.0614193E-05 * Math.Pow(dTempToUse, 2.0) - 0.10099555 * dTempToUse + 16.951693;
			}
			// Supplies within 0.1 V of 120 or 240 use the curve directly; anything else goes
			// through the voltage correction with the uncorrected output as input. The curve is
			// floored at zero first: the correction, quadratic in output, turns a negative output
			// above the cable's cut-off temperature into a large positive one.
			qOut = Math.Max(qOut, 0.0);
			// The band is exclusive, so exactly 119.9 V or 240.1 V is still corrected. For
			// example, 230 V goes through the fit chosen by the cable's rating, while 240.05 V
			// does not.
			if (!(dOperatingVoltage > 119.9 && dOperatingVoltage < 120.1)
				&& !(dOperatingVoltage > 239.9 && dOperatingVoltage < 240.1))
			{
				/* not a nominal 120 or 240 volt supply, correct for the voltage */
				if (oCable.IsNominal120VoltParallelCable)
				{
					qOut = vcorr_bsx_120(qOut, dOperatingVoltage, cableNumber);
				}
				else
				{
					qOut = vcorr_bsx_240(qOut, dOperatingVoltage, cableNumber, out_or_max_flag);
				}
			}

			// The corrected value can itself be negative, so it is floored again before returning.
			if (qOut < 0.0)
			{
				return 0.0;
			}
			return qOut;
		}

		internal override void CalcAmpsAndWftlc(Segment oSegment, Cable oCable, e_AmpsCalcFlag eAmpsCalcFlag, int NumPwrPoints, double Temperature,
					double dInputVoltage, double dAverageInputVoltage, double dSpiralRatio, ParcableCalculations oCalcs)
		{
			TracePhysicsHelper.TraceParallel(String.Format(CultureInfo.InvariantCulture, "{0} method start for {1}", "Parbsx.CalcAmpsAndWflc:", oSegment.DebugString));

			e_CableFamily eCableFamily = oCable.CableFamily.EnumValue;

			double dQCable;
			double dTempUsedInCalc = Temperature;
			// TOW and Starting evaluate the output with flag 1; every other case uses
			// HEATER_OUTPUT. Both pass the supply voltage, so off-nominal voltages are corrected
			// inside CalculateQout.
			if (eAmpsCalcFlag == e_AmpsCalcFlag.TOW || eAmpsCalcFlag == e_AmpsCalcFlag.Starting)
			{
				dQCable = CalculateQout(dTempUsedInCalc, oSegment, oCable, dInputVoltage, 1);   // Input voltage used for Calc
			}
			else
			{
				dQCable = CalculateQout(dTempUsedInCalc, oSegment, oCable, dInputVoltage, ParcableConstants.HEATER_OUTPUT);   // Input voltage used for Calc
			}

			// Copy taken before derating and the tape adjustment. The BOW branch passes it to the
			// derating factor for the end-of-circuit output.
			double dQCableInWindow = dQCable;  // needed to calc end voltage

			if (eAmpsCalcFlag != e_AmpsCalcFlag.Starting)
			{
				// Adjust the Actual Q for the spiral ratio -already done for startup
				dQCable *= Parcable.CalculatePipeDeratingFactor(dQCable, Defines.NON_HAZARDOUS, oSegment, oCable.CableFamily);
			}

			// Tape on metallic pipe scales the output and replaces the working temperature with an
			// equivalent steel temperature. The TOW and Starting branch then feeds that
			// temperature into the U value and sheath temperature.
			if (oSegment.PipeType.IsMetallic && oSegment.Connection.InstallationMethod.IsAluminumTape)
			{
				// apply the aluminum tape factor to Q
				double dAlAdder = Parcable.CalcPowerAdjustmentForAluminumOnMetal(dQCable, e_CableFamily.BSX);
				dQCable *= dAlAdder;

				// need to cacl an equiv ss temp for U value calcs
				bool bStarting = false;
				if (eAmpsCalcFlag == e_AmpsCalcFlag.TOW || eAmpsCalcFlag == e_AmpsCalcFlag.Starting)
				{
					bStarting = true;
				}

				dTempUsedInCalc = Parcable.CalcEquivSteelTemp(dQCable, dInputVoltage, dTempUsedInCalc, oCable, oSegment, bStarting);
			}
			
			TracePhysicsHelper.TraceParallel(String.Format(CultureInfo.InvariantCulture, "{0} found QCable: {1} for cable {2} in family {3} for {4}",
				"Parbsx.CalcAmpsAndWflc:", dQCable, oCable, eCableFamily, oSegment.DebugString));

			double dCondTemp;
			// TOW and Starting derive the conductor temperature from the U value, the sheath
			// temperature at minimum ambient, and the maintenance temperature. BOW takes the
			// conductor temperature from GetCondTemp instead.
			if (eAmpsCalcFlag == e_AmpsCalcFlag.TOW || eAmpsCalcFlag == e_AmpsCalcFlag.Starting)
			{
				double dUvalue = Parcable.CalculateUValue(dQCable, dTempUsedInCalc, oCable, oSegment);
				double dSheathTemp = CalcSheathTemp(dQCable, dUvalue, dTempUsedInCalc, oSegment, oCable,
					oSegment.Connection.MinAmbientTempImperial);
				dCondTemp = CalcConductorTemp(dQCable, dSheathTemp, oSegment.Circuit.MaintenanceTempImperial, oCable, oSegment);
			}
			else
			{
				dCondTemp = GetCondTemp();
			}

			// Bus resistance rises linearly with conductor temperature from its 68 F value. For
			// example, 1.0 ohms per 1000 ft, alpha 0.004 and 168 F give 1.0 × 1.4 / 1000 = 0.0014
			// ohms per foot.
			double dRBus = oCable.CableFamily.BusWireOhmsPerFootAt68F.Value *
				( 1 + (oCable.CableFamily.BusWireAlphaCoefficient.Value * (dCondTemp - 68)) ) / 1000; // convert from ohms per 1000ft to ohms per foot

			// Cable length per heater set: traced pipe length plus the equipment, power,
			// termination and construction allowances and an equal share of the extra allowance.
			// NumberOfHeaterSets must be nonzero for the share.
			double dTotalCable = oSegment.PipeLengthImperial * dSpiralRatio * oCalcs.TraceRatioPerHeaterSet
				+ oCalcs.EquipmentAllowancePerHeaterSetImperial + oCalcs.AdditionalPowerAllowanceImperial
				+ oSegment.CalculateTerminationAllowancePerHeaterSetImperial()
				+ oSegment.CalculateConstructionAllowancePerHeaterSetImperial(Convert.ToSingle(oCalcs.TraceRatioPerHeaterSet))
				+ (oSegment.ExtraAllowanceImperial / oCalcs.NumberOfHeaterSets);

			string str = "";
			// Current is total output over supply voltage, for example 5 W/ft × 200 ft / 240 V ≈
			// 4.17 A. A flag outside these three cases sets no result and traces an empty string.
			switch (eAmpsCalcFlag)
			{
				case e_AmpsCalcFlag.Starting:
					oCalcs.MaxAmps = (dQCable * dTotalCable) / dInputVoltage;
					str = String.Format(CultureInfo.InvariantCulture, "{0} called for startup amps, found value: {1}", "Parbsx.CalcAmpsAndWflc:", oCalcs.MaxAmps);
					break;
				case e_AmpsCalcFlag.TOW:
					oCalcs.TOW_OperatingAmps = (dQCable * dTotalCable) / dInputVoltage;
					str = String.Format(CultureInfo.InvariantCulture, "{0} called for TOW amps, found value: {1}", "Parbsx.CalcAmpsAndWflc:", oCalcs.TOW_OperatingAmps);
					break;
				case e_AmpsCalcFlag.BOW:
					{
						// Divides the supply between bus resistance R·L and load resistance
						// V²/(Q·L). With Q 5, R 0.0014 and L 200, Q·R·L² = 280 and q = 280 / (280
						// + 57600) ≈ 0.0048, so v ≈ 238.8 V at the far end.
						double q = (dQCable * dRBus * Math.Pow(dTotalCable, 2)) / ((dQCable * dRBus * Math.Pow(dTotalCable, 2)) + Math.Pow(dInputVoltage, 2));
						double v = dInputVoltage * (1 - q);

						double dVoltageForFBT;
						// Nominal voltage for the cable's rating, which keeps the following
						// CalculateQout call inside the no-correction band.
						if (oCable.IsNominal120VoltParallelCable)
						{
							dVoltageForFBT = 120;
						}
						else
						{
							dVoltageForFBT = 240;
						}
						// we need to calc the amb q at maint temp

						double dAmpQForFBT = CalculateQout(oSegment.Circuit.MaintenanceTempImperial, oSegment, oCable, dVoltageForFBT, ParcableConstants.HEATER_OUTPUT);

						// The maintenance-temperature output is derated with the factor for the
						// in-window output taken before derating, then tape-adjusted the same way
						// as the main output.
						dAmpQForFBT *= Parcable.CalculatePipeDeratingFactor(dQCableInWindow, Defines.NON_HAZARDOUS, oSegment, oCable.CableFamily);

						if (oSegment.PipeType.IsMetallic && oSegment.Connection.InstallationMethod.IsAluminumTape)
						{
							// apply the aluminum tape factor to Q
							double dAlAdder = Parcable.CalcPowerAdjustmentForAluminumOnMetal(dAmpQForFBT, e_CableFamily.BSX);
							dAmpQForFBT *= dAlAdder;
						}

						// The result is an output at the end voltage, held in dTempUsedInCalc and
						// stored as CableOutputEndImperial. Flag 0 goes to the 240 V fit's
						// watt-type choice.
						dTempUsedInCalc = VoltageCorrectionFactor(dAmpQForFBT, v, oCable, 0);

						// Amps use the supply voltage, not the end voltage. Circuit length and
						// total cable both take the per-heater-set length.
						oCalcs.BOW_OperatingAmps = (dQCable * dTotalCable) / dInputVoltage;
						oCalcs.BusWireResistance = dRBus;

						oCalcs.CableOutputEndImperial = dTempUsedInCalc;
						oCalcs.CableOutputBottomOfWindowImperial = dQCable;
						oCalcs.CircuitLengthImperial = dTotalCable;
						oCalcs.TotalCableImperial = dTotalCable;
						oCalcs.VoltageEndOfSegment = v;

						str = String.Format(CultureInfo.InvariantCulture, "{0} called for BOW amps, found value: {1}"
							+ "\tRBus: {2}, CableOutputEnd: {3}, CableOutput: {4}, TotalCable: {5}, Voltage End: {6}",
							"Parbsx.CalcAmpsAndWflc:", oCalcs.BOW_OperatingAmps, dRBus,
							oCalcs.CableOutputEndImperial, oCalcs.CableOutputBottomOfWindowImperial,
							oCalcs.TotalCableImperial, oCalcs.VoltageEndOfSegment);
					}
					break;
			}

			TracePhysicsHelper.TraceParallel(str);

			TracePhysicsHelper.TraceParallel(String.Format(CultureInfo.InvariantCulture, "{0} method end for {1}", "Parbsx.CalcAmpsAndWflc:", oSegment.DebugString));
		}
	}
}
