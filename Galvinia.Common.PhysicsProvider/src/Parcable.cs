/*
 * Computes heat output, voltage correction, U-values, derating, sheath and conductor temperatures,
 * circuit currents and breaker checks for parallel heating cables, as the base of the family
 * calculators that GetNewParCableForFamily creates. Output starts from a temperature polynomial
 * whose coefficients a subclass supplies and is scaled by a voltage polynomial. CalcAmpsAndWftlc
 * then back-computes a zone resistance, solves a ladder network and writes currents and
 * end-of-segment values into a ParcableCalculations object. Instance fields carry state between
 * calls, such as the watts-per-circuit multiplier and the stored conductor temperature.
 * CheckCircuitBreakerLoad then tests the stored MAX and TOW currents against cable limits and
 * breaker size.
 */
using System;
using System.Diagnostics;
using System.Linq;

using Galvinia.Common.Base;
using Galvinia.Common.Base.Exceptions;
using Galvinia.Common.BizLib.PhysicsProvider;
using Galvinia.Common.DomainObjects.DataObjects;
using Galvinia.Common.Resources;

namespace Galvinia.Common.PhysicsProvider
{
    /// <summary>
    /// This calls contains all of the functions used by all of the parallel Parallel cables.  It will also contain all the
    /// appropriate static and member variables.
    /// </summary>
    internal abstract partial class Parcable : BaseStaticDataObject
    {
        /// <summary>
        /// Once calculated, the Power per pass value in Watts
        /// </summary>
        internal double[] m_qout_coef;
        /// <summary>
        /// Once calculated, the Power per pass for 240V steam tracing in Watts
        /// </summary>
        internal double[] m_qmax_coef;
        /// <summary>
        /// This is the factor that is used to increase or descrease power output based on delivered voltage.
        /// </summary>
        internal double[] m_vcor_coef;

        /// <summary>
        /// Once calculated, the max temperature reached of the sheath in degrees F
        /// </summary>
        private double m_sheath_temp = 0;
        /// <summary>
        /// Once calculated, the max temperature reached at the conductor in degrees F
        /// </summary>
        private double m_conductor_temp = 0;

        /// <summary>
        /// Multiplier for watts per circuit
        /// </summary>
        protected double m_temp_watts_per_circuit_mult;

        /// <summary>
        /// Whether the cable is zoned or zoneless
        /// </summary>
        protected int m_zoned_or_zoneless;



        /// <summary>
        /// This is the parcable default constructor that works on all fronts.
        /// </summary>
        internal Parcable()
        {
        }

        /// <summary>
        /// Gets sheath temp.
        /// </summary>
        /// <returns>m_sheath_temp</returns>
        internal double GetSheathTemp()
        {
            // Returns the value last passed to SetSheathTemp, or 0 if it has never been called on
            // this instance. The field is private and is written only through the setter.
            return (m_sheath_temp);
        }

        /// <summary>
        /// Gets conductor temperature.
        /// </summary>
        /// <returns>m_conductor_temp</returns>
        internal double GetCondTemp()
        {
            // Returns the conductor temperature last stored by SetCondTemp or CalcConductorTemp,
            // or 0 before either runs. CalcAmpsAndWftlc reads it on the zoneless path to correct
            // bus-wire resistance. With the default of 0 and an alpha of 0.004, that correction
            // multiplies the bus ohms by 1 + 0.004 × (0 − 68) = 0.728.
            return (m_conductor_temp);
        }

        /// <summary>
        /// Sets sheath temp.
        /// </summary>
        /// <param name="sheath_temp">sheath temp</param>
        internal void SetSheathTemp(double sheath_temp)
        {
            // Overwrites the stored sheath temperature with no range check, so any value,
            // including negative or NaN, is kept as given.
            m_sheath_temp = sheath_temp;
        }

        /// <summary>
        /// Sets conductor temperature.
        /// </summary>
        /// <param name="cond_temp">conductor temp</param>
        internal void SetCondTemp(double cond_temp)
        {
            // Replaces any value stored earlier by CalcConductorTemp, and CalcConductorTemp
            // replaces this one in turn. Whichever of the two runs last on this instance supplies
            // the temperature for the zoneless bus-wire resistance.
            m_conductor_temp = cond_temp;
        }

        /// <summary>
        /// This function is called by any program that prepares to get power from a parallel cable.
        /// It creates the parallel cable object for the cable family.
        /// </summary>
        /// <param name="eCableFamily">The enumerated cable family</param>
        /// <returns>Reference to a parcable object</returns>
        internal static Parcable GetNewParCableForFamily(Galvinia.Common.Base.e_CableFamily eCableFamily)
        {
            // Only these families have a calculator. Any other family, including some handled by
            // the static methods in this class, throws.
            switch (eCableFamily)
            {
            // Each call returns a new instance, so the coefficient arrays and the
            // watts-per-circuit multiplier cached on one calculator are never seen by another.
            // Callers that need those fields later must keep the same instance.
            case e_CableFamily.BSX:
                return new Parbsx();
            // HPT_OJ and HPT map to one calculator type. The family is still passed into each
            // method, so shared code can branch on which of the two it is, as CalculateQmax and
            // VoltageCorrectionFactor do.
            case e_CableFamily.HPT_OJ:
            case e_CableFamily.HPT:
                return new Parhpt();
            case e_CableFamily.HTSX:
                return new Parhtsx();
            case e_CableFamily.RSX:
                return new Parrsx();
            case e_CableFamily.KSX:
                return new Parksx();
            case e_CableFamily.VSX:
                return new Parvsx();
            case e_CableFamily.VSXHT:
                return new Parvsxht();
            case e_CableFamily.FP_BARE:
                return new Parfp();
            case e_CableFamily.USX:
                return new Parusx();
            default:
                // The message is formatted with the current culture and the family's localized
                // description. Its text therefore depends on the UI culture, unlike the trace
                // strings in this class, which use the invariant culture.
                throw new GalviniaBaseException(string.Format(System.Globalization.CultureInfo.CurrentCulture, ExternalMessages.EX_ParallelCableFamilyIsNotSupported, Galvinia.Common.Base.EnumHelperExtensions.GetLocalizedDescription(eCableFamily)));
            }
        }

        /// <summary>
        /// Calculate output power per cable.
        /// </summary>
        /// <param name="dTempToUse">Temperature to use</param>
        /// <param name="oSegment">Segment</param>
        /// <param name="oCable">Cable</param>
        /// <param name="dOperatingVoltage">Operating controller voltage</param>
        /// <param name="dummy">Not used</param>
        /// <returns>Output power</returns>
        internal virtual double CalculateQout(
            double dTempToUse,
            Segment oSegment,
            Cable oCable,
            double dOperatingVoltage,
            int dummy
            )
        {
            // lqout is the per-pass output returned to the caller. Both branches assign it, and on
            // the coefficient path it may still be 0 when the curve is skipped, in which case the
            // voltage correction multiplies 0 and returns 0.
            double lqout = 0;
            CableFamily oCableFamily = oCable.CableFamily;

            // The family enum decides three things here: whether the curve is skipped, whether the
            // cable-8 boost applies, and which voltage coefficients VoltageCorrectionFactor looks
            // up.
            e_CableFamily eCableFamily = oCableFamily.EnumValue;
            int iCableNum = oCable.CableNumber;
            // A value of 0 takes the zone-resistance formula. Any other value takes the
            // coefficient-curve path. The field is never set in this class.
            if (m_zoned_or_zoneless == 0)
            {
                // The multiplier is stored on the instance rather than kept local, because
                // CalcAmpsAndWftlc reads the field after this call to size its ladder steps.
                // CalcAmpsAndWftlc's zoned branch does not call this method, so on that branch it
                // uses whatever value the last call here left.
                m_temp_watts_per_circuit_mult = oCable.WPCM.Value;
                // Zoned output is P = V²/R × multiplier. For example, 240 V, 1200 ohms and a
                // multiplier of 0.5 give 24 W.
                lqout = Math.Pow(dOperatingVoltage, 2) / oCable.OhmsPerZone.Value * m_temp_watts_per_circuit_mult;
            }
            else
            {
                // A multiplier of 1 makes the ladder in CalcAmpsAndWftlc use steps of 1 ft, with n
                // equal to the cable length rounded down. For example, 412.7 ft gives 412 steps.
                m_temp_watts_per_circuit_mult = 1;
                // For XTV, XTVH, XTVHT and XBSX no curve is evaluated here. lqout stays 0 unless a
                // derived class overrides this method.
                if (eCableFamily != e_CableFamily.VSXOJ && eCableFamily != e_CableFamily.VSX && eCableFamily != e_CableFamily.VSXHT && eCableFamily != e_CableFamily.BSX)
                {
                    // The array is cached in m_qout_coef, so after the call the field holds the
                    // curve for the last cable number and family evaluated. Example: coefficients
                    // {10, −0.05, 0, 0, 0, 0, 0} at 100 F give 10 − 5 = 5 W.
                    m_qout_coef = GetQoutCoeffsPtr(iCableNum, eCableFamily);
                    // Sixth-order polynomial in temperature. GetQoutCoeffsPtr must return at least
                    // 7 coefficients, and the base returns null, which would throw here.
                    lqout = m_qout_coef[0] + (m_qout_coef[1] * dTempToUse) + (m_qout_coef[2] * Math.Pow(dTempToUse, 2))
                        + (m_qout_coef[3] * Math.Pow(dTempToUse, 3)) + (m_qout_coef[4] * Math.Pow(dTempToUse, 4))
                        + (m_qout_coef[5] * Math.Pow(dTempToUse, 5)) + (m_qout_coef[6] * Math.Pow(dTempToUse, 6));
                }
                // A negative polynomial result is floored to 0.1 W, so that later V²/P and
                // divisions stay positive. An exact 0 is not floored.
                if (lqout < 0)
                {
                    // The floor runs before the cable-8 boost and the voltage correction. A
                    // negative RSX cable-8 curve therefore becomes 0.1, then 0.15, and only then
                    // is it voltage corrected.
                    lqout = 0.1;
                }
                // Cable 8 of XBK gets 50% more output, before the voltage correction.
                if (eCableFamily == e_CableFamily.RSX && iCableNum == 8)
                {
                    // Example: a curve value of 8 W becomes 12 W, and VoltageCorrectionFactor then
                    // scales the 12 W. No other family or cable number is boosted here.
                    lqout *= 1.5d;
                }
                // Only the coefficient path is voltage corrected. The zoned V²/R result already
                // carries the operating voltage and is returned without this factor. The call is
                // virtual, so a subclass override changes both this method and CalculateQmax.
                lqout = this.VoltageCorrectionFactor(lqout, dOperatingVoltage, eCableFamily, oCable);
            }

            return (lqout);
        }

