/*
 * Computes heating-cable output per unit length and the circuit currents for one parallel cable
 * type. CalculateQout builds an output value from a rating table and a temperature polynomial,
 * then passes it through VoltageCorrectionFactor. It also sets the inherited
 * m_temp_watts_per_circuit_mult, which CalcAmpsAndWftlc reads right after calling it.
 * CalcAmpsAndWftlc derates that output and finds the conductor temperature and bus resistance. It
 * then treats the circuit as a ladder of element resistances joined by two bus wires and writes
 * startup, TOW or BOW currents, plus the BOW end-voltage results, into the ParcableCalculations
 * object. The static coefficient arrays are shared by every instance and are reallocated on each
 * construction.
 */
using System;
using System.Globalization;

using Galvinia.Common.Base;
using Galvinia.Common.DomainObjects.DataObjects;
using Galvinia.Common.BizLib;
using Galvinia.Common.BizLib.PhysicsProvider;

namespace Galvinia.Common.PhysicsProvider
{
    /// <summary>
    /// Derives from Parcable and overrides its coefficient lookups, voltage correction, output
    /// calculation and current calculation for this cable type.
    /// </summary>
    internal class Parrsx : Parcable
    {
        /// <summary>
        /// Gives each of the nine shared coefficient rows a new seven-element array of zeros.
        /// Because the arrays are static, building another instance replaces the rows seen by all
        /// instances.
        /// </summary>
        internal Parrsx()
        {
            for (int i = 0; i < m_qout_coef1.Length; i++)
                m_qout_coef1[i] = new double[7];

            for (int i = 0; i < m_qmax_coef1.Length; i++)
                m_qmax_coef1[i] = new double[7];

            m_zoned_or_zoneless = 1;
        }

        /// <summary>
        /// Returns the shared row itself, so a caller that writes into it changes it for every
        /// instance. The family argument is not consulted, and a cable number outside 0 to 8 throws
        /// IndexOutOfRangeException.
        /// </summary>
        internal override double[] GetQoutCoeffsPtr(int iCableNum, e_CableFamily eCableFamily)
        {
            return (m_qout_coef1[iCableNum]);
        }

        internal override double[] GetQmaxCoeffsPtr(int iCableNum, e_CableFamily eCableFamily)
        {
            return (m_qmax_coef1[iCableNum]);
        }

        /// <summary>
        /// Returns a corrected output rather than a multiplier. At 120 or 240, within 0.1
        /// inclusive, the input comes back unchanged. Otherwise the result is a fitted surface: a
        /// fifth-degree polynomial in voltage whose six coefficients are each sixth-degree
        /// polynomials in dQCable.
        /// </summary>
        internal override double VoltageCorrectionFactor(double dQCable, double dVoltage, e_CableFamily eCableFamily, Cable oCable)
        {
          double dVCorr;
          /* 120 and 240 no correction */
          if ((dVoltage >= 119.9) && (dVoltage <= 120.1) || 
              (dVoltage >= 239.9) && (dVoltage <= 240.1))
            {
                 dVCorr = dQCable;
            }
          else
            {
              // The groups run from the fifth power of dVoltage down to the constant term, and
              // each group's bracketed factor is a polynomial in dQCable.
              dVCorr = (-9.96869510796062E-19 * Math.Pow(dQCable, 6)
                     + 1.12139430825688E-16 * Math.Pow(dQCable, 5)
                     - 4.87003532315534E-15 * Math.Pow(dQCable, 4)
                     + 1.13944320120667E-13 * Math.Pow(dQCable, 3)
                     - 1.46681867556169E-12 * Math.Pow(dQCable, 2)
                     + 4.24209039250121E-12 * dQCable - 1.40681481701293E-12) * Math.Pow(dVoltage, 5)
                     + (8.36926204710161E-16 * Math.Pow(dQCable, 6)
                     - 9.27566735594245E-14 * Math.Pow(dQCable, 5)
                     + 3.95868648002717E-12 * Math.Pow(dQCable, 4)
                     - 9.05357816993926E-11 * Math.Pow(dQCable, 3)
                     + 1.13824686687803E-09 * Math.Pow(dQCable, 2)
                     - 2.92737946617257E-09 * dQCable + 8.5669630526307E-10) * Math.Pow(dVoltage, 4)
                     + (-2.36799259034919E-13 * Math.Pow(dQCable, 6)
                     + 2.60280570996438E-11 * Math.Pow(dQCable, 5)
                     - 1.09575905759737E-09 * Math.Pow(dQCable, 4)
                     + 2.44324552738548E-08 * Math.Pow(dQCable, 3)
                     - 2.97665808515717E-07 * Math.Pow(dQCable, 2)
                     + 6.00177476075115E-07 * dQCable - 1.47912659674609E-07) * Math.Pow(dVoltage, 3)
                     + (2.40124434010033E-11 * Math.Pow(dQCable, 6)
                     - 2.63494484096044E-09 * Math.Pow(dQCable, 5)
                     + 1.08462098979392E-07 * Math.Pow(dQCable, 4)
                     - 2.26708591152145E-06 * Math.Pow(dQCable, 3)
                     + 2.49927241582539E-05 * Math.Pow(dQCable, 2)
                     - 1.09304601100325E-05 * dQCable + 2.84638087767135E-06) * Math.Pow(dVoltage, 2)
                     + (-4.13729108399476E-10 * Math.Pow(dQCable, 6)
                     + 4.6513280804471E-08 * Math.Pow(dQCable, 5)
                     - 1.61087918586283E-06 * Math.Pow(dQCable, 4)
                     + 1.2699102702112E-05 * Math.Pow(dQCable, 3)
                     + 0.000258953561100047 * Math.Pow(dQCable, 2)
                     - 0.00133116686572954 * dQCable + 0.000637300360456855) * dVoltage
                     + (2.28130459567335E-09 * Math.Pow(dQCable, 6)
                     - 2.47837608137058E-07 * Math.Pow(dQCable, 5)
                     + 9.66681311288123E-06 * Math.Pow(dQCable, 4)
                     - 0.000162689291145778 * Math.Pow(dQCable, 3)
                     + 0.00110485578656373 * Math.Pow(dQCable, 2)
                     - 0.00257958775925876 * dQCable + 0.041);
            }

          return dVCorr;
        }

