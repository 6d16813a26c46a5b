/*
 * Computes cable output wattage for a second set of cable types with the same kind of fitted
 * polynomials as Parhtsx, overriding Parcable.CalculateQout. CalculateQout takes a base value per
 * type from an eight-entry table and evaluates a fit chosen by whether the cable is a nominal 120
 * V cable, the output-or-maximum flag, the type and, for some types, whether the temperature is
 * below 50. It then corrects the result through vcorr_ksx_120 or vcorr_ksx_240 when the operating
 * voltage is off 120 and 240. There are only two voltage groups: every cable that is not a nominal
 * 120 V cable is handled with the 240 V fits.
 */
using System;
using Galvinia.Common.DomainObjects.DataObjects;

namespace Galvinia.Common.PhysicsProvider
{
    internal class Parksx : Parcable
    {
        /// <summary>
        /// 120 Volt Watt per circuit Adjustment for V>120 and V< 110
        /// </summary>
        internal double vcorr_ksx_120(double Qcable, double voltage, int cable_number)
        {
            double vcorr;
            // Uses the same coefficients as Parhtsx.vcorr_htsx_120: a quintic in voltage with
            // cubic-in-Qcable weights. The result is the corrected output itself, which
            // CalculateQout stores in place of the uncorrected one.
            vcorr = (-3.7960495E-13 * Math.Pow(Qcable, 3.0) + 1.5940663E-11 * Math.Pow(Qcable, 2.0) - 1.2727152E-10 * Qcable + 2.9086427E-10) * Math.Pow(voltage, 5.0) + (1.1679869E-10 * Math.Pow(Qcable, 3.0) - 4.3334285E-09 * Math.Pow(Qcable, 2.0) + 3.0189757E-08 * Qcable - 7.0430768E-08) * Math.Pow(voltage, 4.0) + (-1.1497421E-08 * Math.Pow(Qcable, 3.0) + 3.1588694E-07 * Math.Pow(Qcable, 2.0) - 1.8660181E-06 * Qcable + 4.7309126E-06) * Math.Pow(voltage, 3.0) + (4.0566865E-07 * Math.Pow(Qcable, 3.0) - 4.273969E-06 * Math.Pow(Qcable, 2.0) + 7.9320104E-05 * Qcable - 6.6912051E-05) * Math.Pow(voltage, 2.0) + (-6.3404811E-06 * Math.Pow(Qcable, 3.0) + 0.00014806315 * Math.Pow(Qcable, 2.0) - 9.968291E-05 * Qcable + 0.0012957495) * voltage + (1.3182338E-05 * Math.Pow(Qcable, 3.0) - 0.00015003799 * Math.Pow(Qcable, 2.0) + 0.0010063683 * Qcable - 8.3051268E-05);
            return vcorr;
        }

