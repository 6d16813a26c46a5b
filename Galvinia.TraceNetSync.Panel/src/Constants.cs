/*
 * Holds the panel's shared fixed values: file and folder names, controller strings and their
 * display text, unit labels, minimum and maximum limits per field, ID and CAN address bands per
 * device and sensor type, and the column order of the Circuits, Devices and Sensors worksheets.
 * The Excel dictionaries turn stored controller values (strings, ints or bools) into the text
 * written to exported sheets, with NoValuePlaceholder as the key for an empty cell. The row limits
 * at the end are computed from the ID bands, so changing a band also changes how many device or
 * sensor rows fit.
 */
using MindFusion.Spreadsheet;
using System.Collections.Generic;
using Galvinia.TraceNetSync.Panel.Enumerations;

namespace Galvinia.TraceNetSync.Panel
{
    public static class Constants
    {
        public const string Version = "1.4.0";
        public const string Thrcfg_version = "1.1";
        public const string LastViewFilename = "lastViewMode.txt";
        public const string DesignerView = "designerViewToolStripButton";
        public const string HardwareView = "hardwareViewToolStripButton";
        public const string NetworkingView = "networkingViewToolStripButton";
        public const string DefaulCircuitName = "Spare Circuit - ";
        public const string ExcelTemplatePath = @"\Resources\ExportTemplate.xls";
        public const string DefaultSettingsPath = @"\Resources\default.thrcfg";
        public const string ConfigFilename = "config.json";
        public const string MetadataFilename = "meta.json";
        /// <summary>
        /// Display labels for temperature units; ExcelTempUnit pairs them with the controller
        /// strings degreesF and degreesC.
        /// </summary>
        public const string DisplayDegreesF = "°F";
        public const string DisplayDegreesC = "°C";
        public const string ControllerDegreesF = "degreesF";
        public const string ControllerDegreesC = "degreesC";
        public const int LargestEdgeLength = 2400;
        public const int MaxPrintingDpi = 300;
        public const int DefaultRowHeight = 22;
        public const string SensorTypeRTD = "RTD";
        public const string SensorTypeOWRTD = "OWRTD";
        public const string FileTypePDF = ".pdf";
        public const string FileTypePNG = ".png";

        public const string GenesisMappingsType = "Genesis";

        public const string Genesis = "TraceNet Genesis";
        public const string TCM18 = "TCM18";

        /// <summary>
        /// Six circuits per DCM: across the 20 DCM IDs (10 to 29) that gives 120 circuits, the same
        /// count as the circuit ID band 101 to 220 below. CircuitCANSubAddress also runs 1 to 6.
        /// </summary>
        public const int NumberOfCircuitsPerDCM = 6;

        /// <summary>
        /// Six sensors per DTM, matching the RTDCANSubAddress range of 1 to 6. OWRTD sub-addresses
        /// run wider, up to 63.
        /// </summary>
        public const int NumberOfSensorsPerDTM = 6;

        public const string ISOsDir = "ISOs";
        public const string PackageRootDir = "Package";

        public const string PackageFilename = "package.thrcfg";
        /// <summary>
        /// Composite format string with three slots, so string.Format(ISOFilename, 101, "A", "pdf")
        /// yields "Circuit_101_A.pdf". FileTypePDF and FileTypePNG already include their dot, so
        /// only the bare extension fits the third slot without a doubled dot.
        /// </summary>
        public const string ISOFilename = "Circuit_{0}_{1}.{2}";

        public const string CircuitsWorksheetName = "Circuits";
        public const string DevicesWorksheetName = "Devices";
        public const string SensorsWorksheetName = "Sensors";

        public const string DeviceTypeHMI = "HMI";
        public const string DeviceTypeDH3 = "DH3";
        public const string DeviceTypeDCM = "DCM";
        public const string DeviceTypeIOM = "IOM";
        public const string DeviceTypeDTM = "DTM";