        /// <summary>
        /// Runs in one of three modes chosen by eAmpsCalcFlag. The flag decides which output flag
        /// is used, whether pipe derating applies, where the conductor temperature comes from and
        /// which oCalcs properties are written.
        /// </summary>
        internal override void CalcAmpsAndWftlc(Segment oSegment, Cable oCable, e_AmpsCalcFlag eAmpsCalcFlag, int NumPwrPoints, double Temperature, 
                                                 double dInputVoltage, double dAverageInputVoltage, double dSpiralRatio, ParcableCalculations oCalcs)
        {
          double dQcable, dCondTemp, dCondRes, dQCond, dCircuitLength, dQCable, dInverseQcable1, dInverseQcable2, dVoltageEnd, dQcableVCorrected;
          double dQout1;
          double dTemperature = Temperature;
          e_CableFamily eEnumCableFamily = oCable.CableFamily.EnumValue;


          TracePhysicsHelper.TraceParallel(String.Format(CultureInfo.InvariantCulture,"{0} method start for {1}",
                            "Parrsx.CalcAmpsAndWflc:",
                            oSegment.DebugString));
          
          /*Calculate the QCable*/
          if ((eAmpsCalcFlag == e_AmpsCalcFlag.TowAmps) ||
              (eAmpsCalcFlag == e_AmpsCalcFlag.StartUpAmps))
            {
                dQcable = CalculateQout(dTemperature, oSegment, oCable, dInputVoltage, 1);
            }
          else
            {
                 dQcable = CalculateQout(dTemperature, oSegment, oCable, dInputVoltage, ParcableConstants.HEATER_OUTPUT);
            }

          // Startup current uses the underated output; every other mode multiplies by the pipe
          // derating factor.
          if (eAmpsCalcFlag != e_AmpsCalcFlag.StartUpAmps)
            {
              dQcable *= CalculatePipeDeratingFactor(dQcable, ParcableConstants.HEATER_OUTPUT, oSegment, oCable.CableFamily);
            }

          // For aluminium tape on metallic pipe, the output is scaled and dTemperature is replaced
          // by an equivalent steel temperature. That temperature then feeds the U-value, sheath
          // temperature and BOW recalculation below. HTSX is passed as the family whatever the
          // cable's own family is.
          if ((oSegment.PipeType.IsMetallic) && (oSegment.Connection.InstallationMethod.IsAluminumTape))
            {
              double dPowerAdjustment = CalcPowerAdjustmentForAluminumOnMetal(dQcable, e_CableFamily.HTSX);
              dQcable *= dPowerAdjustment;
              dTemperature = CalcEquivSteelTemp(dQcable, dInputVoltage, dTemperature, oCable, oSegment, true);
            }

          TracePhysicsHelper.TraceParallel(String.Format(CultureInfo.InvariantCulture,"{0} found QCable: {1} for cable {2} for {3}",
                            "Parrsx.CalcAmpsAndWflc:",
                            dQcable,
                            oCable.CableNumber,
                            oSegment.DebugString));
          
          /*Based on this QCable if we are for TOW, we can now calculate the cable temp*/
          if ((eAmpsCalcFlag == e_AmpsCalcFlag.TowAmps) || (eAmpsCalcFlag == e_AmpsCalcFlag.StartUpAmps))
            {
              double dUValue = CalculateUValue(dQcable, dTemperature, oCable, oSegment);

              double dSheathTemp = CalcSheathTemp(dQcable, dUValue, dTemperature, oSegment, oCable, oSegment.Connection.MinAmbientTempImperial);

              dCondTemp = CalcConductorTemp(dQcable, dSheathTemp, oSegment.Circuit.MaintenanceTempImperial, oCable, oSegment);
            }
          else
            {
              dCondTemp = GetCondTemp();
            }
          
          /*Calculate the Cable Resistance*/
          dCondRes = (oCable.CableFamily.BusWireOhmsPerFootAt68F.Value *
                      (1 + oCable.CableFamily.BusWireAlphaCoefficient.Value * (dCondTemp - 68))) / 1000;

          double dSquaredInputVoltage = Math.Pow(dInputVoltage, 2);
          // From P = V squared over R, this is the resistance of one length unit of heating
          // element that dissipates dQcable at the input voltage. For example, 240 and an output
          // of 8 give 57600 / 8 = 7200.
          dQCond = dSquaredInputVoltage / dQcable;

          // Effective heated length per heater set: spiralled pipe length times the trace ratio,
          // plus the equipment, additional power, termination and construction allowances, plus
          // the segment's extra allowance shared equally among heater sets.
          dCircuitLength = (oSegment.PipeLengthImperial * dSpiralRatio) * oCalcs.TraceRatioPerHeaterSet + 
                                oCalcs.EquipmentAllowancePerHeaterSetImperial + 
                                oCalcs.AdditionalPowerAllowanceImperial + 
                                oSegment.CalculateTerminationAllowancePerHeaterSetImperial() + 
                                oSegment.CalculateConstructionAllowancePerHeaterSetImperial(oCalcs.TraceRatioPerHeaterSet) + 
                                (oSegment.ExtraAllowanceImperial / oCalcs.NumberOfHeaterSets);

          // The CalculateQout call above has just set m_temp_watts_per_circuit_mult to 1. So
          // dInverseQcable1 is 1 and dInverseQcable2 equals the circuit length, which becomes the
          // number of ladder rungs.
          dInverseQcable1 = (1 / m_temp_watts_per_circuit_mult);
          dQCable = dQCond;
          dInverseQcable2 = dCircuitLength * m_temp_watts_per_circuit_mult;
          dQout1 = 0;

          // With at most one length unit, the network is a single element in series with both bus
          // runs. The double reciprocal leaves dQCond + 2 * dCondRes unchanged.
          if (dInverseQcable2 <= 1 )
            {
              dQout1 = (1 / (1 / (dQCond + 2 * (dInverseQcable1 * dCondRes))));
            }
          else
            {
              // Builds the ladder from the far end, starting from a lone element. Each pass adds
              // two bus resistances (one per bus wire) to the network so far and puts a new
              // element in parallel with it. For a length of 3 the two passes give Rc parallel (Rc
              // + 2Rb), then Rc parallel (that + 2Rb). The int cast drops any fractional length.
              for (int i = 2; i <= (int)dInverseQcable2; i++)
                {
                  dQout1 = (1 / (1 / dQCond + 1 / (dQCable + 2 * (dInverseQcable1 * dCondRes))));
                  dQCable = dQout1;
                }
            }



          string sFormat = "";
          // Each mode divides the input voltage by the ladder's input resistance to get current. A
          // flag outside these three cases writes nothing to oCalcs and traces an empty string.
          switch (eAmpsCalcFlag)
            {
            case e_AmpsCalcFlag.StartUpAmps:
              oCalcs.MaxAmps = dInputVoltage / dQout1;
              sFormat = String.Format(CultureInfo.InvariantCulture,"{0} called for startup amps, found value: {1}", "Parrsx.CalcAmpsAndWflc:", oCalcs.MaxAmps);
              break;
            case e_AmpsCalcFlag.TowAmps:
              oCalcs.TOW_OperatingAmps = dInputVoltage / dQout1;
              sFormat = String.Format(CultureInfo.InvariantCulture,"{0} called for TOW amps, found value: {1}", "Parrsx.CalcAmpsAndWflc:", oCalcs.TOW_OperatingAmps);
              break;
            case e_AmpsCalcFlag.BowAmps:		/*Need to calculate the QCableVcorrected*/

              // Fractional voltage drop along the bus. With q = 8, R = 0.001 and L = 100, qRL
              // squared is 80, and at 240 this gives 80 / (80 + 57600), about 0.00139, so the end
              // voltage is about 239.67.
              double dQBus = dQcable * dCondRes * Math.Pow(dCircuitLength, 2) / (dQcable * dCondRes * Math.Pow(dCircuitLength, 2) + Math.Pow(dInputVoltage, 2));
              dVoltageEnd = dInputVoltage * (1 - dQBus);
              int iNominalVoltage;
              if (oCable.IsNominal120VoltParallelCable)
                  iNominalVoltage = 120;
              else
                  iNominalVoltage = 240;
              // Recomputes output at the cable's nominal 120 or 240, where VoltageCorrectionFactor
              // makes no change. It uses dTemperature, which may already hold the equivalent steel
              // temperature from above.
              double dQCableBOW = CalculateQout(dTemperature, oSegment, oCable, iNominalVoltage, ParcableConstants.HEATER_OUTPUT);
              // Derating here gets 0 as its output flag instead of HEATER_OUTPUT. Unlike the first
              // pass, dTemperature is not recomputed after the aluminium tape adjustment.
              dQCableBOW *= CalculatePipeDeratingFactor(dQCableBOW, 0, oSegment, oCable.CableFamily);
              if ((oSegment.PipeType.IsMetallic) && (oSegment.Connection.InstallationMethod.IsAluminumTape))
                {
                  double dPowerAdjustment = CalcPowerAdjustmentForAluminumOnMetal(dQCableBOW, e_CableFamily.HTSX);
                  dQCableBOW *= dPowerAdjustment;
                }
              
              // Corrects the nominal output to the voltage left at the segment end, giving the
              // far-end output. CableOutputBottomOfWindowImperial keeps the output at the input
              // voltage.
              dQcableVCorrected = VoltageCorrectionFactor(dQCableBOW, dVoltageEnd, eEnumCableFamily, oCable);
              
              oCalcs.BOW_OperatingAmps = dInputVoltage / dQout1;
              oCalcs.BusWireResistance = dCondRes;
              oCalcs.CableOutputEndImperial = dQcableVCorrected;
              oCalcs.CableOutputBottomOfWindowImperial = dQcable;
              // The same circuit length is stored both as circuit length and as total cable.
              oCalcs.CircuitLengthImperial = dCircuitLength;
              oCalcs.TotalCableImperial = dCircuitLength;
              oCalcs.VoltageEndOfSegment = dVoltageEnd;
              sFormat = String.Format(CultureInfo.InvariantCulture,"{0} called for BOW amps, found value: {1}" + 
                              "\tRBus: {2}, CableOutputEnd: {3}, CableOutput: {4}, TotalCable: {5}, Voltage End: {6}",
                              "Parrsx.CalcAmpsAndWflc:", oCalcs.BOW_OperatingAmps,
                              dCondRes, oCalcs.CableOutputEndImperial,
                              oCalcs.CableOutputBottomOfWindowImperial,
                              oCalcs.TotalCable, oCalcs.VoltageEndOfSegment);

              break;
            }

          TracePhysicsHelper.TraceParallel(sFormat);
          TracePhysicsHelper.TraceParallel(String.Format(CultureInfo.InvariantCulture,"{0} method end for {1}",
                "Parrsx.CalcAmpsAndWflc:",oSegment.DebugString));
        }

