using System;

namespace Galvinia.Common.Base
{
    /// <summary>
    /// Limits that depend on the unit system come in METRIC and IMPERIAL pairs, and callers must
    /// choose the member that matches the active system. const values are copied into calling
    /// assemblies when those assemblies are compiled, so changing one requires rebuilding its
    /// callers. static readonly values are read at run time. DEFAULT_VISI_TRACE_FILENAME and
    /// DEFAULT_COMPUTRACE_REPORT_FILENAME begin with a backslash so that appending them to a folder
    /// without a trailing separator gives a valid path, for example C:\Temp\VisiTrace.xml.
    /// </summary>
    public static class Constants
    {
        #region Unit Conversion

        /// <summary>
        /// The value for converting between calories_per_gram_celcius and joules_per_kilogram_kelvin.
        /// </summary>
        public const double JOULES_PER_KILO_KELVIN_IN_ONE_CALORIE_PER_GRAM_CELCIUS = 4186.363636;

        /// <summary>
        /// The value for converting between btu_per_pound and joules per kilogram.
        /// </summary>
        public const double JOULES_PER_KILO_IN_ONE_BTU_PER_LB = 2325.8518430555555;

        /// <summary>
        /// The value for converting between btu_hour_foot_deg_f and watts per meter degree C.
        /// </summary>
        public const double BTU_PER_HOUR_FOOT_DEGREE_F_IN_ONE_WATT_PER_METER_DEGREE_C = 0.57782;

        /// <summary>
        /// The value for converting between btu_inch_hour_foot2_deg_f and watts per meter degree C.
        /// </summary>
        public const double BTU_INCH_PER_HOUR_SQUARE_FOOT_DEGREE_F_IN_ONE_WATT_PER_METER_DEGREE_C = 6.93333333333;

        /// <summary>
        /// The value for converting between btu_h and watt.
        /// </summary>
        public const double BTU_PER_HOUR_IN_ONE_WATT = 3.413;

        /// <summary>
        /// The value of the convection_coefficient without wind in W/m2degreeC.
        /// </summary>
        public const double CONVECTION_COEFFICIENT_WITHOUT_WIND = 2.5;

        /// <summary>
        /// The value for converting between cm and inches.
        /// </summary>
        public const double INCHES_IN_ONE_CENTIMETER = 0.393700787;

        /// <summary>
        /// The value for converting between feet and inches.
        /// </summary>
        public const double INCHES_IN_ONE_FOOT = 12;

        /// <summary>
        /// The value for converting between mm and inches.
        /// </summary>
        public const double INCHES_IN_ONE_MILLIMETER = 0.0393700787;

        /// <summary>
        /// The value for converting between inches and mmm.
        /// </summary>
        public const double MILLIMETERS_IN_ONE_INCH = 25.4;

        /// <summary>
        /// Conversion factor for one meter into feet.
        /// </summary>
        public const double FEET_IN_ONE_METER = 3.28;

        /// <summary>
        /// The value for converting between feet and meters.
        /// </summary>
        public const double METERS_IN_ONE_FOOT = 0.305;

        /// <summary>
        /// The value for converting between miles and feet.
        /// </summary>
        public const double FEET_IN_ONE_MILE = 5280;

        /// <summary>
        /// The value for converting between pound per cubic foot and kilograms per cubic meter.
        /// </summary>
        public const double KILOGRAMS_PER_CUBIC_METER_IN_ONE_POUND_PER_CUBIC_FOOT = 16.01846;

        /// <summary>
        /// The value for converting between miles and kilometers.
        /// </summary>
        public const double MILES_IN_ONE_KILOMETER = 0.621371192;

        /// <summary>
        /// Factor for adding or subtracting percentage.
        /// </summary>
        public const double PERCENTAGE = 100;

        #endregion

        #region Pipe Calcs

        /// <summary>
        /// The pipe thermal conductivity below this threshold indicates that it must be metallic.
        /// </summary>
        public const double PIPE_THERMAL_CONDUCTIVITY_THRESHOLD_IMPERIAL = 70;

