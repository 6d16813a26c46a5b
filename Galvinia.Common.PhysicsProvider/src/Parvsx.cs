/*
 * Computes a cable's heater output for one temperature and operating voltage. CalculateQout takes
 * a base power from the cable number and adjusts it in ManufactWindow. QoutQmaxVSX turns that into
 * a temperature-dependent power, which is scaled by a per-application multiplier (getbnt, getbnos,
 * getojt or getojos). A voltage correction factor from the 120 V or 240 V curve is then applied.
 * The result is compared with a second curve built the same way from ManufactWindow case 5,
 * keeping the lower or higher value depending on the application. The helpers are
 * fixed-coefficient polynomials with clamps and read no fields.
 */
using System;
using Galvinia.Common.Base;
using Galvinia.Common.DomainObjects.DataObjects;
namespace Galvinia.Common.PhysicsProvider
{
	/// <summary>
	/// All coefficients are constants local to each method, so the helper results depend only on
	/// their arguments.
	/// </summary>
	internal class Parvsx : Parcable
	{
		
//====================================
// PROCEDURE NAME: vcorr_vsx_120
//------------------------------------
// PROCEDURE DESCRIPTION: Corrects for VSX240 watts/ft compensated to an operating voltage of 120V.
//====================================

internal override double vcorr_vsx_120(double modified_operating_power_output, double input_operating_voltage){ double k_intercept;
double k_first_order_temperature_correction;
double k_second_order_temperature_correction;
double k_third_order_temperature_correction;
double k_fourth_order_temperature_correction;
double k_fifth_order_temperature_correction;
double m_intercept;
double m_first_order_temperature_correction;
double m_second_order_temperature_correction;
double m_third_order_temperature_correction;
double m_fourth_order_temperature_correction;
double m_fifth_order_temperature_correction;
double a_intercept;
double a_first_order_temperature_correction;
double a_second_order_temperature_correction;
double a_third_order_temperature_correction;
double a_fourth_order_temperature_correction;
double a_fifth_order_temperature_correction;
double double_k_variable;
double double_m_variable;
double double_a_variable;
double output_power;

// The three coefficients k, m and a are each fifth-degree polynomials in the operating voltage.
// The constants named intercept multiply V^5, and those named fifth_order are the constant terms.
// The result is a*P^2 + m*P + k in the power P.
k_intercept = -.1001175e-10;
k_first_order_temperature_correction = .2882572e-08;
k_second_order_temperature_correction = -.3004923e-06;
k_third_order_temperature_correction = .8947166e-04;
k_fourth_order_temperature_correction = -.1085446e-02;
k_fifth_order_temperature_correction = .1502924e-01;

m_intercept = -.2035451e-11;
m_first_order_temperature_correction = .1322687e-08;
m_second_order_temperature_correction = -.3269009e-06;
m_third_order_temperature_correction = .2787948e-04;
m_fourth_order_temperature_correction = -.5343565e-03;

m_fifth_order_temperature_correction = .3688448e-02;

a_intercept = .1659953e-12;

a_first_order_temperature_correction = -.7936533e-10;

a_second_order_temperature_correction = .1500843e-07;

a_third_order_temperature_correction = -.1197058e-05;

a_fourth_order_temperature_correction = .3227001e-04;

a_fifth_order_temperature_correction = -.2402486e-03;

double_k_variable = k_intercept * System.Math.Pow(input_operating_voltage, 5.0) + k_first_order_temperature_correction * System.Math.Pow(input_operating_voltage, 4.0) + k_second_order_temperature_correction * System.Math.Pow(input_operating_voltage, 3.0) + k_third_order_temperature_correction * System.Math.Pow(input_operating_voltage, 2.0) + k_fourth_order_temperature_correction * input_operating_voltage + k_fifth_order_temperature_correction;

double_m_variable = m_intercept * System.Math.Pow(input_operating_voltage, 5.0) + m_first_order_temperature_correction * System.Math.Pow(input_operating_voltage, 4.0) + m_second_order_temperature_correction * System.Math.Pow(input_operating_voltage, 3.0) + m_third_order_temperature_correction * System.Math.Pow(input_operating_voltage, 2.0) + m_fourth_order_temperature_correction * input_operating_voltage + m_fifth_order_temperature_correction;

double_a_variable = a_intercept * System.Math.Pow(input_operating_voltage, 5.0) + a_first_order_temperature_correction * System.Math.Pow(input_operating_voltage, 4.0) + a_second_order_temperature_correction * System.Math.Pow(input_operating_voltage, 3.0) + a_third_order_temperature_correction * System.Math.Pow(input_operating_voltage, 2.0) + a_fourth_order_temperature_correction * input_operating_voltage + a_fifth_order_temperature_correction;

// CalculateQout multiplies this return value by the same power it passed in, so the value acts as
// a multiplier on that power.
output_power = double_a_variable * System.Math.Pow(modified_operating_power_output, 2.0) + double_m_variable * modified_operating_power_output + double_k_variable;

// Powers above 25 are evaluated as if they were 25, so the curve is flat past that point. There is
// no lower clamp here, unlike vcorr_vsx_240, so small powers use the polynomial directly.
if (modified_operating_power_output > 25)
{
	output_power = double_a_variable * System.Math.Pow(25.0, 2.0) + double_m_variable * 25.0 + double_k_variable;
}
// This check runs after the clamp, so it overrides it. A voltage under 20 or a negative result
// gives 0, which makes the product in CalculateQout 0 as well.
if (output_power < 0.0 || input_operating_voltage < 20.0)
{
	output_power = 0.0;
}
return output_power;

}

