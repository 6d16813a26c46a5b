/*
 * Holds one panel's controller settings as plain properties, plus a list of per-circuit settings
 * and a list of ambient sensor address pairs, modelled by the nested Circuit and Connection types.
 * Most numeric properties keep a private nullable backing field, and their setters turn
 * Constants.NoValuePlaceholder into null, so readers see null for both a missing value and the
 * placeholder. String properties, ActiveCircuitsCount and the two lists are auto-properties and
 * store whatever is assigned. The class has no methods and no ordering rules; callers fill it
 * through the setters and read it back through the getters.
 */
using System.Collections.Generic;

namespace Galvinia.TraceNetSync.Panel

{
    public class ExcelControllerSettings
    {
        /// <summary>
        /// Backing field for SelfTestInterval; it is null until a non-placeholder value is
        /// assigned, because int? defaults to null.
        /// </summary>
        private int? _selfTestInterval;
        public int? SelfTestInterval
        {
            get
            {
                return this._selfTestInterval;
            }
            set
            {
                // Equal to the placeholder becomes null; anything else, including null, is stored
                // unchanged. For example, assigning the placeholder reads back as null, while
                // assigning 30 reads back 30 as long as 30 differs from the placeholder.
                this._selfTestInterval = (value == Constants.NoValuePlaceholder) ? null : value;
            }
        }

        private double? _maxCurrentWithHeaterOff;
        public double? MaxCurrentWithHeaterOff
        {
            get
            {
                return this._maxCurrentWithHeaterOff;
            }
            set
            {
                // For this double? property the test is exact equality after numeric promotion, so
                // a value only close to the placeholder, such as one produced by rounding, is kept
                // as a number rather than mapped to null.
                this._maxCurrentWithHeaterOff = (value == Constants.NoValuePlaceholder) ? null : value;
            }
        }

        private int? _groundFaultSamplesBeforeTrip;
        public int? GroundFaultSamplesBeforeTrip
        {
            get
            {
                return this._groundFaultSamplesBeforeTrip;
            }
            set
            {
                // Same placeholder-to-null rule as the other nullable settings, so a null here
                // means either never set or set to the placeholder, and the two cannot be told
                // apart afterwards.
                this._groundFaultSamplesBeforeTrip = (value == Constants.NoValuePlaceholder) ? null : value;
            }
        }

        private int? _startUpDelay;
        public int? StartUpDelay
        {
            get
            {
                return this._startUpDelay;
            }
            set
            {
                this._startUpDelay = (value == Constants.NoValuePlaceholder) ? null : value;
            }
        }

        private int? _highCurrentAlarmDelay;
        public int? HighCurrentAlarmDelay
        {
            get
            {
                return this._highCurrentAlarmDelay;
            }
            set
            {
                this._highCurrentAlarmDelay = (value == Constants.NoValuePlaceholder) ? null : value;
            }
        }

        private int? _temperatureAlarmDelay;
        public int? TemperatureAlarmDelay
        {
            get
            {
                return this._temperatureAlarmDelay;
            }
            set
            {
                this._temperatureAlarmDelay = (value == Constants.NoValuePlaceholder) ? null : value;
            }
        }

        /// <summary>
        /// Plain auto-property, so no placeholder mapping applies; the assigned string, null or
        /// empty is stored as given.
        /// </summary>
        public string TemperatureUnit { get; set; }

        private int? _wirelessRTDFaultTimeout;
        public int? WirelessRTDFaultTimeout
        {
            get
            {
                return this._wirelessRTDFaultTimeout;
            }
            set
            {
                // Same placeholder-to-null rule as SelfTestInterval; all these setters share it,
                // so removing the check from one makes only that property expose the raw
                // placeholder.
                this._wirelessRTDFaultTimeout = (value == Constants.NoValuePlaceholder) ? null : value;
            }
        }