        /// <summary>
        /// The pipe thermal conductivity below this threshold indicates that it must be metallic.
        /// </summary>
        public const double PIPE_THERMAL_CONDUCTIVITY_THRESHOLD_METRIC = 10.0961538461587;

        /// <summary>
        /// The smallest max pipe trace ratio value.
        /// </summary>
        public const int MAX_PIPE_TRACE_RATIO_FLOOR = 2;

        #endregion

        #region P3 Calcs

        /// <summary>
        /// The value for the nominal spacing between adjacent cables attached to the pipe.
        /// The measurement is in inches.
        /// </summary>
        public const int MINIMUM_CABLE_SPACING_ON_PIPE_INCHES = 2;

        /// <summary>
        /// Maximum circuit breaker size of regular circuit breakers.
        /// </summary>
        public const int MAX_CIRCUIT_BREAKER_SIZE_FLOOR = 40;

        /// <summary>
        /// The maximum number of segments allowed per connection.
        /// </summary>
        public const int MAX_NUMBER_OF_SEGMENTS_PER_CONNECTION = 20;

        /// <summary>
        /// The minimum value of segment min ambient temperature in metric.
        /// </summary>
        public const int MIN_SEGMENT_MIN_AMBIENT_TEMP_METRIC = -73;

        /// <summary>
        /// The maximum value of segment min ambient temperature in metric.
        /// </summary>
        public const int MAX_SEGMENT_MIN_AMBIENT_TEMP_METRIC = 55;

        /// <summary>
        /// The minimum value of segment min ambient temperature in imperial.
        /// </summary>
        public const int MIN_SEGMENT_MIN_AMBIENT_TEMP_IMPERIAL = -100;

        /// <summary>
        /// The maximum value of segment min ambient temperature in imperial.
        /// </summary>
        public const int MAX_SEGMENT_MIN_AMBIENT_TEMP_IMPERIAL = 130;

        /// <summary>
        /// The minimum value of segment max ambient temperature in metric.
        /// </summary>
        public const int MIN_SEGMENT_MAX_AMBIENT_TEMP_METRIC = -51;

        /// <summary>
        /// The maximum value of segment max ambient temperature in metric.
        /// </summary>
        public const int MAX_SEGMENT_MAX_AMBIENT_TEMP_METRIC = 55;

        /// <summary>
        /// The minimum value of segment max ambient temperature in imperial.
        /// </summary>
        public const int MIN_SEGMENT_MAX_AMBIENT_TEMP_IMPERIAL = -60;

        /// <summary>
        /// The maximum value of segment max ambient temperature in imperial.
        /// </summary>
        public const int MAX_SEGMENT_MAX_AMBIENT_TEMP_IMPERIAL = 131;

        /// <summary>
        /// The minimum value of segment start up ambient temperature in metric.
        /// </summary>
        public const int MIN_SEGMENT_START_UP_AMBIENT_TEMP_METRIC = -73;

        /// <summary>
        /// The maximum value of segment start up ambient temperature in metric.
        /// </summary>
        public const int MAX_SEGMENT_START_UP_AMBIENT_TEMP_METRIC = 55;

        /// <summary>
        /// The minimum value of segment start up ambient temperature in imperial.
        /// </summary>
        public const int MIN_SEGMENT_START_UP_AMBIENT_TEMP_IMPERIAL = -100;

        /// <summary>
        /// The maximum value of segment start up ambient temperature in imperial.
        /// </summary>
        public const int MAX_SEGMENT_START_UP_AMBIENT_TEMP_IMPERIAL = 130;

        /// <summary>
        /// The minimum value of segment wind in metric.
        /// </summary>
        public const int MIN_SEGMENT_WIND_METRIC = 0;

        /// <summary>
        /// The maximum value of segment wind in metric.
        /// </summary>
        public const int MAX_SEGMENT_WIND_METRIC = 250;

        /// <summary>
        /// The minimum value of segment wind in imperial.
        /// </summary>
        public const int MIN_SEGMENT_WIND_IMPERIAL = 0;

