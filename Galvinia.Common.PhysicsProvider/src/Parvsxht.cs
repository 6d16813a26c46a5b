/*
 * Evaluates fitted polynomials for another parallel cable type. CalculateQout picks a base rating
 * by cable number and output-or-max flag from one of two eight-entry tables and evaluates a cubic
 * fit in temperature. Unless the voltage is near 120 or 240, it then multiplies by a factor from
 * vcorr_vsx_120 or vcorr_vsx_240, chosen by the cable's nominal voltage. The other members are
 * standalone clamped polynomial functions of power and temperature. Within this file, only
 * ManufactWindow calls one of them, getoj2bn.
 */
using System;
using Galvinia.Common.Base;
using Galvinia.Common.DomainObjects.DataObjects;
using Galvinia.Common.BizLib;
using Galvinia.Common.BizLib.PhysicsProvider;

namespace Galvinia.Common.PhysicsProvider
{
  internal class Parvsxht : Parcable
  {
      /// <summary>
      /// Returns a multiplier, not a corrected output. It is a quadratic in the power output whose
      /// three coefficients are each fifth-degree polynomials in input voltage.
      /// </summary>
      internal override double vcorr_vsx_120(double modified_operating_power_output, double input_operating_voltage)
      {
          double D11 = -1.00117500002504E-11;
          double E11 = 2.8825718359314E-09;
          double F11 = -3.0049234773577E-07;
          double G11 = 8.94716570394028E-05;
          double H11 = -0.00108544605652315;
          double I11 = 0.0150292361131407;
          double D12 = -2.03545083115757E-12;
          double E12 = 1.32268706649035E-09;
          double F12 = -3.26900873204897E-07;
          double G12 = 2.78794795716129E-05;
          double H12 = -0.000534356534465518;
          double I12 = 0.00368844768120741;
          double D13 = 1.65995331399145E-13;
          double E13 = -7.93653300055046E-11;
          double F13 = 1.50084295080976E-08;
          double G13 = -1.19705797338975E-06;
          double H13 = 3.22700125051965E-05;
          double I13 = -0.000240248597614499;


          double VPowCorrF = 1;
          double VPowK1 = D11 * Math.Pow(input_operating_voltage, 5) + E11 * Math.Pow(input_operating_voltage, 4) + F11 * Math.Pow(input_operating_voltage, 3) + G11 * Math.Pow(input_operating_voltage, 2) + H11 * input_operating_voltage + I11;
          double VPowK2 = D12 * Math.Pow(input_operating_voltage, 5) + E12 * Math.Pow(input_operating_voltage, 4) + F12 * Math.Pow(input_operating_voltage, 3) + G12 * Math.Pow(input_operating_voltage, 2) + H12 * input_operating_voltage + I12;
          double VPowK3 = D13 * Math.Pow(input_operating_voltage, 5) + E13 * Math.Pow(input_operating_voltage, 4) + F13 * Math.Pow(input_operating_voltage, 3) + G13 * Math.Pow(input_operating_voltage, 2) + H13 * input_operating_voltage + I13;
          VPowCorrF = VPowK3 * Math.Pow(modified_operating_power_output, 2) + VPowK2 * modified_operating_power_output + VPowK1;
          // Powers above 25 are evaluated at 25, so the factor stays constant beyond that point.
          if (modified_operating_power_output > 25)
          {
              VPowCorrF = VPowK3 * Math.Pow(25.0, 2) + VPowK2 * 25.0 + VPowK1;
          }
          // A negative factor, or any voltage below 20, gives 0, which zeroes the output in
          // CalculateQout.
          if ((VPowCorrF < 0) || (input_operating_voltage < 20))
          {
              VPowCorrF = 0;
          }
          return VPowCorrF;
      }

