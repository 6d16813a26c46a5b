/*
 * Computes a cable's output wattage from a temperature, a cable type and an operating voltage
 * using fitted polynomials, overriding Parcable.CalculateQout. CalculateQout first takes a base
 * value per cable type from a fixed table. It then evaluates one polynomial, chosen by the cable's
 * nominal voltage group (120 V, 240 V or neither), the output-or-maximum flag, the cable type and,
 * for some 240 V types, whether the temperature is below 50. When the operating voltage lies
 * outside narrow windows around 120, 240 and 480, the result goes through one of the three
 * vcorr_htsx methods, and their return value replaces it before negative results are clamped to
 * zero.
 */
using System;
using Galvinia.Common.DomainObjects.DataObjects;

namespace Galvinia.Common.PhysicsProvider
{
    /// <summary>
    /// Holds no state of its own: each method works only from its arguments, apart from
    /// CalculateQout resetting the inherited m_temp_watts_per_circuit_mult to 1.0 on every call.
    /// </summary>
    internal class Parhtsx : Parcable
    {
        /// <summary>
        /// 120 Volt Watt per circuit Adjustment for V>120 and V< 110
        /// </summary>
        /// <param name="Qcable">Watt Per circuit</param>
        /// <param name="voltage">Voltage</param>
        /// <param name="cable_number">Cable type </param>
        /// <returns>Watt per circuit Adjustment</returns>
        internal double vcorr_htsx_120(double Qcable, double voltage, int cable_number)
        {
            double watt_per_circuit_adjustment;

            // A two-variable fit in which each power of voltage from 0 to 5 is weighted by a cubic
            // in Qcable. The value is the corrected output itself, not a factor, and CalculateQout
            // assigns it in place of the uncorrected output rather than multiplying by it.
            watt_per_circuit_adjustment = (-3.7960495E-13 * Math.Pow(Qcable, 3.0) + 1.5940663E-11 * Math.Pow(Qcable, 2.0) - 1.2727152E-10 * Qcable + 2.9086427E-10) * Math.Pow(voltage, 5.0) + (1.1679869E-10 * Math.Pow(Qcable, 3.0) - 4.3334285E-09 * Math.Pow(Qcable, 2.0) + 3.0189757E-08 * Qcable - 7.0430768E-08) * Math.Pow(voltage, 4.0) + (-1.1497421E-08 * Math.Pow(Qcable, 3.0) + 3.1588694E-07 * Math.Pow(Qcable, 2.0) - 1.8660181E-06 * Qcable + 4.7309126E-06) * Math.Pow(voltage, 3.0) + (4.0566865E-07 * Math.Pow(Qcable, 3.0) - 4.273969E-06 * Math.Pow(Qcable, 2.0) + 7.9320104E-05 * Qcable - 6.6912051E-05) * Math.Pow(voltage, 2.0) + (-6.3404811E-06 * Math.Pow(Qcable, 3.0) + 0.00014806315 * Math.Pow(Qcable, 2.0) - 9.968291E-05 * Qcable + 0.0012957495) * voltage + (1.3182338E-05 * Math.Pow(Qcable, 3.0) - 0.00015003799 * Math.Pow(Qcable, 2.0) + 0.0010063683 * Qcable - 8.3051268E-05);

            return watt_per_circuit_adjustment;
        }