        /// <summary>
        /// The maximum value of segment wind in imperial.
        /// </summary>
        public const int MAX_SEGMENT_WIND_IMPERIAL = 160;

        /// <summary>
        /// Integer count limit with no unit, so one value serves both metric and imperial.
        /// </summary>
        public const int MAX_POWER_POINT_SPLIT_QUANTITY = 10;

        #endregion

        #region kSX_55

        /// <summary>
        /// The value used to determine if plastic pipe needs to be derated due to high temperature.
        /// </summary>
        public const double KSX_PLASTIC_DERATING_FACTOR_WITH_ALUMINUM_TAPE = 0.9;

        /// <summary>
        /// The value used to determine if plastic pipe needs to be derated due to high temperature.
        /// </summary>
        public const double KSX_PLASTIC_DERATING_FACTOR_WITHOUT_ALUMINUM_TAPE = 0.7;

        #endregion

        #region kSX-2

        /// <summary>
        /// The limit for the upper operating current limit in relation to the circuit breaker size.
        /// </summary>
        public const double SERIES_CABLE_OPERATING_CURRENT_BREAKER_SIZE_PERCENTAGE = 0.8;

        /// <summary>
        /// The tolerance for low operating current vs breaker size.
        /// </summary>
        public const double SERIES_CABLE_CURRENT_TOLERANCE_LOW = 0.90909;
        /// <summary>
        /// Approximately 1/0.9. Its low counterpart, 0.90909, is approximately 1/1.1. Multiplying
        /// 10 A by each gives a range of roughly 9.09 A to 11.11 A.
        /// </summary>
        public const double SERIES_CABLE_CURRENT_TOLERANCE_HIGH_DEFAULT = 1.11111;

        /// <summary>
        /// The tolerance for high operating current vs breaker size.
        /// </summary>
        public const double SERIES_CABLE_CURRENT_TOLERANCE_HIGH_TES = 1.05263;

        /// <summary>
        /// Plain multiplier. A nominal 100 ohms multiplied by 0.9 gives 90 ohms.
        /// </summary>
        public const double SERIES_CABLE_RESISTANCE_TOLERANCE = 0.9;

        /// <summary>
        /// The constant for the HTSX-3.1 cable id.
        /// </summary>
        public const int HTSX_3_1_CABLE_ID = 9;

        /// <summary>
        /// The constant for the HTSX-3.2 cable id.
        /// </summary>
        public const int HTSX_3_2_CABLE_ID = 15;

        /// <summary>
        /// The constant for the USX-3.1 cable id.
        /// </summary>
        public const int USX_3_1_CABLE_ID = 265;

        /// <summary>
        /// The constant for the USX-3.2 cable id.
        /// </summary>
        public const int USX_3_2_CABLE_ID = 271;

        #endregion

        #region VisiTrace

        /// <summary>
        /// Default Visi-Trace Report location. (c:\Temp\)
        /// </summary>
        public const string DEFAULT_VISI_TRACE_LOCATION = @"C:\Temp";

        /// <summary>
        /// Default Visi-Trace Report filename. (VisiTrace.xml)
        /// </summary>
        public const string DEFAULT_VISI_TRACE_FILENAME = @"\VisiTrace.xml";

        /// <summary>
        /// Default Visi-Trace Report Path. (c:\Temp\VisiTrace.xml)
        /// </summary>
        public const string DEFAULT_VISI_TRACE_PATH = DEFAULT_VISI_TRACE_LOCATION + DEFAULT_VISI_TRACE_FILENAME;

        /// <summary>
        /// Default CompuTrace Report filename. (CompuTrace_report.xml)
        /// </summary>
        public const string DEFAULT_COMPUTRACE_REPORT_FILENAME = @"\CompuTrace_report.xml";

        /// <summary>
        /// The value for getting Visi_Trace report name in web.config.
        /// </summary>
        public const string COMPUTRACE_REPORT_NAME_CONFIG = "CompuTraceReport";

        #endregion

        #region 6.0

