/*
 * Computes a series heating cable's steady output and its sheath and conductor temperatures by
 * fixed-point iteration. The iteration picks a heat transfer coefficient, derives sheath and
 * conductor temperature from it, reads the conductor resistance at that temperature and turns the
 * voltage into power per unit length. CalculateSeriesCableOutput repeats this until the output
 * used as input stops moving. CalculateHazardousOrEquilibriumStates wraps that loop in an outer
 * search on maintenance temperature until heat loss and cable output meet. Results are kept in
 * properties and one seed field on the instance, so each call builds on what the previous call
 * left there.
 */
using System;

using Galvinia.Common.Base;
using Galvinia.Common.Base.Exceptions;
using Galvinia.Common.DomainObjects.DataObjects;
using Galvinia.Common.DomainObjects.DataObjects.Interfaces;
using Galvinia.Common.Resources;

namespace Galvinia.Common.PhysicsProvider
{
  /// <summary>
  /// Stateful calculator: the public properties hold the results of the most recent iteration and
  /// are read back by the outer loops of this class, so one instance should not be shared by
  /// calculations that run at the same time.
  /// </summary>
  internal class SeriesCable
  {
    /// <summary>
    /// Offset added to the maintenance temperature to form the first sheath temperature guess; it
    /// starts at 10 and is raised to 50 by
    /// CalculateConductorTemperatureAtMaximumExposureTemperature, and that value stays for any
    /// later call on the same instance.
    /// </summary>
    private double m_dSheathTemperatureSeedImperial;
    private const int SHEATH_TEMPERATURE_SEED_OFFSET_DEFAULT = 10;

    const double SPIRAL_RATIO = 1;
    const int HEAT_TRANSFER_COEFFICIENT_FOR_HEAT_TRANSFER_COMPOUND_T99_1 = 22;
    const int HEAT_TRANSFER_COEFFICIENT_FOR_HEAT_TRANSFER_COMPOUND_T3_1 = 30;
    const int HEAT_TRANSFER_COEFFICIENT_FOR_ALUMINUM_TAPE_ON_METALLIC_PIPE = 10;

    /// <summary>
    /// Derived on each read as 90% of the running resistance, so it always follows the latest
    /// iteration; a running value of 2.0 gives 1.8.
    /// </summary>
    public double ActualConductorResistanceStartUpImperial
    {
      get { return ActualConductorResistanceImperial * .9; }
    }

    /// <summary>
    /// These values are set only by CalculateSeriesCableOutputIteration and the two temperature
    /// adjustment methods; before the first calculation they are all zero.
    /// </summary>
    public double ActualConductorResistanceImperial { get; private set; }
    public double CableOutputBottomOfWindowImperial { get; private set; }
    public double CableOutputNominalImperial { get; private set; }
    public double CableOutputTopOfWindowImperial { get; private set; }
    public double ConductorTemperatureImperial { get; private set; }
    public double SheathTemperatureImperial { get; private set; }

    public SeriesCable()
    {
      m_dSheathTemperatureSeedImperial = SHEATH_TEMPERATURE_SEED_OFFSET_DEFAULT;
    }

    /// <summary>
    /// Outer convergence loop: the heat loss passed in is the first output guess, and each pass
    /// feeds the output it computed back in as the next guess until two guesses are within 0.1 of
    /// each other. Start-up and hazardous or runaway runs chase the top-of-window output, the
    /// others chase the nominal output. The TESH correction is applied once, after the loop.
    /// </summary>
    internal void CalculateSeriesCableOutput(ISeriesCableCalculations oCalcs, double dVoltage, double dHeatLossImperial, double dMaintenanceTemperatureImperial, 
                                           bool bIsHazardousOrRunawayCalculation, bool bStartUp, bool bForceFixingTapeOrBandingInstallationMethod)
    {
      // Seeds the sheath temperature that the first heat transfer coefficient reads, for example a
      // maintenance temperature of 150 with the default seed gives 160.
      SheathTemperatureImperial = dMaintenanceTemperatureImperial + m_dSheathTemperatureSeedImperial;
      // A sentinel far from normal heat loss values, so the first test fails and at least one
      // iteration runs for any input more than 0.1 away from 1000.
      double dLastHeatLoss = 1000;
      int iTraceLoops = 0;

      while (Math.Abs(dLastHeatLoss - dHeatLossImperial) > 0.1)
      {
        iTraceLoops = iTraceLoops + 1;
        CalculateSeriesCableOutputIteration(oCalcs, dVoltage, dMaintenanceTemperatureImperial, dHeatLossImperial, bIsHazardousOrRunawayCalculation, bStartUp,
                                            bForceFixingTapeOrBandingInstallationMethod);
        dLastHeatLoss = dHeatLossImperial;
        // The order matters: the previous guess is saved before it is replaced, so the loop
        // condition compares the guess just used with the output it produced.
        dHeatLossImperial = (bStartUp || bIsHazardousOrRunawayCalculation) ? CableOutputTopOfWindowImperial : CableOutputNominalImperial;
      }

      // Applied after convergence because it shifts the temperatures only and does not feed back
      // into the output.
      AdjustSheathAndConductorTemperaturesForTESH(oCalcs);
    }

    /// <summary>
    /// TES, TESH, TESL and TESXL scale by 1.05263 and every other family by 1.11111, so an
    /// operating value of 10 becomes 10.5263 or 11.1111.
    /// </summary>
    internal static double CalculateTopOfWindowCurrentOrPowerOutput(e_CableFamily eCableFamily, double dOperatingCurrentOrPowerOutput)
    {
      switch (eCableFamily)
      {
        case e_CableFamily.TES:
        case e_CableFamily.TESH:
        case e_CableFamily.TESL:
        case e_CableFamily.TESXL:
          return dOperatingCurrentOrPowerOutput * 1.05263;
      }

      return dOperatingCurrentOrPowerOutput * 1.11111;
    }

    /// <summary>
    /// Family independent: an operating value of 10 gives 9.0909.
    /// </summary>
    internal static double CalculateBottomOfWindowCurrentOrPowerOutput(double dOperatingCurrentOrPowerOutput)
    {
      return dOperatingCurrentOrPowerOutput * 0.90909;
    }