        /// <summary>
        /// Calculates the power multiplier.
        /// </summary>
        /// <param name="eCableFamily">enumerated cable family</param>
        /// <param name="cable_number">cable number</param>
        /// <param name="power_adj_factor">power adjust factor</param>
        /// <returns>calculation</returns>
        internal static double CalcPowerMultiplier(
            Galvinia.Common.Base.e_CableFamily eCableFamily,
            int cable_number,
            double power_adj_factor)
        {
            // The factor arrives as a fraction. It is multiplied by 100 for the cubic families,
            // and BSX, HTSX and USX divide it back before their fits. Example for KSX_AF cable 0
            // with 1.0: scaled to 100, this gives 0.2 − 0.3 + 0.008 + 1.0802 = 0.9882, just under
            // no change.
            double calculation = 1;
            // Scaled to percent for the families with percent-based curves. XBSX, XTK and UZ
            // divide it back and use the original value.
            power_adj_factor *= 100;

            // Unlisted families, and cable numbers with no case, keep the multiplier at 1.
            switch (eCableFamily)
            {
            case e_CableFamily.KSX_AF:

                // KSX_AF cable numbers 0–3 and 4–7 form two series whose cubic coefficients rise
                // with the cable number. Any other number leaves the multiplier at 1.
                switch (cable_number)
                {
                case 0:
                    // At a factor of 0.5 (50): 0.025 − 0.075 + 0.004 + 1.0802 = 1.0342, so halving
                    // the adjustment raises this cable's multiplier above 1.
                    calculation = (2e-7 * Math.Pow(power_adj_factor, 3))
                            - (3e-5 * Math.Pow(power_adj_factor, 2))
                            + (8e-5 * power_adj_factor) + 1.0802;
                    break;
                case 1:
                    calculation = (3e-7 * Math.Pow(power_adj_factor, 3))
                            - (5e-5 * Math.Pow(power_adj_factor, 2))
                            + (0.0002 * power_adj_factor) + 1.1605;
                    break;
                case 2:
                    calculation = (5e-7 * Math.Pow(power_adj_factor, 3))
                            - (8e-5 * Math.Pow(power_adj_factor, 2))
                            + (0.0003 * power_adj_factor) + 1.2407;
                    break;
                case 3:
                    calculation = (7e-7 * Math.Pow(power_adj_factor, 3))
                            - (0.0001 * Math.Pow(power_adj_factor, 2))
                            + (0.0003 * power_adj_factor) + 1.321;
                    break;
                case 4:
                    calculation = (6e-8 * Math.Pow(power_adj_factor, 3))
                            + (2e-6 * Math.Pow(power_adj_factor, 2))
                            - (0.0027 * power_adj_factor) + 1.189;
                    break;
                case 5:
                    calculation = (1e-7 * Math.Pow(power_adj_factor, 3))
                            + (3e-6 * Math.Pow(power_adj_factor, 2))
                            - (0.0054 * power_adj_factor) + 1.3779;
                    break;
                case 6:
                    calculation = (2e-7 * Math.Pow(power_adj_factor, 3))
                            + (5e-6 * Math.Pow(power_adj_factor, 2))
                            - (0.0081 * power_adj_factor) + 1.5669;
                    break;
                case 7:
                    calculation = (3e-7 * Math.Pow(power_adj_factor, 3))
                            + (6e-6 * Math.Pow(power_adj_factor, 2))
                            - (0.0108 * power_adj_factor) + 1.7558;
                    break;
                }
                break;
            case e_CableFamily.HPT_OJ:
            case e_CableFamily.HPT:

                // HPT_OJ and HPT share these curves. Cable numbers 8–11 reuse the fits of 4–7, so
                // the twelve numbered cases hold eight distinct fits.
                switch (cable_number)
                {
                case 0:
                    // Example at a factor of 0.5 (50): 0.0125 − 0.025 − 0.05 + 1.0996 = 1.0371.
                    calculation = (1e-7 * Math.Pow(power_adj_factor, 3))
                            - (1e-5 * Math.Pow(power_adj_factor, 2))
                            - (0.001 * power_adj_factor) + 1.0996;
                    break;
                case 1:
                    calculation = (2e-7 * Math.Pow(power_adj_factor, 3))
                            - (2e-5 * Math.Pow(power_adj_factor, 2))
                            - (0.0017 * power_adj_factor) + 1.1811;
                    break;
                case 2:
                    calculation = (4e-7 * Math.Pow(power_adj_factor, 3))
                            - (4e-5 * Math.Pow(power_adj_factor, 2))
                            - (0.0029 * power_adj_factor) + 1.2988;
                    break;
                case 3:
                    calculation = (5e-7 * Math.Pow(power_adj_factor, 3))
                            - (5e-5 * Math.Pow(power_adj_factor, 2))
                            - (0.0038 * power_adj_factor) + 1.3984;
                    break;
                case 4:
                // Cables 4 and 8 share this fit. At a factor of 1.0 (100): 0.07 − 0.03 − 0.14 +
                // 1.0958 = 0.9958.
                case 8:
                    calculation = (7e-8 * Math.Pow(power_adj_factor, 3))
                            - (3e-6 * Math.Pow(power_adj_factor, 2))
                            - (0.0014 * power_adj_factor) + 1.0958;
                    break;
                case 5:
                case 9:
                    calculation = (1e-7 * Math.Pow(power_adj_factor, 3))
                            - (6e-6 * Math.Pow(power_adj_factor, 2))
                            - (0.0027 * power_adj_factor) + 1.1916;
                    break;
                case 6:
                case 10:
                    calculation = (2e-7 * Math.Pow(power_adj_factor, 3))
                            - (9e-6 * Math.Pow(power_adj_factor, 2))
                            - (0.0041 * power_adj_factor) + 1.2873;
                    break;
                case 7:
                case 11:
                    calculation = (3e-7 * Math.Pow(power_adj_factor, 3))
                            - (1e-5 * Math.Pow(power_adj_factor, 2))
                            - (0.0055 * power_adj_factor) + 1.3831;
                    break;
                }
                break;
            case e_CableFamily.VSXHT:
            case e_CableFamily.VSX:
            case e_CableFamily.VSXOJ:

                // These eight fits use the same numbers as the KSX case below, label for label.
                // Editing one list leaves the other unchanged, so the two only stay equal if both
                // are edited.
                switch (cable_number)
                {
                case 3:
                    // Example at a factor of 1.0 (100): 0.2 + 0.6 − 2.18 + 2.3496 = 0.9696.
                    calculation = (2e-7 * Math.Pow(power_adj_factor, 3))
                            + (6e-5 * Math.Pow(power_adj_factor, 2))
                            - (0.0218 * power_adj_factor) + 2.3496;
                    break;
                case 2:
                    calculation = (2e-7 * Math.Pow(power_adj_factor, 3))
                            + (4e-5 * Math.Pow(power_adj_factor, 2))
                            - (0.0163 * power_adj_factor) + 2.0122;
                    break;
                case 1:
                    calculation = (1e-7 * Math.Pow(power_adj_factor, 3))
                            + (3e-5 * Math.Pow(power_adj_factor, 2))
                            - (0.0109 * power_adj_factor) + 1.6748;
                    break;
                case 0:
                    calculation = (6e-8 * Math.Pow(power_adj_factor, 3))
                            + (1e-5 * Math.Pow(power_adj_factor, 2))
                            - (0.0054 * power_adj_factor) + 1.3374;
                    break;
                case 7:
                    // Cables 4–7 have a negative cubic term. Example for cable 7 at 0.5 (50):
                    // −0.375 + 2 − 3.855 + 3.8653 = 1.6353. At 1.0 (100) the same fit gives
                    // 1.1553.
                    calculation = (-3e-6 * Math.Pow(power_adj_factor, 3))
                            + (0.0008 * Math.Pow(power_adj_factor, 2))
                            - (0.0771 * power_adj_factor) + 3.8653;
                    break;
                case 6:
                    calculation = (-2e-6 * Math.Pow(power_adj_factor, 3))
                            + (0.0006 * Math.Pow(power_adj_factor, 2))
                            - (0.0578 * power_adj_factor) + 3.149;
                    break;
                case 5:
                    calculation = (-1e-6 * Math.Pow(power_adj_factor, 3))
                            + (0.0004 * Math.Pow(power_adj_factor, 2))
                            - (0.0385 * power_adj_factor) + 2.4327;
                    break;
                case 4:
                    calculation = (-7e-7 * Math.Pow(power_adj_factor, 3))
                            + (0.0002 * Math.Pow(power_adj_factor, 2))
                            - (0.0193 * power_adj_factor) + 1.7163;
                    break;
                }
                break;
            case e_CableFamily.KSX:

                // KSX uses the percent-scaled factor exactly like the VSX group above. The order
                // of the case labels has no effect on which fit is chosen.
                switch (cable_number)
                {
                case 3:
                    calculation = (2e-7 * Math.Pow(power_adj_factor, 3))
                            + (6e-5 * Math.Pow(power_adj_factor, 2))
                            - (0.0218 * power_adj_factor) + 2.3496;
                    break;
                case 2:
                    calculation = (2e-7 * Math.Pow(power_adj_factor, 3))
                            + (4e-5 * Math.Pow(power_adj_factor, 2))
                            - (0.0163 * power_adj_factor) + 2.0122;
                    break;
                case 1:
                    calculation = (1e-7 * Math.Pow(power_adj_factor, 3))
                            + (3e-5 * Math.Pow(power_adj_factor, 2))
                            - (0.0109 * power_adj_factor) + 1.6748;
                    break;
                case 0:
                    calculation = (6e-8 * Math.Pow(power_adj_factor, 3))
                            + (1e-5 * Math.Pow(power_adj_factor, 2))
                            - (0.0054 * power_adj_factor) + 1.3374;
                    break;
                case 7:
                    calculation = (-3e-6 * Math.Pow(power_adj_factor, 3))
                            + (0.0008 * Math.Pow(power_adj_factor, 2))
                            - (0.0771 * power_adj_factor) + 3.8653;
                    break;
                case 6:
                    calculation = (-2e-6 * Math.Pow(power_adj_factor, 3))
                            + (0.0006 * Math.Pow(power_adj_factor, 2))
                            - (0.0578 * power_adj_factor) + 3.149;
                    break;
                case 5:
                    calculation = (-1e-6 * Math.Pow(power_adj_factor, 3))
                            + (0.0004 * Math.Pow(power_adj_factor, 2))
                            - (0.0385 * power_adj_factor) + 2.4327;
                    break;
                case 4:
                    calculation = (-7e-7 * Math.Pow(power_adj_factor, 3))
                            + (0.0002 * Math.Pow(power_adj_factor, 2))
                            - (0.0193 * power_adj_factor) + 1.7163;
                    break;
                }
                break;
            case e_CableFamily.RSX:

                // RSX has nine cable numbers, 0–8, each with its own cubic in the percent-scaled
                // factor. Example for cable 0 at 1.0 (100): −0.1 + 0.6 − 0.82 + 1.3752 = 1.0552.
                switch (cable_number)
                {
                case 0:
                    calculation = (-1e-7 * Math.Pow(power_adj_factor, 3))
                            + (6e-5 * Math.Pow(power_adj_factor, 2))
                            - (0.0082 * power_adj_factor) + 1.3752;
                    break;
                case 1:
                    calculation = (-2e-7 * Math.Pow(power_adj_factor, 3))
                            + (9e-5 * Math.Pow(power_adj_factor, 2))
                            - (0.0136 * power_adj_factor) + 1.6253;
                    break;
                case 2:
                    calculation = (-3e-7 * Math.Pow(power_adj_factor, 3))
                            + (0.0001 * Math.Pow(power_adj_factor, 2))
                            - (0.0217 * power_adj_factor) + 2.0005;
                    break;
                case 3:
                    calculation = (-4e-7 * Math.Pow(power_adj_factor, 3))
                            + (0.0002 * Math.Pow(power_adj_factor, 2))
                            - (0.0272 * power_adj_factor) + 2.2506;
                    break;
                case 4:
                    calculation = (-6e-7 * Math.Pow(power_adj_factor, 3))
                            + (0.0002 * Math.Pow(power_adj_factor, 2))
                            - (0.0173 * power_adj_factor) + 1.6337;
                    break;
                case 5:
                    calculation = (-1e-6 * Math.Pow(power_adj_factor, 3))
                            + (0.0003 * Math.Pow(power_adj_factor, 2))
                            - (0.0288 * power_adj_factor) + 2.0561;
                    break;
                case 6:
                    calculation = (-2e-6 * Math.Pow(power_adj_factor, 3))
                            + (0.0005 * Math.Pow(power_adj_factor, 2))
                            - (0.0461 * power_adj_factor) + 2.6898;
                    break;
                case 7:
                    calculation = (-2e-6 * Math.Pow(power_adj_factor, 3))
                            + (0.0006 * Math.Pow(power_adj_factor, 2))
                            - (0.0576 * power_adj_factor) + 3.1123;
                    break;
                case 8:
                    // Cable 8 has the steepest RSX fit. At 1.0 (100): −3 + 8 − 8.64 + 4.1684 =
                    // 0.5284.
                    calculation = (-3e-6 * Math.Pow(power_adj_factor, 3))
                            + (0.0008 * Math.Pow(power_adj_factor, 2))
                            - (0.0864 * power_adj_factor) + 4.1684;
                    break;
                }
                break;
            case e_CableFamily.BSX:

                // XBSX curves take the unscaled factor.
                power_adj_factor = power_adj_factor / 100;

                // The multiply by 100 followed by the divide by 100 can differ from the caller's
                // value only by floating-point rounding. Cable numbers outside 0–7 leave the
                // multiplier at 1.
                switch (cable_number)
                {
                case 0:
                    // Example for cable 0 with a factor of 1: −0.3241 + 1.0677 − 1.2404 + 1.4961 =
                    // 0.9993, close to no change.
                    calculation = (-0.3241 * Math.Pow(power_adj_factor, 3))
                                    + (1.0677 * Math.Pow(power_adj_factor, 2)) - (1.2404 * power_adj_factor) + 1.4961;
                    break;
                case 1:
                    calculation = (-0.5402 * Math.Pow(power_adj_factor, 3))
                                    + (1.7794 * Math.Pow(power_adj_factor, 2)) - (2.0674 * power_adj_factor) + 1.8268;
                    break;
                case 2:
                    calculation = (-0.8644 * Math.Pow(power_adj_factor, 3))
                                    + (2.8471 * Math.Pow(power_adj_factor, 2)) - (3.3078 * power_adj_factor) + 2.3229;
                    break;
                case 3:
                    calculation = (-1.0804 * Math.Pow(power_adj_factor, 3))
                                    + (3.5588 * Math.Pow(power_adj_factor, 2)) - (4.1348 * power_adj_factor) + 2.6536;
                    break;
                case 4:
                    calculation = (-0.2705 * Math.Pow(power_adj_factor, 3))
                                    + (1.028 * Math.Pow(power_adj_factor, 2)) - (1.2985 * power_adj_factor) + 1.5419;
                    break;
                case 5:
                    calculation = (-0.4509 * Math.Pow(power_adj_factor, 3))
                                    + (1.7133 * Math.Pow(power_adj_factor, 2)) - (2.1641 * power_adj_factor) + 1.9032;
                    break;
                case 6:
                    calculation = (-0.7214 * Math.Pow(power_adj_factor, 3))
                                    + (2.7412 * Math.Pow(power_adj_factor, 2)) - (3.4626 * power_adj_factor) + 2.4451;
                    break;
                case 7:
                    calculation = (-0.9017 * Math.Pow(power_adj_factor, 3))
                                    + (3.4265 * Math.Pow(power_adj_factor, 2)) - (4.3283 * power_adj_factor) + 2.8063;
                    break;
                }
                break;
            case e_CableFamily.HTSX:
            case e_CableFamily.USX:

                // XTK and UZ curves take the unscaled factor and are quadratic.
                power_adj_factor = power_adj_factor / 100;

                // HTSX and USX share twelve quadratic fits for cable numbers 0–11. Any other
                // number keeps 1.
                switch (cable_number)
                {
                case 0:
                    // Example with a factor of 0.5: 0.0000025 − 0.0014 + 1.1688 ≈ 1.1674.
                    calculation = (0.00001 * Math.Pow(power_adj_factor, 2))
                                    - (0.0028 * power_adj_factor) + 1.1688;
                    break;
                case 1:
                    calculation = (0.00002 * Math.Pow(power_adj_factor, 2))
                                    - (0.0056 * power_adj_factor) + 1.3376;
                    break;
                case 2:
                    calculation = (0.00003 * Math.Pow(power_adj_factor, 2))
                                    - (0.0084 * power_adj_factor) + 1.5064;
                    break;
                case 3:
                    calculation = (0.00004 * Math.Pow(power_adj_factor, 2))
                                    - (0.0112 * power_adj_factor) + 1.6752;
                    break;
                case 4:
                    calculation = (0.00006 * Math.Pow(power_adj_factor, 2))
                                    - (0.014 * power_adj_factor) + 1.844;
                    break;
                case 5:
                    calculation = (0.00007 * Math.Pow(power_adj_factor, 2))
                                    - (0.0187 * power_adj_factor) + 2.1253;
                    break;
                case 6:
                    calculation = (0.00003 * Math.Pow(power_adj_factor, 2))
                                    - (0.0058 * power_adj_factor) + 1.291;
                    break;
                case 7:
                    calculation = (0.00006 * Math.Pow(power_adj_factor, 2))
                                    - (0.0116 * power_adj_factor) + 1.5821;
                    break;
                case 8:
                    calculation = (0.00009 * Math.Pow(power_adj_factor, 2))
                                    - (0.0174 * power_adj_factor) + 1.8731;
                    break;
                case 9:
                    calculation = (0.0001 * Math.Pow(power_adj_factor, 2))
                                    - (0.0232 * power_adj_factor) + 2.1641;
                    break;
                case 10:
                    calculation = (0.0001 * Math.Pow(power_adj_factor, 2))
                                    - (0.029 * power_adj_factor) + 2.4552;
                    break;
                case 11:
                    calculation = (0.0002 * Math.Pow(power_adj_factor, 2))
                                    - (0.0387 * power_adj_factor) + 2.9402;
                    break;
                }
                break;
            }

            // The value is returned as computed, with no clamp to any range, and callers multiply
            // power by it.
            return calculation;
        }

        /// <summary>
        /// Vsx factor correction
        /// </summary>
        /// <param name="dModifiedOperatingPowerOutput">operating power output</param>
        /// <param name="dInputOperatingVoltage">operating voltage</param>
        /// <returns>1</returns>
        internal virtual double vcorr_vsx_120(double dModifiedOperatingPowerOutput, double dInputOperatingVoltage)
        {
            // The base applies no correction at the end voltage. Derived families may override
            // this.
            return 1;
        }

        /// <summary>
        /// Vsx factor correction
        /// </summary>
        /// <param name="dInputOperatingPowerOutput">operating power output</param>
        /// <param name="dInputOperatingVoltage">operating voltage</param>
        /// <returns>1</returns>
        internal virtual double vcorr_vsx_240(double dInputOperatingPowerOutput, double dInputOperatingVoltage)
        {
            // The base applies no correction at the end voltage. Derived families may override
            // this.
            return 1;
        }

        /// <summary>
        /// This is the parcable default function.  It has a set amount of local variables.
        /// It calculates the power, then uses the vcor_coef to determine the power delivered to the heater cable.
        /// </summary>
        /// <param name="dTempToUse">temperature to use</param>
        /// <param name="oSegment">segment</param>
        /// <param name="oCable">cable</param>
        /// <param name="dOperatingVoltage">operating voltage</param>
        /// <returns>power delivered to the heater cable</returns>
        internal virtual double CalculateQmax(
            double dTempToUse,
            Segment oSegment,
            Cable oCable,
            double dOperatingVoltage)
        {
            // Unlike CalculateQout, this method has no zoned branch and no family skip. Every call
            // evaluates the QMax curve from GetQmaxCoeffsPtr, whatever the zoning or family.
            double lQout;
            CableFamily oCableFamily = oCable.CableFamily;

            e_CableFamily eCableFamily = oCableFamily.EnumValue;

            // The array replaces m_qmax_coef on each call, and indexes 0–6 are read, so seven
            // entries are needed.
            m_qmax_coef = GetQmaxCoeffsPtr(oCable.CableNumber, eCableFamily);

            // This is a sixth-order polynomial in temperature, shaped like CalculateQout's curve.
            // Example: coefficients {20, −0.1, 0, 0, 0, 0, 0} at 50 F give 15 W.
            lQout = m_qmax_coef[0] + (m_qmax_coef[1] * dTempToUse) + (m_qmax_coef[2] * Math.Pow(dTempToUse, 2))
                + (m_qmax_coef[3] * Math.Pow(dTempToUse, 3)) + (m_qmax_coef[4] * Math.Pow(dTempToUse, 4))
                + (m_qmax_coef[5] * Math.Pow(dTempToUse, 5)) + (m_qmax_coef[6] * Math.Pow(dTempToUse, 6));

            // The QMax curve is floored to 0.01 W, not to the 0.1 W used in CalculateQout.
            if (lQout < 0)
            {
                // At 240 V the 0.01 W floor limits the zone resistance that CalcAmpsAndWftlc
                // back-computes from an underated result to 57600 / 0.01 = 5,760,000 ohms.
                lQout = .01;
            }

            // Only HPT_OJ and HPT read oSegment in this method. For every other family the segment
            // is not dereferenced here.
            if (eCableFamily == e_CableFamily.HPT_OJ || eCableFamily == e_CableFamily.HPT)
            {
                // Aluminium tape raises XKH and HPT maximum output by 15%, before the voltage
                // correction.
                if (oSegment.Connection.InstallationMethod.IsAluminumTape)
                {
                    // Example: 10 W becomes 11.5 W, which the voltage correction then scales.
                    lQout *= 1.15;
                }
            }

            // Voltage correction is applied last, to the floored and tape-adjusted value. A
            // subclass override of VoltageCorrectionFactor therefore changes this result as well.
            lQout = this.VoltageCorrectionFactor(lQout, dOperatingVoltage, eCableFamily, oCable);

            return (lQout);
        }

        /// <summary>
        /// Calculate voltage correction factor
        /// </summary>
        /// <param name="dPowerPerCableOutput">Power per cable output</param>
        /// <param name="dInputOperatingVoltage">Operating voltage</param>
        /// <param name="eCableFamily">Cable family</param>
        /// <param name="oCable">Cable</param>
        /// <returns>Voltage correction factor</returns>
        internal virtual double VoltageCorrectionFactor(double dPowerPerCableOutput, double dInputOperatingVoltage, e_CableFamily eCableFamily, Cable oCable)
        {
            // Only the voltage fed to the polynomial is rescaled below. dPowerPerCableOutput
            // itself is untouched, so the caller's power is multiplied by a factor evaluated at
            // the rescaled voltage.
            int iCableNum = oCable.CableNumber;
            if (eCableFamily == e_CableFamily.HPT_OJ || eCableFamily == e_CableFamily.HPT)
            {
                // Cable numbers above 7 in XKH and HPT are evaluated on a 240 V basis. Voltages
                // above 280 are halved relative to 480, so 480 V becomes 240 V and 277 V stays as
                // given.
                if (iCableNum > 7)
                {
                    if (dInputOperatingVoltage > 280)
                    {
                        // Example: 600 V gives 600 / 480 × 240 = 300 V. The > 280 test is strict,
                        // so exactly 280 V passes through unchanged, and cable numbers 0–7 are
                        // never rescaled.
                        dInputOperatingVoltage = dInputOperatingVoltage / 480d * 240d;
                    }
                }
            }

            // The array is looked up by cable number and family and cached in m_vcor_coef,
            // replacing the previous one. Indexes 0–4 are read.
            m_vcor_coef = GetVcorCoeffsPtr(oCable.CableNumber, eCableFamily);
            // Fourth-order polynomial in voltage. GetVcorCoeffsPtr must return at least 5
            // coefficients. The result is a multiplier on power, not a power.
            double dVcor = m_vcor_coef[0] + (m_vcor_coef[1] * dInputOperatingVoltage) + (m_vcor_coef[2] * Math.Pow(dInputOperatingVoltage, 2)) +
                            (m_vcor_coef[3] * Math.Pow(dInputOperatingVoltage, 3)) + (m_vcor_coef[4] * Math.Pow(dInputOperatingVoltage, 4));

            // Example: 10 W with a factor of 0.95 returns 9.5 W. Coefficients {1, 0, 0, 0, 0} give
            // a factor of 1 at any voltage, and no floor is applied after this multiplication.
            return dPowerPerCableOutput * dVcor;
        }