        /// <summary>
        /// Returns output for one cable number. It starts from the table rating (output flag) or
        /// the next higher rating (any other flag), evaluates it at dTempToUse, then passes it
        /// through VoltageCorrectionFactor at dOperatingVoltage. A cable number outside 0 to 8
        /// throws IndexOutOfRangeException.
        /// </summary>
        internal override double CalculateQout(double dTempToUse, Segment oSegment, Cable oCable, double dOperatingVoltage, int iOutOrMaxFlag)
        {
          int iCableNum = oCable.CableNumber;
          double[] qcable = new double[9];
          double QCableMax_temp = 0;
          double QCableOut_temp = 0;

          // CalcAmpsAndWftlc reads this field right after calling here, so this reset is what
          // gives its ladder one rung per length unit.
          m_temp_watts_per_circuit_mult = 1;

          // Ratings by cable number: entries 4 to 7 repeat entries 0 to 3, and entry 8 is 14.
          qcable[0] = 3.0;
          qcable[1] = 5.0;
          qcable[2] = 8.0;
          qcable[3] = 10.0;
          qcable[4] = 3.0;
          qcable[5] = 5.0;
          qcable[6] = 8.0;
          qcable[7] = 10.0;
          qcable[8] = 14.0;

          if (iOutOrMaxFlag == ParcableConstants.HEATER_OUTPUT)
              QCableOut_temp = qcable[iCableNum];
          else
            {
              // For the maximum, cables 3, 7 and 8 get their own temperature fits below. Every
              // other cable takes the next entry's rating, so cable 0 uses 5 and cable 2 uses 10.
              if ((iCableNum == 3) || (iCableNum == 7))
                  QCableMax_temp = 12;
              else if (iCableNum == 8)
                  QCableMax_temp = 17;
              else
                {
                  QCableMax_temp = qcable[iCableNum + 1];
                  QCableOut_temp = QCableMax_temp;
                }
            }

          // A cubic in temperature whose coefficients are quadratic in the rating. At a
          // temperature of 50 it returns about the rating itself: a rating of 5 gives 7.392 -
          // 2.387 - 0.033 + 0.027, about 5.00.
          if ((iOutOrMaxFlag == ParcableConstants.HEATER_OUTPUT) ||
              ((iCableNum != 3) && (iCableNum != 7) && (iCableNum != 8)))
            {
              QCableOut_temp = (-2.66539110154978E-09 * Math.Pow(QCableOut_temp, 2) + 3.82395291975886E-08 * QCableOut_temp + 9.26919270716673E-08) * Math.Pow(dTempToUse, 3) +
                           (3.58011901280715E-07 * Math.Pow(QCableOut_temp, 2) - 2.35860376798302E-06 * QCableOut_temp - 1.01649160940326E-05) * Math.Pow(dTempToUse, 2) +
                           (0.000119381779407161 * Math.Pow(QCableOut_temp, 2) - 0.00966255630896324 * QCableOut_temp - 0.00241190764044362) * dTempToUse +
                           (-0.00653097070460409 * Math.Pow(QCableOut_temp, 2) + 1.48424498933711 * QCableOut_temp + 0.134418598312542);
            }
          else if ((iCableNum == 3) || (iCableNum == 7))
            {
              QCableOut_temp = (-4.60140538247243E-11 * Math.Pow(dTempToUse, 5) + 5.52401952118412E-09 * Math.Pow(dTempToUse, 4) + 6.55638130871386E-07 * Math.Pow(dTempToUse, 3) + 1.61594294308864E-05 * Math.Pow(dTempToUse, 2) - 0.119674979545497 * dTempToUse + 19.8457418575121);
            }
          else if (iCableNum == 8)
            {
              QCableOut_temp = (-3.18770609979881E-11*Math.Pow(dTempToUse,5) - 3.10294144126987E-09*Math.Pow(dTempToUse,4) + 1.53508534131505E-06*Math.Pow(dTempToUse,3) + 9.75068739734682E-05*Math.Pow(dTempToUse,2) - 0.138675780406485*dTempToUse +23.5293379125066);
            }

          QCableOut_temp = VoltageCorrectionFactor(QCableOut_temp, dOperatingVoltage, e_CableFamily.HTSX, oCable);




          return (QCableOut_temp);
        }

        /// <summary>
        /// Nine rows of seven coefficients, one row per cable number. They are static, so all
        /// instances share them, and the shown code fills them only with zeros.
        /// </summary>
        private static double[][] m_qout_coef1 = new double[9][];
        private static double[][] m_qmax_coef1 = new double[9][];
    }
   }