    /// <summary>
    /// Searches for the maintenance temperature at which the cable output, times iPipeTraceRatio,
    /// matches the pipe heat loss, with outputs taken from the top of the window for runaway runs
    /// and from nominal otherwise. It then raises or caps the result for exposure temperature and
    /// limited control setpoints, and checks the conductor limit for the equilibrium case. Errors
    /// do not throw: they set oCalcs.ErrorNumber and return the temperature reached so far.
    /// </summary>
    internal double CalculateHazardousOrEquilibriumStates(DomainObjects.DataObjects.Segment oSegment, int iPipeTraceRatio, BizLib.PhysicsProvider.SeriesCableCalculations oCalcs, double dVoltage, 
                                                          bool bRunawayCalculation, bool bMinimumAmbientCalculation, double? ndMaintenanceTemperatureOverrideImperial)
    {
      DomainObjects.DataObjects.Circuit oCircuit = oSegment.Connection.Circuit;
      double dLocalVoltage;
      double dHeatLoss;
      double dRatio;

      // Adjusts dVoltage in place and supplies the local voltage, heat loss input and ratio that
      // the design heat loss and the thermo-switch case below use.
      CableUtils.CalculateAdjustmentsForHazardousOrEquilibriumStates(oSegment, bRunawayCalculation, bMinimumAmbientCalculation,
                                                                     ref dVoltage, out dLocalVoltage, out dHeatLoss, out dRatio);

      double dMaintenanceTemperatureImperial;

      // An override skips every default rule below and becomes the starting temperature as given.
      if (ndMaintenanceTemperatureOverrideImperial.HasValue)
      {
        dMaintenanceTemperatureImperial = ndMaintenanceTemperatureOverrideImperial.Value;
      }
      else
      {
        // Default start sits one degree above the maximum ambient, for example 101 for an ambient
        // of 100.
        dMaintenanceTemperatureImperial = oSegment.Connection.MaxAmbientTempImperial + 1.0;

        // For runaway, a start below the circuit maintenance temperature moves to one degree above
        // it: ambient 100 and circuit 150 give 101, which becomes 151.
        if (bRunawayCalculation && dMaintenanceTemperatureImperial < oCircuit.MaintenanceTempImperial)
        {
          dMaintenanceTemperatureImperial = oCircuit.MaintenanceTempImperial + 1.0;
        }
        else if (!bRunawayCalculation && bMinimumAmbientCalculation)
        {
          // Minimum-ambient runs that are not runaway start exactly at the circuit maintenance
          // temperature.
          dMaintenanceTemperatureImperial = oCircuit.MaintenanceTempImperial;
        }
      }

      // Always uses the default offset of 10 rather than the instance seed, although
      // CalculateSeriesCableOutput reseeds the sheath temperature from the field on each call
      // anyway.
      SheathTemperatureImperial = dMaintenanceTemperatureImperial + SHEATH_TEMPERATURE_SEED_OFFSET_DEFAULT;

      double dHeatLossImperial = 0.0;

      // Any value of at least 0.1 makes the loop body run once; from then on it holds the gap
      // between output and heat loss.
      double dLastHeatLoss = 2.0;

      while (dLastHeatLoss >= 0.1)
      {
        // The design heat loss is recomputed at each new maintenance temperature, which is what
        // lets the search converge.
        HeatLossValues oHeatLossValues = Heatloss.CalculateDesignHeatLoss(oSegment, oCalcs.PipeTraceRatio, 1.0, dMaintenanceTemperatureImperial,
                                                                          dHeatLoss, dLocalVoltage, new BizLib.PhysicsProvider.SeriesCableCalculations(oCalcs.CableFamily));

        // Only the insulated host pipe controls, in a minimum-ambient run that is not runaway, use
        // the heat loss with its safety factor; every other case uses the actual heat loss.
        if ((oCircuit.TemperatureControlType.EnumValue == e_TemperatureControl.InsulatedHostPipe24vdc ||
          oCircuit.TemperatureControlType.EnumValue == e_TemperatureControl.InsulatedHostPipeAmplifier ||
          oCircuit.TemperatureControlType.EnumValue == e_TemperatureControl.InsulatedHostPipeThermoSwitch) &&
          bMinimumAmbientCalculation && !bRunawayCalculation)
        {
          dHeatLossImperial = oHeatLossValues.WithSafetyFactor;
        }
        else
        {
          dHeatLossImperial = oHeatLossValues.Actual;
        }

        // Converges the cable output at the current maintenance temperature; start-up and the
        // forced fixing tape method are always off here.
        CalculateSeriesCableOutput(oCalcs, dVoltage, dHeatLossImperial, dMaintenanceTemperatureImperial, bRunawayCalculation, false, false);

        double dCableOutputImperial;

        // Output per pipe: a per-cable value of 4 with a pipe trace ratio of 2 gives 8.
        if (bRunawayCalculation)
        {
          dCableOutputImperial = CableOutputTopOfWindowImperial * iPipeTraceRatio;
        }
        else
        {
          dCableOutputImperial = CableOutputNominalImperial * iPipeTraceRatio;
        }

        // The thermo-switch control overrides the choice above: top of window for a
        // minimum-ambient runaway run, otherwise nominal output also scaled by dRatio from the
        // adjustment step.
        if (oCircuit.TemperatureControlType.EnumValue == e_TemperatureControl.InsulatedHostPipeThermoSwitch &&
            bMinimumAmbientCalculation && bRunawayCalculation)
        {
          dCableOutputImperial = CableOutputTopOfWindowImperial * iPipeTraceRatio;
        }
        else if (oCircuit.TemperatureControlType.EnumValue == e_TemperatureControl.InsulatedHostPipeThermoSwitch)
        {
          dCableOutputImperial = CableOutputNominalImperial * iPipeTraceRatio * dRatio;
        }

        // This gap is both the loop exit test (below 0.1) and the key for the step size chosen
        // next.
        dLastHeatLoss = Math.Abs(dCableOutputImperial - dHeatLossImperial);

        double dTemperatureAdjustmentImperial;

        // Step sizes shrink as the gap closes. When heat loss exceeds output the temperature
        // drops, from -35 for gaps over 10 down to -0.1 for gaps up to 0.075; otherwise it rises,
        // from +80 down to +0.2.
        if (dHeatLossImperial > dCableOutputImperial)
        {
          if (dLastHeatLoss <= 0.075) dTemperatureAdjustmentImperial = -0.1;
          else if (dLastHeatLoss <= 0.25) dTemperatureAdjustmentImperial = -0.5;
          else if (dLastHeatLoss <= 0.5) dTemperatureAdjustmentImperial = -1;
          else if (dLastHeatLoss <= 1.0) dTemperatureAdjustmentImperial = -2;
          else if (dLastHeatLoss <= 10.0) dTemperatureAdjustmentImperial = -10;
          else dTemperatureAdjustmentImperial = -35;
        }
        else
        {
          // Output at or above heat loss means the pipe can sit hotter, so the steps are positive:
          // a gap of 3 falls in the over-1.0 band and gives +7.
          if (dLastHeatLoss > 10.0) dTemperatureAdjustmentImperial = 80;
          else if (dLastHeatLoss > 5.0) dTemperatureAdjustmentImperial = 11;
          else if (dLastHeatLoss > 1.0) dTemperatureAdjustmentImperial = 7;
          else if (dLastHeatLoss > 0.5) dTemperatureAdjustmentImperial = 3;
          else if (dLastHeatLoss > 0.2) dTemperatureAdjustmentImperial = 1;
          else if (dLastHeatLoss > 0.05) dTemperatureAdjustmentImperial = 0.6;
          else dTemperatureAdjustmentImperial = 0.2;
        }

        // Dividing by the trace ratio shrinks steps on multi-traced pipes: +7 with a ratio of 2
        // moves the temperature by 3.5.
        dMaintenanceTemperatureImperial += dTemperatureAdjustmentImperial / iPipeTraceRatio;

        // Guards the loop against running without bound when output keeps exceeding heat loss; the
        // result is returned with the error set instead of being adjusted further.
        if (dMaintenanceTemperatureImperial > 1500)
        {
          oSegment.TraceSeries("Error: pipe temperature exceeds 1500 degrees.");
          oCalcs.ErrorNumber = e_ErrorNumber.PipeTemperatureExceeded;
          return dMaintenanceTemperatureImperial;
        }
      }

      bool bFinalRecalc = false;
      // Captures the conductor temperature of the last loop pass before any final recalculation
      // overwrites the property.
      double dTempImperial = ConductorTemperatureImperial;

      // A minimum-ambient runaway result is raised to the maximum exposure temperature when that
      // is higher.
      if (bRunawayCalculation && bMinimumAmbientCalculation)
      {
        if (oSegment.Connection.MaxTrueExposureTempImperial > dMaintenanceTemperatureImperial)
        {
          dMaintenanceTemperatureImperial = oSegment.Connection.MaxTrueExposureTempImperial;
          bFinalRecalc = true;
        }
      }

      // For limited control types on the temperature sensing segment, a result above the control
      // setpoint is capped at the setpoint.
      if (oCircuit.TemperatureControlType.EnumValue.ValueIn(e_TemperatureControl.InsulatedHostPipeAmplifierLimited, e_TemperatureControl.InsulatedHostPipeThermoSwitchLimited))
      {
        if (oCircuit.ControlLimitedSetpointImperial.Value < dMaintenanceTemperatureImperial && oCalcs.Segment.IsTemperatureSensingSegment)
        {
          dMaintenanceTemperatureImperial = oCircuit.ControlLimitedSetpointImperial.Value;
          bFinalRecalc = true;
        }
      }

      // In the equilibrium case, where neither runaway nor minimum ambient applies, the result is
      // likewise raised to the maximum exposure temperature.
      if (!bRunawayCalculation && !bMinimumAmbientCalculation)
      {
        if (oSegment.Connection.MaxTrueExposureTempImperial > dMaintenanceTemperatureImperial)
        {
          dMaintenanceTemperatureImperial = oSegment.Connection.MaxTrueExposureTempImperial;
          bFinalRecalc = true;
        }
      }

      // Any change after the loop means the stored outputs and temperatures no longer match the
      // returned temperature, so the cable output is converged once more at the new value, using
      // the heat loss from the last loop pass.
      if (bFinalRecalc)
      {
        CalculateSeriesCableOutput(oCalcs, dVoltage, dHeatLossImperial, dMaintenanceTemperatureImperial, bRunawayCalculation, false, false);

        // Only the equilibrium case takes the recalculated conductor temperature, since only that
        // case is checked against the cable limit below.
        if (!bRunawayCalculation && !bMinimumAmbientCalculation) dTempImperial = ConductorTemperatureImperial;
      }

      // The conductor temperature is compared with the cable's maximum operating conductor
      // temperature; exceeding it sets the error but still returns the same temperature.
      if (!bRunawayCalculation && !bMinimumAmbientCalculation && dTempImperial > oCalcs.Cable.MaxOpConductorTempF)
      {
        oSegment.TraceSeries("Error: cable maximum operating conductor temperature exceeded.");
        
        oCalcs.ErrorNumber = e_ErrorNumber.ConductorTemperature;
        return dMaintenanceTemperatureImperial;
      }

      return dMaintenanceTemperatureImperial;
    }

