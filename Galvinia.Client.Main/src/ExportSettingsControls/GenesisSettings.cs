/*
 * Object model for one Genesis controller configuration, serialized with Newtonsoft.Json.
 * Top-level scalars hold network addresses and controller-wide timing and limit settings. Lists
 * describe devices, sensors and circuits, and Mappings ties integer keys to CAN bus addresses.
 */
using Newtonsoft.Json;
using System.Collections.Generic;

namespace Galvinia.Client.Main.ExportSettingsControls
{
    public class GenesisSettings
    {
        public string name { get; set; }
        public string IPAddress { get; set; }
        public string DH3IPAddress1 { get; set; }
        public string DH3IPAddress2 { get; set; }
        public string subnetMask { get; set; }
        public string gatewayIP { get; set; }
        /// <summary>
        /// Each duration carries its unit in its name, such as hours or minutes. Nothing here
        /// converts values, so callers must supply them already in that unit.
        /// </summary>
        public int selfTestIntervalInHours { get; set; }

        public double maxCurrentWithHeaterOff { get; set; }
        public int groundFaultSamplesBeforeTrip { get; set; }
        public int startUpDelayInMinutes { get; set; }
        public int highCurrentAlarmDelayInMinutes { get; set; }
        public int temperatureAlarmDelayInMinutes { get; set; }
        public string displayTemperatureUnits { get; set; }
        public int wirelessRTDFaultTimeout { get; set; }
        /// <summary>
        /// Json.NET serializes public fields as well as properties. Members with no Order sort
        /// ahead of explicit Order values, so devices, sensors, circuits and mappings are written
        /// last, in that sequence.
        /// </summary>
        [JsonProperty(Order = 21)]
        public List<Device> devices = new List<Device>();
        [JsonProperty(Order = 22)]
        public List<Sensor> sensors = new List<Sensor>();
        [JsonProperty(Order = 23)]
        public List<Circuit> circuits = new List<Circuit>();
        [JsonProperty(Order = 24)]
        public Mappings mappings = new Mappings();


        /// <summary>
        /// Each dictionary is keyed by an int, and Json.NET writes each key as a JSON property-name
        /// string; for example, key 3 becomes "3".
        /// </summary>
        public class Mappings
        {
            public string type { get; set; }
            [JsonProperty(Order = 11)]
            public Dictionary<int, Connection> devices = new Dictionary<int, Connection>();
            [JsonProperty(Order = 12)]
            public Dictionary<int, ConnectionAll> circuits = new Dictionary<int, ConnectionAll>();
            [JsonProperty(Order = 13)]
            public Dictionary<int, ConnectionAll> sensors = new Dictionary<int, ConnectionAll>();
        }
        /// <summary>
        /// Holds the CAN address for an entry in Mappings.devices. The only constructor takes that
        /// address, so there is no parameterless way to create one.
        /// </summary>
        public class Connection
        {
            public Connection(int canAddress)
            {
                CANAddress = canAddress;
            }
            public int CANAddress { get; set; }

        }
        /// <summary>
        /// Holds an address plus a sub-address and is used for circuit and sensor entries, whereas
        /// device entries carry only the CAN address.
        /// </summary>
        public class ConnectionAll
        {
            public ConnectionAll(int canAddress, int canSubAddress)
            {
                CANAddress = canAddress;
                CANSubAddress = canSubAddress;
            }
            public int CANAddress { get; set; }
            public int CANSubAddress { get; set; }
        }

        /// <summary>
        /// Per-circuit setpoints whose units are fixed by each name: degrees C, amps, milliamps or
        /// percent. circuitEnabled is an int rather than a bool.
        /// </summary>
        public class Circuit
        {
            public int ID { get; set; }  
            public string name { get; set; }
            public string processTag { get; set; }
            public string area { get; set; }
            public int circuitEnabled { get; set; }
            public string controlType { get; set; }
            public string relayType { get; set; }
            public string sensingType { get; set; }
            public double controlBandInDegreesC { get; set; }
            public double maintainTemperatureInDegreesC { get; set; }
            public double lowTemperatureAlarmInDegreesC { get; set; }
            public double highTemperatureTripInDegreesC { get; set; }
            public double highTemperatureAlarmInDegreesC { get; set; }
            public double lowCurrentAlarmInAmps { get; set; }
            public double highCurrentAlarmInAmps { get; set; }
            public double highCurrentTripInAmps { get; set; }
            public double highGroundCurrentAlarmInMilliamps { get; set; }
            public double highGroundCurrentTripInMilliamps { get; set; }
            public bool tripOnHighTemperature { get; set; }
            public bool tripOnHighCurrent { get; set; }
            public bool tripOnHighGroundCurrent { get; set; }
            public double powerAtRTDFaultInPercent { get; set; }
            public double powerClampInPercent { get; set; }
            public double nominalVoltage { get; set; }

            /// <summary>
            /// Orders 31 and 32 put these lists after the circuit's scalar settings. Both start
            /// empty until filled.
            /// </summary>
            [JsonProperty(Order = 31)]
            public List<int> controlRTDs = new List<int>();
            [JsonProperty(Order = 32)]
            public List<string> ISOs = new List<string>();
        }

        /// <summary>
        /// Device and Sensor are ID-plus-type pairs set by their constructors and carry no address
        /// themselves.
        /// </summary>
        public class Device
        {
            public Device(int deviceID, string deviceType)
            {
                ID = deviceID;
                type = deviceType;
            }
            public int ID { get; set; }
            public string type { get; set; }
        }

        public class Sensor
        {
            public Sensor(int sensorID, string sensorType)
            {
                ID = sensorID;
                type = sensorType;
            }
            public int ID { get; set; }
            public string type { get; set; }
        }
    }
}