        /// <summary>
        /// Must be static readonly rather than const because Math.Sqrt is not a compile-time
        /// constant. The value is about 1.7320508.
        /// </summary>
        public static readonly double SQUARE_ROOT_OF_3 = Math.Sqrt(3);

        #endregion

        #region Data Import & Export

        /// <summary>
        /// File name only, with no folder, so it has to be combined with a directory before the
        /// file can be opened.
        /// </summary>
        public const string DATA_IMPORT_TEMPLATE = "DataImportTemplate.xlsx";
        /// <summary>
        /// File-dialog filter syntax is a display text and a wildcard pattern separated by '|'.
        /// Further pairs must add another '|' and then a text and pattern.
        /// </summary>
        public const string EXPORT_IMPORT_DIALOG_FILTER = "Excel Files (*.xlsx)|*.xlsx";
        /// <summary>
        /// Relative path with a {0} placeholder for the file name, meant for string.Format. For
        /// example, {0} = DataImportTemplate.xlsx gives Resources\Excel\DataImportTemplate.xlsx.
        /// </summary>
        public const string RESOURCE_EXCEL_PATH = @"Resources\Excel\{0}";
        /// <summary>
        /// Same pattern as RESOURCE_EXCEL_PATH, using the documentation folder.
        /// </summary>
        public const string RESOURCE_DOC_PATH = @"Resources\Documentation\{0}";

        #endregion

        #region Entrance

        /// <summary>
        /// The configuration key to setup direct db access mode from entrance
        /// </summary>
        public const string DIRECT_DB_ACCESS = "DirectDBAccess";

        #endregion

        #region Validation

        /// <summary>
        /// Maximum nominal diameter for regular plastic pipes in imperial. 12 inch
        /// </summary>
        public static readonly decimal MAX_PLASTIC_PIPE_NOMINAL_DIAMETER_IMPERIAL = 12;
        /// <summary>
        /// Maximum nominal diameter for regular plastic pipes in metric. 300 mm
        /// </summary>
        public static readonly decimal MAX_PLASTIC_PIPE_NOMINAL_DIAMETER_METRIC = 300;
        /// <summary>
        /// The maximum pipe size in imperial.
        /// </summary>
        public static readonly decimal MAX_PIPE_SIZE_IMPERIAL = 72;
        /// <summary>
        /// The maximum pipe size in metric.
        /// </summary>
        public static readonly decimal MAX_PIPE_SIZE_METRIC = 1830;
        /// <summary>
        /// The floor of the max pipe trace ratio vs pipe size in imperial.
        /// </summary>
        public static readonly decimal MAX_PIPE_TRACE_RATIO_PIPE_NOMINAL_DIAMETER_FLOOR_IMPERIAL = (decimal)1.25;
        /// <summary>
        /// The floor of the max pipe trace ratio vs pipe size in metric.
        /// </summary>
        public static readonly decimal MAX_PIPE_TRACE_RATIO_PIPE_NOMINAL_DIAMETER_FLOOR_METRIC = 32;
        /// <summary>
        /// The maximum pipe density in metric.
        /// </summary>
        public static readonly decimal MAX_PIPE_DENSITY_METRIC = 16018;
        /// <summary>
        /// The maximum pipe density in imperial.
        /// </summary>
        public static readonly decimal MAX_PIPE_DENSITY_IMPERIAL = 1000;
        /// <summary>
        /// The maximum pipe specific heat in metric.
        /// </summary>
        public static readonly decimal MAX_PIPE_SPECIFIC_HEAT_METRIC = 4187;
        /// <summary>
        /// The maximum pipe specific heat in imperial.
        /// </summary>
        public static readonly decimal MAX_PIPE_SPECIFIC_HEAT_IMPERIAL = 1;
        /// <summary>
        /// The minimum pipe max temperature in metric.
        /// </summary>
        public static readonly decimal MIN_PIPE_MAX_TEMP_METRIC = 0;
        /// <summary>
        /// The maximum pipe max temperature in metric.
        /// </summary>
        public static readonly decimal MAX_PIPE_MAX_TEMP_METRIC = 816;
        /// <summary>
        /// The minimum pipe max temperature in imperial.
        /// </summary>
        public static readonly decimal MIN_PIPE_MAX_TEMP_IMPERIAL = 0;
        /// <summary>
        /// The maximum pipe max temperature in imperial.
        /// </summary>
        public static readonly decimal MAX_PIPE_MAX_TEMP_IMPERIAL = 1500;
        /// <summary>
        /// The maximum pipe thermal conductivity in metric.
        /// </summary>
        public static readonly decimal MAX_PIPE_THERMAL_CONDUCTIVITY_METRIC = 173;
        /// <summary>
        /// The maximum pipe thermal conductivity in imperial.
        /// </summary>
        public static readonly decimal MAX_PIPE_THERMAL_CONDUCTIVITY_IMPERIAL = 1200;
        /// <summary>
        /// The maximum circuit control limited setpoint.
        /// </summary>
        public static readonly decimal MAX_CIRCUIT_CONTROL_LIMITED_SETPOINT_METRIC = 650;
        /// <summary>
        /// The minimum circuit control limited setpoint.
        /// </summary>
        public static readonly decimal MIN_CIRCUIT_CONTROL_LIMITED_SETPOINT_METRIC = -30;