    /// <summary>
    /// Chooses the heat transfer coefficient (the U value) from standards agency, cable family and
    /// installation method. IEC agencies with TES-family cables use the dedicated polynomials;
    /// other cases fall through to the general switch. Any combination not handled throws a
    /// GalviniaBaseException naming the installation method.
    /// </summary>
    private static double CalculateHeatTransferCoefficient(ISeriesCableCalculations oCalcs, double dMaintenanceTemperatureImperial, double dCableOutputImperial,
                                                    double dSheathTemperatureImperial, bool bRunawayCalculation, bool bStartUp, bool bForceFixingTapeOrBandingInstallationMethod)
    {
      Segment oSegment = oCalcs.Segment;
      Connection oConnection = oSegment.Connection;
      e_CableFamily eFamily = oCalcs.CableFamily.EnumValue;
      Circuit oCircuit = oConnection.Circuit;

      // Forcing the fixing tape or banding method lets callers take the banded coefficient
      // whatever method the connection has.
      e_InstallationMethod eInstallationMethod = bForceFixingTapeOrBandingInstallationMethod ? e_InstallationMethod.FixingTapeOrBanding : oConnection.InstallationMethod.EnumValue;
      double dCableArea = oCalcs.Cable.CableArea;

      // IEC with a TES family always returns or throws in this block, so the runaway override
      // below never applies to it.
      if ((oCircuit.Project.ElectricalStandardsAgency.EnumValue == e_ElectricalStandardsAgency.IEC_IECEx) ||
        (oCircuit.Project.ElectricalStandardsAgency.EnumValue == e_ElectricalStandardsAgency.IEC_COMPLIANT))
      {
        if (eFamily == e_CableFamily.TES || eFamily == e_CableFamily.TESH || eFamily == e_CableFamily.TESL ||
            eFamily == e_CableFamily.TESXL)
        {
          switch (eInstallationMethod)
          {
            case e_InstallationMethod.FixingTapeOrBanding:
              return CalculateHeatTransferCoefficientUsingFixingTapeOrBandingForTESFamiliesInEurope(oCalcs, dCableOutputImperial);
            case e_InstallationMethod.AluminumTape:
              return CalculateHeatTransferCoefficientUsingAlumniumTapeForTESFamiliesInEurope(oCalcs, dCableOutputImperial);
            case e_InstallationMethod.BSIMethodB:
              return CableUtils.CalculateHeatTransferCoefficientBasedOnConvectionAndRadiation(dSheathTemperatureImperial, dMaintenanceTemperatureImperial,
                                                                                      dCableOutputImperial, dCableArea);
            // Under IEC, TES families support only the three methods above; any other method stops
            // the calculation here.
            default:
              throw new GalviniaBaseException(String.Format(System.Globalization.CultureInfo.CurrentCulture, ExternalMessages.EX_InstallationMethodIsNotSupported,
                                                           eInstallationMethod.GetLocalizedDescription()));
          }
        }
      }

      // For runaway runs under these four agencies, a Division or Zone 1 circuit is treated as
      // fixing tape or banding whatever its real method.
      if (bRunawayCalculation)
      {
        if (oCircuit.Project.ElectricalStandardsAgency.EnumValue == e_ElectricalStandardsAgency.NEC_Divisions ||
            oCircuit.Project.ElectricalStandardsAgency.EnumValue == e_ElectricalStandardsAgency.UL_MAPAC ||
            oCircuit.Project.ElectricalStandardsAgency.EnumValue == e_ElectricalStandardsAgency.CSA ||
            oCircuit.Project.ElectricalStandardsAgency.EnumValue == e_ElectricalStandardsAgency.SAA)
        {
          // A null division or zone leaves the installation method unchanged.
          if (oCircuit.ElectricalStandardsDivisionOrZone != null && oCircuit.ElectricalStandardsDivisionOrZone.IsDivisionOrZone1)
          {
            eInstallationMethod = e_InstallationMethod.FixingTapeOrBanding;
          }
        }
      }

      // Every case either returns or reaches the shared throw after the switch.
      switch (eInstallationMethod)
      {
        case e_InstallationMethod.FixingTapeOrBanding:
          return
            CalculateHeatTransferCoefficientUsingFixingTapeOrBanding(oCalcs, bStartUp, dSheathTemperatureImperial, dMaintenanceTemperatureImperial,
                                                                     dCableOutputImperial);
        case e_InstallationMethod.AluminumTape:
          // Aluminum tape on metallic pipe is the fixed coefficient 10; non-metallic pipe takes a
          // value computed from the segment.
          if (oSegment.PipeType.IsMetallic)
          {
            return HEAT_TRANSFER_COEFFICIENT_FOR_ALUMINUM_TAPE_ON_METALLIC_PIPE;
          }
          else
          {
            return CableUtils.CalculateHeatTransferCoefficientForAluminumTapeAndNonMetallicPipe(oSegment);
          }
        // Spiral wrap is supported only for the three MIQ families. It returns 30 when sheath,
        // exposure and circuit maintenance temperatures are all at most 700, and 22 if any of them
        // is above 700.
        case e_InstallationMethod.CSASpiralWrap:
          if (eFamily == e_CableFamily.MIQ_2S_300 || eFamily == e_CableFamily.MIQ_2S_600 || eFamily == e_CableFamily.MIQ_1S_600)
          {
            if (dSheathTemperatureImperial <= 700 && oSegment.Connection.MaxTrueExposureTempImperial <= 700 &&
                oSegment.Circuit.MaintenanceTempImperial <= 700)
            {
              return HEAT_TRANSFER_COEFFICIENT_FOR_HEAT_TRANSFER_COMPOUND_T3_1;
            }

            return HEAT_TRANSFER_COEFFICIENT_FOR_HEAT_TRANSFER_COMPOUND_T99_1;
          }
          // Any other family leaves the switch and reaches the throw below.
          break;

        case e_InstallationMethod.BSIMethodB:
          {
            return CableUtils.CalculateHeatTransferCoefficientBasedOnConvectionAndRadiation(dSheathTemperatureImperial,
                                                                                    dMaintenanceTemperatureImperial, dCableOutputImperial, dCableArea);
          }
      }

      // Reached by unhandled methods and by spiral wrap on a family that is not MIQ.
      throw new GalviniaBaseException(String.Format(System.Globalization.CultureInfo.CurrentCulture, ExternalMessages.EX_InstallationMethodIsNotSupported, 
                                                                                                 eInstallationMethod.GetLocalizedDescription()));
    }

