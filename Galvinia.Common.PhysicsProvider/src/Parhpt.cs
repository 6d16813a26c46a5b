/*
 * Supplies coefficient tables and fitted formulas for heat output, sheath temperature and
 * conductor temperature of a parallel cable in the HPT family and its other family (HPT_OJ in the
 * conductor formulas). The constructor sets an inherited flag and loads six static coefficient
 * tables from the reference data store; because the tables are static, every instance shares them,
 * and the load runs only while IsStaticDataLoaded is false. The three getters pick a table row by
 * cable number and family. CalculateQout computes heat output, CalcSheathTemp and
 * CalcConductorTemp turn a heat value into temperatures, and the last two store their results
 * through SetSheathTemp and SetCondTemp.
 */
using Galvinia.Common.Base;
using Galvinia.Common.DomainObjects.DataObjects;
using Galvinia.Common.DomainObjects.DataStores;
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;

namespace Galvinia.Common.PhysicsProvider
{
    /// <summary>
    /// Overrides the Parcable hooks with data and formulas for this cable type; cable numbers 0 to
    /// 11 are the ones the switch statements and the kW table handle.
    /// </summary>
    class Parhpt : Parcable
    {
        /// <summary>
        /// Tables indexed by cable number: the getters use the tables ending in 1 for HPT and those
        /// ending in 2 for any other family. The qout and qmax rows hold seven coefficients and the
        /// vcor rows hold five.
        /// </summary>
        private static double[][] m_qout_coef1;
        private static double[][] m_qmax_coef1;
        private static double[][] m_vcor_coef1;
        private static double[][] m_qout_coef2;
        private static double[][] m_qmax_coef2;
        private static double[][] m_vcor_coef2;

        internal Parhpt()
        {
            // The constructor loads on every construction, but the guard inside
            // LoadStaticDataFromDatabase skips repeat loads.
            m_zoned_or_zoneless = 1;
            LoadStaticDataFromDatabase();
        }