        /// <summary>
        /// The maximum circuit control limited setpoint.
        /// </summary>
        public static readonly decimal MAX_CIRCUIT_CONTROL_LIMITED_SETPOINT_IMPERIAL = 1200;
        /// <summary>
        /// The minimum circuit control limited setpoint.
        /// </summary>
        public static readonly decimal MIN_CIRCUIT_CONTROL_LIMITED_SETPOINT_IMPERIAL = -20;
        /// <summary>
        /// The minimum circuit maintenance temp in metric.
        /// </summary>
        public static readonly decimal MIN_CIRCUIT_MAINTENANCE_TEMP_METRIC = -63;
        /// <summary>
        /// The minimum circuit maintenance temp in imperial.
        /// </summary>
        public static readonly decimal MIN_CIRCUIT_MAINTENANCE_TEMP_IMPERIAL = -80;
        /// <summary>
        /// The minimum circuit autoignition temp in metric.
        /// </summary>
        public static readonly decimal MIN_CIRCUIT_AUTOIGNITION_TEMP_METRIC = -20;
        /// <summary>
        /// The maximum circuit autoignition temp in metric.
        /// </summary>
        public static readonly decimal MAX_CIRCUIT_AUTOIGNITION_TEMP_METRIC = 2760;
        /// <summary>
        /// The minimum circuit autoignition temp in imperial.
        /// </summary>
        public static readonly decimal MIN_CIRCUIT_AUTOIGNITION_TEMP_IMPERIAL = 0;
        /// <summary>
        /// The maximum circuit autoignition temp in imperial.
        /// </summary>
        public static readonly decimal MAX_CIRCUIT_AUTOIGNITION_TEMP_IMPERIAL = 5000;
        /// <summary>
        /// The maximum circuit cool down initial temp in metric.
        /// </summary>
        public static readonly decimal MAX_CIRCUIT_COOL_DOWN_INITIAL_TEMP_METRIC = 650;
        /// <summary>
        /// The maximum circuit cool down initial temperature in imperial.
        /// </summary>
        public static readonly decimal MAX_CIRCUIT_COOL_DOWN_INITIAL_TEMP_IMPERIAL = 1200;