    /// <summary>
    /// Banded coefficients by family: TEK and HTEK use fixed values, MIQ and the TESH, TESL and
    /// TESXL families use convection and radiation, TES uses a fit or a wall conduction term. Any
    /// other family throws.
    /// </summary>
    private static double CalculateHeatTransferCoefficientUsingFixingTapeOrBanding(ISeriesCableCalculations oCalcs, bool bStartUp, double dSheathTemperatureImperial, double dMaintenanceTemperatureImperial, double dCableOutput)
    {
      Segment oSegment = oCalcs.Segment;
      e_CableFamily eFamily = oCalcs.CableFamily.EnumValue;
      double dCableArea = oCalcs.Cable.CableArea;

      switch (eFamily)
      {
        case e_CableFamily.TEK_2C_BN:
        case e_CableFamily.TEK_2C_BNOJ:
        case e_CableFamily.TEK_3C_BN:
        case e_CableFamily.TEK_3C_BNOJ:
          {
            // Start-up takes 9 for TEK whatever the pipe; only running conditions look at the pipe
            // material.
            if (bStartUp) return 9;

            if (oSegment.PipeType.IsMetallic)
            {
              return 3.0;
            }

            return CableUtils.CalculateHeatTransferCoefficientForFixedTapeOrBandingAndNonMetallicPipe(oSegment);
          }

        case e_CableFamily.HTEK_2C_BN:
        case e_CableFamily.HTEK_2C_BNOJ:
        case e_CableFamily.HTEK_3C_BN:
        case e_CableFamily.HTEK_3C_BNOJ:
          // HTEK ignores pipe material: 9 at start-up, 3 otherwise.
          return (bStartUp ? 9 : 3);

        // These families depend on the current sheath temperature, so their coefficient changes
        // from one iteration to the next.
        case e_CableFamily.MIQ_2S_300:
        case e_CableFamily.MIQ_2S_600:
        case e_CableFamily.MIQ_1S_600:
        case e_CableFamily.TESH:
        case e_CableFamily.TESL:
        case e_CableFamily.TESXL:
          {
            return CableUtils.CalculateHeatTransferCoefficientBasedOnConvectionAndRadiation(dSheathTemperatureImperial, dMaintenanceTemperatureImperial, dCableOutput, dCableArea);
          }

        case e_CableFamily.TES:
          {
            if (oSegment.PipeType.IsMetallic)
            {
              // Cubic fit in cable output: an output of 5 gives 0.725 - 2.285 + 3.0955 + 1.6659 =
              // 3.2014.
              return (0.0058 * Math.Pow(dCableOutput, 3)) - (0.0914 * Math.Pow(dCableOutput, 2)) + (0.6191 * dCableOutput) + 1.6659;
            }

            // Combines a contact term of 3 with conduction through the pipe wall as resistances in
            // series: wall 0.01 over conductivity 0.1 gives 1 / (0.3333 + 0.1) = 2.3077.
            return 1.0 / ((1.0 / 3.0) + (oSegment.PipeSize.WallThicknessImperial / oSegment.PipeType.ThermalConductivityImperial));
          }
      }

      throw new GalviniaBaseException(string.Format(System.Globalization.CultureInfo.CurrentCulture, 
                                                   ExternalMessages.EX_SeriesCableFamilyIsNotSupported, eFamily.GetLocalizedDescription()));
    }