        protected override void LoadStaticDataFromDatabase()
        {
            if (!IsStaticDataLoaded)
            {
                IReferenceDataStore referenceDataStore = DataStoreFactory.DefaultReferenceDataStore;

                List<STATICDATA_QCoefficient_CT> qCoefs = referenceDataStore.STATICDATA_QCoefficient_CTs
                    .Where(p => p.ClassName == "Parhpt" && p.FieldName == "m_qout_coef1").ToList();
                // The array length is the number of matching rows and ArrayPosition is the index,
                // so positions must run from 0 to Count-1 with no repeats. A position at or above
                // Count throws IndexOutOfRangeException, a duplicate overwrites an earlier row,
                // and a gap leaves a null row that the getters would return.
                m_qout_coef1 = new double[qCoefs.Count][];
                foreach (STATICDATA_QCoefficient_CT oCoef in qCoefs)
                {
                    // coef1 to coef7 land at indexes 0 to 6, and in CalculateQout index i
                    // multiplies the temperature to the power i.
                    m_qout_coef1[oCoef.ArrayPosition] = new double[7];
                    m_qout_coef1[oCoef.ArrayPosition][0] = oCoef.coef1;
                    m_qout_coef1[oCoef.ArrayPosition][1] = oCoef.coef2;
                    m_qout_coef1[oCoef.ArrayPosition][2] = oCoef.coef3;
                    m_qout_coef1[oCoef.ArrayPosition][3] = oCoef.coef4;
                    m_qout_coef1[oCoef.ArrayPosition][4] = oCoef.coef5;
                    m_qout_coef1[oCoef.ArrayPosition][5] = oCoef.coef6;
                    m_qout_coef1[oCoef.ArrayPosition][6] = oCoef.coef7;
                }

                List<STATICDATA_VCorCoefficient_CT> vcorCoef = referenceDataStore
                    .STATICDATA_VCorCoefficient_CTs.Where(
                        p => p.ClassName == "Parhpt" && p.FieldName == "m_vcor_coef1").ToList();
                m_vcor_coef1 = new double[vcorCoef.Count][];
                foreach (STATICDATA_VCorCoefficient_CT oCoef in vcorCoef)
                {
                    // Voltage correction rows have five coefficients, copied in the same order as
                    // the heat output rows.
                    m_vcor_coef1[oCoef.ArrayPosition] = new double[5];
                    m_vcor_coef1[oCoef.ArrayPosition][0] = oCoef.coef1;
                    m_vcor_coef1[oCoef.ArrayPosition][1] = oCoef.coef2;
                    m_vcor_coef1[oCoef.ArrayPosition][2] = oCoef.coef3;
                    m_vcor_coef1[oCoef.ArrayPosition][3] = oCoef.coef4;
                    m_vcor_coef1[oCoef.ArrayPosition][4] = oCoef.coef5;
                }

                List<STATICDATA_QCoefficient_CT> qCoefs2 = referenceDataStore.STATICDATA_QCoefficient_CTs
                    .Where(p => p.ClassName == "Parhpt" && p.FieldName == "m_qout_coef2").ToList();
                m_qout_coef2 = new double[qCoefs2.Count][];
                foreach (STATICDATA_QCoefficient_CT oCoef in qCoefs2)
                {
                    m_qout_coef2[oCoef.ArrayPosition] = new double[7];
                    m_qout_coef2[oCoef.ArrayPosition][0] = oCoef.coef1;
                    m_qout_coef2[oCoef.ArrayPosition][1] = oCoef.coef2;
                    m_qout_coef2[oCoef.ArrayPosition][2] = oCoef.coef3;
                    m_qout_coef2[oCoef.ArrayPosition][3] = oCoef.coef4;
                    m_qout_coef2[oCoef.ArrayPosition][4] = oCoef.coef5;
                    m_qout_coef2[oCoef.ArrayPosition][5] = oCoef.coef6;
                    m_qout_coef2[oCoef.ArrayPosition][6] = oCoef.coef7;
                }

                List<STATICDATA_VCorCoefficient_CT> vcorCoef2 = referenceDataStore
                    .STATICDATA_VCorCoefficient_CTs.Where(
                        p => p.ClassName == "Parhpt" && p.FieldName == "m_vcor_coef2").ToList();
                m_vcor_coef2 = new double[vcorCoef2.Count][];
                foreach (STATICDATA_VCorCoefficient_CT oCoef in vcorCoef2)
                {
                    m_vcor_coef2[oCoef.ArrayPosition] = new double[5];
                    m_vcor_coef2[oCoef.ArrayPosition][0] = oCoef.coef1;
                    m_vcor_coef2[oCoef.ArrayPosition][1] = oCoef.coef2;
                    m_vcor_coef2[oCoef.ArrayPosition][2] = oCoef.coef3;
                    m_vcor_coef2[oCoef.ArrayPosition][3] = oCoef.coef4;
                    m_vcor_coef2[oCoef.ArrayPosition][4] = oCoef.coef5;
                }

                List<STATICDATA_QCoefficient_CT> qmaxCoefs1 = referenceDataStore.STATICDATA_QCoefficient_CTs
                    .Where(p => p.ClassName == "Parhpt" && p.FieldName == "m_qmax_coef1").ToList();
                m_qmax_coef1 = new double[qmaxCoefs1.Count][];
                foreach (STATICDATA_QCoefficient_CT oCoef in qmaxCoefs1)
                {
                    m_qmax_coef1[oCoef.ArrayPosition] = new double[7];
                    m_qmax_coef1[oCoef.ArrayPosition][0] = oCoef.coef1;
                    m_qmax_coef1[oCoef.ArrayPosition][1] = oCoef.coef2;
                    m_qmax_coef1[oCoef.ArrayPosition][2] = oCoef.coef3;
                    m_qmax_coef1[oCoef.ArrayPosition][3] = oCoef.coef4;
                    m_qmax_coef1[oCoef.ArrayPosition][4] = oCoef.coef5;
                    m_qmax_coef1[oCoef.ArrayPosition][5] = oCoef.coef6;
                    m_qmax_coef1[oCoef.ArrayPosition][6] = oCoef.coef7;
                }

                List<STATICDATA_QCoefficient_CT> qMaxCoefs2 = referenceDataStore.STATICDATA_QCoefficient_CTs
                    .Where(p => p.ClassName == "Parhpt" && p.FieldName == "m_qmax_coef2").ToList();
                m_qmax_coef2 = new double[qMaxCoefs2.Count][];
                foreach (STATICDATA_QCoefficient_CT oCoef in qMaxCoefs2)
                {
                    m_qmax_coef2[oCoef.ArrayPosition] = new double[7];
                    m_qmax_coef2[oCoef.ArrayPosition][0] = oCoef.coef1;
                    m_qmax_coef2[oCoef.ArrayPosition][1] = oCoef.coef2;
                    m_qmax_coef2[oCoef.ArrayPosition][2] = oCoef.coef3;
                    m_qmax_coef2[oCoef.ArrayPosition][3] = oCoef.coef4;
                    m_qmax_coef2[oCoef.ArrayPosition][4] = oCoef.coef5;
                    m_qmax_coef2[oCoef.ArrayPosition][5] = oCoef.coef6;
                    m_qmax_coef2[oCoef.ArrayPosition][6] = oCoef.coef7;
                }

                // The base load runs only after all six tables are filled, inside the same guard.
                base.LoadStaticDataFromDatabase();
            }
        }