        /// <summary>
        /// This function is used in many times to calculate the voltage or qmax values for a
        /// cable.  This function is called when a generic cable is calculated.  It will calculate
        /// most of the basic units.  If a cable needs more calculation unit, it will inherit from this
        /// one and change the cmin amd csigma values that need changed.
        /// </summary>
        /// <param name="oSegment">segment</param>
        /// <param name="oCable">cable</param>
        /// <param name="eAmpsCalcFlag">amps flag</param>
        /// <param name="NumPwrPoints">number of power points</param>
        /// <param name="Temperature">temperature</param>
        /// <param name="dInputVoltage">input voltage</param>
        /// <param name="dAverageInputVoltage">average input voltage</param>
        /// <param name="dSpiralRatio">spiral ratio</param>
        /// <param name="oCalcs">calcs</param>
        internal virtual void CalcAmpsAndWftlc(Segment oSegment,
                                       Cable oCable,
                                       e_AmpsCalcFlag eAmpsCalcFlag,
                                       int NumPwrPoints,
                                       double Temperature,
                                       double dInputVoltage,
                                       double dAverageInputVoltage,
                                       double dSpiralRatio,
                                       ParcableCalculations oCalcs)
        {
            // Results go only into oCalcs. MAX writes MaxAmps, TOW writes TOW_OperatingAmps, and
            // BOW writes BOW_OperatingAmps plus the end-of-segment values, so each flag must be
            // run to fill its fields. Any other flag value writes nothing and traces an empty
            // line.
            int iCableNum = oCable.CableNumber;
            double dTotalCableLength;
            double dResistance = 0;
            double lQout;
            double Temp;
            double Rbus = 0;
            double Santas_a;
            double n;
            double Current;
            double Current_MaintenanceTemp;

            TracePhysicsHelper.TraceParallel(string.Format(System.Globalization.CultureInfo.InvariantCulture,
                "{0} method start for {1}",
                "Parcable.CalcAmpsAndWflc:",
                oSegment.DebugString
                ));

            // The family is compared both by name and by integer value below. The ranges 8–13, 6–7
            // and 33 depend on e_CableFamily's numbering, so renumbering the enum changes which
            // families get those multipliers.
            e_CableFamily eCableFamily = oCable.CableFamily.EnumValue;
            // This method branches on the family's Zoned flag. CalculateQout, called on the
            // zoneless branch, makes its own choice from m_zoned_or_zoneless, and the two tests
            // are made independently.
            bool bIsZoned = oCable.CableFamily.Zoned.Value;

            // The bus-wire resistance per foot at 68 F is the reference that both branches correct
            // for temperature with the family's alpha coefficient.
            double dBusWirePerFoot = oCable.CableFamily.BusWireOhmsPerFootAt68F.Value;

            // The insulation size is cast from its ID, so the ID must equal an e_InsulationSize
            // value. It only selects the MAX and TOW current multipliers.
            e_InsulationSize eInsulationSize = (e_InsulationSize)oSegment.InsulationSize.ID;

            // Temp feeds the zoned bus-wire correction and every curve lookup below. The zoned
            // branch never changes it.
            Temp = Temperature;
            if (bIsZoned)
            {
                // Zoned cables use the resistance of one zone directly, instead of deriving it
                // from power as the zoneless branch does.
                dResistance = oCable.OhmsPerZone.Value;
                // Bus wire ohms per foot at 68 F, corrected linearly by the alpha coefficient and
                // divided by 1000. For example, 2 ohms, alpha 0.004, at 168 F gives 2 * 1.4 / 1000
                // = 0.0028.
                Rbus = ((dBusWirePerFoot * (1 + (oCable.CableFamily.BusWireAlphaCoefficient.Value * (Temp - 68))))) / 1000;
                // On the zoned path, power comes from the zone resistance and the
                // watts-per-circuit multiplier, not from a temperature curve.
                lQout = Math.Pow(dInputVoltage, 2) * oCable.WPCM.Value / dResistance;

                // this is a hack.  Need to get watts per circuit exactly from manufacturers data
                if ((int)eCableFamily >= 8 && (int)eCableFamily <= 13 && eAmpsCalcFlag == e_AmpsCalcFlag.TOW)
                {
                    // Example: 20 W becomes 22 W. BOW never enters this block, so this scaled
                    // value never reaches the BOW outputs that read lQout.
                    lQout = lQout * 1.1;
                }
            }
            else
            {
                // Startup and TOW use the max-output curve (flag 1) for the listed families, and
                // QMax for the rest. BOW uses the operating curve.
                if (eAmpsCalcFlag == e_AmpsCalcFlag.TOW || eAmpsCalcFlag == e_AmpsCalcFlag.MAX)
                {
                    // HPT is listed but HPT_OJ is not. HPT_OJ therefore takes CalculateQmax, with
                    // its aluminium-tape boost, while HPT takes CalculateQout.
                    // CalculateParcableQMaxPerPass lists the same nine families.
                    if (eCableFamily == e_CableFamily.VSXOJ || eCableFamily == e_CableFamily.VSX || eCableFamily == e_CableFamily.VSXHT ||
                        eCableFamily == e_CableFamily.BSX || eCableFamily == e_CableFamily.KSX || eCableFamily == e_CableFamily.HTSX ||
                        eCableFamily == e_CableFamily.RSX || eCableFamily == e_CableFamily.HPT || eCableFamily == e_CableFamily.USX)
                    {
                        // The trailing 1 is not read by the base CalculateQout, but an override
                        // may use it.
                        lQout = this.CalculateQout(Temp, oSegment, oCable, dInputVoltage, 1);
                    }
                    else
                    {
                        // Zoneless families outside the list use the QMax curve for both MAX and
                        // TOW.
                        lQout = this.CalculateQmax(Temp, oSegment, oCable, dInputVoltage);
                    }
                }
                else
                {
                    // For BOW, every zoneless family, listed or not, uses CalculateQout with
                    // ParcableConstants.HEATER_OUTPUT as the trailing argument.
                    lQout = this.CalculateQout(Temp, oSegment, oCable, dInputVoltage, ParcableConstants.HEATER_OUTPUT);
                }

                // Derating is skipped for MAX, so startup amps are computed from the underated
                // output.
                if (eAmpsCalcFlag != e_AmpsCalcFlag.MAX)
                {
                    // Derating takes the underated output as its input power and multiplies it in.
                    // For example, 10 W with a factor of 0.8 gives 8 W. The hazard flag is fixed
                    // at NonHazardous here, whatever the circuit.
                    lQout = lQout * CalculatePipeDeratingFactor(lQout, (int)e_HazardousFlag.NonHazardous, oSegment, oCable.CableFamily);
                }

                // With aluminium tape on metal pipe, the output is scaled first. Then the
                // temperature is replaced by the equivalent steel temperature for that scaled
                // output. The BOW branch later uses this changed Temp.
                if (oSegment.PipeType.IsMetallic && oSegment.Connection.InstallationMethod.IsAluminumTape)
                {
                    // The adjustment is computed from the derated output. Example: KSX at 10 W
                    // gives −0.05 + 0.224 + 1.0098 = 1.1838, so lQout becomes 11.838 W.
                    double dPower = CalcPowerAdjustmentForAluminumOnMetal(lQout, eCableFamily);
                    lQout = lQout * dPower;
                    // The search runs at the circuit voltage, not dInputVoltage, and starts from
                    // the current Temp. It uses its own calculator instance, so the fields on this
                    // instance are not changed by it.
                    Temp = CalcEquivSteelTemp(lQout, oSegment.Circuit.Voltage, Temp, oCable, oSegment);
                }

                TracePhysicsHelper.TraceParallel(string.Format(System.Globalization.CultureInfo.InvariantCulture,
                    "{0} found QCable: {1} for cable {2} in family {3} for {4}",
                    new object[] { "Parcable.CalcAmpsAndWflc:", lQout, iCableNum, eCableFamily, oSegment.DebugString }
                    ));

                // Bus resistance on the zoneless path is taken at the stored conductor
                // temperature, not at Temp. SetCondTemp or CalcConductorTemp must therefore have
                // run for this cable before the amps are calculated.
                Rbus = ((dBusWirePerFoot * (1 + (oCable.CableFamily.BusWireAlphaCoefficient.Value * (GetCondTemp() - 68))))) / 1000;
                // The equivalent zone resistance is back-computed from P = V²/R. For example, 240
                // V at 8 W gives 7200 ohms. An lqout of 0 here would make the resistance infinite.
                dResistance = (Math.Pow(dInputVoltage, 2)) / lQout;
            }

            // Cable per heater set is the traced pipe length (spiralled and multiplied by the
            // trace ratio) plus all allowances. The extra allowance is split across heater sets.
            dTotalCableLength = (oSegment.PipeLengthImperial * dSpiralRatio * oCalcs.TraceRatioPerHeaterSet) +
                oCalcs.EquipmentAllowancePerHeaterSetImperial + oCalcs.AdditionalPowerAllowanceImperial +
                oSegment.CalculateTerminationAllowancePerHeaterSetImperial() +
                oSegment.CalculateConstructionAllowancePerHeaterSetImperial(oCalcs.TraceRatioPerHeaterSet) +
                oSegment.ExtraAllowanceImperial / oCalcs.NumberOfHeaterSets;
            // The number of ladder steps is the cable length times the watts-per-circuit
            // multiplier, rounded down. Santas_a is the length of one step. For example, a
            // multiplier of 0.5 and 41 ft give n = 20 steps of 2 ft.
            Santas_a = 1 / m_temp_watts_per_circuit_mult;
            // If m_temp_watts_per_circuit_mult is 0, Santas_a becomes infinity, and n depends on
            // the length alone. CalculateQout sets this field, so it must run before this line on
            // the zoneless path.
            n = Math.Floor(dTotalCableLength * (m_temp_watts_per_circuit_mult));
            // dRc ends as the total resistance seen from the supply end. Every current below is
            // the input voltage divided by it.
            double dRc = 0;

            // Ladder model of the circuit. Each of the n zones is a resistance dResistance fed
            // through both bus wires, with 2 * Santas_a * Rbus ohms per step. With n <= 1 the
            // circuit is a single zone plus its bus drop.
            if (n <= 1)
            {
                // Example: dResistance 7200 ohms, Santas_a 1 ft and Rbus 0.0028 give 7200 + 0.0056
                // = 7200.0056 ohms.
                dRc = dResistance + 2 * Santas_a * Rbus;
            }
            else
            {
                // dRct carries the ladder resistance from the previous pass, starting as one bare
                // zone.
                double dRct = dResistance;
                // Each pass puts one more zone in parallel with the rest of the ladder seen
                // through one more bus step. For example, dResistance = 100 and bus step 1 give,
                // for n = 2, 1/(1/100 + 1/101) ≈ 50.25 ohms.
                for (int i = 2; i <= n; i++)
                {
                    // Continuing with dResistance 100 and bus step 1, n = 3 gives 1/(1/100 +
                    // 1/(50.25 + 1)) ≈ 33.88 ohms. Each pass lowers dRc, and with Rbus 0 the
                    // result is exactly dResistance / n.
                    dRc = 1 / ((1 / dResistance) + (1 / (dRct + 2 * Santas_a * Rbus)));
                    dRct = dRc;
                }
            }

            Current_MaintenanceTemp = 0;
            Current = 0;
            // Only MAX and TOW set a current here. For BOW, both stay 0 and the current is set in
            // the switch below.
            if (eAmpsCalcFlag == e_AmpsCalcFlag.MAX)
            {
                // Startup current is V / dRc. For example, 240 V over 60 ohms gives 4 A before any
                // multiplier.
                Current_MaintenanceTemp = dInputVoltage / dRc;
                // this is a hack.  Need to get watts per circuit exactly from manufacturers data
                if ((int)eCableFamily >= 8 && (int)eCableFamily <= 13)
                {
                    // Example: 4 A becomes 4.4 A for enum values 8 to 13. The TOW branch below
                    // applies the same 10%.
                    Current_MaintenanceTemp = Current_MaintenanceTemp * 1.1;
                }
                else if (((int)eCableFamily >= 6 && (int)eCableFamily <= 7) || ((int)eCableFamily == 33))
                {
                    // These per-cable factors apply only with no insulation and only to XTV and
                    // XTVHT. XTVH is handled by the next block, with None or Thin insulation.
                    if (eInsulationSize == e_InsulationSize.None && EnumHelper.ValueIn(eCableFamily, new[] { e_CableFamily.VSXOJ, e_CableFamily.VSXHT }))
                    {
                        // Cable numbers pair as n and n+4 with one multiplier each, and numbers
                        // outside 0–7 get none. Example: cable 5 at 4 A gives 4.272 A.
                        switch (iCableNum)
                        {
                            case 3:
                            case 7:
                                Current_MaintenanceTemp = Current_MaintenanceTemp * 1.111;
                                break;
                            case 2:
                            case 6:
                                Current_MaintenanceTemp = Current_MaintenanceTemp * 1.099;
                                break;
                            case 1:
                            case 5:
                                // These factors compound with nothing else, because the enum-value
                                // branches above are exclusive of one another.
                                Current_MaintenanceTemp = Current_MaintenanceTemp * 1.068;
                                break;
                            case 0:
                            case 4:
                                Current_MaintenanceTemp = Current_MaintenanceTemp * 1.0245;
                                break;
                        }
                    }
                    // This test follows the previous block with no else, but its family test is
                    // disjoint from the one above, so at most one block changes the current.
                    if ((eInsulationSize == e_InsulationSize.None || eInsulationSize == e_InsulationSize.Thin) && eCableFamily == e_CableFamily.VSX)  //UL CABLES
                    {
                        switch (iCableNum)
                        {
                            case 3:
                            case 7:
                                // Only cable numbers 2, 3, 6 and 7 are adjusted. For example,
                                // cable 7 at 4 A gives 4.112 A.
                                Current_MaintenanceTemp = Current_MaintenanceTemp * 1.028;
                                break;
                            case 2:
                            case 6:
                                Current_MaintenanceTemp = Current_MaintenanceTemp * 1.01;
                                break;
                        }
                    }
                }
            }
            else if (eAmpsCalcFlag == e_AmpsCalcFlag.TOW)
            {
                // TOW repeats the MAX multipliers on the operating current. The two blocks hold
                // identical factors, and changing one leaves the other as it was.
                Current = dInputVoltage / dRc;
                // this is a hack.  Need to get watts per circuit exactly from manufacturers data
                if ((int)eCableFamily >= 8 && (int)eCableFamily <= 13)
                {
                    Current = Current * 1.1;
                }
                else if (((int)eCableFamily >= 6 && (int)eCableFamily <= 7) || ((int)eCableFamily == 33))
                {
                    if (eInsulationSize == e_InsulationSize.None && EnumHelper.ValueIn(eCableFamily, new[] { e_CableFamily.VSXOJ, e_CableFamily.VSXHT }))
                    {
                        switch (iCableNum)
                        {
                            case 3:
                            case 7:
                                Current = Current * 1.111;
                                break;
                            case 2:
                            case 6:
                                Current = Current * 1.099;
                                break;
                            case 1:
                            case 5:
                                Current = Current * 1.068;
                                break;
                            case 0:
                            case 4:
                                Current = Current * 1.0245;
                                break;
                        }
                    }
                    if ((eInsulationSize == e_InsulationSize.None || eInsulationSize == e_InsulationSize.Thin) && eCableFamily == e_CableFamily.VSX)  //UL CABLES
                    {
                        switch (iCableNum)
                        {
                            case 3:
                            case 7:
                                Current = Current * 1.028;
                                break;
                            case 2:
                            case 6:
                                Current = Current * 1.01;
                                break;
                        }
                    }
                }
            }

            // The trace line stays empty when the flag matches no case below, and that empty
            // string is still traced.
            string sTraceLine = "";
            switch (eAmpsCalcFlag)
            {
                case e_AmpsCalcFlag.MAX:
                    // MaxAmps receives the startup current after all multipliers, and
                    // CheckCircuitBreakerLoad reads it back from oCalcs.
                    oCalcs.MaxAmps = Current_MaintenanceTemp;
                    sTraceLine = string.Format(System.Globalization.CultureInfo.InvariantCulture,
                        "{0} called for startup amps, found value: {1}",
                        "Parcable.CalcAmpsAndWflc:", oCalcs.MaxAmps);
                    break;
                case e_AmpsCalcFlag.TOW:
                    // TOW_OperatingAmps is the value CheckCircuitBreakerLoad tests against the
                    // cable's operating limit and, after division, against the breaker.
                    oCalcs.TOW_OperatingAmps = Current;
                    sTraceLine = string.Format(System.Globalization.CultureInfo.InvariantCulture,
                        "{0} called for TOW amps, found value: {1}",
                        "Parcable.CalcAmpsAndWflc:", oCalcs.TOW_OperatingAmps);
                    break;
                case e_AmpsCalcFlag.BOW:
                    // Fractional voltage drop along the cable: q·Rbus·L² / (q·Rbus·L² + V²). For
                    // example, q = 10, Rbus = 0.002, L = 500 and V = 240 give 5000 / (5000 +
                    // 57600) ≈ 0.08, so the end voltage is about 220.8 V.
                    double denominator = (lQout * Rbus * Math.Pow(dTotalCableLength, 2)) + Math.Pow(dInputVoltage, 2);
                    double numerator = lQout * Rbus * Math.Pow(dTotalCableLength, 2);
                    // With lQout, Rbus and the length non-negative and a nonzero voltage, the
                    // ratio lies in [0, 1), so Voltage_end stays between 0 and the input voltage.
                    double Santas_ratio = numerator / denominator;
                    double Voltage_end = dInputVoltage * (1 - Santas_ratio);
                    // Both arms of the switch below assign this before it is stored.
                    double dCableOutputEnd;
                    // this is a hack.  Need to get watts per circuit exactly from manufacturers data
                    // XTV(H)(T) cables (families 33,6,7)
                    switch (eCableFamily)
                    {
                    case e_CableFamily.VSXHT:
                    case e_CableFamily.VSXOJ:
                    case e_CableFamily.VSX:
                        {
                            // For these families, the end output is taken at nominal 120 V or 240
                            // V, then multiplied by the family's correction for the end voltage.
                            // The base vcorr methods return 1.
                            double Qat100 = this.CalculateQout(Temp, oSegment, oCable,
                                                               (oCable.IsNominal120VoltParallelCable ? 120 : 240), 0);
                            // IsNominal120VoltParallelCable picks both the nominal voltage for
                            // Qat100 and the correction method, so the two always refer to the
                            // same nominal voltage.
                            double correction = oCable.IsNominal120VoltParallelCable
                                                                 ? this.vcorr_vsx_120(
                                                                     Qat100, Voltage_end)
                                                                 : this.vcorr_vsx_240(
                                                                     Qat100, Voltage_end);
                            // Derating is applied to the nominal-voltage output before the
                            // end-voltage correction.
                            Qat100 = Qat100 * CalculatePipeDeratingFactor(Qat100, (int)e_HazardousFlag.NonHazardous, oSegment, oCable.CableFamily);
                            // Qat100 is computed fresh, so the aluminium-on-metal scaling applied
                            // to lQout is not part of it. Example: 10 W derated to 8 W with a
                            // correction of 0.85 gives 6.8 W. With the base methods returning 1,
                            // the end output equals the derated nominal output.
                            dCableOutputEnd = Qat100 * correction;
                        }
                        break;

                    default:
                        // Output scales with the square of the voltage, so the end output is lQout
                        // × (1 − ratio)². With a ratio of 0.08 this is about 84.6% of lQout.
                        dCableOutputEnd = lQout * Math.Pow((1 - Santas_ratio), 2);
                        break;
                    }
                    // BOW amps get none of the family-specific multipliers used for MAX and TOW.
                    oCalcs.BOW_OperatingAmps = dInputVoltage / dRc;
                    // The stored Rbus is the per-foot value at the temperature used above. That is
                    // Temp on zoned cables and the stored conductor temperature on zoneless ones.
                    oCalcs.BusWireResistance = Rbus;
                    oCalcs.CableOutputEndImperial = dCableOutputEnd;
                    // On zoneless cables this is lQout after derating and any aluminium scaling.
                    // On zoned cables it is V² × WPCM / R, without the TOW-only 10%.
                    oCalcs.CableOutputBottomOfWindowImperial = lQout;
                    // Circuit length and total cable both receive the per-heater-set length, and
                    // no multiplication by the number of heater sets happens here.
                    oCalcs.CircuitLengthImperial = dTotalCableLength;
                    oCalcs.TotalCableImperial = dTotalCableLength;
                    oCalcs.VoltageEndOfSegment = Voltage_end;
                    sTraceLine = string.Format(System.Globalization.CultureInfo.InvariantCulture,
                        "{0} called for BOW amps, found value: {1}\tRBus: {2}, CableOutputEnd: {3}, CableOutput: {4}, TotalCable: {5}, Voltage End: {6}",
                        new object[] { "Parcable.CalcAmpsAndWflc:", oCalcs.BOW_OperatingAmps, Rbus, oCalcs.CableOutputEndImperial, oCalcs.CableOutputBottomOfWindowImperial, oCalcs.TotalCableImperial, oCalcs.VoltageEndOfSegment });
                    break;
            }
            TracePhysicsHelper.TraceParallel(sTraceLine);
            TracePhysicsHelper.TraceParallel(string.Format(System.Globalization.CultureInfo.InvariantCulture,
                "{0} method end for {1}",
                "Parcable.CalcAmpsAndWflc:",
                oSegment.DebugString
                ));
        }