    /// <summary>
    /// The same polynomial as the banded European version, multiplied by (0.09681 * output +
    /// 1.0286), so an output of 1 scales the banded value by 1.12541. Any other family throws.
    /// </summary>
    private static double CalculateHeatTransferCoefficientUsingAlumniumTapeForTESFamiliesInEurope(ISeriesCableCalculations oCalcs, double dCableOutput)
    {
      e_CableFamily eFamily = oCalcs.CableFamily.EnumValue;
      double dCableArea = oCalcs.Cable.CableArea;

      switch (eFamily)
      {
        case e_CableFamily.TES:
          // The polynomial is only used with cable areas between 0.0383 and 0.052; values outside
          // are held at the nearer bound.
          if (dCableArea > 0.052) dCableArea = 0.052;
          if (dCableArea < 0.0383) dCableArea = 0.0383;

          // A quartic in cable output whose five coefficients are each polynomials in the clamped
          // cable area.
          return ((-1678.512 * Math.Pow(dCableArea, 4) + 314.235 * Math.Pow(dCableArea, 3) - 21.95577 * Math.Pow(dCableArea, 2) + 0.6778198 * dCableArea - 0.007796674) * Math.Pow(dCableOutput, 4) +
                  (108533.7 * Math.Pow(dCableArea, 4) - 20464.51 * Math.Pow(dCableArea, 3) + 1440.498 * Math.Pow(dCableArea, 2) - 44.81711 * dCableArea + 0.5200223) * Math.Pow(dCableOutput, 3) +
                  (-1851347 * Math.Pow(dCableArea, 4) + 351387.2 * Math.Pow(dCableArea, 3) - 24898.04 * Math.Pow(dCableArea, 2) + 779.7929 * dCableArea - 9.123012) * Math.Pow(dCableOutput, 2) +
                  (6305684 * Math.Pow(dCableArea, 4) - 1182901 * Math.Pow(dCableArea, 3) + 83375.12 * Math.Pow(dCableArea, 2) - 2619.359 * dCableArea + 31.44193) * dCableOutput +
                  (-485499.1 * Math.Pow(dCableArea, 3) + 81796.46 * Math.Pow(dCableArea, 2) - 4590.742 * dCableArea + 87.72422)) * ((0.09681 * dCableOutput) + 1.0286);

        case e_CableFamily.TESH:
        case e_CableFamily.TESL:
        case e_CableFamily.TESXL:
          // Maps the catalogue area onto the range the fit uses. The fixed end values equal the
          // linear formula at the break points (0.966942 * 0.0425 - 0.002295 = 0.038800035 and
          // 0.966942 * 0.0546 - 0.002295 = 0.0505000332), so the map is continuous; an area of
          // 0.05 becomes 0.0460521.
          if (dCableArea < 0.0425)
            dCableArea = 0.0388000350;
          else if (dCableArea > 0.0546)
            dCableArea = 0.0505000332;
          else
            dCableArea = (0.966942 * dCableArea) - 0.002295;

          // The mapped area then goes through the same clamp as TES before the shared polynomial.
          if (dCableArea > 0.052) dCableArea = 0.052;
          if (dCableArea < 0.0383) dCableArea = 0.0383;

          return ((-1678.512 * Math.Pow(dCableArea, 4) + 314.235 * Math.Pow(dCableArea, 3) - 21.95577 * Math.Pow(dCableArea, 2) + 0.6778198 * dCableArea - 0.007796674) * Math.Pow(dCableOutput, 4) +
                  (108533.7 * Math.Pow(dCableArea, 4) - 20464.51 * Math.Pow(dCableArea, 3) + 1440.498 * Math.Pow(dCableArea, 2) - 44.81711 * dCableArea + 0.5200223) * Math.Pow(dCableOutput, 3) +
                  (-1851347 * Math.Pow(dCableArea, 4) + 351387.2 * Math.Pow(dCableArea, 3) - 24898.04 * Math.Pow(dCableArea, 2) + 779.7929 * dCableArea - 9.123012) * Math.Pow(dCableOutput, 2) +
                  (6305684 * Math.Pow(dCableArea, 4) - 1182901 * Math.Pow(dCableArea, 3) + 83375.12 * Math.Pow(dCableArea, 2) - 2619.359 * dCableArea + 31.44193) * dCableOutput +
                  (-485499.1 * Math.Pow(dCableArea, 3) + 81796.46 * Math.Pow(dCableArea, 2) - 4590.742 * dCableArea + 87.72422)) * ((0.09681 * dCableOutput) + 1.0286);
      }

      throw new GalviniaBaseException(string.Format(System.Globalization.CultureInfo.CurrentCulture, 
                                                   ExternalMessages.EX_SeriesCableFamilyIsNotSupported, eFamily.GetLocalizedDescription()));
    }

    /// <summary>
    /// Banded or fixing tape coefficient for TES families under IEC, with the same area handling as
    /// the aluminum tape version but without its output multiplier. Any other family throws.
    /// </summary>
    private static double CalculateHeatTransferCoefficientUsingFixingTapeOrBandingForTESFamiliesInEurope(ISeriesCableCalculations oCalcs, double dCableOutput)
    {
      e_CableFamily eFamily = oCalcs.CableFamily.EnumValue;
      double dCableArea = oCalcs.Cable.CableArea;

      switch (eFamily)
      {
        case e_CableFamily.TES:
          if (dCableArea > 0.052) dCableArea = 0.052;
          if (dCableArea < 0.0383) dCableArea = 0.0383;

          // The same quartic in output with area-dependent coefficients as the aluminum tape
          // version, without the final factor.
          return (-1678.512 * Math.Pow(dCableArea, 4) + 314.235 * Math.Pow(dCableArea, 3) - 21.95577 * Math.Pow(dCableArea, 2) + 0.6778198 * dCableArea - 0.007796674) * Math.Pow(dCableOutput, 4) +
                  (108533.7 * Math.Pow(dCableArea, 4) - 20464.51 * Math.Pow(dCableArea, 3) + 1440.498 * Math.Pow(dCableArea, 2) - 44.81711 * dCableArea + 0.5200223) * Math.Pow(dCableOutput, 3) +
                  (-1851347 * Math.Pow(dCableArea, 4) + 351387.2 * Math.Pow(dCableArea, 3) - 24898.04 * Math.Pow(dCableArea, 2) + 779.7929 * dCableArea - 9.123012) * Math.Pow(dCableOutput, 2) +
                  (6305684 * Math.Pow(dCableArea, 4) - 1182901 * Math.Pow(dCableArea, 3) + 83375.12 * Math.Pow(dCableArea, 2) - 2619.359 * dCableArea + 31.44193) * dCableOutput +
                  (-485499.1 * Math.Pow(dCableArea, 3) + 81796.46 * Math.Pow(dCableArea, 2) - 4590.742 * dCableArea + 87.72422);
        case e_CableFamily.TESH:
        case e_CableFamily.TESL:
        case e_CableFamily.TESXL:
          if (dCableArea < 0.0425)
            dCableArea = 0.0388000350;
          else if (dCableArea > 0.0546)
            dCableArea = 0.0505000332;
          else
            dCableArea = (0.966942 * dCableArea) - 0.002295;

          if (dCableArea > 0.052) dCableArea = 0.052;
          if (dCableArea < 0.0383) dCableArea = 0.0383;

          return (-1678.512 * Math.Pow(dCableArea, 4) + 314.235 * Math.Pow(dCableArea, 3) - 21.95577 * Math.Pow(dCableArea, 2) + 0.6778198 * dCableArea - 0.007796674) * Math.Pow(dCableOutput, 4) +
                  (108533.7 * Math.Pow(dCableArea, 4) - 20464.51 * Math.Pow(dCableArea, 3) + 1440.498 * Math.Pow(dCableArea, 2) - 44.81711 * dCableArea + 0.5200223) * Math.Pow(dCableOutput, 3) +
                  (-1851347 * Math.Pow(dCableArea, 4) + 351387.2 * Math.Pow(dCableArea, 3) - 24898.04 * Math.Pow(dCableArea, 2) + 779.7929 * dCableArea - 9.123012) * Math.Pow(dCableOutput, 2) +
                  (6305684 * Math.Pow(dCableArea, 4) - 1182901 * Math.Pow(dCableArea, 3) + 83375.12 * Math.Pow(dCableArea, 2) - 2619.359 * dCableArea + 31.44193) * dCableOutput +
                  (-485499.1 * Math.Pow(dCableArea, 3) + 81796.46 * Math.Pow(dCableArea, 2) - 4590.742 * dCableArea + 87.72422);
      }

      throw new GalviniaBaseException(string.Format(System.Globalization.CultureInfo.CurrentCulture, 
                                                   ExternalMessages.EX_SeriesCableFamilyIsNotSupported, eFamily.GetLocalizedDescription()));
    }