        internal override double[] GetQoutCoeffsPtr(int iCableNum, e_CableFamily eCableFamily)
        {
            // Any family other than HPT, including HPT_OJ, reads the second table; a cable number
            // outside the table throws IndexOutOfRangeException.
            return eCableFamily == e_CableFamily.HPT ? m_qout_coef1[iCableNum] : m_qout_coef2[iCableNum];
        }

        internal override double[] GetQmaxCoeffsPtr(int iCableNum, e_CableFamily eCableFamily)
        {
            return eCableFamily == e_CableFamily.HPT ? m_qmax_coef1[iCableNum] : m_qmax_coef2[iCableNum];
        }

        internal override double[] GetVcorCoeffsPtr(int iCableNum, e_CableFamily eCableFamily)
        {
            return eCableFamily == e_CableFamily.HPT ? m_vcor_coef1[iCableNum] : m_vcor_coef2[iCableNum];
        }

        /// <summary>
        /// Adds a temperature rise of dQCable times 3.413 divided by a slope to the starting
        /// temperature, where the slope is a fit in that temperature chosen by family, insulation
        /// size and cable number. Example: HPT, line sized, cable 0, dTemp 100, dQCable 10 gives
        /// slope 0.2986, rise 34.13 / 0.2986 ≈ 114.3 and a result of about 214.3.
        /// </summary>
        internal override double CalcConductorTemp(double dQCable, double dSheathTemp, double dTemp, Cable oCable, Segment oSegment)
        {
            double dConductorTemp = 0;
            double dTemperatureRise = 0;
            int iCableNum = oCable.CableNumber;
            e_CableFamily eCableFamily = oCable.CableFamily.EnumValue;
            e_InsulationSize eInsulationSize = (e_InsulationSize)oSegment.InsulationSize.ID;

            // The cap below also changes the base of the sum: a dTemp of 800 is treated as 700
            // both for the slope and for the returned temperature.
            dConductorTemp = dTemp;

            // limit extrapolation
            if (dConductorTemp > 700)
                dConductorTemp = 700;

            double dSlope = 0;
            // HPT slopes repeat every four cable numbers (0, 4 and 8 share a formula), and the two
            // insulation sizes share slope terms and differ only in the intercept.
            if (eCableFamily == e_CableFamily.HPT)
            {
                if (eInsulationSize == e_InsulationSize.LineSized) //standard insulation
                {
                    switch (iCableNum)
                    {
                        case 0:
                        case 4:
                        case 8:
                            dSlope = 0.0001 * dConductorTemp + 0.2886;
                            break;
                        case 1:
                        case 5:
                        case 9:
                            dSlope = 8e-05 * dConductorTemp + 0.3395;
                            break;
                        case 2:
                        case 6:
                        case 10:
                            dSlope = 6e-05 * dConductorTemp + 0.3906;
                            break;
                        case 3:
                        case 7:
                        case 11:
                            dSlope = 0.0001 * dConductorTemp + 0.4413;
                            break;
                        default:
                            break;
                    }
                }
                else
                {
                    switch (iCableNum)
                    {
                        case 0:
                        case 4:
                        case 8:
                            dSlope = 0.0001 * dConductorTemp + 0.3803;
                            break;
                        case 1:
                        case 5:
                        case 9:
                            dSlope = 8e-05 * dConductorTemp + 0.4194;
                            break;
                        case 2:
                        case 6:
                        case 10:
                            dSlope = 6e-05 * dConductorTemp + 0.4456;
                            break;
                        case 3:
                        case 7:
                        case 11:
                            dSlope = 0.0001 * dConductorTemp + 0.4922;
                            break;
                        default:
                            break;
                    }
                }
            }
            // HPT_OJ has its own fit for cables 0 to 3, while 4 and 8, 5 and 9, 6 and 10, and 7
            // and 11 share fits; some fits are quadratic or cubic in temperature.
            if (eCableFamily == e_CableFamily.HPT_OJ)
            {
                switch (iCableNum)
                {
                    case 0:
                        dSlope = -1.9142852e-06 * dConductorTemp + 0.1962341;
                        break;
                    case 1:
                        dSlope = 0.00013994226 * dConductorTemp + 0.23472084;
                        break;
                    case 2:
                        dSlope = -2.1924004e-07 * Math.Pow(dConductorTemp, 2) + 0.00035876058 * dConductorTemp + 0.24927611;
                        break;
                    case 3:
                        dSlope = -2.3850443e-07 * Math.Pow(dConductorTemp, 2) + 0.00038620013 * dConductorTemp + 0.25736949;
                        break;
                    case 4:
                    case 8:
                        dSlope = 3.9649e-05 * dConductorTemp + 0.216579;
                        break;
                    case 5:
                    case 9:
                        dSlope = 0.000166842 * dConductorTemp + 0.2336105;
                        break;
                    case 6:
                    case 10:
                        dSlope = 7.9182551e-10 * Math.Pow(dConductorTemp, 3) - 7.0017699e-07 * Math.Pow(dConductorTemp, 2) + 0.00037040364 * dConductorTemp + 0.25842637;
                        break;
                    case 7:
                    case 11:
                        dSlope = 0.0003305379 * dConductorTemp + 0.25773103;
                        break;
                    default:
                        break;
                }
            }

            // When no case matched, such as a cable number outside 0 to 11 or a family that is
            // neither HPT nor HPT_OJ, dSlope stays 0 and the double division gives infinity, or
            // NaN when dQCable is 0, with no exception.
            dTemperatureRise = dQCable * 3.413 / dSlope;
            dConductorTemp = dTemperatureRise + dConductorTemp;

            // Stores the result through the inherited setter before tracing; the trace uses
            // invariant culture, so the number always prints with a period as the decimal
            // separator.
            SetCondTemp(dConductorTemp);
            TracePhysicsHelper.TraceParallel(string.Format(CultureInfo.InvariantCulture, "Parhpt.CalcConductorTemp: setting conductor temp to {0}", dConductorTemp));

            return dConductorTemp;
        }

