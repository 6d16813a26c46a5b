/*
 * Flattens a ControllerSettings object into an ExcelControllerSettings sheet model: panel-wide
 * values are copied, ambient-mode sensors become a list of CAN connections, and each circuit
 * becomes one row. Enumerated values are translated to sheet text through tables in Constants.
 * Temperature thresholds pass through ConvertToFahrenheit so they follow the panel's display unit.
 * CAN addresses are looked up in settings.Mappings by sensor or circuit ID. Two helper methods
 * split the maintain-plus-band value between the maximum temperature and minimum ambient
 * temperature columns, based on control and sensing type.
 */
using System;
using System.Linq;

namespace Galvinia.TraceNetSync.Panel
{
    public class SensorConnection
    {
        public SensorConnection(int sensorID, string sensorType, int address, int subAddress, Enumerations.RtdMode mode = Enumerations.RtdMode.inLine)
        {
            ID = sensorID;
            Type = sensorType;
            CANAddress = address;
            CANSubAddress = subAddress;
            Mode = mode;
        }
        public int ID { get; set; }
        public string Type { get; set; }
        public int CANAddress { get; set; }
        public int CANSubAddress { get; set; }
        public Enumerations.RtdMode Mode { get; set; }
    }

    public static class ControllerSettingsMapper
    {
        /// <summary>
        /// Circuit names or process tags equal to this number's text are written as empty cells.
        /// </summary>
        private const int DefaultTagName = 1680000000;
        /// <summary>
        /// Temperature value treated as not set: it skips unit conversion and makes the derived
        /// maximum and minimum ambient columns show their placeholders.
        /// </summary>
        private const double DefaultTemperature = 1.68e+09;

        /// <summary>
        /// Extension method. Every circuit in settings.Circuits produces one row, enabled or not,
        /// while ActiveCircuitsCount counts only those with CircuitEnabled above zero. Each ambient
        /// sensor ID, each ID in a circuit's ControlRTDs and each circuit ID must be present in
        /// settings.Mappings for the lookups below.
        /// </summary>
        public static ExcelControllerSettings ToExcel(this ControllerSettings settings)
        {
            var excelSettings = new ExcelControllerSettings();

            excelSettings.ActiveCircuitsCount = settings.Circuits.Where(c => c.CircuitEnabled > 0).Count();
            excelSettings.SelfTestInterval = settings.SelfTestIntervalInHours;
            excelSettings.MaxCurrentWithHeaterOff = settings.MaxCurrentWithHeaterOff;
            excelSettings.GroundFaultSamplesBeforeTrip = settings.GroundFaultSamplesBeforeTrip;
            excelSettings.StartUpDelay = settings.StartUpDelayInMinutes;
            excelSettings.HighCurrentAlarmDelay = settings.HighCurrentAlarmDelayInMinutes;
            excelSettings.TemperatureAlarmDelay = settings.TemperatureAlarmDelayInMinutes;
            // Only the sheet copy of the unit is translated; ConvertToFahrenheit later compares
            // against the original DisplayTemperatureUnits string.
            excelSettings.TemperatureUnit = Constants.ExcelTempUnit[settings.DisplayTemperatureUnits];
            excelSettings.WirelessRTDFaultTimeout = settings.WirelessRTDFaultTimeout;
            excelSettings.IPAddress = settings.IPAddress;
            excelSettings.SubnetMask = settings.SubnetMask;
            excelSettings.GatewayIP = settings.GatewayIP;
            excelSettings.DH3IPAddress1 = settings.DH3IPAddress1;
            excelSettings.DH3IPAddress2 = settings.DH3IPAddress2;
            excelSettings.PanelName = settings.Name;

            // IDs are sorted ascending so the ambient list follows sensor ID rather than the order
            // of settings.Sensors, e.g. ambient sensors 7 then 2 are written as 2 then 7.
            var ambientTargets = settings.Sensors.Where(s => s.Mode == Enumerations.RtdMode.ambient).Select(s => s.ID).ToList(); ambientTargets.Sort();
            foreach (var id in ambientTargets)
            {
                int address = settings.Mappings.Sensors[id].CANAddress;
                int subAddress = settings.Mappings.Sensors[id].CANSubAddress;
                var connection = new ExcelControllerSettings.Connection(address, subAddress);
                excelSettings.AmbientRTDs.Add(connection);
            }

            foreach (var curCircuit in settings.Circuits)
            {
                var excelCircuit = new ExcelControllerSettings.Circuit();
                excelCircuit.CircuitName = curCircuit.Name == DefaultTagName.ToString() ? string.Empty : curCircuit.Name;
                excelCircuit.ProcessTag = curCircuit.ProcessTag == DefaultTagName.ToString() ? string.Empty : curCircuit.ProcessTag;
                // Status, control, relay and sensing type, and the trip flags below, are stored as
                // codes and mapped to sheet text through Constants tables indexed by the circuit's
                // stored value.
                excelCircuit.CircuitStatus = Constants.ExcelCircuitStatusItems[curCircuit.CircuitEnabled];
                excelCircuit.ControlType = Constants.ExcelControlType[curCircuit.ControlType];
                excelCircuit.RelayType = Constants.ExcelRelayType[curCircuit.RelayType];
                excelCircuit.SensingType = Constants.ExcelSensingType[curCircuit.SensingType];
                excelCircuit.MaxTemperature = GetMaxTemperature(settings, curCircuit);
                excelCircuit.MinAmbientTemperature = GetMinAmbientTemperature(settings, curCircuit);
                // Thresholds are held in Celsius and converted only for a Fahrenheit display; the
                // current values below are copied unchanged.
                excelCircuit.MaintainTemperature = ConvertToFahrenheit(curCircuit.MaintainTemperatureInDegreesC, settings.DisplayTemperatureUnits);
                excelCircuit.LowTemperatureAlarm = ConvertToFahrenheit(curCircuit.LowTemperatureAlarmInDegreesC, settings.DisplayTemperatureUnits);
                excelCircuit.HighTemperatureAlarm = ConvertToFahrenheit(curCircuit.HighTemperatureAlarmInDegreesC, settings.DisplayTemperatureUnits);
                excelCircuit.HighTemperatureTrip = ConvertToFahrenheit(curCircuit.HighTemperatureTripInDegreesC, settings.DisplayTemperatureUnits);
                excelCircuit.LowCurrentAlarm = curCircuit.LowCurrentAlarmInAmps;
                excelCircuit.HighCurrentAlarm = curCircuit.HighCurrentAlarmInAmps;
                excelCircuit.HighCurrentTrip = curCircuit.HighCurrentTripInAmps;
                excelCircuit.HighGroundCurrentAlarm = curCircuit.HighGroundCurrentAlarmInMilliamps;
                excelCircuit.HighGroundCurrentTrip = curCircuit.HighGroundCurrentTripInMilliamps;
                excelCircuit.TripOnHighTemperature = Constants.ExcelTripItems[curCircuit.TripOnHighTemperature];
                excelCircuit.TripOnHighCurrent = Constants.ExcelTripItems[curCircuit.TripOnHighCurrent];
                excelCircuit.TripOnHighGroundCurrent = Constants.ExcelTripItems[curCircuit.TripOnHighGroundCurrent];
                excelCircuit.PowerAtRtdFault = curCircuit.PowerAtRTDFaultInPercent;
                excelCircuit.PowerClamp = curCircuit.PowerClampInPercent;
                excelCircuit.NominalVoltage = curCircuit.NominalVoltage;
                // A circuit can have several control RTDs, so their CAN addresses are joined in
                // ControlRTDs order, e.g. RTDs mapped to addresses 10 and 12 give "10, 12". The
                // sub-address column uses the same order, so entries in the two columns pair up by
                // position.
                excelCircuit.DTMAddress = string.Join(", ", curCircuit.ControlRTDs.Select(s => settings.Mappings.Sensors[s].CANAddress));
                excelCircuit.DTMSubAddress = string.Join(", ", curCircuit.ControlRTDs.Select(s => settings.Mappings.Sensors[s].CANSubAddress));
                // The circuit's own CAN address and sub-address come from Mappings.Circuits, keyed
                // by circuit ID rather than by position in the list.
                excelCircuit.DCMAddress = settings.Mappings.Circuits[curCircuit.ID].CANAddress;
                excelCircuit.DCMSubAddress = settings.Mappings.Circuits[curCircuit.ID].CANSubAddress;
                excelCircuit.RTDCount = curCircuit.ControlRTDs.Count;

                excelSettings.Circuits.Add(excelCircuit);
            }

            return excelSettings;
        }
        
