/*
 * Object model for a TCM18 controller configuration mapped to JSON. It has no JsonProperty
 * attributes, so member names serve as the JSON keys. Controller-wide settings sit at the top
 * level, followed by lists of devices, circuits and sensors. Nested types hold each entry and its
 * bus addresses.
 */
using System.Collections.Generic;

namespace Galvinia.Client.Main.ExportSettingsControls
{
    public class TCM18Settings
    {
        /// <summary>
        /// A separate nested type from Metadata.ConfigMeta, though it holds the same three strings.
        /// </summary>
        public ConfigMeta configMeta { get; set; }
        /// <summary>
        /// Numeric settings such as delays, trips and addresses are stored as strings, so no
        /// parsing or range checking happens here.
        /// </summary>
        public string Alarm_Relay_Setup_1 { get; set; }
        public string Alarm_Relay_Setup_2 { get; set; }
        public string Auto_Self_Test_Interval { get; set; }
        public string Baud_Rate_1 { get; set; }
        public string Baud_Rate_2 { get; set; }
        public string Controller_Type { get; set; }
        public string Ground_Current_Trip { get; set; }
        public string Heater_Current_Trip { get; set; }
        public string High_Temp_Trip { get; set; }
        public string Modbus_1 { get; set; }
        public string Modbus_2 { get; set; }
        public string Temperature_Units { get; set; }
        public string Panel_Name { get; set; }
        public string Controller_Number { get; set; }
        public string Temp_Alarm_Delay { get; set; }
        public string Startup_Delay { get; set; }
        public string Soft_Start_Time { get; set; }
        public string First_Circuit_Number { get; set; }
        public string Data_Highway_Address_1 { get; set; }
        public string Data_Highway_Address_2 { get; set; }
        /// <summary>
        /// These lists start empty rather than null, so entries can be added without setup.
        /// </summary>
        public List<Device> devices = new List<Device>();
        public List<Circuit> circuits = new List<Circuit>();
        public List<Sensor> sensors = new List<Sensor>();
        /// <summary>
        /// Because they are typed object, these three members accept any JSON value unchanged.
        /// </summary>
        public object highCurrentAlarmDelayInMinutes { get; set; }
        public object groundFaultSamplesBeforeTrip { get; set; }
        public object maxCurrentWithHeaterOff { get; set; }
        public string IPAddress { get; set; }
        public string subnetMask { get; set; }
        public string gatewayIP { get; set; }

        public class ConfigMeta
        {
            public string version { get; set; }
            public string created { get; set; }
            public string updated { get; set; }
        }
        /// <summary>
        /// Unlike the Genesis model, each device carries its own CAN address instead of using a
        /// separate mapping table.
        /// </summary>
        public class Device
        {
            public int ID { get; set; }
            public string type { get; set; }
            public int CANAddress { get; set; }
        }
        /// <summary>
        /// Address pair held by each circuit. Both ints default to 0 until set.
        /// </summary>
        public class Connection
        {
            public int CANAddress { get; set; }
            public int CANSubAddress { get; set; }
        }
        /// <summary>
        /// Circuit settings are strings, and several limits come in numbered pairs such as
        /// High_Temp_Trip_1 and High_Temp_Trip_2.
        /// </summary>
        public class Circuit
        {
            public int ID { get; set; }
            public object name { get; set; }
            public string Circuit_Breaker { get; set; }
            public string Circuit_Status { get; set; }
            public string Control_Band { get; set; }
            public string Control_Method { get; set; }
            public string Control_Point { get; set; }
            public string Design_Current_Operating { get; set; }
            public string Design_Current_Start_Up { get; set; }
            public string Drawing { get; set; }
            public string Images { get; set; }
            public string Ground_Current_Alarm { get; set; }
            public string Ground_Current_Trip_1 { get; set; }
            public string Ground_Current_Trip_2 { get; set; }
            public string Ground_Leakage_Current { get; set; }
            public string Heater { get; set; }
            public string Heater_Current { get; set; }
            public string Heater_Power_Clamp { get; set; }
            public string High_Current_Alarm { get; set; }
            public string High_Current_Trip_1 { get; set; }
            public string High_Current_Trip_2 { get; set; }
            public string High_Temp_Alarm { get; set; }
            public string High_Temp_Trip_1 { get; set; }
            public string High_Temp_Trip_2 { get; set; }
            public string Low_Current_Alarm { get; set; }
            public string Low_Temp_Alarm { get; set; }
            public string Maintain_Temp { get; set; }
            public string Max_Design_Temp { get; set; }
            public string Pipe_Temp { get; set; }
            public string Remarks { get; set; }
            public string RTD_Fault_Power { get; set; }
            public string RTD_Sensor_Configuration { get; set; }
            public string Time_after_Heater_Turn_On { get; set; }
            public object nominalVoltage { get; set; }
            /// <summary>
            /// Each circuit starts with its own Connection, so connection.CANAddress can be set
            /// without a null check.
            /// </summary>
            public Connection connection = new Connection();
            public object processTag { get; set; }
            public object area { get; set; }
            public object controlType { get; set; }
            public object relayType { get; set; }
        }
        public class Mapping
        {
            public string type { get; set; }
            public string ID { get; set; }
        }
        /// <summary>
        /// Sensor IDs are strings here, unlike the int IDs of devices and circuits. Each sensor
        /// starts with its own Mapping holding a type and an ID.
        /// </summary>
        public class Sensor
        {
            public string ID { get; set; }
            public string type { get; set; }
            public Mapping mapping = new Mapping();
        }
    }
}