        /// <summary>
        /// 120 Volt Watt per circuit Adjustment for V>240 and V< 220
        /// </summary>
        /// <param name="Qcable">Watt per circuit</param>
        /// <param name="voltage">Voltage</param>
        /// <param name="cable_number">cable type</param>
        /// <param name="out_or_max_flag">out or maintainance </param>
        /// <returns>watt per circuit adjustment</returns>
        internal double vcorr_htsx_240(double Qcable, double voltage, int cable_number, int out_or_max_flag)
        {
            // The switch only sets a value for cable numbers 6 to 11, so any other cable number
            // returns 1.0 whatever Qcable and voltage are, and the caller's output becomes 1.0.
            double vcorr240 = 1.0;
            switch (cable_number)
            {
                // Types 6 and 7 share one fit, cubic in voltage with quadratic-in-Qcable weights.
                // Types 8 to 11 each have their own fit, quartic in voltage.
                case 6:
                case 7:
                    vcorr240 = (4.6241132E-11 * Math.Pow(Qcable, 2.0) - 3.0802668E-08 * Qcable + 1.6794828E-12) * Math.Pow(voltage, 3.0) + (-2.4272835E-08 * Math.Pow(Qcable, 2.0) + 2.5752946E-05 * Qcable + 5.5426108E-10) * Math.Pow(voltage, 2.0) + (3.1552262E-06 * Math.Pow(Qcable, 2.0) - 0.00023964185 * Qcable - 2.3141059E-07) * voltage + (1.109874E-06 * Math.Pow(Qcable, 2.0) - 2.7028475E-05 * Qcable + 2.3716594E-07);
                    break;
                case 8:
                    vcorr240 = (-7.8447289E-14 * Math.Pow(Qcable, 2.0) - 1.0594947E-10 * Qcable + 9.6952833E-10) * Math.Pow(voltage, 4.0) + (3.6312158E-11 * Math.Pow(Qcable, 2.0) - 3.9890517E-09 * Qcable - 5.0829318E-07) * Math.Pow(voltage, 3.0) + (-5.5315789E-09 * Math.Pow(Qcable, 2.0) + 2.4442421E-05 * Qcable + 7.8574209E-05) * Math.Pow(voltage, 2.0) + (3.3216395E-07 * Math.Pow(Qcable, 2.0) - 5.523404E-06 * Qcable - 0.002978885) * voltage + (-2.0881535E-06 * Math.Pow(Qcable, 2.0) + 7.5585319E-05 * Qcable - 0.00071298519);
                    break;
                case 9:
                    vcorr240 = (-1.1415155E-13 * Math.Pow(Qcable, 2.0) + 5.1336415E-11 * Qcable + 4.3361067E-10) * Math.Pow(voltage, 4.0) + (5.4467053E-11 * Math.Pow(Qcable, 2.0) - 1.0214952E-07 * Qcable - 1.8720664E-07) * Math.Pow(voltage, 3.0) + (-7.8439395E-09 * Math.Pow(Qcable, 2.0) + 4.1404264E-05 * Qcable + 1.8343305E-05) * Math.Pow(voltage, 2.0) + (3.3507345E-07 * Math.Pow(Qcable, 2.0) - 0.0005967933 * Qcable + 0.00039183224) * voltage + (-2.1064547E-06 * Math.Pow(Qcable, 2.0) + 0.00010242839 * Qcable - 0.00095512562);
                    break;
                case 10:
                    vcorr240 = (-2.6309211E-14 * Math.Pow(Qcable, 2.0) + 1.0777155E-10 * Qcable + 2.0399775E-09) * Math.Pow(voltage, 4.0) + (1.9156053E-11 * Math.Pow(Qcable, 2.0) - 1.1176248E-07 * Qcable - 1.3541384E-06) * Math.Pow(voltage, 3.0) + (-5.4606842E-09 * Math.Pow(Qcable, 2.0) + 3.2233548E-05 * Qcable + 0.00029012545) * Math.Pow(voltage, 2.0) + (2.4719105E-07 * Math.Pow(Qcable, 2.0) + 0.0013923318 * Qcable - 0.019962085) * voltage + (7.8234042E-05 * Math.Pow(Qcable, 2.0) - 0.0033832713 * Qcable + 0.031442136);
                    break;
                case 11:
                    vcorr240 = (2.4331864E-12 * Math.Pow(Qcable, 2.0) + 3.9679226E-10 * Qcable - 4.1985084E-10) * Math.Pow(voltage, 4.0) + (-1.6517544E-09 * Math.Pow(Qcable, 2.0) - 2.9602102E-07 * Qcable + 2.7690976E-07) * Math.Pow(voltage, 3.0) + (3.3135162E-07 * Math.Pow(Qcable, 2.0) + 6.2845965E-05 * Qcable - 4.6864475E-05) * Math.Pow(voltage, 2.0) + (-1.8130402E-05 * Math.Pow(Qcable, 2.0) + 0.00065320491 * Qcable + 0.0010874352) * voltage + (1.9749388E-05 * Math.Pow(Qcable, 2.0) - 0.00071623003 * Qcable + 0.0025066564);
                    break;
            }
            return vcorr240;
        }