        /// <summary>
        /// Calculate the power adjustment for aluminum on metal.
        /// </summary>
        /// <param name="lQCablePerPass">lQCablePerPass</param>
        /// <param name="eCableFamily">eCableFamily</param>
        /// <returns>calculation</returns>
        public static double CalcPowerAdjustmentForAluminumOnMetal(double lQCablePerPass, e_CableFamily eCableFamily)
        {
            // Families with no case here get no adjustment. For example, XBSX at 10 W gives -0.17
            // + 0.556 + 1.0082 ≈ 1.394.
            double calculation = 1;
            // The first three fits are quadratics that open downward, rising to a peak and then
            // falling. For BSX the peak is at 0.0556 / (2 × 0.0017) ≈ 16.4 W, giving about 1.463.
            // The HPT fit has a positive square term and keeps rising with power.
            switch (eCableFamily)
            {
                case e_CableFamily.BSX:
                    calculation = (-0.0017 * Math.Pow(lQCablePerPass, 2) + 0.0556 * lQCablePerPass + 1.0082);
                    break;
                case e_CableFamily.HTSX:
                case e_CableFamily.KSX:
                case e_CableFamily.USX:
                    // Example at 10 W: −0.05 + 0.224 + 1.0098 = 1.1838.
                    calculation = (-0.0005 * Math.Pow(lQCablePerPass, 2) + 0.0224 * lQCablePerPass + 1.0098);
                    break;
                case e_CableFamily.RSX:
                    // Example at 10 W: −0.05 + 0.31 + 0.9994 = 1.2594. At 0 W it is 0.9994,
                    // slightly below no change.
                    calculation = (-0.0005 * Math.Pow(lQCablePerPass, 2) + 0.031 * lQCablePerPass + 0.9994);
                    break;
                case e_CableFamily.HPT_OJ:
                case e_CableFamily.HPT:
                    // XKH and HPT rise slowly with power. For example, 10 W gives 1.004 + 0.051 +
                    // 0.0045 ≈ 1.06.
                    calculation = (0.00004 * Math.Pow(lQCablePerPass, 2) + 0.0051 * lQCablePerPass + 1.0045);
                    break;
                default:
                    // This covers KSX_AF and the VSX group among others.
                    break;
            }

            return calculation;
        }

        /// <summary>
        /// This function determines if the cable used is Zoned or Zoneless by the passed cable family
        /// </summary>
        /// <param name="eCableFamily">cable types</param>
        /// <returns>cable type</returns>
        private static e_ParallelCableZone GetCableZone(Galvinia.Common.Base.e_CableFamily eCableFamily)
        {
            // The zoned range here is enum values 8 to 15, wider than the 8 to 13 range used for
            // the 10% adjustments.
            if ((int)eCableFamily >= 8 && (int)eCableFamily <= 15)
            {
                // Zoning here is decided by the enum's integer value alone. The family's Zoned
                // flag, which CalcAmpsAndWftlc reads, plays no part.
                return (e_ParallelCableZone.Zoned);
            }

            return (e_ParallelCableZone.Zoneless);
        }

        /// <summary>
        /// Calculates the sheath and conductor temperatures at the circuit maintenance temperature.
        /// </summary>
        /// <param name="oCable">Cable object</param>
        /// <param name="oSegment">Segment object</param>
        /// <param name="dSegmentVoltage">Segment voltage</param>
        internal void CalcSheathAndConductorTemps(Cable oCable, Segment oSegment, double dSegmentVoltage)
        {
            // The sheath and conductor temperatures are taken at the circuit maintenance
            // temperature.
            this.CalcSheathAndConductorTemps(oCable, oSegment, dSegmentVoltage, oSegment.Circuit.MaintenanceTempImperial);
        }

        /// <summary>
        /// Calculate sheath temperature
        /// </summary>
        /// <param name="dQCable">Q calculated value of current cable</param>
        /// <param name="dUValue">UValue of current cable</param>
        /// <param name="dTemperature">Maintenance temperature</param>
        /// <param name="oSegment">Segment table</param>
        /// <param name="oCable">Cable table</param>
        /// <param name="dMinAmbientTemp">Minimum ambient temperature</param>
        /// <returns>Sheath temperature calculation</returns>
        internal virtual double CalcSheathTemp(double dQCable,
                                       double dUValue,
                                       double dTemperature,
                                       Segment oSegment,
                                       Cable oCable,
                                       double dMinAmbientTemp)
        {
            // The result is in the units of dTemperature. CableArea is a divisor, so a nonzero
            // area is needed for a finite result.
            double lQCalc = 0;
            // Negative power is treated as 0, so the sheath is never computed below the base
            // temperature.
            if (dQCable < 0)
            {
                // Negative output from an earlier curve therefore adds nothing. For example, −2 W
                // returns exactly dTemperature plus any BSX ambient term.
                dQCable = 0;
            }

            int iCableNum = oCable.CableNumber;
            e_CableFamily eCableFamily = oCable.CableFamily.EnumValue;
            // Sheath temperature is watts × U-value × 3.413 (W to BTU/h) / cable area, above the
            // given temperature. For example, 10 W, U 0.2 and area 1 add 6.8 degrees.
            lQCalc = (dQCable * dUValue * 3.413 / oCable.CableArea) + dTemperature;
            // The ambient-temperature term applies only to XBSX cables 3 and 7, and only when the
            // minimum ambient is 0 or above.
            if (eCableFamily == e_CableFamily.BSX && dMinAmbientTemp >= 0)
            {
                // Example: a minimum ambient of 10 adds 0.0022 + 0.0189 − 0.036228 + 0.0645719 ≈
                // 0.0494 degrees. At exactly 0 it adds 0.0645719.
                if (iCableNum == 3 || iCableNum == 7)
                {
                    lQCalc = lQCalc + ((0.0000022 * Math.Pow(dMinAmbientTemp, 3)) + (0.000189 * Math.Pow(dMinAmbientTemp, 2)) - (0.0036228 * dMinAmbientTemp) + 0.0645719);
                }
            }
            // The sheath temperature is returned but not stored. Only SetSheathTemp changes the
            // value GetSheathTemp returns.
            return lQCalc;
        }

        /// <summary>
        /// Calculate conductor temp.
        /// </summary>
        /// <param name="dQCable">qcable</param>
        /// <param name="dSheathTemp">sheath temp</param>
        /// <param name="dTemp">temp</param>
        /// <param name="oCable">Cable</param>
        /// <param name="oSegment">Segment</param>
        /// <returns>calculation</returns>
        internal virtual double CalcConductorTemp(double dQCable, double dSheathTemp, double dTemp, Cable oCable, Segment oSegment)
        {
            // Conductor rise over the sheath is quadratic in power, using the family's three
            // coefficients. The result is also stored, and later used for the bus-wire resistance.
            double lQCalc = oCable.CableFamily.ConductorCoefficient1.Value +
                oCable.CableFamily.ConductorCoefficient2.Value * dQCable +
                oCable.CableFamily.ConductorCoefficient3.Value * Math.Pow(dQCable, 2) + dSheathTemp;
            // Example: coefficients 2, 0.5 and 0.01 at 10 W over a 100-degree sheath give 2 + 5 +
            // 1 + 100 = 108 degrees. Any later zoneless CalcAmpsAndWftlc on this instance takes
            // its bus resistance at this value.
            this.m_conductor_temp = lQCalc;
            TracePhysicsHelper.TraceParallel(string.Format(System.Globalization.CultureInfo.InvariantCulture,
                "Parcable.CalcConductorTemp: setting conductor temp to {0}",
                lQCalc));
            return (lQCalc);
        }

        /// <summary>
        /// Uvalue calculations.
        /// </summary>
        /// <param name="dQCable">qcable</param>
        /// <param name="dTempToUse">temptouse</param>
        /// <param name="oCable">Cable</param>
        /// <param name="oSegment">Segment</param>
        /// <returns>calculation</returns>
        internal static double CalculateUValue(double dQCable, double dTempToUse, Cable oCable, Segment oSegment)
        {
            // Every branch returns a fixed value, the reciprocal of a CableUtils heat-transfer
            // coefficient, or the reciprocal of a fit. A coefficient or fit of 0 therefore gives
            // infinity, and CalcSheathTemp multiplies power by the result.
            double lCalculation = 0;
            int iCableNumber = oCable.CableNumber;
            e_CableFamily eCableFamily = oCable.CableFamily.EnumValue;
            // The insulation size is read through EnumValue here, while CalcAmpsAndWftlc casts the
            // ID. It only decides which fit the listed families use.
            e_InsulationSize eInsulationSize = oSegment.InsulationSize.EnumValue;
            e_InstallationMethod eInstallationMethod = oSegment.Connection.InstallationMethod.EnumValue;

            // Families 8 to 13 take their U-value from the installation method. Combinations not
            // matched here fall through to the family switch below, which throws for families
            // without a case.
            if ((int)eCableFamily >= 8 && (int)eCableFamily <= 13)
            {
                // Channel installation is checked first, whatever the pipe material. Its
                // coefficient depends on temperature, maintenance temperature, power and cable
                // area.
                if (eInstallationMethod == e_InstallationMethod.Channels)
                {
                    return 1 / CableUtils.CalculateHeatTransferCoefficientBasedOnConvectionAndRadiation(dTempToUse,
                        oSegment.Circuit.MaintenanceTempImperial,
                        dQCable,
                        oCable.CableArea);
                }
                else if (oSegment.PipeType.IsMetallic == false)
                {
                    // Non-metallic pipe coefficients depend only on the segment, not on power or
                    // temperature.
                    if (eInstallationMethod == e_InstallationMethod.AluminumTape)
                    {
                        return 1 / CableUtils.CalculateHeatTransferCoefficientForAluminumTapeAndNonMetallicPipe(oSegment);
                    }
                    else if (eInstallationMethod == e_InstallationMethod.FixingTapeOrBanding)
                    {
                        return 1 / CableUtils.CalculateHeatTransferCoefficientForFixedTapeOrBandingAndNonMetallicPipe(oSegment);
                    }
                }
                else
                {
                    if (eInstallationMethod == e_InstallationMethod.AluminumTape)
                    {
                        // Fixed U-values for metal pipe: aluminium tape is 1/10, and tapes or
                        // banding is about 1/3.
                        return (0.1);
                    }
                    else if (eInstallationMethod == e_InstallationMethod.FixingTapeOrBanding)
                    {
                        return (0.33333);
                    }
                }
            }

            switch (eCableFamily)
            {
                case e_CableFamily.KSX_AF:
                case e_CableFamily.KSX:
                case e_CableFamily.HTSX:
                case e_CableFamily.XTK_MI:
                case e_CableFamily.VSXOJ:
                case e_CableFamily.VSXHT:
                case e_CableFamily.VSX:
                case e_CableFamily.USX:
                    // Standard insulation uses a different linear fit than every other insulation
                    // size, including None.
                    if (eInsulationSize == e_InsulationSize.LineSized)
                    {
                        // Example: 10 W at 50 F gives 1 / (0.869 + 0.84 + 1.85) = 1 / 3.559 ≈
                        // 0.281.
                        lCalculation = 1 / (0.0869 * dQCable + 0.0168 * dTempToUse + 1.85);
                    }
                    else
                    {
                        // With the same inputs: 1 / (0.385 + 0.545 + 2.43) = 1 / 3.36 ≈ 0.298.
                        lCalculation = 1 / (0.0385 * dQCable + 0.0109 * dTempToUse + 2.43);
                    }
                    break;
                case e_CableFamily.RSX:
                case e_CableFamily.BSX:
                    // This is 1/4.7, fixed regardless of power and temperature.
                    lCalculation = 0.2127659574468085;
                    break;
                case e_CableFamily.HPT_OJ:

                    // XKH cable numbers group in fours (n, n+4, n+8) sharing one fit. The fit
                    // gives a resistance, which is inverted below. A cable number outside 0–11
                    // leaves 0 and inverts to infinity.
                    if (eInsulationSize == e_InsulationSize.None)
                    {
                        // Example: cable 6 at 100 F with no insulation gives 0.09 + 5.0623 =
                        // 5.1523, which inverts to about 0.194.
                        switch (iCableNumber)
                        {
                            case 3:
                            case 7:
                            case 11:
                                lCalculation = 0.0009 * dTempToUse + 5.3553;
                                break;
                            case 2:
                            case 6:
                            case 10:
                                lCalculation = 0.0009 * dTempToUse + 5.0623;
                                break;
                            case 1:
                            case 5:
                            case 9:
                                lCalculation = 0.0009 * dTempToUse + 4.7694;
                                break;
                            case 0:
                            case 4:
                            case 8:
                                lCalculation = 0.001 * dTempToUse + 4.4764;
                                break;
                        }
                    }
                    else
                    {
                        // Any insulation other than None, LineSized included, uses this set. Its
                        // fits are lower at every non-negative temperature, so the inverted
                        // U-value comes out higher.
                        switch (iCableNumber)
                        {
                            case 3:
                            case 7:
                            case 11:
                                lCalculation = 0.0008 * dTempToUse + 4.9839;
                                break;
                            case 2:
                            case 6:
                            case 10:
                                lCalculation = 0.0009 * dTempToUse + 4.6966;
                                break;
                            case 1:
                            case 5:
                            case 9:
                                lCalculation = 0.0008 * dTempToUse + 4.2104;
                                break;
                            case 0:
                            case 4:
                            case 8:
                                lCalculation = 0.0008 * dTempToUse + 3.8691;
                                break;
                        }
                    }

                    lCalculation = 1 / lCalculation;
                    break;
                case e_CableFamily.HPT:
                    // HPT cables 3, 2, 1 and 0 each have their own fit, while 4–11 share theirs in
                    // pairs. An unlisted number inverts 0 to infinity.
                    switch (iCableNumber)
                    {
                        case 3:
                            // At 0 F this quartic reduces to its constant 2.7763367, which inverts
                            // to about 0.360.
                            lCalculation = -4.7001982e-11 * Math.Pow(dTempToUse, 4) +
                                1.675616e-08 * Math.Pow(dTempToUse, 3) +
                                9.6606555e-06 * Math.Pow(dTempToUse, 2) + 0.0024765145 * dTempToUse + 2.7763367;
                            break;

                        case 7:
                        case 11:
                            lCalculation = 7.6947371e-06 * Math.Pow(dTempToUse, 2) +
                                0.0031889814 * dTempToUse + 2.7867914;
                            break;

                        case 2:
                            lCalculation = -2.1754721e-08 * Math.Pow(dTempToUse, 3) +
                                1.750934e-05 * Math.Pow(dTempToUse, 2) + 0.002741009 * dTempToUse + 2.7785592;
                            break;

                        case 6:
                        case 10:
                            lCalculation = 2.3076743e-07 * Math.Pow(dTempToUse, 2) +
                                0.0050912088 * dTempToUse + 2.9432768;
                            break;

                        case 1:
                            lCalculation = -1.5486119e-08 * Math.Pow(dTempToUse, 3) +
                                1.5042486e-05 * Math.Pow(dTempToUse, 2) + 0.0022142374 * dTempToUse + 3.0936795;
                            break;

                        case 5:
                        case 9:
                            lCalculation = .0054643 * dTempToUse + 2.7879;
                            break;

                        case 0:
                            lCalculation = 1.0974571e-06 * Math.Pow(dTempToUse, 2) +
                                0.0017030812 * dTempToUse + 3.4586038;
                            break;

                        case 4:
                        case 8:
                            // Example: cable 4 at 100 F gives 0.53571 + 2.3214 ≈ 2.857, so U ≈
                            // 0.35.
                            lCalculation = .0053571 * dTempToUse + 2.3214;
                            break;
                    }
                    lCalculation = 1 / lCalculation;
                    break;
                default:
                    // The message uses the current culture and the family's name.
                    throw new GalviniaBaseException(string.Format(System.Globalization.CultureInfo.CurrentCulture, ExternalMessages.EX_ParallelCableFamilyUValueCalculationFailed, oCable.CableFamily.CableFamilyName));
            }
            return lCalculation;
        }