        /// <summary>
        /// Sheath temperature is the input temperature plus dQCable times 3.414 times dUValue
        /// divided by a family constant. Example: HPT, dQCable 10, dUValue 0.5, dTemperature 50
        /// gives 17.07 / 0.095 ≈ 179.7 and a result of about 229.7.
        /// </summary>
        internal override double CalcSheathTemp(double dQCable, double dUValue, double dTemperature,
            Segment oSegment, Cable oCable, double dMaxAmbientTemp)
        {
            double dSheathTemp;
            // Negative heat is treated as zero, so with a non-negative dUValue the sheath is never
            // colder than dTemperature.
            if (dQCable < 0)
                dQCable = 0;

            // Only HPT uses the 0.095 divisor; every other family uses 0.1054.
            if (oCable.CableFamily.EnumValue == e_CableFamily.HPT)
                dSheathTemp = (dQCable * 3.414 * dUValue) / .095 + dTemperature;
            else
                dSheathTemp = (dQCable * 3.414 * dUValue) / .1054 + dTemperature;
            SetSheathTemp(dSheathTemp);
            return dSheathTemp;
        }

        /// <summary>
        /// For HPT the result comes from the database polynomial and iOutOrMaxFlag is not read; for
        /// other families the result comes from a kW rating, and the flag chooses between nominal
        /// and scaled kW.
        /// </summary>
        internal override double CalculateQout(double dTempToUse, Segment oSegment, Cable oCable, double dOperatingVoltage,
            int iOutOrMaxFlag)
        {
            int iCableNum = oCable.CableNumber;
            e_CableFamily eCableFamily = oCable.CableFamily.EnumValue;

            if (eCableFamily == e_CableFamily.HPT)
            {
                // Sets the inherited multiplier to 1 on both paths before the result is computed.
                m_temp_watts_per_circuit_mult = 1;

                // The inherited m_qout_coef is left holding this row after the call returns.
                m_qout_coef = GetQoutCoeffsPtr(iCableNum, eCableFamily);

                // Sums c[i] times the temperature to the power i for i from 0 to 6, using the row
                // returned by GetQoutCoeffsPtr.
                var dQoutFromCoefs = m_qout_coef[0] + m_qout_coef[1] * dTempToUse +
                   m_qout_coef[2] * Math.Pow(dTempToUse, 2) +
                   m_qout_coef[3] * Math.Pow(dTempToUse, 3) +
                   m_qout_coef[4] * Math.Pow(dTempToUse, 4) +
                   m_qout_coef[5] * Math.Pow(dTempToUse, 5) +
                   m_qout_coef[6] * Math.Pow(dTempToUse, 6);

                // A negative polynomial value becomes 0.1, so the result stays positive before
                // scaling.
                if (dQoutFromCoefs < 0)
                    dQoutFromCoefs = .1;

                // Aluminum tape installation raises the output by 15 percent, for example 10
                // becomes 11.5.
                if (oSegment.Connection.InstallationMethod.IsAluminumTape)
                    dQoutFromCoefs *= 1.15;

                // On the HPT path voltage correction always applies, unlike the voltage check at
                // the end of the other path.
                dQoutFromCoefs = VoltageCorrectionFactor(dQoutFromCoefs, dOperatingVoltage, eCableFamily, oCable);

                return dQoutFromCoefs;
            }

            // The ratings repeat 5, 10, 15, 20 every four cable numbers, so entry n is 5 times (n
            // % 4 + 1); a cable number of 12 or more throws IndexOutOfRangeException on the
            // nominal output path.
            var dKwPerCircuit = new double[12];

            var dKwOut = 0D;
            var dQout = 0D;

            m_temp_watts_per_circuit_mult = 1;

            dKwPerCircuit[0] = 5;
            dKwPerCircuit[1] = 10;
            dKwPerCircuit[2] = 15;
            dKwPerCircuit[3] = 20;

            dKwPerCircuit[4] = 5;
            dKwPerCircuit[5] = 10;
            dKwPerCircuit[6] = 15;
            dKwPerCircuit[7] = 20;

            dKwPerCircuit[8] = 5;
            dKwPerCircuit[9] = 10;
            dKwPerCircuit[10] = 15;
            dKwPerCircuit[11] = 20;

            // Nominal output uses the rating as is; the other flag value scales it by 1.2, 1.16,
            // 1.13 or 1.1 by cable number modulo 4. Example: cable 6 is rated 15 kW and scales to
            // 15 × 1.13 = 16.95.
            if (iOutOrMaxFlag == ParcableConstants.HEATER_OUTPUT)
            {
                dKwOut = dKwPerCircuit[iCableNum];
            }
            else
            {
                int iImod = iCableNum % 4;

                switch (iImod)
                {
                    case 0:
                        dKwOut = dKwPerCircuit[iCableNum] * 1.2;
                        break;

                    case 1:
                        dKwOut = dKwPerCircuit[iCableNum] * 1.16;
                        break;

                    case 2:
                        dKwOut = dKwPerCircuit[iCableNum] * 1.13;
                        break;

                    case 3:
                        dKwOut = dKwPerCircuit[iCableNum] * 1.1;
                        break;

                    default:
                        break;
                }
            }

            // A cubic in temperature whose coefficients are themselves quadratic or linear in kW.
            // Example: 5 kW at temperature 0 leaves only the constant term, 1.042905 × 5 +
            // 0.33387745 ≈ 5.548.
            dQout = (1.1704127E-10 * Math.Pow(dKwOut, 2) - 3.264684E-09 * dKwOut + 2.643637E-09) * Math.Pow(dTempToUse, 3)
                      + (-5.6898415E-08 * Math.Pow(dKwOut, 2) + 1.7695585E-06 * dKwOut + 9.1136479E-06) * Math.Pow(dTempToUse, 2)
                      + (-0.00087072783 * dKwOut - 0.0074630181) * dTempToUse
                      + (1.042905 * dKwOut + 0.33387745);

            // Voltages within 0.1 of 120, 240 or 480 keep the fitted value as is, while any other
            // voltage, such as 208, goes through VoltageCorrectionFactor.
            if ((dOperatingVoltage > 119.9) && (dOperatingVoltage < 120.1))
                ; // condition does nothing
            else if ((dOperatingVoltage > 239.9) && (dOperatingVoltage < 240.1))
                ; // condition does nothing
            else if ((dOperatingVoltage > 479.9) && (dOperatingVoltage < 480.1))
                ; // condition does nothing
            else
                dQout = VoltageCorrectionFactor(dQout, dOperatingVoltage, eCableFamily, oCable);

            // The non-HPT result has no negative floor and no aluminum tape factor, unlike the HPT
            // path.
            return dQout;
        }
    }
}