        public const string OnOffControllerControlTypeItem = "on/off";
        public const string OnOffWithSoftStartControllerControlTypeItem = "on/off with soft start";
        public const string ProportionalControllerControlTypeItem = "proportional";
        public const string AmbientProportionalMechanicalControllerControlTypeItem = "ambient proportional mechanical";
        public const string PidControllerControlTypeItem = "pid";
        public const string LimiterControllerControlTypeItem = "limiter";

        /// <summary>
        /// Circuit enabled states are sparse integer codes 0, 1, 5 and 9, not a contiguous range.
        /// ExcelCircuitStatusItems maps each of them to its export text, so a new state also needs
        /// an entry there.
        /// </summary>
        public const int DisabledControllerCircuitEnabled = 0;

        public const int HeaterEnabledControllerCircuitEnabled = 1;

        public const int HeaterForcedOnControllerCircuitEnabled = 5;

        public const int HeaterForcedOffControllerCircuitEnabled = 9;

        public const string DCMControllerDeviceTypeItem = "DCM";
        public const string DH3ControllerDeviceTypeItem = "DH3";
        public const string DTMControllerDeviceTypeItem = "DTM";
        public const string HMIControllerDeviceTypeItem = "HMI";
        public const string IOMControllerDeviceTypeItem = "IOM";

        /// <summary>
        /// These repeat the text of SensorTypeRTD and SensorTypeOWRTD, just as the DeviceType and
        /// ControllerDeviceTypeItem constants repeat each device type name, so changing one string
        /// means changing its twin.
        /// </summary>
        public const string RTDControllerSensorTypeItem = "RTD";
        public const string OWRTDControllerSensorTypeItem = "OWRTD";

        public const string MechanicalControllerRelayTypeItem = "mechanical";
        public const string SolidstateControllerRelayTypeItem = "solidstate";
        
        public const string LineSensingSensingTypeItem = "line sensing";
        public const string AmbientSensingSensingTypeItem = "ambient sensing";
        
        /// <summary>
        /// Each true/false pair names the two options of a boolean field. They are plain bool
        /// literals, so comparing against them is the same as comparing with true or false.
        /// </summary>
        public const bool TrueControllerTripOnHighCurrentItem = true;
        public const bool FalseControllerTripOnHighCurrentItem = false;
        
        public const bool TrueControllerTripOnHighTemperatureItem = true;
        public const bool FalseControllerTripOnHighTemperatureItem = false;
        
        public const bool TrueControllerTripOnHighGroundCurrentItem = true;
        public const bool FalseControllerTripOnHighGroundCurrentItem = false;

        public const bool TrueAmbientSensorItem = true;
        public const bool FalseAmbientSensorItem = false;

        public const string ExcelCircuitStatusEnabled = "Enabled";
        public const string ExcelCircuitStatusDisabled = "Disabled";

        public const bool TrueIOMLoadShedItem = true;
        public const bool FalseIOMLoadShedItem = false;

        public const bool TrueIOMForceOnItem = true;
        public const bool FalseIOMForceOnItem = false;

        /// <summary>
        /// Unit suffixes for displayed values. Current limits are in amps and ground current limits
        /// in milliamps, matching the InAmps and InMilliamps fields of ControllerSettings.Circuit.
        /// </summary>
        public const string SelfTestIntervalUnit = "h";
        public const string TempAlarmDelayUnit = "min";
        public const string StartupDelayUnit = "min";
        public const string HighCurrentAlarmDelayUnit = "min";
        public const string WirelessRTDFaultTimeoutUnit = "s";
        public const string MaxCurrentWithHeaterOffUnit = "A";
        public const string LowCurrentAlarmUnit = "A";
        public const string HighCurrentAlarmUnit = "A";
        public const string HighCurrentTripUnit = "A";
        public const string HighGroundCurrentAlarmUnit = "mA";
        public const string HighGroundCurrentTripUnit = "mA";
        public const string PowerAtRTDFaultUnit = "%";
        public const string PowerClampUnit = "%";
        public const string NominalVoltageUnit = "V";
        public const string ampsUnit = "A";
        public const string mAUnit = "mA";