        /// <summary>
        /// These address and name strings are stored as given, with no format check on the IP or
        /// mask text.
        /// </summary>
        public string IPAddress { get; set; }
        public string SubnetMask { get; set; }
        public string GatewayIP { get; set; }
        public string DH3IPAddress1 { get; set; }
        public string DH3IPAddress2 { get; set; }
        public string PanelName { get; set; }
        /// <summary>
        /// Unlike the other nullable numbers, this auto-property has no placeholder check, so the
        /// placeholder value is stored and returned as is. Nothing here ties it to Circuits.Count.
        /// </summary>
        public int? ActiveCircuitsCount { get; set; }
        /// <summary>
        /// Starts as an empty list so callers can add entries without a null check, but the public
        /// setter can still replace it with null.
        /// </summary>
        public List<Connection> AmbientRTDs { get; set; } = new List<Connection>();
        /// <summary>
        /// Initialised empty for the same reason as AmbientRTDs; the same null caveat applies
        /// through its public setter.
        /// </summary>
        public List<Circuit> Circuits { get; set; } = new List<Circuit>();

        /// <summary>
        /// Settings for one circuit. Text fields are stored raw, while the numeric limits and
        /// addresses use the same placeholder-to-null setters as the outer class.
        /// </summary>
        public class Circuit
        {
            public string CircuitName { get; set; }
            public string ProcessTag { get; set; }
            public string CircuitStatus { get; set; }
            public string ControlType { get; set; }
            public string RelayType { get; set; }
            public string SensingType { get; set; }
            /// <summary>
            /// MaxTemperature and MinAmbientTemperature are strings, so they are not checked
            /// against the placeholder, unlike the double? temperature limits below.
            /// </summary>
            public string MaxTemperature { get; set; }

            private double? _maintainTemperature;
            public double? MaintainTemperature
            {
                get
                {
                    return this._maintainTemperature;
                }
                set
                {
                    // A placeholder maintain temperature reads back as null; any other value, or
                    // null itself, is kept.
                    this._maintainTemperature = (value == Constants.NoValuePlaceholder) ? null : value;
                }
            }
            public string MinAmbientTemperature { get; set; }

            private double? _lowTemperatureAlarm;
            public double? LowTemperatureAlarm
            {
                get
                {
                    return this._lowTemperatureAlarm;
                }
                set
                {
                    this._lowTemperatureAlarm = (value == Constants.NoValuePlaceholder) ? null : value;
                }
            }

            private double? _highTemperatureTrip;
            public double? HighTemperatureTrip
            {
                get
                {
                    return this._highTemperatureTrip;
                }
                set
                {
                    this._highTemperatureTrip = (value == Constants.NoValuePlaceholder) ? null : value;
                }
            }

            private double? _highTemperatureAlarm;
            public double? HighTemperatureAlarm
            {
                get
                {
                    return this._highTemperatureAlarm;
                }
                set
                {
                    this._highTemperatureAlarm = (value == Constants.NoValuePlaceholder) ? null : value;
                }
            }

            private double? _lowCurrentAlarm;
            public double? LowCurrentAlarm
            {
                get
                {
                    return this._lowCurrentAlarm;
                }
                set
                {
                    this._lowCurrentAlarm = (value == Constants.NoValuePlaceholder) ? null : value;
                }
            }

            private double? _highCurrentAlarm;
            public double? HighCurrentAlarm
            {
                get
                {
                    return this._highCurrentAlarm;
                }
                set
                {
                    this._highCurrentAlarm = (value == Constants.NoValuePlaceholder) ? null : value;
                }
            }

            private double? _highCurrentTrip;
            public double? HighCurrentTrip
            {
                get
                {
                    return this._highCurrentTrip;
                }
                set
                {
                    this._highCurrentTrip = (value == Constants.NoValuePlaceholder) ? null : value;
                }
            }