        /// <summary>
        /// 120 Watt per circuit adjustment for V>480 and V<432
        /// </summary>
        /// <param name="Qcable">watt per circuit</param>
        /// <param name="voltage">voltage</param>
        /// <param name="cable_number">cable type</param>
        /// <param name="out_or_max_flag">out or maintainance</param>
        /// <returns>watt per circutit adjustment</returns>
        internal double vcorr_htsx_480(double Qcable, double voltage, int cable_number, int out_or_max_flag)
        {
            // The 1.0 is overwritten at once, so every cable number gets the same fit.
            double vcorr480 = 1.0;

            // Cubic in voltage; the voltage terms are linear in Qcable and only the constant term
            // carries Qcable squared. Like the 120 V and 240 V fits, the result replaces the
            // output rather than scaling it.
            vcorr480 = (-7.823421950926751E-09 * Qcable - 7.704730514781973E-09) * Math.Pow(voltage, 3.0) + (7.909710654267862E-07 * Qcable + 0.0001039758049815046) * Math.Pow(voltage, 2.0) + (0.0035065059104438323 * Qcable - 0.048140516288764035) * voltage + (0.00014815296843602622 * Math.Pow(Qcable, 2.0) - 0.004918839783705411 * Qcable + 0.03999282103327598);

            return vcorr480;
        }


