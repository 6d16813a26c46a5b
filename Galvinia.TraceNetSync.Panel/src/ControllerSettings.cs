/*
 * Models a panel's controller configuration as a Newtonsoft.Json object graph. It holds panel-wide
 * settings, lists of devices, sensors and circuits, and a Mapping that links each device, circuit
 * and sensor ID to its CAN address and, for circuits and sensors, a sub-address. Properties with a
 * JsonProperty name use that name, while those without one (IPAddress, the DH3 addresses, each ID,
 * IOMLoadShed, IOMForceOn, ISOs) are written under their C# names. Json.NET places properties with
 * no Order (treated as -1) first, so the scalar settings come before devices, sensors, circuits
 * and mappings, in that order.
 */
using Newtonsoft.Json;
using Newtonsoft.Json.Converters;
using System.Collections.Generic;
using Galvinia.TraceNetSync.Panel.Enumerations;

namespace Galvinia.TraceNetSync.Panel
{
    public class ControllerSettings
    {
        #region Public Members

        #region General Networking
        [JsonProperty("name")]
        public string Name { get; set; }

        public string IPAddress { get; set; }
        public string DH3IPAddress1 { get; set; }
        public string DH3IPAddress2 { get; set; }

        [JsonProperty("subnetMask")]
        public string SubnetMask { get; set; }

        [JsonProperty("gatewayIP")]
        public string GatewayIP { get; set; }

        [JsonProperty("selfTestIntervalInHours")]
        public int SelfTestIntervalInHours { get; set; }

        [JsonProperty("maxCurrentWithHeaterOff")]
        public double MaxCurrentWithHeaterOff { get; set; }

        [JsonProperty("groundFaultSamplesBeforeTrip")]
        public int GroundFaultSamplesBeforeTrip { get; set; }

        [JsonProperty("startUpDelayInMinutes")]
        public int StartUpDelayInMinutes { get; set; }

        [JsonProperty("highCurrentAlarmDelayInMinutes")]
        public int HighCurrentAlarmDelayInMinutes { get; set; }

        [JsonProperty("temperatureAlarmDelayInMinutes")]
        public int TemperatureAlarmDelayInMinutes { get; set; }

        [JsonProperty("displayTemperatureUnits")]
        public string DisplayTemperatureUnits { get; set; }

        /// <summary>
        /// In seconds, per WirelessRTDFaultTimeoutUnit; Constants allows 180 to 900.
        /// </summary>
        [JsonProperty("wirelessRTDFaultTimeout")]
        public int WirelessRTDFaultTimeout { get; set; }

        #endregion

        #region Collections

        /// <summary>
        /// Each collection starts empty, so a new ControllerSettings has no null lists. When
        /// reading JSON, Json.NET's default object creation handling reuses these instances and
        /// adds items to them.
        /// </summary>
        [JsonProperty(PropertyName = "devices", Order = 21)]
        public List<Device> Devices { get; set; } = new List<Device>();

        [JsonProperty(PropertyName = "sensors", Order = 22)]
        public List<Sensor> Sensors { get; set; } = new List<Sensor>();

        [JsonProperty(PropertyName = "circuits", Order = 23)]
        public List<Circuit> Circuits { get; set; } = new List<Circuit>();

        [JsonProperty(PropertyName = "mappings", Order = 24)]
        public Mapping Mappings { get; set; } = new Mapping();

        #endregion

        #endregion

        #region Nested Classes

        #region Mapping

        /// <summary>
        /// Dictionary keys are int IDs. Json.NET writes them as JSON property names, e.g. {"10":
        /// {"CANAddress": 3}}, and parses them back to int when reading.
        /// </summary>
        public class Mapping
        {
            [JsonProperty("type")]
            public string Type { get; set; }

            [JsonProperty(PropertyName = "devices", Order = 11)]
            public Dictionary<int, Connection> Devices { get; set; } = new Dictionary<int, Connection>();

            [JsonProperty(PropertyName = "circuits", Order = 12)]
            public Dictionary<int, ConnectionAll> Circuits { get; set; } = new Dictionary<int, ConnectionAll>();

            [JsonProperty(PropertyName = "sensors", Order = 13)]
            public Dictionary<int, ConnectionAll> Sensors { get; set; } = new Dictionary<int, ConnectionAll>();
        }

        #endregion

        #region Connection

        public class Connection
        {
            /// <summary>
            /// With no parameterless constructor, Json.NET builds a Connection through this one and
            /// matches the JSON property CANAddress to the canAddress parameter by name, ignoring
            /// case.
            /// </summary>
            public Connection(int canAddress)
            {
                CANAddress = canAddress;
            }

            public int CANAddress { get; set; }
        }

        #endregion

        #region ConnectionAll

        public class ConnectionAll
        {
            /// <summary>
            /// Built the same way as Connection, with canSubAddress matched to CANSubAddress.
            /// </summary>
            public ConnectionAll(int canAddress, int canSubAddress)
            {
                CANAddress = canAddress;
                CANSubAddress = canSubAddress;
            }

            public int CANAddress { get; set; }

            public int CANSubAddress { get; set; }
        }

        #endregion

        #region Device

        public class Device
        {
            /// <summary>
            /// The parameter names deviceID and deviceType match no JSON property, so when reading,
            /// Json.NET passes default values here and then sets ID and Type from the JSON through
            /// their setters.
            /// </summary>
            public Device(int deviceID, string deviceType)
            {
                ID = deviceID;
                Type = deviceType;
            }