            private double? _highGroundCurrentAlarm;
            public double? HighGroundCurrentAlarm
            {
                get
                {
                    return this._highGroundCurrentAlarm;
                }
                set
                {
                    this._highGroundCurrentAlarm = (value == Constants.NoValuePlaceholder) ? null : value;
                }
            }

            private double? _highGroundCurrentTrip;
            public double? HighGroundCurrentTrip
            {
                get
                {
                    return this._highGroundCurrentTrip;
                }
                set
                {
                    this._highGroundCurrentTrip = (value == Constants.NoValuePlaceholder) ? null : value;
                }
            }

            /// <summary>
            /// The three trip flags are strings with no mapping or validation, so whatever text was
            /// assigned is kept.
            /// </summary>
            public string TripOnHighTemperature { get; set; }
            public string TripOnHighCurrent { get; set; }
            public string TripOnHighGroundCurrent { get; set; }

            private double? _powerAtRtdFault;
            public double? PowerAtRtdFault
            {
                get
                {
                    return this._powerAtRtdFault;
                }
                set
                {
                    this._powerAtRtdFault = (value == Constants.NoValuePlaceholder) ? null : value;
                }
            }

            private double? _powerClamp;
            public double? PowerClamp
            {
                get
                {
                    return this._powerClamp;
                }
                set
                {
                    this._powerClamp = (value == Constants.NoValuePlaceholder) ? null : value;
                }
            }

            private double? _nominalVoltage;
            public double? NominalVoltage
            {
                get
                {
                    return this._nominalVoltage;
                }
                set
                {
                    this._nominalVoltage = (value == Constants.NoValuePlaceholder) ? null : value;
                }
            }

            /// <summary>
            /// DTM addresses are held as text here, while the DCM addresses below are int? and do
            /// pass through the placeholder check.
            /// </summary>
            public string DTMAddress { get; set; }
            public string DTMSubAddress { get; set; }

            private int? _dCMAddress;
            public int? DCMAddress
            {
                get
                {
                    return this._dCMAddress;
                }
                set
                {
                    // Maps the placeholder to null, so a DCM address equal to the placeholder
                    // cannot be stored as a number.
                    this._dCMAddress = (value == Constants.NoValuePlaceholder) ? null : value;
                }
            }

            private int? _dCMSubAddress;
            public int? DCMSubAddress
            {
                get
                {
                    return this._dCMSubAddress;
                }
                set
                {
                    this._dCMSubAddress = (value == Constants.NoValuePlaceholder) ? null : value;
                }
            }

            private int? _rTDCount;
            public int? RTDCount
            {
                get
                {
                    return this._rTDCount;
                }
                set
                {
                    // A placeholder RTD count reads back as null rather than as a number, so
                    // readers must handle null here.
                    this._rTDCount = (value == Constants.NoValuePlaceholder) ? null : value;
                }
            }



        }
        /// <summary>
        /// A pair of integer addresses for one ambient sensor, with both parts subject to the
        /// placeholder rule.
        /// </summary>
        public class Connection
        {
            /// <summary>
            /// Both arguments are assigned through the property setters rather than the fields. A
            /// constructor argument equal to the placeholder therefore ends up null, for example
            /// new Connection(placeholder, 5) gives DTM null and RTD 5.
            /// </summary>
            public Connection(int address, int subAddress)
            {
                DTM = address;
                RTD = subAddress;
            }

            private int? _DTM;
            public int? DTM
            {
                get
                {
                    return this._DTM;
                }
                set
                {
                    // Same placeholder check as elsewhere, so DTM can be null even though the
                    // constructor takes a non-nullable int.
                    this._DTM = (value == Constants.NoValuePlaceholder) ? null : value;
                }
            }


            private int? _RTD;
            public int? RTD
            {
                get
                {
                    return this._RTD;
                }
                set
                {
                    // Last use of the shared rule: only an exact match with the placeholder
                    // becomes null, and every other RTD value is stored as given.
                    this._RTD = (value == Constants.NoValuePlaceholder) ? null : value;
                }
            }
        }
    }
}