    /// <summary>
    /// Raises the sheath and conductor temperatures of single-traced TESH cable by a fitted delta.
    /// The delta is a quartic in the bottom-of-window output, times the cable area, plus a
    /// quadratic in that output. Other families and ratios leave both temperatures unchanged.
    /// </summary>
    private void AdjustSheathAndConductorTemperaturesForTESH(ISeriesCableCalculations oCalcs)
    {
      // Only a pipe trace ratio of exactly 1 is corrected.
      if (oCalcs.PipeTraceRatio == 1)
      {
        if (oCalcs.CableFamily.EnumValue == e_CableFamily.TESH)
        {
          double dDeltaTemperatureImperial =
            ((0.03785911 * Math.Pow(CableOutputBottomOfWindowImperial, 4) - 1.856383 * Math.Pow(CableOutputBottomOfWindowImperial, 3) +
              31.73334 * Math.Pow(CableOutputBottomOfWindowImperial, 2) - 221.242 * CableOutputBottomOfWindowImperial + 325.4016) * oCalcs.Cable.CableArea +
             (-0.4886144 * Math.Pow(CableOutputBottomOfWindowImperial, 2) + 4.894618 * CableOutputBottomOfWindowImperial - 0.3366396));

          // A negative fit is floored at zero, so the correction can only raise the temperatures.
          if (dDeltaTemperatureImperial <= 0.0)
          {
            dDeltaTemperatureImperial = 0.0;
          }

          // Both temperatures move by the same delta, so the conductor-to-sheath rise found in the
          // iteration is kept.
          SheathTemperatureImperial = SheathTemperatureImperial + dDeltaTemperatureImperial;
          ConductorTemperatureImperial = ConductorTemperatureImperial + dDeltaTemperatureImperial;
        }
      }
    }

    /// <summary>
    /// Recomputes sheath and conductor temperatures for TEK and HTEK cable on aluminum tape as if
    /// the cable were banded. The coefficient call forces fixing tape with runaway set and start-up
    /// off, which for these families gives 3 on metallic pipe or the non-metallic pipe value. Other
    /// methods and families return with the temperatures unchanged.
    /// </summary>
    private void CalculateAdjustedSheathAndConductorTemperaturesForTEKAndHTEK(ISeriesCableCalculations oCalcs, double dMaintenanceTemperatureImperial, 
                                                                              double dHeatLossImperial)
    {
      if (!oCalcs.Segment.Connection.InstallationMethod.IsAluminumTape)
      {
        return;
      }

      if (oCalcs.CableFamily.IsTEKorHTEK)
      {
        // The heat loss is passed as the cable output, and the current SheathTemperatureImperial
        // is read before it is overwritten on the next line.
        double dHeatTransferCoefficient = CalculateHeatTransferCoefficient(oCalcs, dMaintenanceTemperatureImperial, dHeatLossImperial, SheathTemperatureImperial, true, false, true);

        SheathTemperatureImperial = CalculateSheathTemperature(oCalcs, dMaintenanceTemperatureImperial, dHeatLossImperial, dHeatTransferCoefficient);
        ConductorTemperatureImperial = CalculateConductorTemperature(oCalcs, dHeatLossImperial, SheathTemperatureImperial);
      }
    }