      /// <summary>
      /// Same form as vcorr_vsx_120 but with its own coefficients. It also evaluates powers below 1
      /// at 1, so the factor is constant outside the range 1 to 25 before the zero test.
      /// </summary>
      internal override double vcorr_vsx_240(double modified_operating_power_output, double input_operating_voltage)
      {
          double D11 = 1.78973931222399E-12;
          double E11 = -1.52522781484273E-09;
          double F11 = 4.39033170291414E-07;
          double G11 = -2.92892456144368E-05;
          double H11 = 0.00110017244113648;
          double I11 = -0.012477967510034;

          double D12 = -2.61555492038185E-13;
          double E12 = 2.43489761978463E-10;
          double F12 = -8.42187026208123E-08;
          double G12 = 1.06289055460282E-05;
          double H12 = -0.000206302258086651;
          double I12 = 0.00229529388047355;

          double D13 = 2.52473229376921E-15;
          double E13 = -2.61142729878864E-12;
          double F13 = 1.0688857470331E-09;
          double G13 = -1.54138963507794E-07;
          double H13 = 3.25761098909688E-06;
          double I13 = -3.93012472526855E-05;
          
          double VPowCorrF = 1;
          double VPowK1 = D11 * Math.Pow(input_operating_voltage, 5) + E11 * Math.Pow(input_operating_voltage, 4) + F11 * Math.Pow(input_operating_voltage, 3) + G11 * Math.Pow(input_operating_voltage, 2) + H11 * input_operating_voltage + I11;
          double VPowK2 = D12 * Math.Pow(input_operating_voltage, 5) + E12 * Math.Pow(input_operating_voltage, 4) + F12 * Math.Pow(input_operating_voltage, 3) + G12 * Math.Pow(input_operating_voltage, 2) + H12 * input_operating_voltage + I12;
          double VPowK3 = D13 * Math.Pow(input_operating_voltage, 5) + E13 * Math.Pow(input_operating_voltage, 4) + F13 * Math.Pow(input_operating_voltage, 3) + G13 * Math.Pow(input_operating_voltage, 2) + H13 * input_operating_voltage + I13;
          VPowCorrF = VPowK3 * Math.Pow(modified_operating_power_output, 2) + VPowK2 * modified_operating_power_output + VPowK1;
          if (modified_operating_power_output > 25)
          {
              VPowCorrF = VPowK3 * Math.Pow(25.0, 2) + VPowK2 * 25.0 + VPowK1;
          }
          if (modified_operating_power_output < 1)
          {
              VPowCorrF = VPowK3 * Math.Pow((1.0), 2) + VPowK2 * 1 + VPowK1;
          }
          if ((VPowCorrF < 0) || (input_operating_voltage < 20))
          {
              VPowCorrF = 0;
          }
          return VPowCorrF;
      }

      /// <summary>
      /// A sixth-degree polynomial in the rated power with no clamping. ManufactWindow uses it for
      /// applications 3 and 4.
      /// </summary>
      internal double getoj2bn(double rated_OJT_power)
      {
        double A, B, C, D, E, F, G;

        A = -1.16712213E-07;
        B = 1.03089867E-05;
        C = -0.000303777375;
        D = 0.00358721094;
        E = -0.0275450197;
        F = 1.39153637;
        G = -0.026943269;
        return A * Math.Pow(rated_OJT_power, 6) + B * Math.Pow(rated_OJT_power, 5) + C * Math.Pow(rated_OJT_power, 4) + D * Math.Pow(rated_OJT_power, 3) + E * Math.Pow(rated_OJT_power, 2) + F * rated_OJT_power + G;
      }

      /// <summary>
      /// Starts at 0.993 and adds a cubic in temp_power. For a power of 10 it gives 0.993 - 0.0106
      /// + 0.0814 - 0.2066, about 0.857. Results below 0.82, and every power above 30, return 0.82.
      /// </summary>
      internal double getojos(double temp_power, double temp_to_use)
      {

        double A, B, C, D;
        double OJTFacorA1 = -1.06096495189e-5;
        double OJTFacorB1 = 0.000814123712989;
        double OJTFacorC1 = -0.0206576423054944;
        double OJTFacorD1 = 0.993;

        A = OJTFacorA1 * Math.Pow(temp_power, 3);
        B = OJTFacorB1 * Math.Pow(temp_power, 2);
        C = OJTFacorC1 * temp_power;
        D = OJTFacorD1 + A + B + C;
        if ((D < 0.82) || (temp_power > 30))
        {
          D = 0.82;
        }
        return D;

      }