        /// <summary>
        /// The minimum connection MIQ spec cold lead length in metric.
        /// </summary>
        public static readonly decimal MIN_CONNECTION_MIQ_SPEC_COLD_LEAD_LENGTH_METRIC = 1.2m;
        /// <summary>
        /// The maximum connection MIQ spec cold lead length in metric.
        /// </summary>
        public static readonly decimal MAX_CONNECTION_MIQ_SPEC_COLD_LEAD_LENGTH_METRIC = 7.6m;
        /// <summary>
        /// The minimum connection MIQ spec cold lead length in imperial.
        /// </summary>
        public static readonly decimal MIN_CONNECTION_MIQ_SPEC_COLD_LEAD_LENGTH_IMPERIAL = 4;
        /// <summary>
        /// The maximum connection MIQ spec cold lead length in imperial.
        /// </summary>
        public static readonly decimal MAX_CONNECTION_MIQ_SPEC_COLD_LEAD_LENGTH_IMPERIAL = 25;
        /// <summary>
        /// The minimum connection max exposure temp in metric.
        /// </summary>
        public static readonly decimal MIN_CONNECTION_MAX_EXPOSURE_TEMP_METRIC = -20;
        /// <summary>
        /// The maximum connection max exposure temp in metric.
        /// </summary>
        public static readonly decimal MAX_CONNECTION_MAX_EXPOSURE_TEMP_METRIC = 593;
        /// <summary>
        /// The minimum connection max exposure temp in imperial.
        /// </summary>
        public static readonly decimal MIN_CONNECTION_MAX_EXPOSURE_TEMP_IMPERIAL = 0;
        /// <summary>
        /// The maximum connection max exposure temp in imperial.
        /// </summary>
        public static readonly decimal MAX_CONNECTION_MAX_EXPOSURE_TEMP_IMPERIAL = 1100;
        /// <summary>
        /// The minimum connection max intermittent exposure temp in metric.
        /// </summary>
        public static readonly decimal MIN_CONNECTION_MAX_INTERMITTENT_EXPOSURE_METRIC = -20;
        /// <summary>
        /// The maximum connection max intermittent exposure temp in metric.
        /// </summary>
        public static readonly decimal MAX_CONNECTION_MAX_INTERMITTENT_EXPOSURE_METRIC = 593;
        /// <summary>
        /// The minimum connection max intermittent exposure temp in imperial.
        /// </summary>
        public static readonly decimal MIN_CONNECTION_MAX_INTERMITTENT_EXPOSURE_IMPERIAL = 0;
        /// <summary>
        /// The maximum connection max intermittent exposure temp in imperial.
        /// </summary>
        public static readonly decimal MAX_CONNECTION_MAX_INTERMITTENT_EXPOSURE_IMPERIAL = 1100;
        /// <summary>
        /// The minimum connection max product temp in metric.
        /// </summary>
        public static readonly decimal MIN_CONNECTION_MAX_PRODUCT_TEMP_METRIC = -20;
        /// <summary>
        /// The maximum connection max product temp in metric.
        /// </summary>
        public static readonly decimal MAX_CONNECTION_MAX_PRODUCT_TEMP_METRIC = 593;
        /// <summary>
        /// The minimum connection max product temp in imperial.
        /// </summary>
        public static readonly decimal MIN_CONNECTION_MAX_PRODUCT_TEMP_IMPERIAL = 0;
        /// <summary>
        /// The maximum connection max product temp in imperial.
        /// </summary>
        public static readonly decimal MAX_CONNECTION_MAX_PRODUCT_TEMP_IMPERIAL = 1100;
        /// <summary>
        /// The maximum fin thermal conductivity in metric.
        /// </summary>
        public static readonly decimal MAX_HEAT_SINK_FIN_THERMAL_CONDUCTIVITY_METRIC = 173;
        /// <summary>
        /// The maximum fin thermal conductivity in imperial.
        /// </summary>
        public static readonly decimal MAX_HEAT_SINK_FIN_THERMAL_CONDUCTIVITY_IMPERIAL = 1200;
        /// <summary>
        /// The minimum heat_sink total_watts.
        /// </summary>
        public static readonly decimal MIN_HEAT_SINK_TOTAL_WATTS = 0;
        /// <summary>
        /// The maximum heat_sink total_watts.
        /// </summary>
        public static readonly decimal MAX_HEAT_SINK_TOTAL_WATTS = 1500;