        /// <summary>
        /// Lists are joined with a bare comma and shown in messages with a space after it.
        /// </summary>
        public const string listJoinSeparatorComma = ",";
        public const string listJoinSeparatorCommaWithSpace = ", ";

        public const int MinimumColumnWidth = 50;
        public const int PlaceholderRow = 100000;
        /// <summary>
        /// NoValuePlaceholder is the key that each Excel dictionary below maps to an empty string,
        /// used as an int in ExcelCircuitStatusItems and as its decimal text in the string-keyed
        /// ones.
        /// </summary>
        public const int NoValuePlaceholder = 1680000000;

        /// <summary>
        /// Device ID bands are contiguous and disjoint: HMI 1-4, DH3 5-9, DCM 10-29, IOM 30-49, DTM
        /// 50-99. Together they cover exactly DeviceIDMin to DeviceIDMax (1 to 99), so a device's
        /// type can be told from its ID alone.
        /// </summary>
        public const int HMIIDMin = 1;
        public const int HMIIDMax = 4;

        public const int DH3IDMin = 5;
        public const int DH3IDMax = 9;

        public const int DCMIDMin = 10;
        public const int DCMIDMax = 29;

        public const int IOMIDMin = 30;
        public const int IOMIDMax = 49;

        public const int DTMIDMin = 50;
        public const int DTMIDMax = 99;

        /// <summary>
        /// Both are null: ValidValue names a null string and ClearAnnotation a null MindFusion
        /// Annotation, which is why the spreadsheet namespace is imported. A const of a reference
        /// type other than string can only be null.
        /// </summary>
        public const string ValidValue = null;
        public const Annotation ClearAnnotation = null;