            public int ID { get; set; }

            [JsonProperty("type")]
            public string Type { get; set; }
        }

        #endregion

        #region Sensor

        public class Sensor
        {
            /// <summary>
            /// Folds the legacy ambient flag into Mode: an inLine sensor flagged ambient becomes
            /// ambient. For example, (ambient: true, mode: inLine) gives Mode = ambient, while
            /// (true, boilerMonitor) or (false, inLine) keep the mode passed.
            /// </summary>
            public Sensor(int sensorID, string sensorType, bool ambient, RtdMode mode)
            {
                ID = sensorID;
                Type = sensorType;
                Mode = mode;
                if(ambient == true && mode == RtdMode.inLine)
                {
                    Mode = RtdMode.ambient;
                }
                Ambient = (mode == RtdMode.ambient);
            }

            public int ID { get; set; }

            [JsonProperty("type")]
            public string Type { get; set; }

            /// <summary>
            /// Obsolete and JsonIgnore keep Ambient out of written JSON; its value comes from the
            /// constructor or from AmbientSetter.
            /// </summary>
            [System.Obsolete("The Ambient property has been superseded by the Mode property.")]
            [JsonIgnore]
            public bool Ambient { get; set; }

            /// <summary>
            /// A private write-only member that Json.NET still uses because of its JsonProperty
            /// attribute. An "ambient" value in incoming JSON lands in Ambient, and with no getter
            /// nothing is written back under that name.
            /// </summary>
            [JsonProperty("ambient")]
            private bool AmbientSetter { set { Ambient = value; } }

            /// <summary>
            /// StringEnumConverter writes the enum member name, such as "inLine", instead of its
            /// number, so renaming an RtdMode member stops files that use the old name from being
            /// read.
            /// </summary>
            [JsonProperty("mode")]
            [JsonConverter(typeof(StringEnumConverter))]
            public RtdMode Mode { get; set; }
        }

        #endregion

        #region Circuit
        /// <summary>
        /// Has only the implicit parameterless constructor, so Json.NET creates it directly and
        /// then sets each property. Temperatures are held in degrees C, currents in amps and ground
        /// currents in milliamps.
        /// </summary>
        public class Circuit
        {
            public int ID { get; set; }

            [JsonProperty("name")]
            public string Name { get; set; }

            [JsonProperty("processTag")]
            public string ProcessTag { get; set; }

            [JsonProperty("area")]
            public string Area { get; set; }

            /// <summary>
            /// An int code rather than a bool; Constants names the values 0, 1, 5 and 9 for it.
            /// </summary>
            [JsonProperty("circuitEnabled")]
            public int CircuitEnabled { get; set; }

            [JsonProperty("controlType")]
            public string ControlType { get; set; }

            [JsonProperty("relayType")]
            public string RelayType { get; set; }

            [JsonProperty("sensingType")]
            public string SensingType { get; set; }

            [JsonProperty("controlBandInDegreesC")]
            public double ControlBandInDegreesC { get; set; }

            [JsonProperty("maintainTemperatureInDegreesC")]
            public double MaintainTemperatureInDegreesC { get; set; }

            [JsonProperty("lowTemperatureAlarmInDegreesC")]
            public double LowTemperatureAlarmInDegreesC { get; set; }

            [JsonProperty("highTemperatureTripInDegreesC")]
            public double HighTemperatureTripInDegreesC { get; set; }

            [JsonProperty("highTemperatureAlarmInDegreesC")]
            public double HighTemperatureAlarmInDegreesC { get; set; }

            [JsonProperty("lowCurrentAlarmInAmps")]
            public double LowCurrentAlarmInAmps { get; set; }

            [JsonProperty("highCurrentAlarmInAmps")]
            public double HighCurrentAlarmInAmps { get; set; }

            [JsonProperty("highCurrentTripInAmps")]
            public double HighCurrentTripInAmps { get; set; }

            [JsonProperty("highGroundCurrentAlarmInMilliamps")]
            public double HighGroundCurrentAlarmInMilliamps { get; set; }

            [JsonProperty("highGroundCurrentTripInMilliamps")]
            public double HighGroundCurrentTripInMilliamps { get; set; }

            [JsonProperty("tripOnHighTemperature")]
            public bool TripOnHighTemperature { get; set; }

            [JsonProperty("tripOnHighCurrent")]
            public bool TripOnHighCurrent { get; set; }

            [JsonProperty("tripOnHighGroundCurrent")]
            public bool TripOnHighGroundCurrent { get; set; }

            /// <summary>
            /// No JsonProperty, so these are written as IOMLoadShed and IOMForceOn, in their C#
            /// casing.
            /// </summary>
            public bool IOMLoadShed { get; set; }
            public bool IOMForceOn { get; set; }

            [JsonProperty("powerAtRTDFaultInPercent")]
            public double PowerAtRTDFaultInPercent { get; set; }

            [JsonProperty("powerClampInPercent")]
            public double PowerClampInPercent { get; set; }

            [JsonProperty("nominalVoltage")]
            public double NominalVoltage { get; set; }

            /// <summary>
            /// Order = 31 places controlRTDs after every circuit property that has no Order, ISOs
            /// included.
            /// </summary>
            [JsonProperty(PropertyName = "controlRTDs", Order = 31)]
            public List<int> ControlRTDs { get; set; } = new List<int>();

            public List<string> ISOs { get; set; } = new List<string>();
        }
        #endregion
    }
    #endregion
}