        /// <summary>
        /// The minimum insulation max temp metric.
        /// </summary>
        public static readonly decimal MIN_INSULATION_MAX_TEMP_METRIC = -20;
        /// <summary>
        /// The maximum insulation max temp metric.
        /// </summary>
        public static readonly decimal MAX_INSULATION_MAX_TEMP_METRIC = 649;
        /// <summary>
        /// The minimum insulation max temp imperial.
        /// </summary>
        public static readonly decimal MIN_INSULATION_MAX_TEMP_IMPERIAL = -4;
        /// <summary>
        /// The maximum insulation max temp imperial.
        /// </summary>
        public static readonly decimal MAX_INSULATION_MAX_TEMP_IMPERIAL = 1200;
        /// <summary>
        /// The minimum inslation min temp metric.
        /// </summary>
        public static readonly decimal MIN_INSULATION_MIN_TEMP_METRIC = -62;
        /// <summary>
        /// The maximum insulation min temp metric.
        /// </summary>
        public static readonly decimal MAX_INSULATION_MIN_TEMP_METRIC = 649;
        /// <summary>
        /// The minimum insulation min temp imperial.
        /// </summary>
        public static readonly decimal MIN_INSULATION_MIN_TEMP_IMPERIAL = -80;
        /// <summary>
        /// The maximum insulation min temp imperial.
        /// </summary>
        public static readonly decimal MAX_INSULATION_MIN_TEMP_IMPERIAL = 1200;
        /// <summary>
        /// The maximum insulation thermal conductivity in metric.
        /// </summary>
        public static readonly decimal MAX_INSULATION_THERMAL_CONDUCTIVITY_METRIC = 14.42202m;
        /// <summary>
        /// The maximum insulation thermal conductivity in imperial.
        /// </summary>
        public static readonly decimal MAX_INSULATION_THERMAL_CONDUCTIVITY_IMPERIAL = 100;
        /// <summary>
        /// The maximum insulation nominal size in metric.
        /// </summary>
        public static readonly decimal MAX_INSULATION_NOMINAL_SIZE_METRIC = 1880;
        /// <summary>
        /// The maximum insulation nominal size in imperial.
        /// </summary>
        public static readonly decimal MAX_INSULATION_NOMINAL_SIZE_IMPERIAL = 74;
        /// <summary>
        /// The maximum insulation actual outer diameter in metric.
        /// </summary>
        public static readonly decimal MAX_INSULATION_ACTUAL_OUTER_DIAMETER_METRIC = 2642;
        /// <summary>
        /// The maximum insulation actual outer diameter in imperial.
        /// </summary>
        public static readonly decimal MAX_INSULATION_ACTUAL_OUTER_DIAMETER_IMPERIAL = 104;