    /// <summary>
    /// Conductor temperature is the sheath temperature plus a rise proportional to cable output.
    /// For TEK, HTEK and MIQ the factor is a polynomial in the cable diameter in inches; the TES
    /// families use logarithmic terms for the cable and heater layers. Any other family throws.
    /// </summary>
    private static double CalculateConductorTemperature(ISeriesCableCalculations oCalcs, double dCableOutput, double dSheathTemperatureImperial)
    {
      e_CableFamily eFamily = oCalcs.CableFamily.EnumValue;
      // Holds the cable diameter converted from feet to inches, and throws if the diameter has no
      // value.
      double dAreaInches = oCalcs.Cable.DiameterFt.Value.ConvertFeetToInches();

      // Example for TEK_2C_BN: a diameter of 0.3 in gives 12.8016 - 13.4472 + 4.8046 = 4.159 per
      // unit of output, so an output of 5 adds about 20.8 to the sheath temperature.
      switch (eFamily)
      {
        case e_CableFamily.TEK_2C_BN:
          return (142.24 * Math.Pow(dAreaInches, 2) - 44.824 * dAreaInches + 4.8046) * dCableOutput + dSheathTemperatureImperial;

        case e_CableFamily.TEK_2C_BNOJ:
          return (170.96 * Math.Pow(dAreaInches, 2) - 56.149 * dAreaInches + 6.4784) * dCableOutput + dSheathTemperatureImperial;

        case e_CableFamily.TEK_3C_BN:
          return (92.472 * Math.Pow(dAreaInches, 2) - 30.107 * dAreaInches + 3.8621) * dCableOutput + dSheathTemperatureImperial;

        case e_CableFamily.TEK_3C_BNOJ:
          return (140.86 * Math.Pow(dAreaInches, 2) - 47.182 * dAreaInches + 6.085) * dCableOutput + dSheathTemperatureImperial;

        case e_CableFamily.HTEK_2C_BN:
          return (254.97 * Math.Pow(dAreaInches, 2) - 74.598 * dAreaInches + 7.0139) * dCableOutput + dSheathTemperatureImperial;

        case e_CableFamily.HTEK_2C_BNOJ:
          return (244.67 * Math.Pow(dAreaInches, 2) - 75.537 * dAreaInches + 7.9961) * dCableOutput + dSheathTemperatureImperial;

        case e_CableFamily.HTEK_3C_BN:
          return (173.74 * Math.Pow(dAreaInches, 2) - 52.52 * dAreaInches + 5.8718) * dCableOutput + dSheathTemperatureImperial;

        case e_CableFamily.HTEK_3C_BNOJ:
          return (161.62 * Math.Pow(dAreaInches, 2) - 53.987 * dAreaInches + 7.1053) * dCableOutput + dSheathTemperatureImperial;

        case e_CableFamily.MIQ_2S_300:
          return (62.695 * Math.Pow(dAreaInches, 2) - 9.112 * dAreaInches + 0.6382) * dCableOutput + dSheathTemperatureImperial;

        case e_CableFamily.MIQ_2S_600:
          return (86.77 * Math.Pow(dAreaInches, 2) - 11.393 * dAreaInches + 0.7625) * dCableOutput + dSheathTemperatureImperial;

        case e_CableFamily.MIQ_1S_600:
          return (-346.59 * Math.Pow(dAreaInches, 3) + 94.436 * Math.Pow(dAreaInches, 2) - 9.7414 * dAreaInches + 0.5482) * dCableOutput + dSheathTemperatureImperial;

        case e_CableFamily.TES:
          double dRadiusOfCableFt = 0.0023;
          double dRadiusOfHeaterFt = 0.0018083333333333335;

          // The diameter in inches divided by 24 is half the diameter expressed in feet; the cable
          // layer thickness is then added to it.
          double dR1Ratio = (dAreaInches / 24.0);
          double dR2Ratio = dR1Ratio + dRadiusOfCableFt;

          // The second logarithm needs this value to stay above the heater radius subtracted on
          // the next line, or the log argument becomes zero or negative.
          double dSelfHeatingEquation = oCalcs.Cable.CableArea / 6.28318;
          double dForeignHeatingEquation = dSelfHeatingEquation - dRadiusOfHeaterFt;
          double dCableOutputFeet = (dCableOutput * 3.28);
          // Conductivity fitted as a quartic in the scaled output; dLCR below is its inverse
          // scaled by the 6.28318 factor.
          double dK = (-1.353710E-009 * Math.Pow(dCableOutputFeet, 4) + 5.266440E-007 * Math.Pow(dCableOutputFeet, 3) - 7.37227E-005 * Math.Pow(dCableOutputFeet, 2) + 0.00436329 * dCableOutputFeet + 0.02);
          double dLCR = (1 / (6.28318 * dK));

          // Rise equals output times the constant, times the inverse conductivity, times the sum
          // of the two log ratios, added to the sheath temperature.
          return (dCableOutput * 3.413 * (dLCR * (Math.Log(dR2Ratio / dR1Ratio) + Math.Log(dSelfHeatingEquation / dForeignHeatingEquation)))) + dSheathTemperatureImperial;

        case e_CableFamily.TESH:
        case e_CableFamily.TESL:
        case e_CableFamily.TESXL:
          dSelfHeatingEquation = oCalcs.Cable.CableArea / 6.28318;
          // Only TESH with a cable number above 2 uses the thinner layer value; every other TESH,
          // TESL or TESXL cable uses 0.003275.
          if (oCalcs.Cable.CableNumber > 2 && eFamily == e_CableFamily.TESH)
          {
            dRadiusOfCableFt = 0.002950;
          }
          else
          {
            dRadiusOfCableFt = 0.003275;
          }

          dRadiusOfHeaterFt = 0.0018083333333333335;

          dR1Ratio = (dAreaInches / 24.0);
          dR2Ratio = dR1Ratio + dRadiusOfCableFt;

          dForeignHeatingEquation = dSelfHeatingEquation - dRadiusOfHeaterFt;
          dCableOutputFeet = (dCableOutput * 3.28);

          // These families fit conductivity with a quintic in scaled output instead of the TES
          // quartic.
          dK = (1.410146E-010 * Math.Pow(dCableOutputFeet, 5) - 5.033401E-008 * Math.Pow(dCableOutputFeet, 4) +
                6.806720E-006 * Math.Pow(dCableOutputFeet, 3) - 0.0004328363 * Math.Pow(dCableOutputFeet, 2) + 0.012914730 * dCableOutputFeet + 0.005000233);

          dLCR = (1 / (6.28318 * dK));

          return (dCableOutput * 3.413 * (dLCR * (Math.Log(dR2Ratio / dR1Ratio) + Math.Log(dSelfHeatingEquation / dForeignHeatingEquation)))) + dSheathTemperatureImperial;
      }

      throw new GalviniaBaseException(string.Format(System.Globalization.CultureInfo.CurrentCulture, ExternalMessages.EX_SeriesCableFamilyIsNotSupported, eFamily.GetLocalizedDescription()));
    }

    /// <summary>
    /// Sheath temperature equals output times a constant, divided by U value times cable area, plus
    /// the maintenance temperature. IEC with a TES family uses 3.413 and every other case uses
    /// 3.412. Example: output 10, constant 3.412, U 3 and area 0.05 give 34.12 / 0.15 = 227.47
    /// above a maintenance temperature of 100, so 327.47.
    /// </summary>
    private static double CalculateSheathTemperature(ISeriesCableCalculations oCalcs, double dMaintenanceTemperatureImperial, double dCableOutput, double dUValue)
    {
      Connection oConnection = oCalcs.Segment.Connection;
      e_CableFamily eFamily = oCalcs.CableFamily.EnumValue;
      Circuit oCircuit = oConnection.Circuit;
      double dConstant;

      // Only the constant differs between the branches; the formula on the return line is shared.
      if ((oCircuit.Project.ElectricalStandardsAgency.EnumValue == e_ElectricalStandardsAgency.IEC_IECEx) ||
        (oCircuit.Project.ElectricalStandardsAgency.EnumValue == e_ElectricalStandardsAgency.IEC_COMPLIANT))
      {
        if (eFamily == e_CableFamily.TES || eFamily == e_CableFamily.TESH || eFamily == e_CableFamily.TESL ||
            eFamily == e_CableFamily.TESXL)
        {
          dConstant = 3.413;
        }
        else
        {
          dConstant = 3.412;
        }
      }
      else
      {
        dConstant = 3.412;
      }

      return ((dCableOutput * dConstant) / (dUValue * oCalcs.Cable.CableArea)) + dMaintenanceTemperatureImperial;
    }