        public const string ApplicationDataDirectory = "TraceNet Sync";
        /// <summary>
        /// -1 is a value that no non-negative row or column index can take.
        /// </summary>
        public const int InactiveRow = -1;
        public const int InactiveColumn = -1;
        public const int PanelNameMinLength = 1;
        public const int PanelNameMaxLength = 50;
        /// <summary>
        /// Bounds for panel-wide settings, in the units their names and the unit constants give.
        /// For example, the self test interval runs 0 to 168 h and the wireless RTD fault timeout
        /// 180 to 900 s.
        /// </summary>
        public const int SelfTestIntervalMin = 0;
        public const int SelfTestIntervalMax = 168;
        public const double MaxCurrentWithHeaterOffMin = .5;
        public const double MaxCurrentWithHeaterOffMax = 5;
        public const int GroundFaultSamplesBeforeTripMin = 0;
        public const int GroundFaultSamplesBeforeTripMax = 2500;
        public const int StartupDelayMin = 0;
        public const int StartupDelayMax = 30;
        public const int WirelessRTDFaultTimeoutMin = 180;
        public const int WirelessRTDFaultTimeoutMax = 900;
        public const int HighCurrentAlarmDelayMin = 0;
        public const int HighCurrentAlarmDelayMax = 7;
        public const int TempAlarmDelayMin = 0;
        public const int TempAlarmDelayMax = 30;
        public const int CircuitNameMinLength = 1;
        public const int CircuitNameMaxLength = 50;
        public const int CircuitNameMin = 1;
        public const int CircuitNameMax = 9999;
        public const int AreaMinLength = 0;
        public const int AreaMaxLength = 50;
        /// <summary>
        /// Temperature fields have separate Celsius and Fahrenheit bounds, for example maintain
        /// temperature -200 to 650 in C and -325 to 1200 in F. A check must pick the pair that
        /// matches the unit of the value it receives, since Circuit stores these fields in degrees
        /// C.
        /// </summary>
        public const double ControlBandInDegreesCMin = 1;
        public const double ControlBandInDegreesCMax = 650;
        public const double ControlBandInDegreesFMin = 1;
        public const double ControlBandInDegreesFMax = 1200;
        public const double LowCurrentAlarmMin = 0;
        public const double LowCurrentAlarmMax = 100;
        public const double HighCurrentAlarmMin = 0;
        public const double HighCurrentAlarmMax = 100;
        public const double HighCurrentTripMin = 0;
        public const double HighCurrentTripMax = 100;
        /// <summary>
        /// Ground current limits start at 20 mA, while the other current limits may go down to 0.
        /// </summary>
        public const double HighGroundCurrentAlarmMin = 20;
        public const double HighGroundCurrentAlarmMax = 255;
        public const double HighGroundCurrentTripMin = 20;
        public const double HighGroundCurrentTripMax = 255;
        public const double HighTemperatureAlarmInDegreesCMin = -200;
        public const double HighTemperatureAlarmInDegreesCMax = 650;
        public const double HighTemperatureAlarmInDegreesFMin = -325;
        public const double HighTemperatureAlarmInDegreesFMax = 1200;
        public const double HighTemperatureTripInDegreesCMin = -200;
        public const double HighTemperatureTripInDegreesCMax = 650;
        public const double HighTemperatureTripInDegreesFMin = -325;
        public const double HighTemperatureTripInDegreesFMax = 1200;
        public const double LowTemperatureAlarmInDegreesCMin = -200;
        public const double LowTemperatureAlarmInDegreesCMax = 650;
        public const double LowTemperatureAlarmInDegreesFMin = -325;
        public const double LowTemperatureAlarmInDegreesFMax = 1200;
        public const double MaintainTemperatureInDegreesCMin = -200;
        public const double MaintainTemperatureInDegreesCMax = 650;
        public const double MaintainTemperatureInDegreesFMin = -325;
        public const double MaintainTemperatureInDegreesFMax = 1200;
        public const double PowerAtRTDFaultMin = 0;
        public const double PowerAtRTDFaultMax = 100;
        public const double PowerClampMin = 0;
        public const double PowerClampMax = 100;
        public const int ProcessTagMinLength = 0;
        public const int ProcessTagMaxLength = 50;

        public const int ISOsCountMin = 0;
        public const int ISOsCountMax = 100;

        public const int ControlRTDsMinLength = 0;
        public const int ControlRTDsMaxLength = 1000;

        public const int NominalVoltageMin = 0;
        public const int NominalVoltageMax = 600;

        public const int CircuitIDMin = 101;
        public const int CircuitIDMax = 220;

        public const int CircuitCANAddressMin = 1;
        public const int CircuitCANAddressMax = 99;

        public const int CircuitCANSubAddressMin = 1;
        public const int CircuitCANSubAddressMax = 6;

        public const int DeviceIDMin = 1;
        public const int DeviceIDMax = 99;

        public const int DeviceCANAddressMin = 1;
        public const int DeviceCANAddressMax = 99;

        /// <summary>
        /// CAN address bands per type: DCM 1-20, DTM 21-80 and IOM 81-99 split 1 to 99 without
        /// overlap. HMI may use any address from 1 to 99, and DH3 has its own band of 101 to 105.
        /// </summary>
        public const int DCMCANAddressMin = 1;
        public const int DCMCANAddressMax = 20;

        public const int DH3CANAddressMin = 101;
        public const int DH3CANAddressMax = 105;

        public const int DTMCANAddressMin = 21;
        public const int DTMCANAddressMax = 80;

        public const int HMICANAddressMin = 1;
        public const int HMICANAddressMax = 99;

        public const int IOMCANAddressMin = 81;
        public const int IOMCANAddressMax = 99;
        
        /// <summary>
        /// Sensor, RTD and OWRTD IDs share one band of 1001 to 1615, so a sensor's ID does not tell
        /// its type; the type column does.
        /// </summary>
        public const int SensorIDMin = 1001;
        public const int SensorIDMax = 1615;