        /// <summary>
        /// The minimum process fluid melting point in metric.
        /// </summary>
        public static readonly decimal MIN_PROCESS_FLUID_MELTING_POINT_METRIC = -30;
        /// <summary>
        /// The maximum process fluid melting point in metric.
        /// </summary>
        public static readonly decimal MAX_PROCESS_FLUID_MELTING_POINT_METRIC = 650;
        /// <summary>
        /// The minimum process fluid melting point in imperial.
        /// </summary>
        public static readonly decimal MIN_PROCESS_FLUID_MELTING_POINT_IMPERIAL = -20;
        /// <summary>
        /// The maximum process fluid melting point in imperial.
        /// </summary>
        public static readonly decimal MAX_PROCESS_FLUID_MELTING_POINT_IMPERIAL = 1200;
        /// <summary>
        /// The minimum process fluid density in metric.
        /// </summary>
        public static readonly decimal MIN_PROCESS_FLUID_DENSITY_METRIC = 0.16m;
        /// <summary>
        /// The maximum process fluid density in metric.
        /// </summary>
        public static readonly decimal MAX_PROCESS_FLUID_DENSITY_METRIC = 8010;
        /// <summary>
        /// The minimum process fluid density in imperial.
        /// </summary>
        public static readonly decimal MIN_PROCESS_FLUID_DENSITY_IMPERIAL = 0.01m;
        /// <summary>
        /// The maximum process fluid density in imperial.
        /// </summary>
        public static readonly decimal MAX_PROCESS_FLUID_DENSITY_IMPERIAL = 500;
        /// <summary>
        /// The minimum process fluid specific heat in metric.
        /// </summary>
        public static readonly decimal MIN_PROCESS_FLUID_SPECIFIC_HEAT_METRIC = 42;
        /// <summary>
        /// The maximum process fluid specific heat in metric.
        /// </summary>
        public static readonly decimal MAX_PROCESS_FLUID_SPECIFIC_HEAT_METRIC = 8373;
        /// <summary>
        /// The minimum process fluid specific heat in imperial.
        /// </summary>
        public static readonly decimal MIN_PROCESS_FLUID_SPECIFIC_HEAT_IMPERIAL = 0.01m;
        /// <summary>
        /// The maximum process fluid specific heat in imperial.
        /// </summary>
        public static readonly decimal MAX_PROCESS_FLUID_SPECIFIC_HEAT_IMPERIAL = 2;
        /// <summary>
        /// The maximum process fluid heat of fusion in metric.
        /// </summary>
        public static readonly decimal MAX_PROCESS_FLUID_HEAT_OF_FUSION_METRIC = 465170;
        /// <summary>
        /// The maximum process fluid heat of fusion in imperial.
        /// </summary>
        public static readonly decimal MAX_PROCESS_FLUID_HEAT_OF_FUSION_IMPERIAL = 200;
        /// <summary>
        /// The maximum process fluid heat of vaporization in metric.
        /// </summary>
        public static readonly decimal MAX_PROCESS_FLUID_HEAT_OF_VAPORIZATION_METRIC = 2325852;
        /// <summary>
        /// The maximum process fluid heat of vaporization in imperial.
        /// </summary>
        public static readonly decimal MAX_PROCESS_FLUID_HEAT_OF_VAPORIZATION_IMPERIAL = 1000;
        /// <summary>
        /// The minimum process fluid boiling point in metric.
        /// </summary>
        public static readonly decimal MIN_PROCESS_FLUID_BOILING_POINT_METRIC = -30;

        /// <summary>
        /// The maximum process fluid boiling point in metric.
        /// </summary>
        public static readonly decimal MAX_PROCESS_FLUID_BOILING_POINT_METRIC = 650;
        /// <summary>
        /// The minimum process fluid boiling point in imperial.
        /// </summary>
        public static readonly decimal MIN_PROCESS_FLUID_BOILING_POINT_IMPERIAL = -20;
        /// <summary>
        /// The maximum process fluid boiling point in imperial.
        /// </summary>
        public static readonly decimal MAX_PROCESS_FLUID_BOILING_POINT_IMPERIAL = 1200;
        /// <summary>
        /// The minimum process fluid max temperature in metric.
        /// </summary>
        public static readonly decimal MIN_PROCESS_FLUID_MAX_TEMPERATURE_METRIC = -30;
        /// <summary>
        /// The maximum process fluid max temperature in metric.
        /// </summary>
        public static readonly decimal MAX_PROCESS_FLUID_MAX_TEMPERATURE_METRIC = 650;

        /// <summary>
        /// The minimum process fluid max temperature in imperial.
        /// </summary>
        public static readonly decimal MIN_PROCESS_FLUID_MAX_TEMPERATURE_IMPERIAL = -20;
        /// <summary>
        /// The maximum process fluid max temperature in imperial.
        /// </summary>
        public static readonly decimal MAX_PROCESS_FLUID_MAX_TEMPERATURE_IMPERIAL = 1200;

        /// <summary>
        /// Spiral ratio bounds. The lower bound of 1.0 means a ratio below one is outside the
        /// range.
        /// </summary>
        public static readonly decimal MIN_PROJECT_MAX_SPIRAL_RATIO = 1.0m;
        public static readonly decimal MAX_PROJECT_MAX_SPIRAL_RATIO = 1.9m;

        /// <summary>
        /// Bounds for the allowance multiplier, from half (0.5) to double (2.0) the base value.
        /// </summary>
        public static readonly decimal MIN_ALLOWANCE_MULTIPLIER = 0.5m;
        public static readonly decimal MAX_ALLOWANCE_MULTIPLIER = 2.0m;

        #endregion
    }
}