        /// <summary>
        /// This function calculates the derating factor considering the type of metal used in the pipe, 
        /// the maintenance temperature, and the heating cable power per pass.
        /// </summary>
        /// <param name="dQCable">dQCable</param>
        /// <param name="iHazardousFlag">iHazardousFlag</param>
        /// <param name="oSegment">oSegment</param>
        /// <param name="oCableFamily">oCableFamily</param>
        /// <returns>calculation</returns>
        internal static double CalculatePipeDeratingFactor(double dQCable, int iHazardousFlag, Segment oSegment, CableFamily oCableFamily)
        {
            // Channel installation takes precedence over pipe material. Metallic pipe without a
            // channel is never derated.
            if (oSegment.Connection.InstallationMethod.EnumValue == e_InstallationMethod.Channels)
            {
                // On this path the derating is looked up from the segment and family alone.
                // dQCable and the hazard flag do not affect it.
                return (CableUtils.GetChannelDeratingFactor(oSegment, oCableFamily));
            }
            else if (!oSegment.PipeType.IsMetallic)
            {
                // Plastic derating depends on power, hazard flag, wall thickness and pipe
                // conductivity.
                return CalculatePlasticDeratingFactor(dQCable, iHazardousFlag, oSegment, oCableFamily);
            }

            return 1;
        }

        /// <summary>
        /// Calculates the plastic derating factor.
        /// </summary>
        /// <param name="qSteelPowerPerPass">power per pass</param>
        /// <param name="haz_flag">hazardous flag</param>
        /// <param name="oSegment">segment</param>
        /// <param name="oCableFamily">cable family</param>
        /// <returns>calculation</returns>
        private static double CalculatePlasticDeratingFactor(double qSteelPowerPerPass, int haz_flag, Segment oSegment, CableFamily oCableFamily)
        {
            // Apart from the early returns, the result is the product of three linear fits and is
            // not clamped.
            double dCalculation;
            e_InstallationMethod eInstallationMethod = (e_InstallationMethod)oSegment.Connection.InstallationMethod.ID;
            e_CableFamily eCableFamily = oCableFamily.EnumValue;
            // Families 8 to 13 are never derated on plastic pipe. This return comes before
            // Trace.Indent, so no Unindent is needed.
            if ((int)eCableFamily >= 8 && (int)eCableFamily <= 13)
            {
                return 1;
            }

            // Every return after this point must be preceded by Trace.Unindent to keep the trace
            // indentation balanced.
            Trace.Indent();

            // This is really a special case, because KSX is golden (mostly) for insulaiton calcs, 
            // however, it degrates too much and we do not yet have a degradation curve. Also, if this is a 
            // metal pipe, then this function would never have been invoked.  That is why it is safe to 
            // just return this degration and ignore all else.
            if (eCableFamily == e_CableFamily.KSX)
            {
                // KSX ignores power, wall thickness and hazard. Aluminium tape gives 0.9, and any
                // other method gives 0.7.
                double dPipeOnFirePowerReduction = (eInstallationMethod == e_InstallationMethod.AluminumTape) ? 0.9 : 0.7;
                TracePhysicsHelper.TraceParallel(string.Format(System.Globalization.CultureInfo.InvariantCulture,
                    "{0} KSX cable used, installation method {1}, applying constant derating factor {2}",
                    "Parcable.CalculatePlasticDeratingFactor:",
                    eInstallationMethod,
                    dPipeOnFirePowerReduction));
                Trace.Unindent();

                // Example: a KSX cable on plastic pipe with fixing tape returns 0.7, so 10 W
                // becomes 7 W.
                return dPipeOnFirePowerReduction;
            }

            // qXbw is the wall-thickness factor. Its fit and the thickness it is normalised to
            // differ between the two branches below.
            double qXbw;

            // Wall thickness is half of (outer diameter − inner diameter), converted from inches
            // to feet. For example, 2.375 and 2.067 in give 0.154 in, which is about 0.0128 ft.
            double rThicknessOfPipeWallImperial = 0.5 * (oSegment.PipeSize.ActualOuterDiameterImperial
                                                        - oSegment.PipeSize.ActualInnerDiameterImperial) / 12;

            // The aluminium-tape fit is used only on non-hazardous circuits. Hazardous circuits
            // with aluminium tape use the other fit.
            if ((eInstallationMethod == e_InstallationMethod.AluminumTape) && (haz_flag == (int)e_HazardousFlag.NonHazardous))
            {
                // The power fit falls by 0.0175 per watt and reaches 0 at 0.9925 / 0.0175 ≈ 56.7
                // W. Above that the factor turns negative.
                dCalculation = (-0.0175 * qSteelPowerPerPass + 0.9925);
                // Wall-thickness factor normalised to a 0.125 ft wall. For example, 0.0128 ft
                // gives 0.1667 × 0.103 + 0.9667 ≈ 0.984.
                qXbw = (0.1667 * (rThicknessOfPipeWallImperial / 0.125) + 0.9667);
            }
            else
            {
                // Hazardous circuits and non-tape methods start at 0.75625 at 0 W and fall by
                // 0.01875 per watt. That gives 0.56875 at 10 W and 0 at about 40.3 W.
                dCalculation = (-0.01875 * qSteelPowerPerPass + 0.75625);
                // Normalised to a 0.0667 ft wall, 0.0128 ft gives 0.357 × 0.192 + 0.8929 ≈ 0.961.
                qXbw = (0.357 * (rThicknessOfPipeWallImperial / 0.0667) + 0.8929);
            }

            // Conductance factor from wall thickness over conductivity (converted per foot). It
            // reaches 0 when the ratio is 2.3, and goes negative beyond that.
            double qXbk = (-0.4348 * (rThicknessOfPipeWallImperial / (oSegment.PipeType.ThermalConductivityImperial / 12)) + 1);
            // The factor is the product of the power fit, the wall factor and the conductance
            // factor. For example, 10 W with tape gives 0.8175 before the two wall factors.
            double eReturn= dCalculation * qXbw * qXbk;

            // The trace labels the power fit as "power" and prints the per-foot conductivity, not
            // the raw inputs.
            TracePhysicsHelper.TraceParallel(string.Format(System.Globalization.CultureInfo.InvariantCulture,
                "{0} using installation method: {1} doing {2} calculation, wall thickness (ft.): {3}, power: {4}, xbw: {5}, pipe thermal cond: {6}, xbk: {7}, derating factor: {8}",
                new object[] { "Parcable.CalculatePlasticDeratingFactor:", eInstallationMethod, haz_flag == Defines.NON_HAZARDOUS ? "non-hazardous" : "hazardous", rThicknessOfPipeWallImperial, dCalculation, qXbw, oSegment.PipeType.ThermalConductivityImperial / 12, qXbk, eReturn }
                ));
            Trace.Unindent();
            // Example: a power fit of 0.8175, a wall factor of 0.984 and a conductance factor of
            // 0.9 give about 0.724.
            return eReturn;
        }

        /// <summary>
        /// Calculates the equivalent steel temp.
        /// </summary>
        /// <param name="lCableMaxPowerOutPerPass">lCableMaxPower</param>
        /// <param name="dVoltage">voltage</param>
        /// <param name="dTemperatureToUse">temp to use</param>
        /// <param name="oCable">Cable</param>
        /// <param name="oSegment">Segment</param>
        /// <param name="QMax">whether the maximum output is used</param>
        /// <returns>calculation</returns>
        public static double CalcEquivSteelTemp(double lCableMaxPowerOutPerPass,
                                                  double dVoltage,
                                                  double dTemperatureToUse,
                                                  Cable oCable,
                                                  Segment oSegment,
                                                  bool QMax = true)
        {
            // The result is a temperature at which the family calculator's output matches
            // lCableMaxPowerOutPerPass to within 0.05 W. The search starts at dTemperatureToUse.
            double lCalculation = 0;
            double TestQatCableMax = 0;
            // Power_Diff starts at 1 so the loop body runs at least once. A start at or below 0.05
            // would return the starting temperature without testing it.
            double Power_Diff = 1;
            double Z = 0;
            lCalculation = dTemperatureToUse;
            // GetNewParCableForFamily throws for families it does not list, such as VSXOJ and
            // KSX_AF, so for those no search runs.
            Parcable oPARcable;
            // A fresh cable object is created so the coefficient fields cached on the caller's
            // instance are not overwritten while searching.
            oPARcable = GetNewParCableForFamily(oCable.CableFamily.EnumValue);

            // Bisection-free search for the temperature at which this cable family's output equals
            // the target power. It stops once the output is within 0.05 W. No iteration limit is
            // applied, so the output must be able to reach the target.
            while (Power_Diff > .05)
            {
                // The QMax flag is passed through as the 1/0 last argument of CalculateQout, which
                // the base implementation ignores.
                TestQatCableMax = oPARcable.CalculateQout(lCalculation, oSegment, oCable, dVoltage, QMax ? 1 : 0);
                // Example: a target of 12 W and an output of 23 W give a gap of 11 W above target,
                // so the next trial is 80 degrees higher.
                Power_Diff = Math.Abs(lCableMaxPowerOutPerPass - TestQatCableMax);

                // When the output at the trial temperature is below the target, the temperature is
                // lowered; otherwise it is raised. The step size shrinks as the gap closes. For
                // example, a gap of 3 W below target steps by -10, and a gap of 0.3 W above target
                // steps by +0.1.
                if (TestQatCableMax < lCableMaxPowerOutPerPass)
                {
                    // Steps below target shrink through six bands, from −35 to −0.0001. Between
                    // 0.05 and 0.075 W the step is only 0.0001 degrees, so closing the last
                    // hundredths of a watt can take many passes.
                    if (Power_Diff <= .075) { Z = -0.0001; }
                    else if (Power_Diff <= .25) { Z = -0.002; }
                    else if (Power_Diff <= .5) { Z = -0.07; }
                    else if (Power_Diff <= 1) { Z = -0.8; }
                    else if (Power_Diff <= 10) { Z = -10; }
                    else { Z = -35; }
                }
                else
                {
                    // In this branch Power_Diff is always above 0.05, because a smaller gap ends
                    // the loop. The final else (0.001) is therefore only reached when the loop is
                    // about to stop anyway.
                    if (Power_Diff > 10) { Z = 80; }
                    else if (Power_Diff > 5) { Z = 11; }
                    else if (Power_Diff > 1) { Z = 7; }
                    else if (Power_Diff > .5) { Z = 0.3; }
                    else if (Power_Diff > .2) { Z = 0.1; }
                    else if (Power_Diff > .05) { Z = 0.035; }
                    else { Z = 0.001; }
                }
                // The step is added even on the pass that meets the tolerance. The value returned
                // is therefore the matching trial plus −0.0001 or +0.001 degrees.
                lCalculation = lCalculation + Z;
            }
            return (lCalculation);
        }

        /// <summary>
        /// Some cable calculations return a get function for the cable's qout.
        /// </summary>
        /// <param name="iCableNum">num</param>
        /// <param name="eCableFamily">cable family</param>
        /// <returns>get function </returns>
        internal virtual double[] GetQoutCoeffsPtr(int iCableNum, Galvinia.Common.Base.e_CableFamily eCableFamily)
        {
            // Base returns null. A derived class must override this before CalculateQout indexes
            // the curve.
            return null;
        }

        /// <summary>
        /// Some cable calculations return a get function for the cable's qmax.
        /// </summary>
        /// <param name="iCableNum">num</param>
        /// <param name="eCableFamily">cable family</param>
        /// <returns>get function </returns>
        internal virtual double[] GetQmaxCoeffsPtr(int iCableNum, Galvinia.Common.Base.e_CableFamily eCableFamily)
        {
            // Base returns null. A derived class must override this before CalculateQmax is used.
            return null;
        }

        /// <summary>
        /// Some cable calculations return a get function.
        /// </summary>
        /// <param name="iCableNum">num</param>
        /// <param name="eCableFamily">cable family</param>
        /// <returns>get function </returns>
        internal virtual double[] GetVcorCoeffsPtr(int iCableNum, Galvinia.Common.Base.e_CableFamily eCableFamily)
        {
            // Base returns null. VoltageCorrectionFactor indexes the result, so every derived
            // class used there must override this.
            return null;
        }