      /// <summary>
      /// A quadratic in power plus a quadratic in temperature. For power 10 and temperature 100 it
      /// gives 0.0298 - 0.0061 + 0.0578 - 0.0678 + 0.7744, about 0.788.
      /// </summary>
      internal double getojt(double temp_power, double temp_to_use)
      {
        double A, B, C, D, E, F;
        double OJTFacorA = 0.00029823;
        double OJTFacorB = -0.000607048;
        double OJTFacorC = 5.77778E-06;
        double OJTFacorD = -0.000677778;
        double OJTFacorE = 0.774444;
        double OJTResultLimL = 0.755;
        double OJTResultLimH = 0.92;

        A = OJTFacorA * Math.Pow(temp_power, 2);
        B = OJTFacorB * temp_power;
        C = OJTFacorC * Math.Pow(temp_to_use, 2);
        D = OJTFacorD * temp_to_use;
        E = OJTFacorE;
        F = A + B + C + D + E;
        // Temperatures outside 50 to 200 are evaluated at the nearer limit; the result is then
        // held within 0.755 to 0.92.
        if (temp_to_use < 50)
        {
          F = OJTFacorA * Math.Pow(temp_power, 2) + OJTFacorB * temp_power + OJTFacorC * Math.Pow(50.0, 2) + OJTFacorD * 50 + OJTFacorE;
        }
        if (temp_to_use > 200)
        {
          F = OJTFacorA * Math.Pow(temp_power, 2) + OJTFacorB * temp_power + OJTFacorC * Math.Pow(200.0, 2) + OJTFacorD * 200 + OJTFacorE;
        }
        if (F < OJTResultLimL)
        {
          F = OJTResultLimL;
        }
        if (F > OJTResultLimH)
        {
          F = OJTResultLimH;
        }

        return F;

      }

      /// <summary>
      /// Same shape as getojos but starting from 1 with a floor of 0.81. Powers above 30 also
      /// return 0.81.
      /// </summary>
      internal double getbnos(double temp_power, double temp_to_use)
      {

        double A, B, C, D;
        double BNFacorA = 1.45443394566e-6;
        double BNFacorB = 9.03446421055E-05;
        double BNFacorC = -0.0103913589389;
        double BNFacorD = 1;


        A = BNFacorA * Math.Pow(temp_power, 3);
        B = BNFacorB * Math.Pow(temp_power, 2);
        C = BNFacorC * temp_power;
        D = BNFacorD + A + B + C;

        if ((D < 0.81) || (temp_power > 30))
        {
          D = 0.81;
        }

        return D;

      }

      /// <summary>
      /// Returns 1 whatever the arguments.
      /// </summary>
      internal double getbnt(double temp_power, double temp_to_use)
      {
        return (1);
      }

      /// <summary>
      /// Maps the power at 50 to a window value by application. Applications 1 and 2 behave alike:
      /// output times 1.05, maximum plus 5. Applications 3 and 4 pass power, or power plus 5,
      /// through getoj2bn. Application 5 keeps the power or adds 5, and any other application
      /// returns 0. For example, 10 at application 1 gives 10.5 for output and 15 for maximum.
      /// </summary>
      internal double ManufactWindow(int VSX_application, int out_or_max_flag, double power_at_50)
      {
        double power;
        double temp1, temp2;

        temp1 = 1.05;
        temp2 = 5;
        switch (VSX_application)
        {
          case 1:
            if (out_or_max_flag == ParcableConstants.HEATER_OUTPUT)
            {
              power = power_at_50 * temp1;
            }
            else
            {
              power = power_at_50 + temp2;
            }
            break;

          case 2:
            if (out_or_max_flag == ParcableConstants.HEATER_OUTPUT)
            {
              power = power_at_50 * temp1;
            }
            else
            {
              power = power_at_50 + temp2;
            }
            break;

          case 3:
          case 4:
            if (out_or_max_flag == ParcableConstants.HEATER_OUTPUT)
            {
              power = getoj2bn(power_at_50);
            }
            else
            {
              power = getoj2bn(power_at_50 + temp2);
            }
            break;

          case 5:
            if (out_or_max_flag == ParcableConstants.HEATER_OUTPUT)
            {
              power = power_at_50;
            }
            else
            {
              power = power_at_50 + temp2;
            }
            break;
          default:
            power = 0;
            break;
        }
        return power;
      }