        /// <summary>
        /// Calculates the output for a Cable in watts
        /// </summary>
        internal override double CalculateQout(double dTempToUse, Segment oSegment, Cable oCable, double dOperatingVoltage, int iOutOrMaxFlag)
        {
            // The cable number indexes cableRates directly, so it must be 0 to 19 for heater
            // output and 0 to 18 otherwise, or an IndexOutOfRangeException is thrown. Entries 15
            // to 19 are never set and read as 0.
            int cableType = oCable.CableNumber;

            //The base temperature to use per cable.
            double[] cableRates = new double[20];
            double dBaseTemp = 0;
            double dQout = 0;

            //Some operations require cable/circuit multipliers, like Diagonal Cutting
            m_temp_watts_per_circuit_mult = 1.0;

            // Three runs of rising values (types 0–5, 6–11 and 12–14). The non-output path below
            // reads the next entry, which is why the last type of each run is handled separately.
            cableRates[0] = 3.0;
            cableRates[1] = 6.0;
            cableRates[2] = 9.0;
            cableRates[3] = 12.0;
            cableRates[4] = 15.0;
            cableRates[5] = 20.0;
            cableRates[6] = 3.0;
            cableRates[7] = 6.0;
            cableRates[8] = 9.0;
            cableRates[9] = 12.0;
            cableRates[10] = 15.0;
            cableRates[11] = 20.0;
            cableRates[12] = 10.0;
            cableRates[13] = 15.0;
            cableRates[14] = 20.0;

            if (iOutOrMaxFlag == ParcableConstants.HEATER_OUTPUT)
            {
                // Example: cable type 3 with heater output gives dBaseTemp 12.
                dBaseTemp = cableRates[cableType];
            }
            else
            {
                // Types 5, 11 and 14 end their runs, so index cableType + 1 would reach the next
                // run's first value (type 5 would read 3.0) or, for 14, an unset zero; they get
                // 23.5 instead. Other types take the following entry, e.g. type 2 gets 12 rather
                // than 9.
                if (cableType == 5 || cableType == 11 || cableType == 14)
                {
                    dBaseTemp = 23.5f;
                }
                else
                {
                    dBaseTemp = cableRates[cableType + 1];
                }

            }
            // In the 120 V and 240 V groups, a flag/type pair that matches no inner branch leaves
            // dQout at 0, and the voltage correction below then still runs on that 0.
            if (oCable.IsNominal120VoltParallelCable)
            {
                // Heater output uses this fit for every type, while flag 1 uses it only for types
                // 4 and 5. It is degree 5 in dTempToUse with weights up to degree 6 in dBaseTemp.
                // At dTempToUse 0 only the last term remains, e.g. dBaseTemp 15 gives 1.13601093 ×
                // 15 ≈ 17.04.
                if (iOutOrMaxFlag == ParcableConstants.HEATER_OUTPUT || (iOutOrMaxFlag == 1 && (cableType == 4 || cableType == 5)))
                {
                    dQout = (-2.03623785E-18 * Math.Pow(dBaseTemp, 6) + 1.70968315E-16 * Math.Pow(dBaseTemp, 5) - 5.39127458E-15 * Math.Pow(dBaseTemp, 4) + 7.73993042E-14 * Math.Pow(dBaseTemp, 3) - 4.27852768E-13 * Math.Pow(dBaseTemp, 2) - 4.17215745E-13 * dBaseTemp + 9.96577193E-13) * Math.Pow(dTempToUse, 5) + (1.67608821E-15 * Math.Pow(dBaseTemp, 6) - 1.40408933E-13 * Math.Pow(dBaseTemp, 5) + 4.39777942E-12 * Math.Pow(dBaseTemp, 4) - 6.2481678E-11 * Math.Pow(dBaseTemp, 3) + 3.46851253E-10 * Math.Pow(dBaseTemp, 2) + 1.57674269E-10 * dBaseTemp - 7.27529654E-10) * Math.Pow(dTempToUse, 4) + (-4.3391066E-13 * Math.Pow(dBaseTemp, 6) + 3.6694167E-11 * Math.Pow(dBaseTemp, 5) - 1.1593391E-09 * Math.Pow(dBaseTemp, 4) + 1.6673936E-08 * Math.Pow(dBaseTemp, 3) - 9.8162025E-08 * Math.Pow(dBaseTemp, 2) + 5.2590461E-08 * dBaseTemp + 1.4866546E-07) * Math.Pow(dTempToUse, 3) + (2.8710399E-11 * Math.Pow(dBaseTemp, 6) - 2.52075332E-09 * Math.Pow(dBaseTemp, 5) + 8.3064902E-08 * Math.Pow(dBaseTemp, 4) - 1.26575485E-06 * Math.Pow(dBaseTemp, 3) + 8.78427057E-06 * Math.Pow(dBaseTemp, 2) - 1.93885813E-05 * dBaseTemp - 4.16791828E-06) * Math.Pow(dTempToUse, 2) + (4.8671357E-08 * Math.Pow(dBaseTemp, 4) - 1.8714069E-06 * Math.Pow(dBaseTemp, 3) - 5.9007508E-06 * Math.Pow(dBaseTemp, 2) - 0.0022783778 * dBaseTemp - 0.0012420028) * dTempToUse + (1.13601093 * dBaseTemp);

                }
                else if (iOutOrMaxFlag == 1 && cableType >= 0 && cableType <= 3)
                {
                    // Flag 1 with types 0 to 3 uses a fit that is only linear in dBaseTemp for
                    // each power of dTempToUse.
                    dQout = (-1.0076803E-13 * dBaseTemp - 2.4540438E-12) * Math.Pow(dTempToUse, 5) + (9.4834078E-11 * dBaseTemp + 1.3056939E-09) * Math.Pow(dTempToUse, 4) + (-3.9731698E-08 * dBaseTemp - 1.8543062E-07) * Math.Pow(dTempToUse, 3) + (8.3281201E-06 * dBaseTemp + 2.2893005E-06) * Math.Pow(dTempToUse, 2) + (-0.0027614083 * dBaseTemp - 0.0015116995) * dTempToUse + (1.1206848 * dBaseTemp + 0.10804089);
                }

            }
            else if (oCable.IsNominal240VoltParallelCable)
            {
                // For 240 V cables, heater output, or flag 1 with types 10 and 11, use the full
                // two-variable fit. Flag 1 with types 6 to 9 uses narrower fits chosen by whether
                // dTempToUse is below 50.
                if (iOutOrMaxFlag == ParcableConstants.HEATER_OUTPUT || (iOutOrMaxFlag == 1 && (cableType == 10 || cableType == 11)))
                {
                    dQout = (2.1580168E-19 * Math.Pow(dBaseTemp, 6.0) - 6.8375161E-17 * Math.Pow(dBaseTemp, 5.0) + 4.3720704E-15 * Math.Pow(dBaseTemp, 4.0) - 1.1071853E-13 * Math.Pow(dBaseTemp, 3.0) + 1.24687E-12 * Math.Pow(dBaseTemp, 2.0) - 5.9286297E-12 * dBaseTemp + 4.8875892E-12) * Math.Pow(dTempToUse, 5.0) + (1.487076E-16 * Math.Pow(dBaseTemp, 6.0) + 2.7285723E-14 * Math.Pow(dBaseTemp, 5.0) - 2.6725492E-12 * Math.Pow(dBaseTemp, 4.0) + 7.8737032E-11 * Math.Pow(dBaseTemp, 3.0) - 9.7087988E-10 * Math.Pow(dBaseTemp, 2.0) + 4.8672889E-09 * dBaseTemp - 4.0199981E-09) * Math.Pow(dTempToUse, 4.0) + (-1.734991E-13 * Math.Pow(dBaseTemp, 6.0) + 4.9777288E-12 * Math.Pow(dBaseTemp, 5.0) + 3.0758466E-10 * Math.Pow(dBaseTemp, 4.0) - 1.5283178E-08 * Math.Pow(dBaseTemp, 3.0) + 2.2834292E-07 * Math.Pow(dBaseTemp, 2.0) - 1.2459766E-06 * dBaseTemp + 9.0073376E-07) * Math.Pow(dTempToUse, 3.0) + (3.5741213E-11 * Math.Pow(dBaseTemp, 6.0) - 2.4627346E-09 * Math.Pow(dBaseTemp, 5.0) + 4.4997686E-08 * Math.Pow(dBaseTemp, 4.0) + 2.562317E-07 * Math.Pow(dBaseTemp, 3.0) - 1.3832295E-05 * Math.Pow(dBaseTemp, 2.0) + 9.8655486E-05 * dBaseTemp - 3.99485E-06) * Math.Pow(dTempToUse, 2.0) + (5.1249256E-08 * Math.Pow(dBaseTemp, 5.0) - 3.5365901E-06 * Math.Pow(dBaseTemp, 4.0) + 7.528273E-05 * Math.Pow(dBaseTemp, 3.0) - 0.00040285153 * Math.Pow(dBaseTemp, 2.0) - 0.0040622225 * dBaseTemp - 0.012945414) * dTempToUse + (-6.866253E-08 * Math.Pow(dBaseTemp, 6.0) + 2.822992E-06 * Math.Pow(dBaseTemp, 5.0) + 4.122425E-05 * Math.Pow(dBaseTemp, 4.0) - 0.002951823 * Math.Pow(dBaseTemp, 3.0) + 0.03185878 * Math.Pow(dBaseTemp, 2.0) + 1.083651 * dBaseTemp + 0.5682636);
                }
                else if (iOutOrMaxFlag == 1 && dTempToUse < 50.0 && cableType >= 6 && cableType <= 9)
                {
                    // Below 50, one fit covers types 6 to 9. At 50 and above, types 6 to 8 share a
                    // quartic fit and type 9 has its own, so e.g. type 9 at 49.9 and at 50.0 use
                    // different curves.
                    dQout = (-2.7661246E-13 * dBaseTemp - 2.0471972E-12) * Math.Pow(dTempToUse, 5.0) + (1.4873515E-10 * dBaseTemp + 2.5607502E-09) * Math.Pow(dTempToUse, 4.0) + (-1.7526063E-09 * dBaseTemp - 1.3034244E-06) * Math.Pow(dTempToUse, 3.0) + (-9.0010091E-06 * dBaseTemp + 0.00030057629) * Math.Pow(dTempToUse, 2.0) + (-0.0010822738 * dBaseTemp - 0.031358497) * dTempToUse + (1.0759921 * dBaseTemp + 0.96404739);
                }
                else if (iOutOrMaxFlag == 1 && dTempToUse >= 50.0 && cableType >= 6 && cableType <= 8)
                {
                    dQout = (-1.5333162E-10 * dBaseTemp + 1.1477337E-09) * Math.Pow(dTempToUse, 4.0) + (1.1649346E-07 * dBaseTemp - 8.9568871E-07) * Math.Pow(dTempToUse, 3.0) + (-3.1514094E-05 * dBaseTemp + 0.00024653505) * Math.Pow(dTempToUse, 2.0) + (0.00076524983 * dBaseTemp - 0.030195321) * dTempToUse + (1.0269194 * dBaseTemp + 0.99821611);
                }
                else if (iOutOrMaxFlag == 1 && dTempToUse >= 50.0 && cableType == 9)
                {
                    dQout = (-2.739139E-10 * dBaseTemp + 2.642858E-09) * Math.Pow(dTempToUse, 4.0) + (1.883204E-07 * dBaseTemp - 1.7827E-06) * Math.Pow(dTempToUse, 3.0) + (-4.054837E-05 * dBaseTemp + 0.0003565493) * Math.Pow(dTempToUse, 2.0) + (0.0017144 * dBaseTemp - 0.04409337) * dTempToUse + (0.9938236 * dBaseTemp + 1.5196);
                }
            }
            else
            {
                // Cables in neither nominal group get a cubic in dTempToUse for heater output and
                // a quintic for any other flag value, both linear in dBaseTemp, so this group
                // always produces a value.
                if (iOutOrMaxFlag == ParcableConstants.HEATER_OUTPUT)
                {
                    dQout = (5.1508408864337895E-09*dBaseTemp - 1.945066024845426E-08)*Math.Pow(dTempToUse, 3) + (-5.653747994363452E-06*dBaseTemp + 1.1586709021405807E-05)*Math.Pow(dTempToUse, 2) + (-0.0013782353213589095*dBaseTemp - 0.012557312709558113)*Math.Pow(dTempToUse, 1) + (1.082402280859348*dBaseTemp + 0.5964675345056636);
                }
                else
                {
                    dQout = (3.6398685439413E-13*dBaseTemp - 1.016670970277747E-11)*Math.Pow(dTempToUse, 5) + (-1.898812361969156E-10*dBaseTemp + 5.443962797497913E-09)*Math.Pow(dTempToUse, 4) + (2.0504787294537584E-08*dBaseTemp - 4.493645844642284E-07)*Math.Pow(dTempToUse, 3) + (-1.5950537100690715E-06*dBaseTemp - 8.809346545097058E-05)*Math.Pow(dTempToUse, 2) + (-0.0016451705532367058*dBaseTemp - 0.005419582263020116)*Math.Pow(dTempToUse, 1) + (1.0847560753128953*dBaseTemp + 0.5165356793823555);
                }

            }

            // Correction runs only when the operating voltage is outside all three ±0.1 windows
            // around 120, 240 and 480, whatever the cable's group. For example, 208 V on a 240 V
            // cable goes to vcorr_htsx_240, while 240.05 V keeps the uncorrected value. The
            // correction comes before the clamp below, so a negative corrected value also ends as
            // 0.
            if (!(dOperatingVoltage > 119.9 && dOperatingVoltage < 120.1) && !(dOperatingVoltage > 239.9 && dOperatingVoltage < 240.1) && !(dOperatingVoltage > 479.9 && dOperatingVoltage < 480.1))
            {
                // The fit is picked by the cable's nominal group, not by which window the voltage
                // missed, so a 120 V cable run at 277 V still goes through vcorr_htsx_120.
                if (oCable.IsNominal120VoltParallelCable)
                {
                    dQout = vcorr_htsx_120(dQout, dOperatingVoltage, cableType);
                }
                else if (oCable.IsNominal240VoltParallelCable)
                {
                    dQout = vcorr_htsx_240(dQout, dOperatingVoltage, cableType, iOutOrMaxFlag);
                }
                else
                {
                    dQout = vcorr_htsx_480(dQout, dOperatingVoltage, cableType, iOutOrMaxFlag);
                }
            }

            // These are low here to cut off power on the raising side of temp. It is not
            // like this for graphing which it probably should be as well!
            dQout = dQout < 0 ? 0 : dQout;

            return dQout;

        }
    }
}