        /// <summary>
        /// Check CircuitBreakerLoad
        /// </summary>
        /// <param name="oCalcs">Parallel Cable Calcs</param>
        /// <param name="TestOperatingAmps">Out test operating amps</param>
        /// <param name="TestStartupAmps">Out test startup amps</param>
        /// <returns>Error result</returns>
        internal static e_ErrorNumber CheckCircuitBreakerLoad(ParcableCalculations oCalcs, out double TestOperatingAmps, out double TestStartupAmps)
        {
            // These are the MaxAmps and TOW_OperatingAmps stored by earlier MAX and TOW runs of
            // CalcAmpsAndWftlc. Each is divided by a share of the breaker rating chosen by family,
            // cable number, breaker type and, for some cables, the project's standard.
            double MaxAmps = oCalcs.MaxAmps;
            double TOW_OperatingAmps = oCalcs.TOW_OperatingAmps;
            // The cable number selects the table entry, and numbers that match no case keep the
            // defaults.
            int iCableType = oCalcs.CableNumber;
            TestStartupAmps = 0;
            // Defaults used when no family, cable or breaker case matches. Startup amps are not
            // tested against the breaker, and operating amps are tested without the division.
            TestOperatingAmps = oCalcs.TOW_OperatingAmps;
            // A cable with no stored current limit gets 0, so any positive current then fails the
            // cable checks.
            double dOperatingAmpsForCableFamily = oCalcs.Cable.OperatingAmps ?? 0;
            double lStartupAmpsForCableFamily = oCalcs.Cable.StartupAmps ?? 0;
            Segment oSegment = oCalcs.Segment;
            e_CableFamily eCableFamily = oCalcs.CableFamily.EnumValue;
            e_CircuitBreakerType eCircuitBreaker = oSegment.Circuit.CircuitBreakerType.EnumValue;

            // For several cable numbers, IECEx/ATEX projects select a separate breaker table.
            // Those tables often have no F2 case, which leaves the defaults in place.
            bool bIsIecex = oSegment.Circuit.Project.ElectricalStandardsAgency.IsIECexOrATEX;

            switch (eCableFamily)
            {
            case (e_CableFamily.KSX):
                switch (iCableType)
                {
                // Example for KSX cable 0 on a Thermal breaker, MaxAmps 18 and TOW 15: startup
                // tests 18 A and operating tests 15 / 0.8 = 18.75 A, so a 20 A breaker passes.
                case 0:
                    switch (eCircuitBreaker)
                    {
                    case e_CircuitBreakerType.Thermal:
                    case e_CircuitBreakerType.F1:
                    case e_CircuitBreakerType.F2:
                        TestStartupAmps = MaxAmps;
                        // Dividing by 0.8 means the current may use at most 80% of the breaker
                        // rating. For example, 16 A / 0.8 = 20 A, which just fits a 20 A breaker.
                        TestOperatingAmps = TOW_OperatingAmps / 0.8;
                        break;
                    case e_CircuitBreakerType.S3:
                        // The startup divisor sets the breaker's share allowed at startup. For
                        // example, 18 A / 0.9 = 20 A.
                        TestStartupAmps = MaxAmps / 0.9;
                        TestOperatingAmps = TOW_OperatingAmps / 0.8;
                        break;
                    default:
                        TestStartupAmps = MaxAmps;
                        TestOperatingAmps = TOW_OperatingAmps / 0.8;
                        break;
                    }
                    break;
                case 1:
                    switch (eCircuitBreaker)
                    {
                    case e_CircuitBreakerType.Thermal:
                    case e_CircuitBreakerType.F1:
                        TestStartupAmps = MaxAmps;
                        TestOperatingAmps = TOW_OperatingAmps / 0.8;
                        break;
                    case e_CircuitBreakerType.F2:
                        // Example: 19 A / 0.97 ≈ 19.59 A, which still fits a 20 A breaker.
                        TestStartupAmps = MaxAmps / 0.97;
                        TestOperatingAmps = TOW_OperatingAmps / 0.8;
                        break;
                    case e_CircuitBreakerType.S3:
                        TestStartupAmps = MaxAmps / 0.87;
                        TestOperatingAmps = TOW_OperatingAmps / 0.8;
                        break;
                    default:
                        TestStartupAmps = MaxAmps;
                        TestOperatingAmps = TOW_OperatingAmps / 0.8;
                        break;
                    }
                    break;
                case 2:
                    switch (eCircuitBreaker)
                    {
                    case e_CircuitBreakerType.Thermal:
                    case e_CircuitBreakerType.F1:
                        TestStartupAmps = MaxAmps / 0.9;
                        TestOperatingAmps = TOW_OperatingAmps / 0.8;
                        break;
                    case e_CircuitBreakerType.F2:
                        TestStartupAmps = MaxAmps / 0.88;
                        TestOperatingAmps = TOW_OperatingAmps / 0.8;
                        break;
                    case e_CircuitBreakerType.S3:
                        TestStartupAmps = MaxAmps / 0.8;
                        TestOperatingAmps = TOW_OperatingAmps / 0.8;
                        break;
                    // This label assigns nothing. An unlisted breaker type on cable 2 keeps
                    // TestStartupAmps 0 and the undivided TOW current.
                    default:
                        break;
                    }
                    break;
                case 3:
                    switch (eCircuitBreaker)
                    {
                    case e_CircuitBreakerType.Thermal:
                    case e_CircuitBreakerType.F1:
                    case e_CircuitBreakerType.F2:
                        TestStartupAmps = MaxAmps / 0.85;
                        TestOperatingAmps = TOW_OperatingAmps / 0.8;
                        break;
                    case e_CircuitBreakerType.S3:
                        // Cable 3 on S3 divides operating current by 0.78 instead of 0.8. For
                        // example, 15.6 A becomes 20 A.
                        TestStartupAmps = MaxAmps / 0.78;
                        TestOperatingAmps = TOW_OperatingAmps / 0.78;
                        break;
                    }
                    break;
                case 4:
                    // For cable 4, the non-IECEx table groups F2 with Thermal and F1 at 0.92. The
                    // IECEx table gives Thermal and F1 no division at all.
                    if (bIsIecex)
                    {
                        switch (eCircuitBreaker)
                        {
                        case e_CircuitBreakerType.Thermal:
                        case e_CircuitBreakerType.F1:
                            TestStartupAmps = MaxAmps;
                            TestOperatingAmps = TOW_OperatingAmps / 0.8;
                            break;
                        case e_CircuitBreakerType.S3:
                            TestStartupAmps = MaxAmps / 0.83;
                            TestOperatingAmps = TOW_OperatingAmps / 0.8;
                            break;
                        }
                    }
                    else
                    {
                        switch (eCircuitBreaker)
                        {
                        case e_CircuitBreakerType.Thermal:
                        case e_CircuitBreakerType.F1:
                        case e_CircuitBreakerType.F2:
                            TestStartupAmps = MaxAmps / 0.92;
                            TestOperatingAmps = TOW_OperatingAmps / 0.8;
                            break;
                        case e_CircuitBreakerType.S3:
                            TestStartupAmps = MaxAmps / 0.83;
                            TestOperatingAmps = TOW_OperatingAmps / 0.8;
                            break;
                        }
                    }
                    break;
                case 5:
                    if (bIsIecex)
                    {
                        // Under IECEx, cable 5 gives Thermal and F1 different divisors, 0.96 and
                        // 0.98. For example, 19.2 A / 0.96 = 20 A.
                        switch (eCircuitBreaker)
                        {
                        case e_CircuitBreakerType.Thermal:
                            TestStartupAmps = MaxAmps / 0.96;
                            TestOperatingAmps = TOW_OperatingAmps / 0.8;
                            break;
                        case e_CircuitBreakerType.F1:
                            TestStartupAmps = MaxAmps / 0.98;
                            TestOperatingAmps = TOW_OperatingAmps / 0.8;
                            break;
                        case e_CircuitBreakerType.S3:
                            TestStartupAmps = MaxAmps / 0.81;
                            TestOperatingAmps = TOW_OperatingAmps / 0.8;
                            break;
                        }
                    }
                    else
                    {
                        switch (eCircuitBreaker)
                        {
                        case e_CircuitBreakerType.Thermal:
                        case e_CircuitBreakerType.F1:
                            TestStartupAmps = MaxAmps / 0.86;
                            TestOperatingAmps = TOW_OperatingAmps / 0.8;
                            break;
                        case e_CircuitBreakerType.F2:
                            TestStartupAmps = MaxAmps / 0.87;
                            TestOperatingAmps = TOW_OperatingAmps / 0.8;
                            break;
                        case e_CircuitBreakerType.S3:
                            TestStartupAmps = MaxAmps / 0.81;
                            TestOperatingAmps = TOW_OperatingAmps / 0.8;
                            break;
                        }
                    }
                    break;
                case 6:
                    if (bIsIecex)
                    {
                        switch (eCircuitBreaker)
                        {
                        case e_CircuitBreakerType.Thermal:
                            TestStartupAmps = MaxAmps / 0.8;
                            TestOperatingAmps = TOW_OperatingAmps / 0.8;
                            break;
                        case e_CircuitBreakerType.F1:
                            TestStartupAmps = MaxAmps / 0.9;
                            TestOperatingAmps = TOW_OperatingAmps / 0.8;
                            break;
                        case e_CircuitBreakerType.S3:
                            TestStartupAmps = MaxAmps / 0.75;
                            TestOperatingAmps = TOW_OperatingAmps / 0.75;
                            break;
                        }
                    }
                    else
                    {
                        switch (eCircuitBreaker)
                        {
                        case e_CircuitBreakerType.Thermal:
                        case e_CircuitBreakerType.F1:
                            // Outside IECEx, cable 6 divides both currents by 0.75 for Thermal and
                            // F1, so 15 A becomes 20 A on each test.
                            TestStartupAmps = MaxAmps / 0.75;
                            TestOperatingAmps = TOW_OperatingAmps / 0.75;
                            break;
                        case e_CircuitBreakerType.F2:
                            TestStartupAmps = MaxAmps / 0.8;
                            TestOperatingAmps = TOW_OperatingAmps / 0.8;
                            break;
                        case e_CircuitBreakerType.S3:
                            TestStartupAmps = MaxAmps / 0.75;
                            TestOperatingAmps = TOW_OperatingAmps / 0.75;
                            break;
                        }
                    }
                    break;
                case 7:
                    if (bIsIecex)
                    {
                        switch (eCircuitBreaker)
                        {
                        case e_CircuitBreakerType.Thermal:
                            // Cable 7 uses the smallest KSX divisor, 0.7, so 14 A becomes 20 A.
                            TestStartupAmps = MaxAmps / 0.7;
                            TestOperatingAmps = TOW_OperatingAmps / 0.7;
                            break;
                        case e_CircuitBreakerType.F1:
                            TestStartupAmps = MaxAmps / 0.85;
                            TestOperatingAmps = TOW_OperatingAmps / 0.8;
                            break;
                        case e_CircuitBreakerType.S3:
                            TestStartupAmps = MaxAmps / 0.7;
                            TestOperatingAmps = TOW_OperatingAmps / 0.7;
                            break;
                        }
                    }
                    else
                    {
                        switch (eCircuitBreaker)
                        {
                        case e_CircuitBreakerType.Thermal:
                        case e_CircuitBreakerType.F1:
                            TestStartupAmps = MaxAmps / 0.7;
                            TestOperatingAmps = TOW_OperatingAmps / 0.7;
                            break;
                        case e_CircuitBreakerType.F2:
                            TestStartupAmps = MaxAmps / 0.75;
                            TestOperatingAmps = TOW_OperatingAmps / 0.75;
                            break;
                        case e_CircuitBreakerType.S3:
                            TestStartupAmps = MaxAmps / 0.7;
                            TestOperatingAmps = TOW_OperatingAmps / 0.7;
                            break;
                        }
                    }
                    break;
                // KSX cables above 7 keep the defaults and are still checked against their stored
                // cable limits.
                default:
                    break;
                }
                break;
            case (e_CableFamily.HTSX):
            case (e_CableFamily.USX):
                // HTSX and USX share one table over cable numbers 0 to 14. From 6 up, each cable
                // has separate IECEx and non-IECEx entries.
                switch (iCableType)
                {
                case 0:
                    switch (eCircuitBreaker)
                    {
                    case e_CircuitBreakerType.Thermal:
                    case e_CircuitBreakerType.F1:
                    case e_CircuitBreakerType.F2:
                        TestStartupAmps = MaxAmps;
                        TestOperatingAmps = TOW_OperatingAmps / 0.8;
                        break;
                    case e_CircuitBreakerType.S3:
                        // Example: 18.6 A / 0.93 = 20 A.
                        TestStartupAmps = MaxAmps / 0.93;
                        TestOperatingAmps = TOW_OperatingAmps / 0.8;
                        break;
                    }
                    break;
                case 1:
                    switch (eCircuitBreaker)
                    {
                    case e_CircuitBreakerType.Thermal:
                    case e_CircuitBreakerType.F1:
                    case e_CircuitBreakerType.F2:
                        TestStartupAmps = MaxAmps;
                        TestOperatingAmps = TOW_OperatingAmps / 0.8;
                        break;
                    case e_CircuitBreakerType.S3:
                        TestStartupAmps = MaxAmps / 0.9;
                        TestOperatingAmps = TOW_OperatingAmps / 0.8;
                        break;
                    }
                    break;
                case 2:
                    switch (eCircuitBreaker)
                    {
                    case e_CircuitBreakerType.Thermal:
                    case e_CircuitBreakerType.F1:
                        TestStartupAmps = MaxAmps;
                        TestOperatingAmps = TOW_OperatingAmps / 0.8;
                        break;
                    case e_CircuitBreakerType.F2:
                        TestStartupAmps = MaxAmps / 0.98;
                        TestOperatingAmps = TOW_OperatingAmps / 0.8;
                        break;
                    case e_CircuitBreakerType.S3:
                        TestStartupAmps = MaxAmps / 0.88;
                        TestOperatingAmps = TOW_OperatingAmps / 0.8;
                        break;
                    }
                    break;
                case 3:
                    switch (eCircuitBreaker)
                    {
                    case e_CircuitBreakerType.Thermal:
                    case e_CircuitBreakerType.F1:
                        TestStartupAmps = MaxAmps;
                        TestOperatingAmps = TOW_OperatingAmps / 0.8;
                        break;
                    case e_CircuitBreakerType.F2:
                        TestStartupAmps = MaxAmps / 0.94;
                        TestOperatingAmps = TOW_OperatingAmps / 0.8;
                        break;
                    case e_CircuitBreakerType.S3:
                        TestStartupAmps = MaxAmps / 0.85;
                        TestOperatingAmps = TOW_OperatingAmps / 0.8;
                        break;
                    }
                    break;
                case 4:
                    switch (eCircuitBreaker)
                    {
                    case e_CircuitBreakerType.Thermal:
                    case e_CircuitBreakerType.F1:
                        TestStartupAmps = MaxAmps / 0.9;
                        TestOperatingAmps = TOW_OperatingAmps / 0.8;
                        break;
                    case e_CircuitBreakerType.F2:
                        TestStartupAmps = MaxAmps / 0.88;
                        TestOperatingAmps = TOW_OperatingAmps / 0.8;
                        break;
                    case e_CircuitBreakerType.S3:
                        TestStartupAmps = MaxAmps / 0.8;
                        TestOperatingAmps = TOW_OperatingAmps / 0.8;
                        break;
                    }
                    break;
                case 5:
                    switch (eCircuitBreaker)
                    {
                    case e_CircuitBreakerType.Thermal:
                    case e_CircuitBreakerType.F1:
                    case e_CircuitBreakerType.F2:
                        TestStartupAmps = MaxAmps / 0.85;
                        TestOperatingAmps = TOW_OperatingAmps / 0.8;
                        break;
                    case e_CircuitBreakerType.S3:
                        TestStartupAmps = MaxAmps / 0.78;
                        // Cable 5 on S3 lowers the operating divisor to 0.78 as well, so both
                        // currents are tested against the same share.
                        TestOperatingAmps = TOW_OperatingAmps / 0.78;
                        break;
                    }
                    break;
                case 6:
                    if (bIsIecex)
                    {
                        switch (eCircuitBreaker)
                        {
                        case e_CircuitBreakerType.Thermal:
                        case e_CircuitBreakerType.F1:
                            TestStartupAmps = MaxAmps;
                            TestOperatingAmps = TOW_OperatingAmps / 0.8;
                            break;
                        case e_CircuitBreakerType.S3:
                            TestStartupAmps = MaxAmps / 0.85;
                            TestOperatingAmps = TOW_OperatingAmps / 0.8;
                            break;
                        }
                    }
                    else
                    {
                        switch (eCircuitBreaker)
                        {
                        case e_CircuitBreakerType.Thermal:
                        case e_CircuitBreakerType.F1:
                            TestStartupAmps = MaxAmps / 0.98;
                            TestOperatingAmps = TOW_OperatingAmps / 0.8;
                            break;
                        case e_CircuitBreakerType.F2:
                            TestStartupAmps = MaxAmps / 0.96;
                            TestOperatingAmps = TOW_OperatingAmps / 0.8;
                            break;
                        case e_CircuitBreakerType.S3:
                            TestStartupAmps = MaxAmps / 0.85;
                            TestOperatingAmps = TOW_OperatingAmps / 0.8;
                            break;
                        }
                    }
                    break;
                case 7:
                    if (bIsIecex)
                    {
                        switch (eCircuitBreaker)
                        {
                        case e_CircuitBreakerType.Thermal:
                        case e_CircuitBreakerType.F1:
                            TestStartupAmps = MaxAmps;
                            TestOperatingAmps = TOW_OperatingAmps / 0.8;
                            break;
                        case e_CircuitBreakerType.S3:
                            TestStartupAmps = MaxAmps / 0.83;
                            TestOperatingAmps = TOW_OperatingAmps / 0.8;
                            break;
                        }
                    }
                    else
                    {
                        switch (eCircuitBreaker)
                        {
                        case e_CircuitBreakerType.Thermal:
                        case e_CircuitBreakerType.F1:
                        case e_CircuitBreakerType.F2:
                            TestStartupAmps = MaxAmps / 0.92;
                            TestOperatingAmps = TOW_OperatingAmps / 0.8;
                            break;
                        case e_CircuitBreakerType.S3:
                            TestStartupAmps = MaxAmps / 0.83;
                            TestOperatingAmps = TOW_OperatingAmps / 0.8;
                            break;
                        }
                    }
                    break;
                case 8:
                    if (bIsIecex)
                    {
                        switch (eCircuitBreaker)
                        {
                        case e_CircuitBreakerType.Thermal:
                            TestStartupAmps = MaxAmps / 0.97;
                            TestOperatingAmps = TOW_OperatingAmps / 0.8;
                            break;
                        case e_CircuitBreakerType.F1:
                            TestStartupAmps = MaxAmps / 0.99;
                            TestOperatingAmps = TOW_OperatingAmps / 0.8;
                            break;
                        case e_CircuitBreakerType.S3:
                            TestStartupAmps = MaxAmps / 0.81;
                            TestOperatingAmps = TOW_OperatingAmps / 0.8;
                            break;
                        }
                    }
                    else
                    {
                        switch (eCircuitBreaker)
                        {
                        case e_CircuitBreakerType.Thermal:
                        case e_CircuitBreakerType.F1:
                        case e_CircuitBreakerType.F2:
                            TestStartupAmps = MaxAmps / 0.88;
                            TestOperatingAmps = TOW_OperatingAmps / 0.8;
                            break;
                        case e_CircuitBreakerType.S3:
                            TestStartupAmps = MaxAmps / 0.81;
                            TestOperatingAmps = TOW_OperatingAmps / 0.8;
                            break;
                        }
                    }
                    break;
                case 9:
                    if (bIsIecex)
                    {
                        switch (eCircuitBreaker)
                        {
                        case e_CircuitBreakerType.Thermal:
                            TestStartupAmps = MaxAmps / 0.93;
                            TestOperatingAmps = TOW_OperatingAmps / 0.8;
                            break;
                        case e_CircuitBreakerType.F1:
                            TestStartupAmps = MaxAmps / 0.95;
                            TestOperatingAmps = TOW_OperatingAmps / 0.8;
                            break;
                        case e_CircuitBreakerType.S3:
                            TestStartupAmps = MaxAmps / 0.8;
                            TestOperatingAmps = TOW_OperatingAmps / 0.8;
                            break;
                        }
                    }
                    else
                    {
                        switch (eCircuitBreaker)
                        {
                        case e_CircuitBreakerType.Thermal:
                        case e_CircuitBreakerType.F1:
                            TestStartupAmps = MaxAmps / 0.82;
                            TestOperatingAmps = TOW_OperatingAmps / 0.8;
                            break;
                        case e_CircuitBreakerType.F2:
                            TestStartupAmps = MaxAmps / 0.85;
                            TestOperatingAmps = TOW_OperatingAmps / 0.8;
                            break;
                        case e_CircuitBreakerType.S3:
                            TestStartupAmps = MaxAmps / 0.8;
                            TestOperatingAmps = TOW_OperatingAmps / 0.8;
                            break;
                        }
                    }
                    break;
                case 10:
                    if (bIsIecex)
                    {
                        switch (eCircuitBreaker)
                        {
                        case e_CircuitBreakerType.Thermal:
                            TestStartupAmps = MaxAmps / 0.8;
                            TestOperatingAmps = TOW_OperatingAmps / 0.8;
                            break;
                        case e_CircuitBreakerType.F1:
                            TestStartupAmps = MaxAmps / 0.9;
                            TestOperatingAmps = TOW_OperatingAmps / 0.8;
                            break;
                        case e_CircuitBreakerType.S3:
                            TestStartupAmps = MaxAmps / 0.75;
                            TestOperatingAmps = TOW_OperatingAmps / 0.75;
                            break;
                        }
                    }
                    else
                    {
                        switch (eCircuitBreaker)
                        {
                        case e_CircuitBreakerType.Thermal:
                        case e_CircuitBreakerType.F1:
                            TestStartupAmps = MaxAmps / 0.75;
                            TestOperatingAmps = TOW_OperatingAmps / 0.75;
                            break;
                        case e_CircuitBreakerType.F2:
                            TestStartupAmps = MaxAmps / 0.8;
                            TestOperatingAmps = TOW_OperatingAmps / 0.8;
                            break;
                        case e_CircuitBreakerType.S3:
                            // 0.75f is a float promoted to double. 0.75 is exact in binary, so the
                            // result equals dividing by 0.75.
                            TestStartupAmps = MaxAmps / 0.75f;
                            TestOperatingAmps = TOW_OperatingAmps / 0.75f;
                            break;
                        }
                    }
                    break;
                case 11:
                    if (bIsIecex)
                    {
                        switch (eCircuitBreaker)
                        {
                        case e_CircuitBreakerType.Thermal:
                            TestStartupAmps = MaxAmps / 0.7;
                            TestOperatingAmps = TOW_OperatingAmps / 0.7;
                            break;
                        case e_CircuitBreakerType.F1:
                            TestStartupAmps = MaxAmps / 0.85;
                            TestOperatingAmps = TOW_OperatingAmps / 0.8;
                            break;
                        case e_CircuitBreakerType.S3:
                            TestStartupAmps = MaxAmps / 0.7;
                            TestOperatingAmps = TOW_OperatingAmps / 0.7;
                            break;
                        }
                    }
                    else
                    {
                        switch (eCircuitBreaker)
                        {
                        case e_CircuitBreakerType.Thermal:
                        case e_CircuitBreakerType.F1:
                            TestStartupAmps = MaxAmps / 0.7;
                            TestOperatingAmps = TOW_OperatingAmps / 0.7;
                            break;
                        case e_CircuitBreakerType.F2:
                            TestStartupAmps = MaxAmps / 0.75;
                            TestOperatingAmps = TOW_OperatingAmps / 0.75;
                            break;
                        case e_CircuitBreakerType.S3:
                            TestStartupAmps = MaxAmps / 0.7;
                            TestOperatingAmps = TOW_OperatingAmps / 0.7;
                            break;
                        }
                    }
                    break;
                case 12:
                    if (bIsIecex)
                    {
                        switch (eCircuitBreaker)
                        {
                        case e_CircuitBreakerType.Thermal:
                            TestStartupAmps = MaxAmps / 0.8;
                            TestOperatingAmps = TOW_OperatingAmps / 0.8;
                            break;
                        case e_CircuitBreakerType.F1:
                            TestStartupAmps = MaxAmps / 0.9;
                            TestOperatingAmps = TOW_OperatingAmps / 0.8;
                            break;
                        case e_CircuitBreakerType.S3:
                            TestStartupAmps = MaxAmps / 0.75;
                            TestOperatingAmps = TOW_OperatingAmps / 0.75;
                            break;
                        }
                    }
                    else
                    {
                        switch (eCircuitBreaker)
                        {
                        case e_CircuitBreakerType.Thermal:
                        case e_CircuitBreakerType.F1:
                            // Thermal, F1 and F2 all resolve to 0.8 here, although F2 has its own
                            // label.
                            TestStartupAmps = MaxAmps / 0.8;
                            TestOperatingAmps = TOW_OperatingAmps / 0.8;
                            break;
                        case e_CircuitBreakerType.F2:
                            TestStartupAmps = MaxAmps / 0.8;
                            TestOperatingAmps = TOW_OperatingAmps / 0.8;
                            break;
                        case e_CircuitBreakerType.S3:
                            TestStartupAmps = MaxAmps / 0.75;
                            TestOperatingAmps = TOW_OperatingAmps / 0.75;
                            break;
                        }
                    }
                    break;
                case 13:
                    // Cables 13 and 14 have identical tables. Startup on Thermal and F1 is allowed
                    // 70% of the breaker, while operating keeps 80%.
                    if (bIsIecex)
                    {
                        switch (eCircuitBreaker)
                        {
                        case e_CircuitBreakerType.Thermal:
                            TestStartupAmps = MaxAmps / 0.7;
                            TestOperatingAmps = TOW_OperatingAmps / 0.8;
                            break;
                        case e_CircuitBreakerType.F1:
                            TestStartupAmps = MaxAmps / 0.7;
                            TestOperatingAmps = TOW_OperatingAmps / 0.8;
                            break;
                        case e_CircuitBreakerType.S3:
                            TestStartupAmps = MaxAmps / 0.75;
                            TestOperatingAmps = TOW_OperatingAmps / 0.75;
                            break;
                        }
                    }
                    else
                    {
                        switch (eCircuitBreaker)
                        {
                        case e_CircuitBreakerType.Thermal:
                        case e_CircuitBreakerType.F1:
                            TestStartupAmps = MaxAmps / 0.7;
                            TestOperatingAmps = TOW_OperatingAmps / 0.8;
                            break;
                        case e_CircuitBreakerType.F2:
                            TestStartupAmps = MaxAmps / 0.8;
                            TestOperatingAmps = TOW_OperatingAmps / 0.8;
                            break;
                        case e_CircuitBreakerType.S3:
                            TestStartupAmps = MaxAmps / 0.75;
                            TestOperatingAmps = TOW_OperatingAmps / 0.75;
                            break;
                        }
                    }
                    break;
                case 14:
                    if (bIsIecex)
                    {
                        switch (eCircuitBreaker)
                        {
                        case e_CircuitBreakerType.Thermal:
                            TestStartupAmps = MaxAmps / 0.7;
                            TestOperatingAmps = TOW_OperatingAmps / 0.8;
                            break;
                        case e_CircuitBreakerType.F1:
                            TestStartupAmps = MaxAmps / 0.7;
                            TestOperatingAmps = TOW_OperatingAmps / 0.8;
                            break;
                        case e_CircuitBreakerType.S3:
                            TestStartupAmps = MaxAmps / 0.75;
                            TestOperatingAmps = TOW_OperatingAmps / 0.75;
                            break;
                        }
                    }
                    else
                    {
                        switch (eCircuitBreaker)
                        {
                        case e_CircuitBreakerType.Thermal:
                        case e_CircuitBreakerType.F1:
                            TestStartupAmps = MaxAmps / 0.7;
                            TestOperatingAmps = TOW_OperatingAmps / 0.8;
                            break;
                        case e_CircuitBreakerType.F2:
                            TestStartupAmps = MaxAmps / 0.8;
                            TestOperatingAmps = TOW_OperatingAmps / 0.8;
                            break;
                        case e_CircuitBreakerType.S3:
                            TestStartupAmps = MaxAmps / 0.75;
                            TestOperatingAmps = TOW_OperatingAmps / 0.75;
                            break;
                        }
                    }
                    break;
                default:
                    break;
                }
                break;
            case (e_CableFamily.XTK_MI):
                // XTK_MI ignores the breaker type, and only the cable number picks the divisors.
                switch (iCableType)
                {
                case 0:
                case 4:
                    TestStartupAmps = MaxAmps / 0.9;
                    TestOperatingAmps = TOW_OperatingAmps / 0.8;
                    // For XTK_MI the cable limits are replaced by the computed currents, so the
                    // two cable checks below always pass and only the breaker check can fail.
                    dOperatingAmpsForCableFamily = TOW_OperatingAmps;
                    lStartupAmpsForCableFamily = MaxAmps;
                    break;
                case (1):
                case (2):
                case 5:
                case 6:
                    TestStartupAmps = MaxAmps / 0.8;
                    TestOperatingAmps = TOW_OperatingAmps / 0.8;
                    dOperatingAmpsForCableFamily = TOW_OperatingAmps;
                    lStartupAmpsForCableFamily = MaxAmps;
                    break;
                case 3:
                    TestStartupAmps = MaxAmps / 0.75;
                    lStartupAmpsForCableFamily = MaxAmps;
                    TestOperatingAmps = TOW_OperatingAmps / 0.8;
                    dOperatingAmpsForCableFamily = TOW_OperatingAmps;
                    break;
                case 7:
                    TestStartupAmps = MaxAmps / 0.75;
                    lStartupAmpsForCableFamily = MaxAmps;
                    // Cable 7 divides operating current by 0.76, so 15.2 A becomes 20 A.
                    TestOperatingAmps = TOW_OperatingAmps / 0.76;
                    dOperatingAmpsForCableFamily = TOW_OperatingAmps;
                    break;
                // Cable numbers outside 0–7 keep the defaults, and their stored cable limits stay
                // in force.
                default:
                    break;
                }
                break;
            case (e_CableFamily.VSXOJ):
            case (e_CableFamily.VSXHT):
            case (e_CableFamily.VSX):
                // VSXOJ, VSXHT and VSX share one table. Cables 0–3 ignore the project standard,
                // and cables 4–7 branch on it.
                switch (iCableType)
                {
                case 0:
                    switch (eCircuitBreaker)
                    {
                    case e_CircuitBreakerType.Thermal:
                    case e_CircuitBreakerType.F1:
                    case e_CircuitBreakerType.F2:
                        TestStartupAmps = MaxAmps;
                        TestOperatingAmps = TOW_OperatingAmps / 0.8;
                        break;
                    case e_CircuitBreakerType.S3:
                        TestStartupAmps = MaxAmps / 0.9;
                        TestOperatingAmps = TOW_OperatingAmps / 0.8;
                        break;
                    }
                    break;
                case 1:
                    switch (eCircuitBreaker)
                    {
                    case e_CircuitBreakerType.Thermal:
                        TestStartupAmps = MaxAmps / 0.93;
                        TestOperatingAmps = TOW_OperatingAmps / 0.8;
                        break;
                    case e_CircuitBreakerType.F1:
                        TestStartupAmps = MaxAmps / 0.95;
                        TestOperatingAmps = TOW_OperatingAmps / 0.8;
                        break;
                    case e_CircuitBreakerType.F2:
                        TestStartupAmps = MaxAmps;
                        TestOperatingAmps = TOW_OperatingAmps / 0.8;
                        break;
                    case e_CircuitBreakerType.S3:
                        TestStartupAmps = MaxAmps / 0.88;
                        TestOperatingAmps = TOW_OperatingAmps / 0.8;
                        break;
                    }
                    break;
                case 2:
                    switch (eCircuitBreaker)
                    {
                    case e_CircuitBreakerType.Thermal:
                        // Cable 2 on a Thermal breaker divides both currents by 0.73, so 14.6 A
                        // becomes 20 A.
                        TestStartupAmps = MaxAmps / 0.73;
                        TestOperatingAmps = TOW_OperatingAmps / 0.73;
                        break;
                    case e_CircuitBreakerType.F1:
                        TestStartupAmps = MaxAmps / 0.85;
                        TestOperatingAmps = TOW_OperatingAmps / 0.8;
                        break;
                    case e_CircuitBreakerType.F2:
                        TestStartupAmps = MaxAmps / 0.97;
                        TestOperatingAmps = TOW_OperatingAmps / 0.8;
                        break;
                    case e_CircuitBreakerType.S3:
                        TestStartupAmps = MaxAmps / 0.85;
                        TestOperatingAmps = TOW_OperatingAmps / 0.8;
                        break;
                    }
                    break;
                case 3:
                    switch (eCircuitBreaker)
                    {
                    case e_CircuitBreakerType.Thermal:
                        // Cable 3 on Thermal uses 0.6, the smallest divisor in this table, so 12 A
                        // becomes 20 A.
                        TestStartupAmps = MaxAmps / 0.6;
                        TestOperatingAmps = TOW_OperatingAmps / 0.6;
                        break;
                    case e_CircuitBreakerType.F1:
                    case e_CircuitBreakerType.F2:
                        TestStartupAmps = MaxAmps / 0.7;
                        TestOperatingAmps = TOW_OperatingAmps / 0.7;
                        break;
                    case e_CircuitBreakerType.S3:
                        TestStartupAmps = MaxAmps / 0.8;
                        TestOperatingAmps = TOW_OperatingAmps / 0.8;
                        break;
                    }
                    break;
                case 4:
                    if (bIsIecex)
                    {
                        switch (eCircuitBreaker)
                        {
                        case e_CircuitBreakerType.Thermal:
                        case e_CircuitBreakerType.F1:
                            TestStartupAmps = MaxAmps;
                            TestOperatingAmps = TOW_OperatingAmps / 0.8;
                            break;
                        case e_CircuitBreakerType.S3:
                            TestStartupAmps = MaxAmps / 0.9;
                            TestOperatingAmps = TOW_OperatingAmps / 0.8;
                            break;
                        }
                    }
                    else
                    {
                        switch (eCircuitBreaker)
                        {
                        case e_CircuitBreakerType.Thermal:
                        case e_CircuitBreakerType.F1:
                            TestStartupAmps = MaxAmps;
                            TestOperatingAmps = TOW_OperatingAmps / 0.8;
                            break;
                        case e_CircuitBreakerType.F2:
                            TestStartupAmps = MaxAmps;
                            TestOperatingAmps = TOW_OperatingAmps / 0.8;
                            break;
                        case e_CircuitBreakerType.S3:
                            TestStartupAmps = MaxAmps / 0.9;
                            TestOperatingAmps = TOW_OperatingAmps / 0.8;
                            break;
                        }
                    }
                    break;
                case 5:
                    if (bIsIecex)
                    {
                        switch (eCircuitBreaker)
                        {
                        case e_CircuitBreakerType.Thermal:
                            TestStartupAmps = MaxAmps / 0.9;
                            TestOperatingAmps = TOW_OperatingAmps / 0.8;
                            break;
                        case e_CircuitBreakerType.F1:
                            TestStartupAmps = MaxAmps / 0.94;
                            TestOperatingAmps = TOW_OperatingAmps / 0.8;
                            break;
                        case e_CircuitBreakerType.S3:
                            TestStartupAmps = MaxAmps / 0.85;
                            TestOperatingAmps = TOW_OperatingAmps / 0.8;
                            break;
                        }
                    }
                    else
                    {
                        switch (eCircuitBreaker)
                        {
                        case e_CircuitBreakerType.Thermal:
                        case e_CircuitBreakerType.F1:
                            TestStartupAmps = MaxAmps / 0.9;
                            TestOperatingAmps = TOW_OperatingAmps / 0.8;
                            break;
                        case e_CircuitBreakerType.F2:
                            TestStartupAmps = MaxAmps / 0.94;
                            TestOperatingAmps = TOW_OperatingAmps / 0.8;
                            break;
                        case e_CircuitBreakerType.S3:
                            TestStartupAmps = MaxAmps / 0.85;
                            TestOperatingAmps = TOW_OperatingAmps / 0.8;
                            break;
                        }
                    }
                    break;
                case 6:
                    if (bIsIecex)
                    {
                        switch (eCircuitBreaker)
                        {
                        case e_CircuitBreakerType.Thermal:
                            TestStartupAmps = MaxAmps / 0.7;
                            TestOperatingAmps = TOW_OperatingAmps / 0.7;
                            break;
                        case e_CircuitBreakerType.F1:
                            TestStartupAmps = MaxAmps / 0.85;
                            TestOperatingAmps = TOW_OperatingAmps / 0.8;
                            break;
                        case e_CircuitBreakerType.S3:
                            TestStartupAmps = MaxAmps / 0.82;
                            TestOperatingAmps = TOW_OperatingAmps / 0.8;
                            break;
                        }
                    }
                    else
                    {
                        switch (eCircuitBreaker)
                        {
                        case e_CircuitBreakerType.Thermal:
                            TestStartupAmps = MaxAmps / 0.7;
                            TestOperatingAmps = TOW_OperatingAmps / 0.7;
                            break;
                        case e_CircuitBreakerType.F1:
                            TestStartupAmps = MaxAmps / 0.75;
                            // 0.75f is exact in binary, so this matches the other 0.75 divisions.
                            TestOperatingAmps = TOW_OperatingAmps / 0.75f;
                            break;
                        case e_CircuitBreakerType.F2:
                            TestStartupAmps = MaxAmps / 0.85;
                            TestOperatingAmps = TOW_OperatingAmps / 0.8;
                            break;
                        case e_CircuitBreakerType.S3:
                            TestStartupAmps = MaxAmps / 0.82;
                            TestOperatingAmps = TOW_OperatingAmps / 0.8;
                            break;
                        }
                    }
                    break;
                case 7:
                    if (bIsIecex)
                    {
                        switch (eCircuitBreaker)
                        {
                        case e_CircuitBreakerType.Thermal:
                            TestStartupAmps = MaxAmps / 0.6;
                            TestOperatingAmps = TOW_OperatingAmps / 0.6;
                            break;
                        case e_CircuitBreakerType.F1:
                            TestStartupAmps = MaxAmps / 0.75;
                            TestOperatingAmps = TOW_OperatingAmps / 0.75;
                            break;
                        case e_CircuitBreakerType.S3:
                            TestStartupAmps = MaxAmps / 0.8;
                            TestOperatingAmps = TOW_OperatingAmps / 0.8;
                            break;
                        }
                    }
                    else
                    {
                        switch (eCircuitBreaker)
                        {
                        case e_CircuitBreakerType.Thermal:
                            TestStartupAmps = MaxAmps / 0.6;
                            TestOperatingAmps = TOW_OperatingAmps / 0.6;
                            break;
                        case e_CircuitBreakerType.F1:
                            TestStartupAmps = MaxAmps / 0.7;
                            TestOperatingAmps = TOW_OperatingAmps / 0.7;
                            break;
                        case e_CircuitBreakerType.F2:
                            TestStartupAmps = MaxAmps / 0.75;
                            TestOperatingAmps = TOW_OperatingAmps / 0.75;
                            break;
                        case e_CircuitBreakerType.S3:
                            TestStartupAmps = MaxAmps / 0.8;
                            TestOperatingAmps = TOW_OperatingAmps / 0.8;
                            break;
                        }
                    }
                    break;
                default:
                    break;
                }
                break;
            case (e_CableFamily.RSX):
                // Only cable 8 of XBK has breaker factors. Other XBK cables keep the defaults.
                if (iCableType == 8)
                {
                    if (bIsIecex)
                    {
                        switch (eCircuitBreaker)
                        {
                        case e_CircuitBreakerType.Thermal:
                            // Thermal breakers use 0.55 under both standards, the smallest divisor
                            // in this method, so 11 A becomes 20 A.
                            TestStartupAmps = MaxAmps / 0.55;
                            TestOperatingAmps = TOW_OperatingAmps / 0.55;
                            break;
                        case e_CircuitBreakerType.F1:
                            TestStartupAmps = MaxAmps / 0.85;
                            TestOperatingAmps = TOW_OperatingAmps / 0.8;
                            break;
                        case e_CircuitBreakerType.S3:
                            TestStartupAmps = MaxAmps / 0.85;
                            TestOperatingAmps = TOW_OperatingAmps / 0.8;
                            break;
                        }
                    }
                    else
                    {
                        switch (eCircuitBreaker)
                        {
                        case e_CircuitBreakerType.Thermal:
                            TestStartupAmps = MaxAmps / 0.55;
                            TestOperatingAmps = TOW_OperatingAmps / 0.55;
                            break;
                        case e_CircuitBreakerType.F1:
                            TestStartupAmps = MaxAmps / 0.65;
                            TestOperatingAmps = TOW_OperatingAmps / 0.65;
                            break;
                        case e_CircuitBreakerType.F2:
                            TestStartupAmps = MaxAmps / 0.7;
                            TestOperatingAmps = TOW_OperatingAmps / 0.7;
                            break;
                        case e_CircuitBreakerType.S3:
                            TestStartupAmps = MaxAmps / 0.85;
                            TestOperatingAmps = TOW_OperatingAmps / 0.8;
                            break;
                        }
                    }
                }
                break;
            case (e_CableFamily.BSX):
                switch (iCableType)
                {
                case 0:
                    switch (eCircuitBreaker)
                    {
                    // For cable 0, only S3 changes the startup divisor. The operating division by
                    // 0.8 after the switch applies to every breaker type.
                    case e_CircuitBreakerType.S3:
                        TestStartupAmps = MaxAmps / 0.93;
                        break;
                    default:
                        TestStartupAmps = MaxAmps;
                        break;
                    }
                    TestOperatingAmps = TOW_OperatingAmps / 0.8;
                    break;
                case 1:
                    switch (eCircuitBreaker)
                    {
                    case e_CircuitBreakerType.Thermal:
                    case e_CircuitBreakerType.F1:
                        TestStartupAmps = MaxAmps / 0.95;
                        TestOperatingAmps = TOW_OperatingAmps / 0.8;
                        break;
                    case e_CircuitBreakerType.F2:
                        TestStartupAmps = MaxAmps;
                        TestOperatingAmps = TOW_OperatingAmps / 0.8;
                        break;
                    case e_CircuitBreakerType.S3:
                        TestStartupAmps = MaxAmps / 0.88;
                        TestOperatingAmps = TOW_OperatingAmps / 0.8;
                        break;
                    }
                    break;
                case 2:
                    switch (eCircuitBreaker)
                    {
                    case e_CircuitBreakerType.Thermal:
                    case e_CircuitBreakerType.F1:
                        TestStartupAmps = MaxAmps / 0.85;
                        TestOperatingAmps = TOW_OperatingAmps / 0.8;
                        break;
                    case e_CircuitBreakerType.F2:
                        TestStartupAmps = MaxAmps / 0.9;
                        TestOperatingAmps = TOW_OperatingAmps / 0.8;
                        break;
                    case e_CircuitBreakerType.S3:
                        TestStartupAmps = MaxAmps / 0.85;
                        TestOperatingAmps = TOW_OperatingAmps / 0.8;
                        break;
                    }
                    break;
                case 3:
                    switch (eCircuitBreaker)
                    {
                    case e_CircuitBreakerType.Thermal:
                    case e_CircuitBreakerType.F1:
                    case e_CircuitBreakerType.F2:
                    case e_CircuitBreakerType.S3:
                        // Cable 3 gives the same 0.8 divisors for all four listed breaker types,
                        // and an unlisted type keeps the defaults.
                        TestStartupAmps = MaxAmps / 0.8;
                        TestOperatingAmps = TOW_OperatingAmps / 0.8;
                        break;
                    }
                    break;
                case 4:
                    switch (eCircuitBreaker)
                    {
                    case e_CircuitBreakerType.Thermal:
                    case e_CircuitBreakerType.F1:
                    case e_CircuitBreakerType.F2:
                        TestStartupAmps = MaxAmps;
                        break;
                    case e_CircuitBreakerType.S3:
                        TestStartupAmps = MaxAmps / 0.95;
                        break;
                    }
                    // As with cable 0, the operating division sits after the inner switch, so it
                    // runs even when the breaker type matches no label.
                    TestOperatingAmps = TOW_OperatingAmps / 0.8;
                    break;
                case 5:
                    if (bIsIecex)
                    {
                        switch (eCircuitBreaker)
                        {
                        case e_CircuitBreakerType.Thermal:
                        case e_CircuitBreakerType.F1:
                            TestStartupAmps = MaxAmps;
                            TestOperatingAmps = TOW_OperatingAmps / 0.8;
                            break;
                        case e_CircuitBreakerType.S3:
                            TestStartupAmps = MaxAmps / 0.9;
                            TestOperatingAmps = TOW_OperatingAmps / 0.8;
                            break;
                        }
                    }
                    else
                    {
                        switch (eCircuitBreaker)
                        {
                        case e_CircuitBreakerType.Thermal:
                        case e_CircuitBreakerType.F1:
                            TestStartupAmps = MaxAmps / 0.9;
                            TestOperatingAmps = TOW_OperatingAmps / 0.8;
                            break;
                        case e_CircuitBreakerType.F2:
                            TestStartupAmps = MaxAmps / 0.95;
                            TestOperatingAmps = TOW_OperatingAmps / 0.8;
                            break;
                        case e_CircuitBreakerType.S3:
                            TestStartupAmps = MaxAmps / 0.9;
                            TestOperatingAmps = TOW_OperatingAmps / 0.8;
                            break;
                        }
                    }
                    break;
                case 6:
                    if (bIsIecex)
                    {
                        switch (eCircuitBreaker)
                        {
                        case e_CircuitBreakerType.Thermal:
                        case e_CircuitBreakerType.F1:
                            TestStartupAmps = MaxAmps / 0.95;
                            TestOperatingAmps = TOW_OperatingAmps / 0.8;
                            break;
                        case e_CircuitBreakerType.S3:
                            TestStartupAmps = MaxAmps / 0.9;
                            TestOperatingAmps = TOW_OperatingAmps / 0.8;
                            break;
                        }
                    }
                    else
                    {
                        switch (eCircuitBreaker)
                        {
                        case e_CircuitBreakerType.Thermal:
                        case e_CircuitBreakerType.F1:
                            TestStartupAmps = MaxAmps / 0.8;
                            TestOperatingAmps = TOW_OperatingAmps / 0.8;
                            break;
                        case e_CircuitBreakerType.F2:
                            TestStartupAmps = MaxAmps / 0.85;
                            TestOperatingAmps = TOW_OperatingAmps / 0.8;
                            break;
                        case e_CircuitBreakerType.S3:
                            TestStartupAmps = MaxAmps / 0.9;
                            TestOperatingAmps = TOW_OperatingAmps / 0.8;
                            break;
                        }
                    }
                    break;
                case 7:
                    if (bIsIecex)
                    {
                        switch (eCircuitBreaker)
                        {
                        case e_CircuitBreakerType.Thermal:
                            TestStartupAmps = MaxAmps / 0.7;
                            TestOperatingAmps = TOW_OperatingAmps / 0.7;
                            break;
                        case e_CircuitBreakerType.F1:
                            TestStartupAmps = MaxAmps / 0.85;
                            TestOperatingAmps = TOW_OperatingAmps / 0.8;
                            break;
                        case e_CircuitBreakerType.S3:
                            TestStartupAmps = MaxAmps / 0.85;
                            TestOperatingAmps = TOW_OperatingAmps / 0.8;
                            break;
                        }
                    }
                    else
                    {
                        switch (eCircuitBreaker)
                        {
                        case e_CircuitBreakerType.Thermal:
                        case e_CircuitBreakerType.F1:
                            TestStartupAmps = MaxAmps / 0.7;
                            TestOperatingAmps = TOW_OperatingAmps / 0.7;
                            break;
                        case e_CircuitBreakerType.F2:
                            TestStartupAmps = MaxAmps / 0.8;
                            TestOperatingAmps = TOW_OperatingAmps / 0.8;
                            break;
                        case e_CircuitBreakerType.S3:
                            TestStartupAmps = MaxAmps / 0.85;
                            TestOperatingAmps = TOW_OperatingAmps / 0.8;
                            break;
                        }
                    }
                    break;
                default:
                    break;
                }
                break;
            case (e_CableFamily.HPT_OJ):
            case (e_CableFamily.HPT):
                // HPT_OJ and HPT group cable numbers by shared divisors. Cable 4 is the only
                // number that branches on the project standard, and 8 and 9 join 0, 1 and 5.
                switch (iCableType)
                {
                case 0:
                case 1:
                case 5:
                case 8:
                case 9:
                    switch (eCircuitBreaker)
                    {
                    case e_CircuitBreakerType.Thermal:
                    case e_CircuitBreakerType.F1:
                    case e_CircuitBreakerType.F2:
                        TestStartupAmps = MaxAmps;
                        TestOperatingAmps = TOW_OperatingAmps / 0.8;
                        break;
                    case e_CircuitBreakerType.S3:
                        TestStartupAmps = MaxAmps / 0.95;
                        TestOperatingAmps = TOW_OperatingAmps / 0.8;
                        break;
                    }
                    break;
                case 2:
                case 6:
                case 10:
                    switch (eCircuitBreaker)
                    {
                    case e_CircuitBreakerType.Thermal:
                    case e_CircuitBreakerType.F1:
                    case e_CircuitBreakerType.F2:
                        TestStartupAmps = MaxAmps / 0.9;
                        TestOperatingAmps = TOW_OperatingAmps / 0.8;
                        break;
                    case e_CircuitBreakerType.S3:
                        TestStartupAmps = MaxAmps / 0.85;
                        TestOperatingAmps = TOW_OperatingAmps / 0.8;
                        break;
                    }
                    break;
                case 3:
                case 7:
                case 11:
                    switch (eCircuitBreaker)
                    {
                    case e_CircuitBreakerType.Thermal:
                    case e_CircuitBreakerType.F1:
                    case e_CircuitBreakerType.F2:
                        // Example: 16.2 A / 0.81 = 20 A.
                        TestStartupAmps = MaxAmps / 0.81;
                        TestOperatingAmps = TOW_OperatingAmps / 0.8;
                        break;
                    case e_CircuitBreakerType.S3:
                        TestStartupAmps = MaxAmps / 0.75;
                        TestOperatingAmps = TOW_OperatingAmps / 0.75;
                        break;
                    }
                    break;
                case 4:
                    if (bIsIecex)
                    {
                        switch (eCircuitBreaker)
                        {
                        case e_CircuitBreakerType.Thermal:
                        case e_CircuitBreakerType.F1:
                            TestStartupAmps = MaxAmps;
                            TestOperatingAmps = TOW_OperatingAmps / 0.8;
                            break;
                        case e_CircuitBreakerType.S3:
                            TestStartupAmps = MaxAmps / 0.95;
                            TestOperatingAmps = TOW_OperatingAmps / 0.8;
                            break;
                        }
                    }
                    else
                    {
                        switch (eCircuitBreaker)
                        {
                        case e_CircuitBreakerType.Thermal:
                        case e_CircuitBreakerType.F1:
                        case e_CircuitBreakerType.F2:
                            TestStartupAmps = MaxAmps;
                            TestOperatingAmps = TOW_OperatingAmps / 0.8;
                            break;
                        case e_CircuitBreakerType.S3:
                            TestStartupAmps = MaxAmps / 0.95;
                            TestOperatingAmps = TOW_OperatingAmps / 0.8;
                            break;
                        }
                    }
                    break;
                default:
                    break;
                }
                break;
            // KSX_AF keeps the defaults but is still checked against its stored cable limits.
            case (e_CableFamily.KSX_AF):
                break;
            default:
                // Families 8 to 13 keep their stored cable limits and use the 80% operating rule.
                if ((int)eCableFamily >= 8 && (int)eCableFamily <= 13)
                {
                    TestStartupAmps = MaxAmps;
                    TestOperatingAmps = TOW_OperatingAmps / 0.8;
                }
                else
                {
                    // Other unlisted families take the computed currents as their limits, so only
                    // the breaker check applies, with no divisor.
                    TestStartupAmps = MaxAmps;
                    TestOperatingAmps = TOW_OperatingAmps;
                    dOperatingAmpsForCableFamily = TOW_OperatingAmps;
                    lStartupAmpsForCableFamily = MaxAmps;
                }
                break;
            }

            int iCircuitBreakerSize = oSegment.Circuit.CircuitBreakerSize;
            // The cable-rating checks run before the breaker check, so a circuit failing both
            // reports the cable error.
            if (TOW_OperatingAmps > dOperatingAmpsForCableFamily)
            {
                // Operating current is checked before startup, so a cable over both limits reports
                // OperatingAmperage.
                return (e_ErrorNumber.OperatingAmperage);
            }

            if (MaxAmps > lStartupAmpsForCableFamily)
            {
                // The cable limit is compared with the raw MaxAmps, not with the divided
                // TestStartupAmps.
                return (e_ErrorNumber.StartupAmperage);
            }

            // The breaker size is an integer in amps, and the comparison is strict, so exactly
            // reaching the rating passes.
            if (TestOperatingAmps > iCircuitBreakerSize
                || TestStartupAmps > iCircuitBreakerSize)
            {
                // Either test value over the size returns this one code, so the result alone does
                // not say whether startup or operating failed.
                return (e_ErrorNumber.e_NumberOfHeaterSetsGreaterThanCircuitBreakerSize);
            }

            return (e_ErrorNumber.Success);
        }