    /// <summary>
    /// Runs three steps in order. One iteration at the circuit maintenance temperature finds the
    /// normal operating output. That output is then converged at the maximum true exposure
    /// temperature, and the TEK and HTEK aluminum tape adjustment is applied last. Results are left
    /// in the properties.
    /// </summary>
    internal void CalculateConductorTemperatureAtMaximumExposureTemperature(ISeriesCableCalculations oCalcs)
    {

      // A single pass, not a converged loop, so the nominal output read next comes from the design
      // heat loss per heater set.
      CalculateSeriesCableOutputIteration(oCalcs, oCalcs.OperatingVoltage, oCalcs.Segment.Connection.Circuit.MaintenanceTempImperial, oCalcs.HeatLossPerHeaterSetImperial, false, false, false);

      double dNormalOperatingOutput = CableOutputNominalImperial;

      // Starts the sheath guess 50 above the exposure temperature; the field keeps this value for
      // later calls on this instance.
      m_dSheathTemperatureSeedImperial = 50;

      // Runs without the runaway and start-up flags, so the loop chases the nominal output.
      CalculateSeriesCableOutput(oCalcs, oCalcs.OperatingVoltage, dNormalOperatingOutput, 
                                 oCalcs.Segment.Connection.MaxTrueExposureTempImperial, false, false, false);

      // Uses the normal operating output rather than the output just converged at exposure
      // temperature.
      CalculateAdjustedSheathAndConductorTemperaturesForTEKAndHTEK(oCalcs, oCalcs.Segment.Connection.MaxTrueExposureTempImperial, dNormalOperatingOutput);
    }

    /// <summary>
    /// The cable computes resistance at the given conductor temperature, taking the circuit's
    /// three-phase flag into account.
    /// </summary>
    private static double CalculateConductorResistance(ISeriesCableCalculations oCalcs, double dConductorTemperatureImperial)
    {
      return oCalcs.Cable.CalculateConductorResistance(oCalcs.Segment.Connection.Circuit.CircuitConfiguration.IsThreePhase, dConductorTemperatureImperial);
    }

    /// <summary>
    /// One step of the chain: heat transfer coefficient, then sheath temperature, conductor
    /// temperature, resistance and finally power. The sheath temperature from the previous step
    /// feeds the coefficient, and the three output properties are rewritten together at the end.
    /// dCableOutput is the output guess that drives the temperatures, not the result.
    /// </summary>
    private void CalculateSeriesCableOutputIteration(ISeriesCableCalculations oCalcs, double dVoltage, double dMaintenanceTemperatureImperial, 
                                                     double dCableOutput, bool bRunawayCalculation, bool bStartUp, bool bForceFixingTapeOrBandingInstallationMethod)
    {
      // Local switch that gates the diagnostic traces at the end of the method.
      bool bTrace = false;
      Circuit oCircuit = oCalcs.Segment.Connection.Circuit;

      // Uses the sheath temperature left by the previous step or by the seed, so the caller must
      // set SheathTemperatureImperial before the first step.
      double dHeatTransferCoefficient = 
        CalculateHeatTransferCoefficient(oCalcs, dMaintenanceTemperatureImperial, dCableOutput, SheathTemperatureImperial,
                                         bRunawayCalculation, bStartUp, bForceFixingTapeOrBandingInstallationMethod);

      SheathTemperatureImperial = CalculateSheathTemperature(oCalcs, dMaintenanceTemperatureImperial, dCableOutput, dHeatTransferCoefficient);

      // Above 700 the MIQ spiral wrap and convection-radiation coefficients depend on the new
      // sheath temperature, so MIQ cable recomputes the U value and sheath temperature once with
      // it.
      if (SheathTemperatureImperial > 700.0)
      {
        if (oCalcs.CableFamily.IsMIQ)
        {
          dHeatTransferCoefficient =
            CalculateHeatTransferCoefficient(oCalcs, dMaintenanceTemperatureImperial, dCableOutput, SheathTemperatureImperial,
                                             bRunawayCalculation, bStartUp, bForceFixingTapeOrBandingInstallationMethod);

          SheathTemperatureImperial = CalculateSheathTemperature(oCalcs, dMaintenanceTemperatureImperial, dCableOutput, dHeatTransferCoefficient);
        }
      }

      // The conductor temperature uses the same output guess as the sheath temperature, which
      // keeps the resistance consistent with that guess.
      ConductorTemperatureImperial = CalculateConductorTemperature(oCalcs, dCableOutput, SheathTemperatureImperial);

      ActualConductorResistanceImperial = CalculateConductorResistance(oCalcs, ConductorTemperatureImperial);

      // Power per unit length is V squared over (R times L), divided again by L: 480 V, resistance
      // 0.01 and length 1000 give 230400 / 10 / 1000 = 23.04.
      double dActualPowerOutput = (Math.Pow(dVoltage, 2) / (ActualConductorResistanceImperial * oCalcs.CircuitLengthImperial)) / oCalcs.CircuitLengthImperial;

      // Three-phase TEK and HTEK circuits triple the per-cable output, so 23.04 becomes 69.12.
      if (oCircuit.CircuitConfiguration.IsThreePhase && oCalcs.CableFamily.IsTEKorHTEK)
      {
        dActualPowerOutput = dActualPowerOutput * 3;
      }

      // Nominal, bottom and top of window are all derived from the same power, so they stay in
      // fixed proportion to each other.
      CableOutputNominalImperial = dActualPowerOutput;
      CableOutputBottomOfWindowImperial = CalculateBottomOfWindowCurrentOrPowerOutput(dActualPowerOutput);
      CableOutputTopOfWindowImperial = CalculateTopOfWindowCurrentOrPowerOutput(oCalcs.CableFamily.EnumValue, dActualPowerOutput);

      TracePhysicsHelper.TraceSeriesIf(bTrace, "Heat transfer coefficient (\"U value\"): " + dHeatTransferCoefficient);
      TracePhysicsHelper.TraceSeriesIf(bTrace, "Sheath Temperature: " + SheathTemperatureImperial);
      TracePhysicsHelper.TraceSeriesIf(bTrace, "Conductor Temperature: " + ConductorTemperatureImperial);
      TracePhysicsHelper.TraceSeriesIf(bTrace, "Actual Conductor Resistance: " + ActualConductorResistanceImperial);
      TracePhysicsHelper.TraceSeriesIf(bTrace, "Actual Conductor Resistance Start-Up: " + ActualConductorResistanceStartUpImperial);
      TracePhysicsHelper.TraceSeriesIf(bTrace, "Cable Output Bottom of Window: " + CableOutputBottomOfWindowImperial);
      TracePhysicsHelper.TraceSeriesIf(bTrace, "Cable Output Nominal: " + CableOutputNominalImperial);
      TracePhysicsHelper.TraceSeriesIf(bTrace, "Cable Output Top of Window: " + CableOutputTopOfWindowImperial);
     }
  }
}