        public const int RTDIDMin = 1001;
        public const int RTDIDMax = 1615;

        public const int OWRTDIDMin = 1001;
        public const int OWRTDIDMax = 1615;

        public const int RTDCANSubAddressMin = 1;
        public const int RTDCANSubAddressMax = 6;

        public const int OWRTDCANSubAddressMin = 1;
        public const int OWRTDCANSubAddressMax = 63;

        /// <summary>
        /// Names the field a validator is called for. none comes first, so it has value 0 and is
        /// the default of an unset CallerValidators.
        /// </summary>
        public enum CallerValidators
        {
            none,
            circuitName,
            controlType,
            circuitEnabled,
            area,
            ISOs,
            maxTemperature,
            controlRTDs,
            maintainTemperature,
            lowTemperatureAlarm,
            highTemperatureAlarm,
            highTemperatureTrip,
            lowCurrentAlarm,
            highCurrentAlarm,
            highCurrentTrip,
            highGroundCurrentAlarm,
            highGroundCurrentTrip,
            nominalVoltage,
            powerAtRTDFault,
            powerClamp,
            processTag,
            relayType,
            sensingType,
            tripOnHighCurrent,
            tripOnHighGroundCurrent,
            tripOnHighTemperature,
            circuitCANAddress,
            circuitCANSubAddress,
            deviceType,
            deviceCANAddress,
            sensorType,
            sensorCANAddress,
            sensorCANSubAddress
        }

        /// <summary>
        /// static readonly fixes only the reference: the entries of these dictionaries and lists
        /// can still be changed at run time, and any change is seen by every user of the class.
        /// </summary>
        public static readonly Dictionary<bool, string> ExcelTripItems = new Dictionary<bool, string>
        {
            {
                true,
                "Yes"
            },
            {
                false,
                "No"
            }
        };

        /// <summary>
        /// Keyed by CircuitEnabled code, so code 5 exports as "Enabled-Forced On" and
        /// NoValuePlaceholder as an empty cell. Reading a code with no entry through the indexer
        /// throws KeyNotFoundException.
        /// </summary>
        public static readonly Dictionary<int, string> ExcelCircuitStatusItems = new Dictionary<int, string>
        {
            {
                NoValuePlaceholder,
                ""
            },
            {
                DisabledControllerCircuitEnabled,
                ExcelCircuitStatusDisabled
            },
            {
                HeaterEnabledControllerCircuitEnabled,
                ExcelCircuitStatusEnabled
            },
            {
                HeaterForcedOnControllerCircuitEnabled,
                "Enabled-Forced On"
            },
            {
                HeaterForcedOffControllerCircuitEnabled,
                "Enabled-Forced Off"
            }
        };

        /// <summary>
        /// String-keyed dictionaries use NoValuePlaceholder.ToString() as their empty-cell key,
        /// computed once at type initialization. Keys compare case-sensitively, so "mechanical"
        /// matches but "Mechanical" does not.
        /// </summary>
        public static readonly Dictionary<string, string> ExcelRelayType = new Dictionary<string, string>
        {
            {
                NoValuePlaceholder.ToString(),
                ""
            },
            {
                SolidstateControllerRelayTypeItem,
                "SSR"
            },
            {
                MechanicalControllerRelayTypeItem,
                "Mechanical"
            }
        };

        public static readonly Dictionary<string, string> ExcelSensingType = new Dictionary<string, string>
        {
            {
                NoValuePlaceholder.ToString(),
                ""
            },
            {
                AmbientSensingSensingTypeItem,
                "Ambient-Sensing"
            },
            {
                LineSensingSensingTypeItem,
                "Line-Sensing"
            }
        };

        public static readonly Dictionary<string, string> ExcelTempUnit = new Dictionary<string, string>
        {
            {
                NoValuePlaceholder.ToString(),
                ""
            },
            {
                ControllerDegreesC,
                DisplayDegreesC
            },
            {
                ControllerDegreesF,
                DisplayDegreesF
            }
        };