        /// <summary>
        /// Calculate Parallel cable max power
        /// </summary>
        /// <param name="dInputVoltage">input voltage</param>
        /// <param name="dTemperature">temperature</param>
        /// <param name="oCalcs">parcable calc object</param>
        /// <param name="dPowerAdjustmentFactor">power adjustment factor</param>
        /// <param name="bUseDeratingFactor">use derating factor</param>
        /// <returns>Maximum power output per pass.</returns>
        internal static double CalculateParcableQMaxPerPass(double dInputVoltage, double dTemperature, ParcableCalculations oCalcs, double dPowerAdjustmentFactor, bool bUseDeratingFactor)
        {
            // A new calculator is created for the family. Families that GetNewParCableForFamily
            // does not list throw there, before any power is computed.
            Segment oSegment = oCalcs.Segment;

            e_CableFamily eCableFamily = oCalcs.CableFamily.EnumValue;
            Parcable oParcable = GetNewParCableForFamily(eCableFamily);
            double lCableMaxPower;
            switch (eCableFamily)
            {
            case e_CableFamily.VSXOJ:
            case e_CableFamily.VSXHT:
            case e_CableFamily.VSX:
            case e_CableFamily.BSX:
            case e_CableFamily.KSX:
            case e_CableFamily.HTSX:
            case e_CableFamily.RSX:
            case e_CableFamily.HPT:
            case e_CableFamily.USX:
                // Output per pass is scaled by the spiral ratio before derating, so the derating
                // curve sees the spiralled power.
                lCableMaxPower = oParcable.CalculateQout(dTemperature, oSegment, oCalcs.Cable, dInputVoltage, 1) * oCalcs.SpiralRatio;
                // Example: 10 W per pass with a spiral ratio of 1.2 gives 12 W, and a derating
                // factor of 0.8 then gives 9.6 W.
                if (bUseDeratingFactor)
                {
                    // Unlike the amps calculation, the hazard flag follows the circuit here, which
                    // selects a different plastic-pipe fit.
                    lCableMaxPower *= CalculatePipeDeratingFactor(lCableMaxPower, oSegment.Circuit.IsHazardous ? (int)e_HazardousFlag.Hazardous : (int)e_HazardousFlag.NonHazardous, oSegment, oCalcs.CableFamily);
                }
                break;
            default:
                // Enum values 8 to 15 use the circuit voltage rather than dInputVoltage. Only 8 to
                // 13 get the extra 10% and the power adjustment factor, and these are not derated.
                if ((int)eCableFamily >= 8 && (int)eCableFamily <= 15)
                {
                    // These families pass the circuit voltage and ParcableConstants.HEATER_OUTPUT.
                    // When m_zoned_or_zoneless is 0 on the calculator, CalculateQout returns V²/R
                    // × WPCM.
                    lCableMaxPower = oParcable.CalculateQout(dTemperature, oSegment, oCalcs.Cable, oSegment.Circuit.Voltage, ParcableConstants.HEATER_OUTPUT) * oCalcs.SpiralRatio;
                    if ((int)eCableFamily >= 8 && (int)eCableFamily <= 13)
                    {
                        // Example: 20 W with an adjustment factor of 0.9 gives 20 × 1.1 × 0.9 =
                        // 19.8 W. dPowerAdjustmentFactor is read only here.
                        lCableMaxPower *= 1.1 * dPowerAdjustmentFactor;
                    }
                }
                else
                {
                    // Families outside the list and outside 8–15 use the QMax curve. The spiral
                    // ratio and the optional derating follow as in the first case.
                    lCableMaxPower = oParcable.CalculateQmax(dTemperature, oSegment, oCalcs.Cable, dInputVoltage) * oCalcs.SpiralRatio;
                    if (bUseDeratingFactor)
                    {
                        lCableMaxPower *= CalculatePipeDeratingFactor(lCableMaxPower, oSegment.Circuit.IsHazardous ? (int)e_HazardousFlag.Hazardous : (int)e_HazardousFlag.NonHazardous, oSegment, oCalcs.CableFamily);
                    }
                }
                break;
            }

            return (lCableMaxPower);
        }
    }
    //end class Parcable
}
//end namespace