      /// <summary>
      /// Divides a fifth-degree polynomial in temperature by a sixth-degree polynomial in the
      /// rating alone. In the numerator, the coefficients of the four highest powers are quadratic
      /// in the rating, the linear coefficient is cubic and the constant term is quartic.
      /// </summary>
      internal double QoutQmaxVSX(double temp_to_use, double rated_power_at_50_BNT)
      {
        double qoutqmax_a11 = 3.06999345142072E-16;
        double qoutqmax_b11 = -6.10576171262236E-14;
        double qoutqmax_c11 = 2.7126024764768E-12;
        double qoutqmax_a21 = -6.01235839847128E-13;
        double qoutqmax_b21 = 8.57222609446312E-11;
        double qoutqmax_c21 = -3.20463218928036E-09;
        double qoutqmax_a31 = 1.08302879192257E-10;
        double qoutqmax_b31 = -2.92029812180222E-08;
        double qoutqmax_c31 = 1.02120697597599E-06;
        double qoutqmax_a41 = -3.621447666977E-08;
        double qoutqmax_b41 = 5.73672241100022E-06;
        double qoutqmax_c41 = -9.51712506325833E-05;
        double qoutqmax_a12 = -1.9756432131642E-07;
        double qoutqmax_b12 = 6.9336033946322E-05;
        double qoutqmax_c12 = -0.00494443861580692;
        double qoutqmax_a22 = 0.000189795323893016;
        double qoutqmax_a13 = 9.27223183557452E-06;
        double qoutqmax_b13 = -0.000391090962859618;
        double qoutqmax_c13 = 0.000884626495270525;
        double qoutqmax_a23 = 1.24035153765493;
        double qoutqmax_a14 = -0.00202580271245613;
        double qoutqmax_a15 = 3.33931835264291E-09;
        double qoutqmax_b15 = -3.8744381147735E-07;
        double qoutqmax_c15 = 1.70453595563682E-05;
        double qoutqmax_a25 = -0.000351361500549987;
        double qoutqmax_a16 = 0.00333257039088027;
        double qoutqmax_a26 = -0.0112922824331243;
        double qoutqmax_a17 = 1;

        double qcm = (qoutqmax_a11 * Math.Pow(rated_power_at_50_BNT, 2) + qoutqmax_b11 * rated_power_at_50_BNT + qoutqmax_c11) * Math.Pow(temp_to_use, 5) +
                     (qoutqmax_a21 * Math.Pow(rated_power_at_50_BNT, 2) + qoutqmax_b21 * rated_power_at_50_BNT + qoutqmax_c21) * Math.Pow(temp_to_use, 4) +
                     (qoutqmax_a31 * Math.Pow(rated_power_at_50_BNT, 2) + qoutqmax_b31 * rated_power_at_50_BNT + qoutqmax_c31) * Math.Pow(temp_to_use, 3) +
                     (qoutqmax_a41 * Math.Pow(rated_power_at_50_BNT, 2) + qoutqmax_b41 * rated_power_at_50_BNT + qoutqmax_c41) * Math.Pow(temp_to_use, 2) +
                     (qoutqmax_a12 * Math.Pow(rated_power_at_50_BNT, 3) + qoutqmax_b12 * Math.Pow(rated_power_at_50_BNT, 2) + qoutqmax_c12 * rated_power_at_50_BNT + qoutqmax_a22) * temp_to_use +
                     (qoutqmax_a13 * Math.Pow(rated_power_at_50_BNT, 4) + qoutqmax_b13 * Math.Pow(rated_power_at_50_BNT, 3) + qoutqmax_c13 * Math.Pow(rated_power_at_50_BNT, 2) + qoutqmax_a23 * rated_power_at_50_BNT + qoutqmax_a14);
        double qm = (qoutqmax_a15 * Math.Pow(rated_power_at_50_BNT, 6) + qoutqmax_b15 * Math.Pow(rated_power_at_50_BNT, 5) + qoutqmax_c15 * Math.Pow(rated_power_at_50_BNT, 4) +
                    qoutqmax_a25 * Math.Pow(rated_power_at_50_BNT, 3) + qoutqmax_a16 * Math.Pow(rated_power_at_50_BNT, 2) + qoutqmax_a26 * rated_power_at_50_BNT + qoutqmax_a17);

        // Negative ratios are raised to 0; positive ones are returned unbounded.
        qcm = qcm / qm;

        if (qcm < 0)
        {
          qcm = 0;
        }
        return qcm;
      }