        /// <summary>
        /// Both proportional and ambient proportional mechanical export as "Proportional", so
        /// looking up the control type from the sheet text finds two keys.
        /// </summary>
        public static readonly Dictionary<string, string> ExcelControlType = new Dictionary<string, string>
        {
            {
                NoValuePlaceholder.ToString(),
                ""
            },
            {
                OnOffControllerControlTypeItem,
                "On-Off"
            },
            {
                OnOffWithSoftStartControllerControlTypeItem,
                "On-Off with Soft Start"
            },
            {
                ProportionalControllerControlTypeItem,
                "Proportional"
            },
            {
                AmbientProportionalMechanicalControllerControlTypeItem,
                "Proportional"
            },
            {
                PidControllerControlTypeItem,
                "PID"
            },
            {
                LimiterControllerControlTypeItem,
                "Limiter"
            }
        };

        /// <summary>
        /// The control and monitor lists share no mode, so a sensor's mode puts it in at most one
        /// of the two groups.
        /// </summary>
        public static readonly List<RtdMode> ControlRtdModes = new List<RtdMode>
        {
            RtdMode.ambient,
            RtdMode.inLine
        };

        public static readonly List<RtdMode> MonitorRtdModes = new List<RtdMode>
        {
            RtdMode.boilerMonitor,
            RtdMode.alarmLimit,
            RtdMode.tripLimit,
            RtdMode.limitControl
        };

        /// <summary>
        /// These are static readonly rather than const and are computed at type initialization.
        /// MaxDeviceRows = 20 DCM + 50 DTM + 4 HMI + 20 IOM + 5 DH3 = 99, one row per possible
        /// device ID, and MaxSensorRows = 1615 - 1001 + 1 = 615.
        /// </summary>
        public static readonly int MaxCircuitRows = 72;
        public static readonly int MaxDeviceRows = (((DCMIDMax - DCMIDMin) + 1) +
                                                    ((DTMIDMax - DTMIDMin) + 1) +
                                                    ((HMIIDMax - HMIIDMin) + 1) +
                                                    ((IOMIDMax - IOMIDMin) + 1) +
                                                    ((DH3IDMax - DH3IDMin) + 1));
        public static readonly int MaxSensorRows = ((SensorIDMax - SensorIDMin) + 1);

        /// <summary>
        /// The implicit values follow declaration order, from ID = 0 to CANSubAddress = 29, so
        /// inserting or moving a member renumbers every member after it.
        /// </summary>
        public enum CircuitsColumnHeaders
        {
            ID,
            ISOs,
            name,
            processTag,
            tripOnHighTemperature,
            tripOnHighCurrent,
            tripOnHighGroundCurrent,
            sensingType,
            relayType,
            controlType,
            powerAtRTDFault,
            powerClamp,
            nominalVoltage,
            controlRTDs,
            circuitEnabled,
            highTemperatureTrip,
            highTemperatureAlarm,
            controlBand,
            maintainTemperature,
            lowTemperatureAlarm,
            highCurrentTrip,
            highCurrentAlarm,
            lowCurrentAlarm,
            highGroundCurrentTrip,
            highGroundCurrentAlarm,
            IOMForceOn,
            IOMLoadShed,
            area,
            CANAddress,
            CANSubAddress
        }

        /// <summary>
        /// Values run 0 to 2 in declaration order, and the same renumbering rule as
        /// CircuitsColumnHeaders applies.
        /// </summary>
        public enum DevicesColumnHeaders
        {
            ID,
            type,
            CANAddress
        }

        /// <summary>
        /// Values run 0 to 4 in declaration order, from ID to mode.
        /// </summary>
        public enum SensorsColumnHeaders
        {
            ID,
            type,
            CANAddress,
            CANSubAddress,
            mode
        }
    }
}