		/// <summary>
		/// Same shape as vcorr_vsx_120 with its own coefficient sets, plus a lower clamp. The power
		/// is held to the range 1 to 25 before the quadratic is taken. A negative result or a
		/// voltage under 20 then yields 0.
		/// </summary>
		internal override double vcorr_vsx_240(double modified_operating_power_output, double input_operating_voltage)
		{ double k_intercept;
double k_first_order_temperature_correction;
double k_second_order_temperature_correction;
double k_third_order_temperature_correction;
double k_fourth_order_temperature_correction;
double k_fifth_order_temperature_correction;
double m_intercept;
double m_first_order_temperature_correction;
double m_second_order_temperature_correction;
double m_third_order_temperature_correction;
double m_fourth_order_temperature_correction;
double m_fifth_order_temperature_correction;
double a_intercept;
double a_first_order_temperature_correction;
double a_second_order_temperature_correction;
double a_third_order_temperature_correction;
double a_fourth_order_temperature_correction;
double a_fifth_order_temperature_correction;
double double_k_variable;
double double_m_variable;
double double_a_variable;
double output_power;

k_intercept = .1789739e-11;
k_first_order_temperature_correction = -.1525228e-08;
k_second_order_temperature_correction = .4390332e-06;
k_third_order_temperature_correction = -.2928925e-04;
k_fourth_order_temperature_correction = .1100172e-02;
k_fifth_order_temperature_correction = -.1247797e-01;

m_intercept = -.2615555e-12;
m_first_order_temperature_correction = .2434898e-09;
m_second_order_temperature_correction = -.8421870e-07;
m_third_order_temperature_correction = .1062891e-04;
m_fourth_order_temperature_correction = -.2063023e-03;

m_fifth_order_temperature_correction = .2295294e-02;

a_intercept = .2524732e-14;


a_first_order_temperature_correction = -.2611427e-11;


a_second_order_temperature_correction = .1068886e-08;


a_third_order_temperature_correction = -.1541390e-06;


a_fourth_order_temperature_correction = .3257611e-05;


a_fifth_order_temperature_correction = -.3930125e-04;


double_k_variable = k_intercept * System.Math.Pow(input_operating_voltage, 5.0) + k_first_order_temperature_correction * System.Math.Pow(input_operating_voltage, 4.0) + k_second_order_temperature_correction * System.Math.Pow(input_operating_voltage, 3.0) + k_third_order_temperature_correction * System.Math.Pow(input_operating_voltage, 2.0) + k_fourth_order_temperature_correction * input_operating_voltage + k_fifth_order_temperature_correction;

double_m_variable = m_intercept * System.Math.Pow(input_operating_voltage, 5.0) + m_first_order_temperature_correction * System.Math.Pow(input_operating_voltage, 4.0) + m_second_order_temperature_correction * System.Math.Pow(input_operating_voltage, 3.0) + m_third_order_temperature_correction * System.Math.Pow(input_operating_voltage, 2.0) + m_fourth_order_temperature_correction * input_operating_voltage + m_fifth_order_temperature_correction;

double_a_variable = a_intercept * System.Math.Pow(input_operating_voltage, 5.0) + a_first_order_temperature_correction * System.Math.Pow(input_operating_voltage, 4.0) + a_second_order_temperature_correction * System.Math.Pow(input_operating_voltage, 3.0) + a_third_order_temperature_correction * System.Math.Pow(input_operating_voltage, 2.0) + a_fourth_order_temperature_correction * input_operating_voltage + a_fifth_order_temperature_correction;

output_power = double_a_variable * System.Math.Pow(modified_operating_power_output, 2.0) + double_m_variable * modified_operating_power_output + double_k_variable;

if (modified_operating_power_output > 25.0)
{
	output_power = double_a_variable * System.Math.Pow(25.0, 2.0) + double_m_variable * 25.0 + double_k_variable;
}
// The two clamp ranges cannot overlap, so at most one of them applies; a power of 0.5 is evaluated
// as 1.
if (modified_operating_power_output < 1.0)
{
	output_power = double_a_variable * System.Math.Pow(1.0, 2.0) + double_m_variable * 1.0 + double_k_variable;
}
if (output_power < 0.0 || input_operating_voltage < 20.0)
{
	output_power = 0.0;
}
return output_power;
}

/// <summary>
/// Sixth-degree polynomial in the rated power with no clamp. ManufactWindow uses it for
/// applications 3 and 4 in place of the 5 percent or plus-5 adjustments. Near zero it behaves like
/// 1.39 times the input minus 0.027.
/// </summary>
internal double getoj2bn(double rated_OJT_power){ double a;
double b;
double c;
double d;
double e;
double f;
double g;

a = -1.16712213e-7;
b = 1.03089867e-5;
c = -0.000303777375;
d = 0.00358721094;
e = -0.0275450197;
f = 1.39153637;
g = -0.026943269;

return a * System.Math.Pow(rated_OJT_power, 6.0) + b * System.Math.Pow(rated_OJT_power, 5.0) + c * System.Math.Pow(rated_OJT_power, 4.0) + d * System.Math.Pow(rated_OJT_power, 3.0) + e * System.Math.Pow(rated_OJT_power, 2.0) + f * rated_OJT_power + g;

}

/// <summary>
/// Cubic in temp_power with a floor of 0.82, and any temp_power above 30 also returns 0.82. For
/// temp_power 10: -0.0106 + 0.0814 - 0.2066 + 0.993 = 0.857.
/// </summary>
internal double getojos(double temp_power, double temp_to_use){ double getojos;
double a;
double b;
double c;
double d;

a = -.00001060965;
b = 0.0008141237;
c = -.02065764;
d = 0.993;

getojos = a * System.Math.Pow(temp_power, 3.0) + b * System.Math.Pow(temp_power, 2.0) + c * temp_power + d;

if (getojos < 0.82 || temp_power > 30.0)
{
	getojos = 0.82;
}
return getojos;
}

/// <summary>
/// Sums a quadratic in temp_power and a quadratic in temp_to_use, then bounds the sum.
/// </summary>
internal double getojt(double temp_power, double temp_to_use){ double getojt;
double a;
double b;
double c;
double d;
double e;

a = .00029823;
b = -.000607048;
c = .00000577778;
d = -.000677778;
e = .774444;

getojt = a * System.Math.Pow(temp_power, 2.0) + b * temp_power + (c * System.Math.Pow(temp_to_use, 2.0) + d * temp_to_use + e);

// Temperatures outside 50 to 200 are evaluated at the nearest end. For temp_to_use 30 the
// temperature part at 50 is 0.0144 - 0.0339 + 0.7744 = 0.755. With temp_power 10, adding 0.0298 -
// 0.0061 gives about 0.779.
if (temp_to_use < 50.0)
{
	getojt = a * System.Math.Pow(temp_power, 2.0) + b * temp_power + (c * System.Math.Pow(50.0, 2.0) + d * 50.0 + e);
}
if (temp_to_use > 200.0)
{
	getojt = a * System.Math.Pow(temp_power, 2.0) + b * temp_power + (c * System.Math.Pow(200.0, 2.0) + d * 200.0 + e);
}
// These bounds come after the temperature clamp, so a finite result ends within 0.755 to 0.92.
if (getojt < 0.755)
{
	getojt = 0.755;
}
if (getojt > 0.92)
{
	getojt = 0.92;
}
return getojt;
}

/// <summary>
/// Cubic in temp_power with a floor of 0.81, and temp_power above 30 also gives 0.81. For
/// temp_power 10: 1 - 0.1039 + 0.0090 + 0.0015 = 0.9066.
/// </summary>
internal double getbnos(double temp_power, double temp_to_use){ double getbnos;
double a;
double b;
double c;
double d;

a = .000001454434;
b = .00009034464;
c = -.01039136;
d = 1.0;

getbnos = a * System.Math.Pow(temp_power, 3.0) + b * System.Math.Pow(temp_power, 2.0) + c * temp_power + d;

if (getbnos < .81 || temp_power > 30.0)
{
	getbnos = 0.81;
}
return getbnos;
}

/// <summary>
/// Returns the constant 1.0, so for application 1 in CalculateQout the rated power passes through
/// unscaled.
/// </summary>
internal double getbnt(double temp_power, double temp_to_use){ double getbnt;

getbnt = 1.0;
return getbnt;
}

/// <summary>
/// Adjusts the base power by application, with a different rule for HEATER_OUTPUT than for any
/// other flag value. For power 10, application 1 gives 10.5 for output and 15 otherwise, while
/// application 5 gives 10 or 15. Application codes outside 1 to 5, such as 0, fall through the
/// switch and return 0.0.
/// </summary>
internal double ManufactWindow(int VSX_application, int out_or_max_flag, double power_at_50)
{	double return_value = 0.0;

switch(VSX_application)
{
case 1: //BNT
if (out_or_max_flag == ParcableConstants.HEATER_OUTPUT)
{	
return_value = power_at_50 * 1.05;
}
else
{
return_value = power_at_50 + 5.0;
}	
break;
case 2: //BNOS
if (out_or_max_flag == ParcableConstants.HEATER_OUTPUT)
{	
return_value = power_at_50 * 1.05;
}
else
{
return_value = power_at_50 + 5.0;
}	
break;
// Cases 3 and 4 share one rule: getoj2bn of the power, or of the power plus 5 when the flag is not
// HEATER_OUTPUT.
case 3: //OJ2BN
case 4: //OJT
if (out_or_max_flag == ParcableConstants.HEATER_OUTPUT)
{
return_value = getoj2bn(power_at_50);
}
else
{
return_value = getoj2bn(power_at_50 + 5.0);
}
break;
case 5: //OJB
if (out_or_max_flag == ParcableConstants.HEATER_OUTPUT)
{	
return_value = power_at_50;
}
else
{
return_value = power_at_50 + 5.0;
}
break;
}

return return_value;

}

/// <summary>
/// Evaluates a fifth-degree polynomial in temperature whose six coefficients are themselves
/// polynomials in the rated power. The result is divided by B6, a sixth-degree polynomial in rated
/// power that equals 1 at power 0.
/// </summary>
internal double QoutQmaxVSX(double temp_to_use, double rated_power_at_50_BNT){

double return_value;
double A5;
double A4;
double A3;
double A2;
double A1;
double A0;
double B6;

A5 = 3.06999345e-16*Math.Pow(rated_power_at_50_BNT, 2.0) - 6.10576171e-14*rated_power_at_50_BNT+ 2.71260248e-12;

A4 = -6.0123584e-13*Math.Pow(rated_power_at_50_BNT, 2.0)+ 8.57222609e-11*rated_power_at_50_BNT- 3.20463219e-09;

A3 = 1.08302879e-10*Math.Pow(rated_power_at_50_BNT, 2.0) - 2.92029812e-08*rated_power_at_50_BNT+ 1.02120698e-06;

A2 = -3.62144767e-08*Math.Pow(rated_power_at_50_BNT, 2.0) + 5.73672241e-06*rated_power_at_50_BNT - 9.51712506e-05;

A1 = -1.97564321e-07*Math.Pow(rated_power_at_50_BNT, 3.0)+ 6.93360339e-05*Math.Pow(rated_power_at_50_BNT, 2.0) - .00494443862*rated_power_at_50_BNT + .000189795324;

A0 = 9.27223184e-06*Math.Pow(rated_power_at_50_BNT, 4.0) - .000391090963*Math.Pow(rated_power_at_50_BNT, 3.0) + .000884626495*Math.Pow(rated_power_at_50_BNT, 2.0) + 1.24035154*rated_power_at_50_BNT  - .00202580271;

B6 = 3.339318e-09*Math.Pow(rated_power_at_50_BNT, 6.0)- 3.874438e-07*Math.Pow(rated_power_at_50_BNT, 5.0)+ 1.704536e-05*Math.Pow(rated_power_at_50_BNT, 4.0)- 0.0003513615*Math.Pow(rated_power_at_50_BNT, 3.0)+ 0.00333257*Math.Pow(rated_power_at_50_BNT, 2.0)- 0.01129228*rated_power_at_50_BNT+ 1.0;


return_value = (A5*Math.Pow(temp_to_use, 5.0) + A4*Math.Pow(temp_to_use, 4.0) + A3*Math.Pow(temp_to_use, 3.0) + A2*Math.Pow(temp_to_use, 2.0) + A1*temp_to_use + A0)/B6;

// Negative results are raised to 0 before returning.
if(return_value < 0.0) return_value = 0.0;
return (return_value);
}

/// <summary>
/// Runs two passes over the same pipeline: ManufactWindow, QoutQmaxVSX, then a multiplier and
/// voltage correction. The first pass uses the cable's own application code, and the second uses
/// comparison curves whose result caps or floors the first.
/// </summary>
internal override double CalculateQout(double dTempToUse, Segment oSegment, Cable oCable, double dOperatingVoltage, int iOutOrMaxFlag)
		{
		int iCableNumber = oCable.CableNumber;
		e_CableFamily eCableFamily = oCable.CableFamily.EnumValue;
		e_InsulationSize eInsulationSize = (e_InsulationSize)oSegment.InsulationSize.ID;
		
int power_at_50_array_index;
int application;
double temp_watts_per_circuit_mult = 0.0;
m_temp_watts_per_circuit_mult = 1;
power_at_50_array_index = 0;

			// Entries 4 to 7 repeat entries 0 to 3, so cable 6 gives 15, the same as cable 2.
			double[] power_at_50_array = new double[8];
			power_at_50_array[0] = 5.0;
			power_at_50_array[1] = 10.0;
 			power_at_50_array[2] = 15.0;
			power_at_50_array[3] = 20.0;
			power_at_50_array[4] = 5.0;
			power_at_50_array[5] = 10.0;
			power_at_50_array[6] = 15.0;
			power_at_50_array[7] = 20.0;

// The cable number indexes this 8-entry table directly, so it must be 0 to 7 or an
// IndexOutOfRangeException is thrown.
power_at_50_array_index = iCableNumber;

double oj2bn_power_at_50 = power_at_50_array[power_at_50_array_index];

//I use this 'application' value for variety of things
application = 0;
// The checks run in order and the VSXOJ test is last, so it wins for that family whatever the
// insulation size. Combinations matching none of the tests leave application at 0.
if(eInsulationSize == e_InsulationSize.VSX_12 && eCableFamily == e_CableFamily.VSX)
	application = 1;
if(eInsulationSize == e_InsulationSize.VSX_16 && eCableFamily == e_CableFamily.VSX)
	application = 2;
if(eCableFamily == e_CableFamily.VSXOJ)
	application = 3;

double power_at_50_for_manufacturing;
double rated_power_at_50_BNT;
// With application 0, ManufactWindow returns 0 and the multiplier below stays at 0.0. That makes
// vsx_power_at_50 and the final result 0.
power_at_50_for_manufacturing = ManufactWindow(application, iOutOrMaxFlag, oj2bn_power_at_50);
rated_power_at_50_BNT = QoutQmaxVSX(dTempToUse, power_at_50_for_manufacturing);

double ojt_power;
double ojos_power;

// Selects the multiplier by application; any code without a case leaves
// temp_watts_per_circuit_mult at its initial 0.0.
switch (application)
{
case 1: //BNT
	temp_watts_per_circuit_mult = getbnt(rated_power_at_50_BNT, dTempToUse);
	break;
case 2: //BNOS
	temp_watts_per_circuit_mult = getbnos(rated_power_at_50_BNT, dTempToUse);
	break;
case 3:
	temp_watts_per_circuit_mult = getojt(rated_power_at_50_BNT, dTempToUse);
	break;	
case 4:
	temp_watts_per_circuit_mult = getojos(rated_power_at_50_BNT, dTempToUse);
	break;
}
		
double vsx_power_at_50;
vsx_power_at_50 = rated_power_at_50_BNT * temp_watts_per_circuit_mult;

double return_value;
// IsNominal120VoltParallelCable selects the voltage curve, and the factor it returns is multiplied
// back by the same power on the next step.
if(oCable.IsNominal120VoltParallelCable)
	return_value = vcorr_vsx_120(vsx_power_at_50, dOperatingVoltage);
else
	return_value = vcorr_vsx_240(vsx_power_at_50, dOperatingVoltage);

return_value = vsx_power_at_50 * return_value;

//OJT and OJOS and OJ2BN are special
switch (application)
{
// For applications 1 and 2, the comparison curve comes from ManufactWindow case 5. That is the
// power unchanged for output or plus 5 otherwise, converted with QoutQmaxVSX and voltage-corrected
// with no multiplier. The first result is capped at this value, so a first result of 12 against a
// comparison of 11 returns 11.
case 1:
case 2:
// Both local power values are overwritten here; return_value already holds the first-pass result,
// so nothing else depends on them.
power_at_50_for_manufacturing = ManufactWindow(5, iOutOrMaxFlag, oj2bn_power_at_50);
rated_power_at_50_BNT = QoutQmaxVSX(dTempToUse, power_at_50_for_manufacturing);
	
if(oCable.IsNominal120VoltParallelCable)
	ojos_power = vcorr_vsx_120(rated_power_at_50_BNT, dOperatingVoltage);
else
	ojos_power = vcorr_vsx_240(rated_power_at_50_BNT, dOperatingVoltage);

ojos_power = rated_power_at_50_BNT * ojos_power;

if(return_value > ojos_power)
	return_value = ojos_power;
	break;
// Application 3 uses the same comparison value as a floor instead of a cap, so the larger of the
// two is returned.
case 3:
power_at_50_for_manufacturing = ManufactWindow(5, iOutOrMaxFlag, oj2bn_power_at_50);
rated_power_at_50_BNT = QoutQmaxVSX(dTempToUse, power_at_50_for_manufacturing);
	
if(oCable.IsNominal120VoltParallelCable)
	ojos_power = vcorr_vsx_120(rated_power_at_50_BNT, dOperatingVoltage);
else
	ojos_power = vcorr_vsx_240(rated_power_at_50_BNT, dOperatingVoltage);

ojos_power = rated_power_at_50_BNT * ojos_power;

if(return_value < ojos_power)
	return_value = ojos_power;
	break;
// Builds two candidates and takes the larger as a ceiling for return_value. The first is the
// getoj2bn-adjusted power scaled by getojt and voltage-corrected; the second is the case 5
// comparison curve.
case 4:
power_at_50_for_manufacturing = ManufactWindow(3, iOutOrMaxFlag, oj2bn_power_at_50);
rated_power_at_50_BNT = QoutQmaxVSX(dTempToUse, power_at_50_for_manufacturing);
temp_watts_per_circuit_mult = getojt(rated_power_at_50_BNT, dTempToUse);
rated_power_at_50_BNT = rated_power_at_50_BNT * temp_watts_per_circuit_mult;
	
if(oCable.IsNominal120VoltParallelCable)
	ojt_power = vcorr_vsx_120(rated_power_at_50_BNT, dOperatingVoltage);
else
	ojt_power = vcorr_vsx_240(rated_power_at_50_BNT , dOperatingVoltage);

ojt_power = rated_power_at_50_BNT * ojt_power;

power_at_50_for_manufacturing = ManufactWindow(5, iOutOrMaxFlag, oj2bn_power_at_50);
rated_power_at_50_BNT = QoutQmaxVSX(dTempToUse, power_at_50_for_manufacturing);
	
if(oCable.IsNominal120VoltParallelCable)
	 ojos_power = vcorr_vsx_120(rated_power_at_50_BNT, dOperatingVoltage);
else
	 ojos_power = vcorr_vsx_240(rated_power_at_50_BNT, dOperatingVoltage);

ojos_power = rated_power_at_50_BNT * ojos_power;

if(ojt_power < ojos_power)
	ojt_power = ojos_power;

if(return_value > ojt_power)
	return_value = ojt_power;
break;
}

// For applications 1 to 4 this is the value after the cap or floor; for application 0 it is 0.
return return_value;
}

	}
}