      /// <summary>
      /// Returns output or maximum output for cable numbers 0 to 7; a higher number throws
      /// IndexOutOfRangeException when indexing the tables. The result is a cubic fit in
      /// temperature, corrected for off-nominal voltage.
      /// </summary>
      internal override double CalculateQout(double dTempToUse, Segment oSegment, Cable oCable, double dOperatingVoltage, int iOutOrMaxFlag)
      {
            int iCableNum = oCable.CableNumber;
            e_CableFamily eEnumCableFamily = oCable.CableFamily.EnumValue;
            int iInsulationID = oSegment.InsulationSize.ID;
            double QCableOut_temp;
            double[] qcable1 = new double[8];
            double[] qcable2 = new double[8];

            // Reset to 1 on every call, as Parrsx.CalculateQout also does for the same inherited
            // field.
            m_temp_watts_per_circuit_mult = 1.0;

            // In both tables, entries 4 to 7 repeat entries 0 to 3. qcable1 serves output requests
            // and qcable2 serves maximum requests.
            qcable1[0] = 4.82297352433077;
            qcable1[1] = 10.0306234506840;
            qcable1[2] = 15.0936123818718;
            qcable1[3] = 20.0233249973626;
            qcable1[4] = 4.82297352433077;
            qcable1[5] = 10.0306234506840;
            qcable1[6] = 15.0936123818718;
            qcable1[7] = 20.0233249973626;

            qcable2[0] = 9.96351412928873;
            qcable2[1] = 15.0184603127721;
            qcable2[2] = 19.9647495569946;
            qcable2[3] = 23.3661197085942;
            qcable2[4] = 9.96351412928873;
            qcable2[5] = 15.0184603127721;
            qcable2[6] = 19.9647495569946;
            qcable2[7] = 23.3661197085942;

            double QCableX;
            if (iOutOrMaxFlag == ParcableConstants.HEATER_OUTPUT)
            {
                QCableX = qcable1[iCableNum];
                // The cubic coefficient is linear in the rating and the others are quadratic. At a
                // temperature of 50, cable 0 (4.82297) gives 5.851 - 0.832 - 0.023 + 0.004, about
                // 5.00.
                QCableOut_temp = (1.0694976072987E-08 * QCableX - 1.70892841136985E-08) * Math.Pow(dTempToUse, 3) +
                             (-1.11225331588351E-07 * Math.Pow(QCableX, 2) - 3.69499505541499E-06 * QCableX + 1.10223395872495E-05) * Math.Pow(dTempToUse, 2) +
                             (5.90027818981566E-05 * Math.Pow(QCableX, 2) - 0.00310578012466319 * QCableX - 0.003036887927935) * dTempToUse +
                             (1.0836130391109 * QCableX + 0.625151671436289);
            }
            else
            {

                QCableX = qcable2[iCableNum];
                QCableOut_temp = (8.78871589020173E-09 * QCableX - 3.35699537612962E-08) * Math.Pow(dTempToUse, 3) + 
                                 (-1.32391846210146E-07 * Math.Pow(QCableX, 2) - 1.97309390478139E-06 * QCableX + 4.25631472773286E-06) * Math.Pow(dTempToUse, 2) + 
                                 (5.00685195621302E-05 * Math.Pow(QCableX, 2) - 0.00301120886070372 * QCableX + 0.000244171643351106) * dTempToUse + 
                                 (1.08925275509279 * QCableX + 0.451207030869518);
            }

            // The comparisons are strict, so exactly 119.9, 120.1, 239.9 or 240.1 still get a
            // correction.
            if ((dOperatingVoltage > 119.9 && dOperatingVoltage < 120.1) || (dOperatingVoltage > 239.9) && (dOperatingVoltage < 240.1))
            {
                //Do nothing;
            }
            else
            {
                // The already computed output is passed as the power argument, so the 1 and 25
                // clamps in the correction functions apply to it. A factor of 0 below 20 makes the
                // returned output 0.
                if (oCable.IsNominal120VoltParallelCable)
                {
                    QCableOut_temp *= vcorr_vsx_120(QCableOut_temp, dOperatingVoltage);
                }
                else
                {
                    QCableOut_temp *= vcorr_vsx_240(QCableOut_temp, dOperatingVoltage);
                }
            }
            return QCableOut_temp;
        }}
}