        /// <summary>
        /// Each fit is quadratic in Qcable, with voltage up to the third power for type 4 and up to
        /// the fourth for types 5 to 7.
        /// </summary>
        internal double vcorr_ksx_240(double Qcable, double voltage, int cable_number, int out_or_max_flag)
        {
            double vcorr240 = Qcable;

            // These cases reuse the htsx 240 V fits, mapped as 4 to htsx 6/7, 5 to 8, 6 to 10 and
            // 7 to 11. The htsx type 9 fit has no counterpart here. Any other type has no fit and
            // keeps its uncorrected output.
            switch (cable_number)
            {
                case 4:
                    vcorr240 = (4.6241132E-11 * Math.Pow(Qcable, 2.0) - 3.0802668E-08 * Qcable + 1.6794828E-12) * Math.Pow(voltage, 3.0) + (-2.4272835E-08 * Math.Pow(Qcable, 2.0) + 2.5752946E-05 * Qcable + 5.5426108E-10) * Math.Pow(voltage, 2.0) + (3.1552262E-06 * Math.Pow(Qcable, 2.0) - 0.00023964185 * Qcable - 2.3141059E-07) * voltage + (1.109874E-06 * Math.Pow(Qcable, 2.0) - 2.7028475E-05 * Qcable + 2.3716594E-07);
                    break;
                case 5:
                    vcorr240 = (-7.8447289E-14 * Math.Pow(Qcable, 2.0) - 1.0594947E-10 * Qcable + 9.6952833E-10) * Math.Pow(voltage, 4.0) + (3.6312158E-11 * Math.Pow(Qcable, 2.0) - 3.9890517E-09 * Qcable - 5.0829318E-07) * Math.Pow(voltage, 3.0) + (-5.5315789E-09 * Math.Pow(Qcable, 2.0) + 2.4442421E-05 * Qcable + 7.8574209E-05) * Math.Pow(voltage, 2.0) + (3.3216395E-07 * Math.Pow(Qcable, 2.0) - 5.523404E-06 * Qcable - 0.002978885) * voltage + (-2.0881535E-06 * Math.Pow(Qcable, 2.0) + 7.5585319E-05 * Qcable - 0.00071298519);
                    break;
                case 6:
                    vcorr240 = (-2.6309211E-14 * Math.Pow(Qcable, 2.0) + 1.0777155E-10 * Qcable + 2.0399775E-09) * Math.Pow(voltage, 4.0) + (1.9156053E-11 * Math.Pow(Qcable, 2.0) - 1.1176248E-07 * Qcable - 1.3541384E-06) * Math.Pow(voltage, 3.0) + (-5.4606842E-09 * Math.Pow(Qcable, 2.0) + 3.2233548E-05 * Qcable + 0.00029012545) * Math.Pow(voltage, 2.0) + (2.4719105E-07 * Math.Pow(Qcable, 2.0) + 0.0013923318 * Qcable - 0.019962085) * voltage + (7.8234042E-05 * Math.Pow(Qcable, 2.0) - 0.0033832713 * Qcable + 0.031442136);
                    break;
                case 7:
                    vcorr240 = (2.4331864E-12 * Math.Pow(Qcable, 2.0) + 3.9679226E-10 * Qcable - 4.1985084E-10) * Math.Pow(voltage, 4.0) + (-1.6517544E-09 * Math.Pow(Qcable, 2.0) - 2.9602102E-07 * Qcable + 2.7690976E-07) * Math.Pow(voltage, 3.0) + (3.3135162E-07 * Math.Pow(Qcable, 2.0) + 6.2845965E-05 * Qcable - 4.6864475E-05) * Math.Pow(voltage, 2.0) + (-1.8130402E-05 * Math.Pow(Qcable, 2.0) + 0.00065320491 * Qcable + 0.0010874352) * voltage + (1.9749388E-05 * Math.Pow(Qcable, 2.0) - 0.00071623003 * Qcable + 0.0025066564);
                    break;
            }
            return vcorr240;
        }