        /// <summary>
        /// Converts only when the unit is exactly "degreesF"; any other unit, and the no-value
        /// marker, return the value unchanged.
        /// </summary>
        private static double ConvertToFahrenheit(double temperature, string unit)
        {
            if (unit == "degreesF" && temperature != DefaultTemperature)
            {
                return Units.CelsiusToFahrenheit(temperature, true);
            }
            else
            {
                return temperature;
            }
        }

        /// <summary>
        /// A placeholder in either maintain temperature or control band gives "-". On/off types,
        /// and proportional types without ambient sensing, get maintain plus band. The two are
        /// summed in Celsius before converting, since converting each part separately would add the
        /// Fahrenheit offset twice; e.g. maintain 10 and band 5 give 15 °C, which is then converted
        /// for a Fahrenheit display. Any other control type gives "-".
        /// </summary>
        private static string GetMaxTemperature(ControllerSettings settings, ControllerSettings.Circuit circuit)
        {
            if (circuit.MaintainTemperatureInDegreesC == DefaultTemperature ||
                circuit.ControlBandInDegreesC == DefaultTemperature)
            {
                return "-";
            }
            if (circuit.ControlType == "on/off" || circuit.ControlType == "on/off with soft start")
            {
                return ConvertToFahrenheit(circuit.MaintainTemperatureInDegreesC + circuit.ControlBandInDegreesC, settings.DisplayTemperatureUnits).ToString();
            }
            else if (circuit.ControlType == "proportional" || circuit.ControlType == "ambient proportional mechanical")
            {
                if (circuit.SensingType != "ambient sensing")
                {
                    return ConvertToFahrenheit(circuit.MaintainTemperatureInDegreesC + circuit.ControlBandInDegreesC, settings.DisplayTemperatureUnits).ToString();
                }
            }
            return "-";
        }

        /// <summary>
        /// Counterpart of GetMaxTemperature: only proportional control with ambient sensing gets
        /// the maintain-plus-band value, so for any circuit at most one of the two columns holds a
        /// number. The fallback here is an empty string, not the "-" used for the maximum.
        /// </summary>
        private static string GetMinAmbientTemperature(ControllerSettings settings, ControllerSettings.Circuit circuit)
        {
            if (circuit.MaintainTemperatureInDegreesC == DefaultTemperature ||
                circuit.ControlBandInDegreesC == DefaultTemperature)
            {
                return "";
            }
            if (circuit.ControlType == "proportional" || circuit.ControlType == "ambient proportional mechanical")
            {
                if (circuit.SensingType == "ambient sensing")
                {
                    return ConvertToFahrenheit(circuit.MaintainTemperatureInDegreesC + circuit.ControlBandInDegreesC, settings.DisplayTemperatureUnits).ToString();
                }
            }

            return "";
        }

    }
}