        internal override double CalculateQout(double dTempToUse, Segment oSegment, Cable oCable, double dOperatingVoltage, int iOutOrMaxFlag)
        {
            // The cable number indexes cableRates directly, so heater output needs types 0 to 7.
            // The other path throws IndexOutOfRangeException for types 8 and above, since they
            // fall through to reading cableType + 1.
            int cableType = oCable.CableNumber;

            //The base temperature to use per cable.
            double[] cableRates = new double[8];
            double dBaseTemp = 0;
            double dQout = 0;

            //Some operations require cable/circuit multipliers, like Diagonal Cutting
            m_temp_watts_per_circuit_mult = 1.0;

            // Two identical runs, types 0–3 and 4–7, with base values 5, 10, 15 and 20.
            cableRates[0] = 5.0;
            cableRates[1] = 10.0;
            cableRates[2] = 15.0;
            cableRates[3] = 20.0;
            cableRates[4] = 5.0;
            cableRates[5] = 10.0;
            cableRates[6] = 15.0;
            cableRates[7] = 20.0;

            if (iOutOrMaxFlag == ParcableConstants.HEATER_OUTPUT)
            {
                // Example: type 5 with heater output gives dBaseTemp 10.
                dBaseTemp = cableRates[cableType];
            }
            else
            {
                // For other flags each type gets a value at or above its own table entry: types
                // 0/4 get 9, 1/5 get 13, 3/7 get 23.5. The remaining types 2 and 6 read the next
                // entry, which is 20 in both runs, so within 0 to 7 this path never crosses into
                // the other run.
                if (cableType == 3 || cableType == 7)
                {
                    dBaseTemp = 23.5f;
                }
                else if(cableType == 0 || cableType == 4)
                {
                    dBaseTemp = 9.0f;
                }
                else if (cableType == 1 || cableType == 5)
                {
                    dBaseTemp = 13.0f;
                }
                else
                {
                    dBaseTemp = cableRates[cableType + 1];
                }
                

            }
            // Any cable not flagged as nominal 120 V falls to the 240 V fits. A flag/type pair
            // that matches no inner branch leaves dQout at 0.
            if (oCable.IsNominal120VoltParallelCable)
            {
                // These are Parhtsx's 120 V fits, with types 2/3 taking the place of 4/5 and types
                // 0/1 the place of 0–3. Heater output uses the full fit for every type.
                if (iOutOrMaxFlag == ParcableConstants.HEATER_OUTPUT || (iOutOrMaxFlag == 1 && (cableType == 2 || cableType == 3)))
                {
                    dQout = (-2.03623785E-18 * Math.Pow(dBaseTemp, 6) + 1.70968315E-16 * Math.Pow(dBaseTemp, 5) - 5.39127458E-15 * Math.Pow(dBaseTemp, 4) + 7.73993042E-14 * Math.Pow(dBaseTemp, 3) - 4.27852768E-13 * Math.Pow(dBaseTemp, 2) - 4.17215745E-13 * dBaseTemp + 9.96577193E-13) * Math.Pow(dTempToUse, 5) + (1.67608821E-15 * Math.Pow(dBaseTemp, 6) - 1.40408933E-13 * Math.Pow(dBaseTemp, 5) + 4.39777942E-12 * Math.Pow(dBaseTemp, 4) - 6.2481678E-11 * Math.Pow(dBaseTemp, 3) + 3.46851253E-10 * Math.Pow(dBaseTemp, 2) + 1.57674269E-10 * dBaseTemp - 7.27529654E-10) * Math.Pow(dTempToUse, 4) + (-4.3391066E-13 * Math.Pow(dBaseTemp, 6) + 3.6694167E-11 * Math.Pow(dBaseTemp, 5) - 1.1593391E-09 * Math.Pow(dBaseTemp, 4) + 1.6673936E-08 * Math.Pow(dBaseTemp, 3) - 9.8162025E-08 * Math.Pow(dBaseTemp, 2) + 5.2590461E-08 * dBaseTemp + 1.4866546E-07) * Math.Pow(dTempToUse, 3) + (2.8710399E-11 * Math.Pow(dBaseTemp, 6) - 2.52075332E-09 * Math.Pow(dBaseTemp, 5) + 8.3064902E-08 * Math.Pow(dBaseTemp, 4) - 1.26575485E-06 * Math.Pow(dBaseTemp, 3) + 8.78427057E-06 * Math.Pow(dBaseTemp, 2) - 1.93885813E-05 * dBaseTemp - 4.16791828E-06) * Math.Pow(dTempToUse, 2) + (4.8671357E-08 * Math.Pow(dBaseTemp, 4) - 1.8714069E-06 * Math.Pow(dBaseTemp, 3) - 5.9007508E-06 * Math.Pow(dBaseTemp, 2) - 0.0022783778 * dBaseTemp - 0.0012420028) * dTempToUse + (1.13601093 * dBaseTemp);
                }
                else if (iOutOrMaxFlag == 1 && (cableType >= 0 && cableType <= 1))
                {
                    dQout = (-1.0076803E-13 * dBaseTemp - 2.4540438E-12) * Math.Pow(dTempToUse, 5) + (9.4834078E-11 * dBaseTemp + 1.3056939E-09) * Math.Pow(dTempToUse, 4) + (-3.9731698E-08 * dBaseTemp - 1.8543062E-07) * Math.Pow(dTempToUse, 3) + (8.3281201E-06 * dBaseTemp + 2.2893005E-06) * Math.Pow(dTempToUse, 2) + (-0.0027614083 * dBaseTemp - 0.0015116995) * dTempToUse + (1.1206848 * dBaseTemp + 0.10804089);
                }
            }
            else
            {
                // These are Parhtsx's 240 V fits. Heater output, or flag 1 with types 6 and 7, use
                // the full fit. Flag 1 with types 4 and 5 switches fit at dTempToUse 50, e.g. 49.9
                // uses the first narrower fit and 50.0 the second.
                if (iOutOrMaxFlag == ParcableConstants.HEATER_OUTPUT || (iOutOrMaxFlag == 1 && (cableType == 6 || cableType == 7)))
                {
                    dQout = (2.1580168E-19 * Math.Pow(dBaseTemp, 6.0) - 6.8375161E-17 * Math.Pow(dBaseTemp, 5.0) + 4.3720704E-15 * Math.Pow(dBaseTemp, 4.0) - 1.1071853E-13 * Math.Pow(dBaseTemp, 3.0) + 1.24687E-12 * Math.Pow(dBaseTemp, 2.0) - 5.9286297E-12 * dBaseTemp + 4.8875892E-12) * Math.Pow(dTempToUse, 5.0) + (1.487076E-16 * Math.Pow(dBaseTemp, 6.0) + 2.7285723E-14 * Math.Pow(dBaseTemp, 5.0) - 2.6725492E-12 * Math.Pow(dBaseTemp, 4.0) + 7.8737032E-11 * Math.Pow(dBaseTemp, 3.0) - 9.7087988E-10 * Math.Pow(dBaseTemp, 2.0) + 4.8672889E-09 * dBaseTemp - 4.0199981E-09) * Math.Pow(dTempToUse, 4.0) + (-1.734991E-13 * Math.Pow(dBaseTemp, 6.0) + 4.9777288E-12 * Math.Pow(dBaseTemp, 5.0) + 3.0758466E-10 * Math.Pow(dBaseTemp, 4.0) - 1.5283178E-08 * Math.Pow(dBaseTemp, 3.0) + 2.2834292E-07 * Math.Pow(dBaseTemp, 2.0) - 1.2459766E-06 * dBaseTemp + 9.0073376E-07) * Math.Pow(dTempToUse, 3.0) + (3.5741213E-11 * Math.Pow(dBaseTemp, 6.0) - 2.4627346E-09 * Math.Pow(dBaseTemp, 5.0) + 4.4997686E-08 * Math.Pow(dBaseTemp, 4.0) + 2.562317E-07 * Math.Pow(dBaseTemp, 3.0) - 1.3832295E-05 * Math.Pow(dBaseTemp, 2.0) + 9.8655486E-05 * dBaseTemp - 3.99485E-06) * Math.Pow(dTempToUse, 2.0) + (5.1249256E-08 * Math.Pow(dBaseTemp, 5.0) - 3.5365901E-06 * Math.Pow(dBaseTemp, 4.0) + 7.528273E-05 * Math.Pow(dBaseTemp, 3.0) - 0.00040285153 * Math.Pow(dBaseTemp, 2.0) - 0.0040622225 * dBaseTemp - 0.012945414) * dTempToUse + (-6.866253E-08 * Math.Pow(dBaseTemp, 6.0) + 2.822992E-06 * Math.Pow(dBaseTemp, 5.0) + 4.122425E-05 * Math.Pow(dBaseTemp, 4.0) - 0.002951823 * Math.Pow(dBaseTemp, 3.0) + 0.03185878 * Math.Pow(dBaseTemp, 2.0) + 1.083651 * dBaseTemp + 0.5682636);
                }
                else if (iOutOrMaxFlag == 1 && dTempToUse < 50.0 && (cableType >= 4 && cableType <= 5))
                {
                    dQout = (-2.7661246E-13 * dBaseTemp - 2.0471972E-12) * Math.Pow(dTempToUse, 5.0) + (1.4873515E-10 * dBaseTemp + 2.5607502E-09) * Math.Pow(dTempToUse, 4.0) + (-1.7526063E-09 * dBaseTemp - 1.3034244E-06) * Math.Pow(dTempToUse, 3.0) + (-9.0010091E-06 * dBaseTemp + 0.00030057629) * Math.Pow(dTempToUse, 2.0) + (-0.0010822738 * dBaseTemp - 0.031358497) * dTempToUse + (1.0759921 * dBaseTemp + 0.96404739);
                }
                else if (iOutOrMaxFlag == 1 && dTempToUse >= 50.0 && (cableType >= 4 && cableType <= 5))
                {
                    dQout = (-1.5333162E-10 * dBaseTemp + 1.1477337E-09) * Math.Pow(dTempToUse, 4.0) + (1.1649346E-07 * dBaseTemp - 8.9568871E-07) * Math.Pow(dTempToUse, 3.0) + (-3.1514094E-05 * dBaseTemp + 0.00024653505) * Math.Pow(dTempToUse, 2.0) + (0.00076524983 * dBaseTemp - 0.030195321) * dTempToUse + (1.0269194 * dBaseTemp + 0.99821611);
                }

            }


            // Only the ±0.1 windows around 120 and 240 skip correction, so a non-120 V cable run
            // at 480 V is still corrected with vcorr_ksx_240. For a type outside 4 to 7 that
            // method returns the value unchanged.
            if (!(dOperatingVoltage > 119.9 && dOperatingVoltage < 120.1) && !(dOperatingVoltage > 239.9 && dOperatingVoltage < 240.1))
            {
                if (oCable.IsNominal120VoltParallelCable)
                {
                    dQout = vcorr_ksx_120(dQout, dOperatingVoltage, cableType);
                }
                else
                {
                    dQout = vcorr_ksx_240(dQout, dOperatingVoltage, cableType, iOutOrMaxFlag);
                }
            }

            // No lower clamp is applied here, so a negative value from a fit or correction reaches
            // the caller as it is.
            return dQout;
        }

    }
}
