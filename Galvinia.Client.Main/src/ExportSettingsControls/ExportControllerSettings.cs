/*
 * Builds controller configuration from a project's heat-trace circuits on one panel and hands it
 * to an external sync application. CreateSettingsFile drives the main path: getDefaultSettings
 * unpacks a default gzipped tar package into the roaming application data folder and loads its
 * metadata and config JSON into two fields. GetGenesisSettings and GetMetadata then build new
 * objects from those defaults and the project, which are serialized to JSON in a fresh temp folder
 * and packed by createThrcfgPackage into a .tmp archive. GetGenesisSettings shares device and
 * sensor counters with GetNextRTD through instance fields, so RTD numbering depends on call order
 * within one instance. GetControllerSettings builds a separate, all-text settings model from the
 * same circuit data in the project's own units, while the registry lookup and the named-pipe
 * handshake locate the sync application and send it a file path.
 */
using Microsoft.Win32;
using Newtonsoft.Json;
using System;
using System.Collections.Generic;
using System.IO;
using System.IO.Pipes;
using System.Linq;
using System.Security.Principal;
using System.Text;
using System.Windows.Forms;
using Galvinia.Client.Model;
using Galvinia.Common.Base;
using Galvinia.Common.Base.Units;
using Galvinia.Common.DomainObjects.DataObjects;
using Galvinia.Common.Resources;
using ICSharpCode.SharpZipLib.Tar;
using ICSharpCode.SharpZipLib.GZip;
using Galvinia.Client.Main.ExportSettingsControls;
using ProjectCircuitPanel.V3.DomainModel.Interface;
using SaveFileDialog = System.Windows.Forms.SaveFileDialog;

namespace Galvinia.Client.Main.ExportSettingsControls
{
    /// <summary>
    /// Loaded defaults, device and sensor counters and the sensor queue are instance state that
    /// persists across calls; GetGenesisSettings and GetMetadata read defaults that only
    /// getDefaultSettings fills in.
    /// </summary>
    class ExportControllerSettings
    {
        /// <summary>
        /// Written as text into each real circuit's processTag and area in GetGenesisSettings;
        /// padding circuits take those two fields from the default circuit instead.
        /// </summary>
        private const int NoValuePlaceholder = 1680000000;
        /// <summary>
        /// First circuit ID: list index n gets ID CircuitIdOffset + n, so index 0 is 101 and index
        /// 11 is 112.
        /// </summary>
        private const int CircuitIdOffset = 101;

        /// <summary>
        /// Folder and file names inside a package: Package is the archive root and holds an ISOs
        /// folder plus config.json for settings and meta.json for metadata, both in the temp
        /// package built by CreateSettingsFile and in the default package unpacked by
        /// getDefaultSettings.
        /// </summary>
        public const string ISOsDir = "ISOs";
        public const string PackageRootDir = "Package";
        public const string ConfigFilename = "config.json";
        public const string MetadataFilename = "meta.json";
        /// <summary>
        /// Each DCM device takes six consecutive circuits, so GetGenesisSettings pads the circuit
        /// list to a multiple of this; each DTM device supplies six RTD sensors, one per port,
        /// handed out by GetNextRTD.
        /// </summary>
        private const int CircuitsPerDcm = 6;
        private const int SensorsPerDtm = 6;

        /// <summary>
        /// Folder under roaming application data where the default package is unpacked; see
        /// applicationDataPath.
        /// </summary>
        public const string TraceNetSyncDirectoryName = "TraceNet Sync";
        /// <summary>
        /// Relative to the executable's folder; getDefaultSettings reports an error and returns
        /// false when this file is missing.
        /// </summary>
        public const string DefaultSettingsRelativePath = "Resources\\Package\\defaultGenesis.thrcfg";
        /// <summary>
        /// Fallback executable location used only when no registry lookup yields a path; its file
        /// name is also appended to any install folder found in the uninstall entries.
        /// </summary>
        private const string DefaultApplicationPath = @"C:\Program Files (x86)\TraceNet Sync\Galvinia.TraceNetSync.Panel.exe";

        /// <summary>
        /// Finds the path for the TraceNetSync application through the registry
        /// </summary>
        /// <param name="appDisplayName">the display name of the TraceNet Sync application as specified in 'Control Panel > Programs and Features'</param>
        /// <returns></returns>
        public string GetTraceNetSyncPath(string appDisplayName)
        {
            // Check the HKCU key
            string registryKeyName = $"SOFTWARE\\Wow6432Node\\Galvinia, Inc.\\{appDisplayName}";
            // Four sources are tried in order and the first hit is returned: the per-user vendor
            // key's ApplicationPath value, the native Uninstall entries, the Wow6432Node Uninstall
            // entries, then the default path if that file exists. Null means none of them produced
            // a path. OpenSubKey returns null when the key is absent, which the check below
            // handles.
            RegistryKey traceNetKey = Registry.CurrentUser.OpenSubKey(registryKeyName);
            if (traceNetKey != null)
            {
                // The value is read as a string, so a missing or non-string value gives null; a
                // blank one falls through to the machine-wide lookups.
                string applicationPath = traceNetKey.GetValue("ApplicationPath") as string;
                if (!string.IsNullOrWhiteSpace(applicationPath))
                {
                    traceNetKey.Close();
                    return applicationPath;
                }
            }

            // Check the HKLM key
            registryKeyName = "SOFTWARE\\Microsoft\\Windows\\CurrentVersion\\Uninstall";
            // The native Uninstall key is searched first, then its Wow6432Node counterpart, with
            // the same matching rules in GetPathFromRegistry.
            string returnPath = GetPathFromRegistry(registryKeyName, appDisplayName);
            if (returnPath != null)
            {
                return returnPath;
            }

            registryKeyName = "SOFTWARE\\Wow6432Node\\Microsoft\\Windows\\CurrentVersion\\Uninstall";
            returnPath = GetPathFromRegistry(registryKeyName, appDisplayName);
            if (returnPath != null)
            {
                return returnPath;
            }

            // if we can't get the correct path from the registry check the default install location
            if (File.Exists(DefaultApplicationPath))
            {
                return DefaultApplicationPath;
            }

            return null;
        }

        private string GetPathFromRegistry(string registryKeyName, string appDisplayName)
        {
            // enumerate subkeys
            RegistryKey localKey = Registry.LocalMachine.OpenSubKey(registryKeyName);
            if (localKey != null)
            {
                // Subkeys are opened lazily as the foreach walks them, in the order GetSubKeyNames
                // returns; the first whose DisplayName contains the given name (ordinal,
                // case-sensitive substring) and whose InstallLocation is not blank wins.
                var allSubKeys = from keyName in localKey.GetSubKeyNames()
                                 let subkey = localKey.OpenSubKey(keyName)
                                 select subkey;

                foreach (var subkey in allSubKeys)
                {
                    string displayName = subkey.GetValue("DisplayName") as string;
                    if (displayName != null && displayName.Contains(appDisplayName))
                    {
                        string installLocation = subkey.GetValue("InstallLocation") as string;
                        // The executable name comes from DefaultApplicationPath, so an install
                        // folder X yields X joined with that file name; a blank InstallLocation
                        // gives null and the search moves on to the next subkey.
                        string returnPath = string.IsNullOrWhiteSpace(installLocation) ? null : Path.Combine(installLocation, Path.GetFileName(DefaultApplicationPath));
                        if (!string.IsNullOrWhiteSpace(returnPath))
                        {
                            localKey.Close();
                            return returnPath;
                        }
                    }
                }
                localKey.Close();
            }
            // Reached when the key is absent or no matching entry has an install location.
            return null; // Not found?
        }

        /// <summary>
        /// Connects as a client to the local named pipe ConfigPipe, reads a length-prefixed
        /// handshake string and, only when it equals the expected token, writes fileName back in
        /// the same framing; otherwise it shows the PipeServerNotFound message. Connect with no
        /// timeout waits until a server offers the pipe, so this call blocks the calling thread
        /// until then.
        /// </summary>
        public void SendConfigPathToTraceNetSync(string fileName)
        {
            UnicodeEncoding streamEncoding = new UnicodeEncoding();
            // The server name "." means the local machine; InOut is needed because the client both
            // reads the handshake and writes the path, and the Impersonation level lets the server
            // act with this client's identity.
            NamedPipeClientStream pipeStream = new NamedPipeClientStream(
                ".",
                "ConfigPipe",
                PipeDirection.InOut,
                PipeOptions.None,
                TokenImpersonationLevel.Impersonation);

            pipeStream.Connect();            

            // The server speaks first; reading before writing keeps both sides in step with the
            // two-byte length framing shared by ReadString and WriteString.
            var verificationString = this.ReadString(pipeStream, streamEncoding);

            // Only an exact, case-sensitive match of the fixed token counts as the expected
            // server.
            if (verificationString == "8BD43A9D-7238-416E-946B-9606BDEA397F")
            {
                this.WriteString(pipeStream, streamEncoding, fileName);
            }
            else
            {
                Messages.Show(Messages.PipeServerNotFound);
            }

            // The pipe is closed on both branches, after WriteString has flushed the frame.
            pipeStream.Close();                        
        }

        /// <summary>
        /// Reads one frame: a two-byte big-endian length, then that many bytes decoded as UTF-16
        /// little-endian. Header bytes 0x00 and 0x4C give 0 * 256 + 76 = 76 bytes, which decode to
        /// 38 characters.
        /// </summary>
        private string ReadString(Stream ioStream, UnicodeEncoding streamEncoding)
        {
            int len;
            len = ioStream.ReadByte() * 256;
            len += ioStream.ReadByte();
            var inBuffer = new byte[len];
            ioStream.Read(inBuffer, 0, len);

            return streamEncoding.GetString(inBuffer);
        }

        /// <summary>
        /// Writes one frame in the format ReadString expects: the byte count as two big-endian
        /// bytes, then the UTF-16 bytes. A 20-character path is 40 bytes, so it goes out as 0x00,
        /// 0x28 followed by the 40 bytes. The count is capped at 65535 because only two length
        /// bytes exist.
        /// </summary>
        private int WriteString(Stream ioStream, UnicodeEncoding streamEncoding, string outString)
        {

            byte[] outBuffer = streamEncoding.GetBytes(outString);
            int len = outBuffer.Length;
            if (len > UInt16.MaxValue)
            {
                len = (int)UInt16.MaxValue;
            }
            // High byte first, then low byte: 300 bytes are sent as 1 and 44, since 1 * 256 + 44 =
            // 300.
            ioStream.WriteByte((byte)(len / 256));
            ioStream.WriteByte((byte)(len & 255));
            ioStream.Write(outBuffer, 0, len);
            // Flush pushes the frame to the server before the caller closes the pipe.
            ioStream.Flush();

            // The returned count is the encoded length plus the two header bytes.
            return outBuffer.Length + 2;
        }

        /// <summary>
        /// Requires getDefaultSettings to have loaded _defaultGenesisMetadata; type and version
        /// come from that default, while created and updated both get the current local time
        /// formatted as yyyy-MM-dd HH:mm.
        /// </summary>
        public Metadata GetMetadata()
        {
            string currentDateTime = DateTime.Now.ToString("yyyy-MM-dd HH:mm");

            // The nested configMeta initializer has no new, so it sets members on the configMeta
            // object that the Metadata constructor already created; if Metadata left configMeta
            // null, this would throw.
            return new Metadata
            {
                type = this._defaultGenesisMetadata.type,
                configMeta =
                {
                    version = this._defaultGenesisMetadata.configMeta.version,
                    created = currentDateTime,
                    updated = currentDateTime,
                }
            };
        }

        /// <summary>
        /// Converts to Celsius rounded to one decimal. With offset, 50 F gives (50 - 32) / 1.8 =
        /// 10.0 C; without it the input is treated as a temperature difference, so a band of 18 F
        /// gives 18 / 1.8 = 10.0 C.
        /// </summary>
        private double FahrenheitToCelsius(double tempF, bool offset = true)
        {
            double c;
            // adding the offset relative a delta temp is not correct so this fixes it
            if (offset)
            {
                c = (tempF - 32) / 1.8;
            }
            else
            {
                c = (tempF) / 1.8;
            }
            return Math.Round(c, 1);
        }

        // Import default values from the default thrcfg json file and push the configured settings from TraceNet controller through.
        public GenesisSettings GetGenesisSettings(Project project, IPanel panel)
        {
            // Builds the device model from scratch on each call: top-level values copied from the
            // loaded defaults, one circuit per matching breaker load on the panel, padding
            // circuits, then DCM devices and circuit mappings. RTD devices and sensors are added
            // along the way through GetNextRTD.
            var settings = new GenesisSettings();

            // The unit system only chooses the display units label; every temperature below is
            // computed from the imperial fields and converted to Celsius.
            var unitSystem = project.Unit.TemperatureUnitSystem;

            // Holds the shared RTD for wireless and ambient circuits; it stays null until the
            // first such circuit claims one, and every later one in this call reuses that sensor
            // ID.
            int? currentRTDGroup = null;
            // Clears sensors left over from a previous call; the DTM, address and sensor counters
            // are fields and are not reset, so a second call on the same instance numbers new DTMs
            // and sensors after the last ones issued.
            this._sensorQueue.Clear();

            // First throws when the loaded defaults hold no circuits, so getDefaultSettings must
            // have succeeded before this method runs.
            var defaultCircuit = this._defaultGenesisSettings.circuits.First();

            settings.name = panel.Name;

            // Any unit system other than Imperial is labelled degreesC.
            settings.displayTemperatureUnits = unitSystem == UnitSystem.Imperial ? "degreesF" : "degreesC";
            // These device-wide values are taken unchanged from the default config.
            settings.groundFaultSamplesBeforeTrip = this._defaultGenesisSettings.groundFaultSamplesBeforeTrip;
            settings.maxCurrentWithHeaterOff = this._defaultGenesisSettings.maxCurrentWithHeaterOff;
            settings.startUpDelayInMinutes = this._defaultGenesisSettings.startUpDelayInMinutes;
            settings.highCurrentAlarmDelayInMinutes = this._defaultGenesisSettings.highCurrentAlarmDelayInMinutes;
            settings.temperatureAlarmDelayInMinutes = this._defaultGenesisSettings.temperatureAlarmDelayInMinutes;
            settings.selfTestIntervalInHours = this._defaultGenesisSettings.selfTestIntervalInHours;
            settings.wirelessRTDFaultTimeout = this._defaultGenesisSettings.wirelessRTDFaultTimeout;
            settings.IPAddress = this._defaultGenesisSettings.IPAddress;
            settings.DH3IPAddress1 = this._defaultGenesisSettings.DH3IPAddress1;
            settings.DH3IPAddress2 = this._defaultGenesisSettings.DH3IPAddress2;
            settings.subnetMask = this._defaultGenesisSettings.subnetMask;
            settings.gatewayIP = this._defaultGenesisSettings.gatewayIP;

            // When the panel has no breaker list, no circuits, padding, DCMs, sensors or mappings
            // are added and only the copied defaults are returned.
            if (panel.Breakers != null)
            {
                int i = 0;

                // Flattens every breaker's loads into (circuit ID, breaker number) pairs in
                // breaker order; that order fixes the circuit list order and therefore the IDs and
                // DCM ports assigned below.
                var panelCircuitIDs = panel.Breakers.SelectMany(b => b.BreakerCircuitLoad,
                    (b, circuit) => new { circuit.CircuitID, circuit.BreakerNumber }).ToList();

                foreach (var mapping in panelCircuitIDs)
                {
                    Guid circuitID = mapping.CircuitID;

                    // Looks the circuit up in the project by ID; its imperial temperature fields
                    // feed every threshold computed below.
                    var circuit = project.Circuits.FirstOrDefault(c => c.ID == circuitID);

                    double minAmbientTempImp = circuit.FirstConnection.MinAmbientTempImperial;
                    double maxAmbientTempImp = circuit.FirstConnection.MaxAmbientTempImperial;
                    double maintenanceTempImp = circuit.MaintenanceTempImperial;
                    double maxExposureTempImp = circuit.FirstConnection.MaxExposureTempImperial;

                    if (this.panelContainsCircuit(panel, circuit.ID))
                    {
                        GenesisSettings.Circuit csCircuit = new GenesisSettings.Circuit();

                        csCircuit.name = circuit.CircuitName;
                        // These values can be populated during commissioning
                        csCircuit.processTag = NoValuePlaceholder.ToString(); // optional
                        csCircuit.area = NoValuePlaceholder.ToString();

                        // A circuit with an empty name is exported disabled (0); any other name
                        // enables it (1).
                        if (circuit.CircuitName == string.Empty)
                            csCircuit.circuitEnabled = 0;
                        else
                            csCircuit.circuitEnabled = 1;

                        // Wireless maintenance is proportional; ambient, dual setpoint, wired and
                        // self-regulating are on/off; any other type leaves the control type
                        // empty.
                        if (e_TemperatureControl.WirelessMaintenance == circuit.TemperatureControlType.EnumValue)
                            csCircuit.controlType = "proportional";
                        else if ((e_TemperatureControl.AmbientMaintenance == circuit.TemperatureControlType.EnumValue)
                            || (e_TemperatureControl.DualSetpoint == circuit.TemperatureControlType.EnumValue)
                            || (e_TemperatureControl.WiredMaintenance == circuit.TemperatureControlType.EnumValue)
                            || (e_TemperatureControl.SelfRegulating == circuit.TemperatureControlType.EnumValue))
                            csCircuit.controlType = "on/off";
                        else
                            csCircuit.controlType = "";

                        csCircuit.relayType = "solidstate";
                        // Wireless and ambient circuits sense ambient air; dual setpoint, wired
                        // and self-regulating sense the line; other types get an empty sensing
                        // type.
                        if (e_TemperatureControl.WirelessMaintenance == circuit.TemperatureControlType.EnumValue
                            || e_TemperatureControl.AmbientMaintenance == circuit.TemperatureControlType.EnumValue)
                            csCircuit.sensingType = "ambient sensing";
                        else if ((e_TemperatureControl.DualSetpoint == circuit.TemperatureControlType.EnumValue)
                            || (e_TemperatureControl.WiredMaintenance == circuit.TemperatureControlType.EnumValue)
                            || (e_TemperatureControl.SelfRegulating == circuit.TemperatureControlType.EnumValue))
                            csCircuit.sensingType = "line sensing";
                        else
                            csCircuit.sensingType = "";

                        if ((e_TemperatureControl.WirelessMaintenance == circuit.TemperatureControlType.EnumValue) || (e_TemperatureControl.AmbientMaintenance == circuit.TemperatureControlType.EnumValue))
                        {
                            // Wireless circuits and ambient circuits use the same RTD.
                            // So we take the first one and use it for all wireless and ambient circuits

                            if (!currentRTDGroup.HasValue)
                                currentRTDGroup = this.GetNextRTD(settings);
                            csCircuit.controlRTDs.Add(currentRTDGroup.Value);
                        }
                        else if ((e_TemperatureControl.DualSetpoint == circuit.TemperatureControlType.EnumValue)
                                    || (e_TemperatureControl.WiredMaintenance == circuit.TemperatureControlType.EnumValue)
                                    || (e_TemperatureControl.SelfRegulating == circuit.TemperatureControlType.EnumValue))
                        {
                            // Each line-sensing circuit takes its own sensor; once the six sensors
                            // of the current DTM are used up, the next request makes GetNextRTD
                            // add another DTM with six more sensors.
                            csCircuit.controlRTDs.Add(this.GetNextRTD(settings));
                        }
                        else
                            csCircuit.controlType = "";

                        // low ambient threshold is set in the frontend firmware,  9/7/2015 could not set
                        if ((e_TemperatureControl.WirelessMaintenance == circuit.TemperatureControlType.EnumValue) || (e_TemperatureControl.AmbientMaintenance == circuit.TemperatureControlType.EnumValue))
                            csCircuit.lowTemperatureAlarmInDegreesC = this.FahrenheitToCelsius(minAmbientTempImp - 10, offset: true);
                        else
                            csCircuit.lowTemperatureAlarmInDegreesC = this.FahrenheitToCelsius(maintenanceTempImp - 10, offset: true);

                        // Wireless circuits maintain the minimum ambient temperature and get a
                        // band equal to maintenance minus minimum ambient, converted without the
                        // 32 F offset: maintenance 50 F and minimum ambient 40 F give 10 / 1.8 =
                        // 5.6 C. Other types maintain the maintenance temperature with a fixed 3.0
                        // C band.
                        if (e_TemperatureControl.WirelessMaintenance == circuit.TemperatureControlType.EnumValue)
                            csCircuit.maintainTemperatureInDegreesC = this.FahrenheitToCelsius(minAmbientTempImp, offset: true);
                        else
                            csCircuit.maintainTemperatureInDegreesC = this.FahrenheitToCelsius(maintenanceTempImp, offset: true);

                        // control band, only used for ambient maintenance, pass in max temp as offset not applied
                        if (e_TemperatureControl.WirelessMaintenance == circuit.TemperatureControlType.EnumValue)
                            csCircuit.controlBandInDegreesC = this.FahrenheitToCelsius(maintenanceTempImp - minAmbientTempImp, offset: false);
                        else
                            csCircuit.controlBandInDegreesC = 3.0;

                        // High alarm: wireless and ambient use max ambient + 10 F, dual setpoint
                        // and wired use the control-limited setpoint, and self-regulating uses max
                        // exposure + 20 F; other types keep the default. The trip block below
                        // matches except wired, which trips at maintenance + 9 F, so 150 F gives
                        // 159 F, (159 - 32) / 1.8 = 70.6 C.
                        if ((e_TemperatureControl.WirelessMaintenance == circuit.TemperatureControlType.EnumValue) || (e_TemperatureControl.AmbientMaintenance == circuit.TemperatureControlType.EnumValue))
                            csCircuit.highTemperatureAlarmInDegreesC = this.FahrenheitToCelsius(maxAmbientTempImp + 10, offset: true);
                        else if (e_TemperatureControl.DualSetpoint == circuit.TemperatureControlType.EnumValue
                            || e_TemperatureControl.WiredMaintenance == circuit.TemperatureControlType.EnumValue)
                            csCircuit.highTemperatureAlarmInDegreesC = this.FahrenheitToCelsius(Convert.ToDouble(circuit.ControlLimitedSetpoint), offset: true);
                        else if (e_TemperatureControl.SelfRegulating == circuit.TemperatureControlType.EnumValue)
                            csCircuit.highTemperatureAlarmInDegreesC = this.FahrenheitToCelsius(maxExposureTempImp + 20, offset: true);

                        // high temp RTD trip
                        if ((e_TemperatureControl.WirelessMaintenance == circuit.TemperatureControlType.EnumValue) || (e_TemperatureControl.AmbientMaintenance == circuit.TemperatureControlType.EnumValue))
                            csCircuit.highTemperatureTripInDegreesC = this.FahrenheitToCelsius(maxAmbientTempImp + 10, offset: true);
                        else if (e_TemperatureControl.DualSetpoint == circuit.TemperatureControlType.EnumValue)
                            csCircuit.highTemperatureTripInDegreesC = this.FahrenheitToCelsius(Convert.ToDouble(circuit.ControlLimitedSetpoint), offset: true);
                        else if (e_TemperatureControl.WiredMaintenance == circuit.TemperatureControlType.EnumValue)
                            csCircuit.highTemperatureTripInDegreesC = this.FahrenheitToCelsius(maintenanceTempImp + 9, offset: true);
                        else if (e_TemperatureControl.SelfRegulating == circuit.TemperatureControlType.EnumValue)
                            csCircuit.highTemperatureTripInDegreesC = this.FahrenheitToCelsius(maxExposureTempImp + 20, offset: true);

                        // The cable family of the first segment chooses the low-current fraction
                        // below: the listed families alarm at 25% of operating current, all others
                        // at 50%.
                        var family = (e_CableFamily)circuit.FirstSegment.DesignSegment.SelectedCable.CableFamily.CableFamilyID;
                        bool tempFamily = family == e_CableFamily.PipetraceS
                                            || family == e_CableFamily.PipetraceD
                                            || family == e_CableFamily.Powertrace
                                            || family == e_CableFamily.Tubetrace
                                            || family == e_CableFamily.HazardousLocationZoneTerminal
                                            || family == e_CableFamily.TraceIC
                                            || family == e_CableFamily.ShieldTrace;

                        // Rounded to one decimal: 12 A operating current gives 3.0 A for a listed
                        // family and 6.0 A otherwise.
                        csCircuit.lowCurrentAlarmInAmps = tempFamily //can be empty
                            ? Math.Round(((circuit.DesignCircuit.CircuitOperatingCurrent) * .25), 1) //higher delivery
                            : Math.Round(((circuit.DesignCircuit.CircuitOperatingCurrent) * .50), 1); //lower delivery


                        // The high-current alarm is 125% of maximum current rounded up, capped at
                        // the breaker size: 17 A gives 21.25, rounded up to 22, and a 20 A breaker
                        // caps it to 20.
                        int highCurrentAlarm = (int)Math.Ceiling(circuit.DesignCircuit.CircuitMaximumCurrent * 1.25);
                        csCircuit.highCurrentAlarmInAmps = highCurrentAlarm < circuit.CircuitBreakerSize ? highCurrentAlarm : circuit.CircuitBreakerSize;

                        // The trip is set at the breaker size and both ground thresholds are fixed
                        // at 30 mA; trips are on for high current and ground current and off for
                        // high temperature.
                        csCircuit.highCurrentTripInAmps = circuit.CircuitBreakerSize;
                        csCircuit.highGroundCurrentAlarmInMilliamps = 30.0;
                        csCircuit.highGroundCurrentTripInMilliamps = 30.0;
                        csCircuit.nominalVoltage = circuit.HeaterVoltage;
                        string circuitControlType = circuit.TemperatureControlType.TemperatureControlTypeName;
                        // Dual setpoint and wired circuits get 0% power when their RTD faults;
                        // every other type keeps full power.
                        if (e_TemperatureControl.DualSetpoint == circuit.TemperatureControlType.EnumValue
                                        || e_TemperatureControl.WiredMaintenance == circuit.TemperatureControlType.EnumValue)
                            csCircuit.powerAtRTDFaultInPercent = 0.0;
                        else
                            csCircuit.powerAtRTDFaultInPercent = 100.0;
                        csCircuit.powerClampInPercent = 100.0;
                        csCircuit.tripOnHighCurrent = true;
                        csCircuit.tripOnHighGroundCurrent = true;
                        csCircuit.tripOnHighTemperature = false;

                        // Only circuits that passed the panel check are added, in breaker-load
                        // order.
                        settings.circuits.Add(csCircuit);
                    }

                    i++;
                }

                var count = settings.circuits.Count;
                // Adds blank, disabled circuits copied from the default's first circuit so DCMs
                // can be filled six at a time: 8 real circuits give 8 % 6 = 2, so 6 - 2 = 4
                // padding circuits and 12 in all.
                int uniqueCircuits = CircuitsPerDcm - (settings.circuits.Count % CircuitsPerDcm);
           
                for (int paddingIndex = 0; paddingIndex < uniqueCircuits; paddingIndex++)
                {
                    GenesisSettings.Circuit csCircuit = new GenesisSettings.Circuit();

                    // An empty name and circuitEnabled 0 mark the entry as unused; every other
                    // field comes from the default circuit.
                    csCircuit.name = string.Empty;
                    csCircuit.area = defaultCircuit.area;
                    csCircuit.circuitEnabled = 0;
                    csCircuit.controlBandInDegreesC = defaultCircuit.controlBandInDegreesC;
                    csCircuit.controlRTDs = defaultCircuit.controlRTDs;
                    csCircuit.controlType = defaultCircuit.controlType;
                    csCircuit.highCurrentAlarmInAmps = defaultCircuit.highCurrentAlarmInAmps;
                    csCircuit.highCurrentTripInAmps = defaultCircuit.highCurrentTripInAmps;
                    csCircuit.highGroundCurrentAlarmInMilliamps = defaultCircuit.highGroundCurrentAlarmInMilliamps;
                    csCircuit.highGroundCurrentTripInMilliamps = defaultCircuit.highGroundCurrentTripInMilliamps;
                    csCircuit.highTemperatureAlarmInDegreesC = defaultCircuit.highTemperatureAlarmInDegreesC;
                    csCircuit.highTemperatureTripInDegreesC = defaultCircuit.highTemperatureTripInDegreesC;
                    csCircuit.ISOs = defaultCircuit.ISOs;
                    csCircuit.lowCurrentAlarmInAmps = defaultCircuit.lowCurrentAlarmInAmps;
                    csCircuit.lowTemperatureAlarmInDegreesC = defaultCircuit.lowTemperatureAlarmInDegreesC;
                    csCircuit.maintainTemperatureInDegreesC = defaultCircuit.maintainTemperatureInDegreesC;
                    csCircuit.nominalVoltage = defaultCircuit.nominalVoltage;
                    csCircuit.powerAtRTDFaultInPercent = defaultCircuit.powerAtRTDFaultInPercent;
                    csCircuit.powerClampInPercent = defaultCircuit.powerClampInPercent;
                    csCircuit.processTag = defaultCircuit.processTag;
                    csCircuit.relayType = defaultCircuit.relayType;
                    csCircuit.tripOnHighCurrent = defaultCircuit.tripOnHighCurrent;
                    csCircuit.tripOnHighGroundCurrent = defaultCircuit.tripOnHighGroundCurrent;
                    csCircuit.tripOnHighTemperature = defaultCircuit.tripOnHighTemperature;

                    settings.circuits.Add(csCircuit);
                }


                // IDs follow list position: index 0 gets 101 and index 7 gets 108. The DCM loop
                // below writes the same IDs again while building mappings.
                for(int circuitIndex = 0; circuitIndex < settings.circuits.Count; circuitIndex++)
                {
                    settings.circuits[circuitIndex].ID = CircuitIdOffset + circuitIndex;
                }

                // The mapping type comes from the default config; the device, circuit and sensor
                // mapping tables are filled here and in GetNextRTD.
                settings.mappings.type = this._defaultGenesisSettings.mappings.type;

                // Set the new circuits to bind onto the new devices
                count = settings.circuits.Count;
                // DCM device IDs start at 10 and count up, while DCM addresses start at 1; 12
                // circuits give 12 / 6 = 2 DCMs, IDs 10 and 11 at addresses 1 and 2. The integer
                // division leaves no remainder because the padding made the count a multiple of
                // six.
                int DCMID = 10;
                int numIterationsRequired = count / CircuitsPerDcm;
               
                for (int dcmAddress = 1; dcmAddress <= numIterationsRequired; dcmAddress++)
                {
                    //setup the dcm
                    settings.devices.Add(new GenesisSettings.Device(DCMID, "DCM"));
                    // The device entry and its mapping use the same DCMID key, linking the device
                    // ID to its address.
                    settings.mappings.devices.Add(DCMID, new GenesisSettings.Connection(dcmAddress));


                    for (int j = 0; j < CircuitsPerDcm; j++)
                    {
                        // Circuit j on DCM n gets ID 101 + (n-1)*6 + j and port j+1. Circuit index
                        // 7 lands on DCM 2, port 2, with ID 108.
                        int circuitID = CircuitIdOffset + (dcmAddress - 1) * CircuitsPerDcm + j;
                        int newCircuitPort = j + 1;
                        settings.circuits[(dcmAddress - 1) * CircuitsPerDcm + j].ID = circuitID;
                        // Each circuit maps to its DCM address and a port from 1 to 6, keyed by
                        // circuit ID.
                        settings.mappings.circuits.Add(
                            circuitID,
                           new GenesisSettings.ConnectionAll(dcmAddress, newCircuitPort)
                           );
                    }
                    DCMID++;
                }
            }

            // The returned settings also hold the DTMs, sensors and sensor mappings that
            // GetNextRTD added while circuits were processed.
            return settings;
        }

        /// <summary>
        /// Hands out RTD sensor IDs from a queue refilled six at a time. When the queue is empty it
        /// advances the DTM ID and address, adds that DTM and its mapping, then adds six sensors
        /// with the next sensor IDs on ports 1 to 6. From the field starting values the first call
        /// adds DTM 50 at address 21 with sensors 1001 to 1006 and returns 1001; the seventh adds
        /// DTM 51 at address 22 and returns 1007.
        /// </summary>
        private int GetNextRTD(GenesisSettings genesis)
        {
            if (_sensorQueue.Count == 0)
            {
                _currentDtmID++;
                _currentDtmAddress++;
                genesis.devices.Add(new GenesisSettings.Device(_currentDtmID, "DTM"));
                genesis.mappings.devices.Add(_currentDtmID, new GenesisSettings.Connection(_currentDtmAddress));
                _sensorQueue.Clear();
                for (int j = 0; j < SensorsPerDtm; j++)
                {
                    _currentSensorID++;
                    var sensor = _currentSensorID;
                    var port = j + 1;
                    genesis.sensors.Add(new GenesisSettings.Sensor(sensor, "RTD"));
                    genesis.mappings.sensors.Add(sensor, new GenesisSettings.ConnectionAll(_currentDtmAddress, port));
                    _sensorQueue.Enqueue(sensor);
                }
            }
            // Dequeue returns sensors in the order they were created, so circuits receive
            // consecutive sensor IDs.
            return _sensorQueue.Dequeue();
        }

        /// <summary>
        /// True when any breaker on the panel carries a load with this circuit ID; panel.Breakers
        /// must not be null, which both callers check first.
        /// </summary>
        private bool panelContainsCircuit(IPanel panel, Guid circuitID)
        {
            return panel.Breakers.Any(b => b.BreakerCircuitLoad.Any(l => l.CircuitID == circuitID));
        }

        // Import default values from the default thrcfg json file and push the configured settings from TraceNet controller through.
        public TCM18Settings GetControllerSettings(Project project, IPanel panel)
        {
            // Builds the flat TCM18Settings model: fixed controller-wide strings, then one circuit
            // entry per project circuit found on the panel. Unlike GetGenesisSettings it reads
            // temperatures in the project's own units, writes every value as text, and adds no
            // padding, devices or sensor mappings, so it does not depend on getDefaultSettings.
            var settings = new TCM18Settings();

            //Default values for TCM18 props
            settings.Ground_Current_Trip = "All On";
            settings.Heater_Current_Trip = "All On";
            settings.High_Temp_Trip = "All Off";
            settings.Alarm_Relay_Setup_1 = "All Alarms";
            settings.Alarm_Relay_Setup_2 = "NRM Closed";
            settings.Temp_Alarm_Delay = "4 Min";
            settings.Auto_Self_Test_Interval = "\u00A024 hours";
            settings.Startup_Delay = "0 min";
            settings.Soft_Start_Time = "1";
            settings.First_Circuit_Number = "1";
            settings.Temperature_Units = project.Unit.TemperatureUnitSystemDisplay;
            settings.Data_Highway_Address_1 = "1";
            settings.Data_Highway_Address_2 = "";
            settings.Modbus_1 = "Modbus ASCII";
            settings.Modbus_2 = "";
            settings.Baud_Rate_1 = "57600";
            settings.Baud_Rate_2 = "";
            settings.Controller_Type = "TCM18";
            settings.Panel_Name = panel.Name;
            settings.Controller_Number = "1";


            // Iterates project circuits in project order, keeping only those on this panel; with
            // no breaker list the result has no circuits.
            if (panel.Breakers != null)
                foreach (Galvinia.Common.DomainObjects.DataObjects.Circuit circuit in project.Circuits)
                {
                    // These are the unit-system values, not the imperial fields, so every offset
                    // below has an imperial and a metric form.
                    int minAmbientTemp = circuit.FirstConnection.MinAmbientTemp;
                    int maxAmbientTemp = circuit.FirstConnection.MaxAmbientTemp;
                    int maintenanceTemp = circuit.MaintenanceTemp;
                    int maxExposureTemp = circuit.FirstConnection.MaxExposureTemp;
                    UnitSystem unitSystem = project.Unit.TemperatureUnitSystem;

                    if (this.panelContainsCircuit(panel, circuit.ID))
                    {
                        TCM18Settings.Circuit tcCircuit = new TCM18Settings.Circuit();
                        // The entry is added to the list before its fields are filled; it is the
                        // same object, so the later assignments show up in the list.
                        settings.circuits.Add(tcCircuit);

                        // As wind.t seems designed to numbers in this we assign the breaker number instead of circuit port
                        string circuitPortNumber = circuit.DesignCircuit.CircuitBreaker.Breaker.BreakerNumber.Replace("Breaker ", "");
                        // The breaker number text loses its "Breaker " prefix, so "Breaker 3"
                        // becomes "3", which is used for both the control point and the circuit
                        // breaker.
                        tcCircuit.Control_Point = circuitPortNumber;
                        // The control method, RTD configuration, status, maintain temperature and
                        // band below follow the same type rules as GetGenesisSettings, but as
                        // text: Proportional or ON/OFF, 1AMB for ambient sensing, 1PIPE for line
                        // sensing. The wireless band is maintenance minus minimum ambient, so 50 -
                        // 40 gives "10"; other types get "5" in imperial and "3" otherwise.
                        tcCircuit.Heater = circuit.CircuitName;
                        // Alarm and trip offsets below are 10 in imperial and 6 otherwise, except
                        // the wired trip at +9 or +5 and the dual setpoint and wired alarms at the
                        // control-limited setpoint; a minimum ambient of 4 C gives a low alarm of
                        // "-2". Max_Design_Temp is the larger of maximum exposure and the
                        // intermittent exposure truncated to int.
                        tcCircuit.Circuit_Breaker = circuitPortNumber;
                        tcCircuit.Drawing = System.String.Empty;

                        // Control Method (Proportional or on/off if not set)
                        if (e_TemperatureControl.WirelessMaintenance == circuit.TemperatureControlType.EnumValue)
                            tcCircuit.Control_Method = "Proportional";
                        else if ((e_TemperatureControl.AmbientMaintenance == circuit.TemperatureControlType.EnumValue)
                           || (e_TemperatureControl.DualSetpoint == circuit.TemperatureControlType.EnumValue)
                           || (e_TemperatureControl.WiredMaintenance == circuit.TemperatureControlType.EnumValue)
                           || (e_TemperatureControl.SelfRegulating == circuit.TemperatureControlType.EnumValue))
                            tcCircuit.Control_Method = "ON/OFF";
                        else
                            tcCircuit.Control_Method = "";

                        //RTD sensor configuration, 1a for ambient or wireless sensor from ambient, 
                        if ((e_TemperatureControl.WirelessMaintenance == circuit.TemperatureControlType.EnumValue) || (e_TemperatureControl.AmbientMaintenance == circuit.TemperatureControlType.EnumValue))
                            tcCircuit.RTD_Sensor_Configuration = "1AMB";
                        else if ((e_TemperatureControl.DualSetpoint == circuit.TemperatureControlType.EnumValue) || (e_TemperatureControl.WiredMaintenance == circuit.TemperatureControlType.EnumValue) || (e_TemperatureControl.SelfRegulating == circuit.TemperatureControlType.EnumValue))
                            tcCircuit.RTD_Sensor_Configuration = "1PIPE";
                        else
                            tcCircuit.RTD_Sensor_Configuration = "";

                        //Seems to be disabled if nto name is given (not sure)
                        if (circuit.CircuitName == string.Empty)
                            tcCircuit.Circuit_Status = "Disabled";
                        else
                            tcCircuit.Circuit_Status = "Enabled";

                        //This is always set to minAmbientTemp only for Wireless & Ambient Maintenance
                        if (e_TemperatureControl.WirelessMaintenance == circuit.TemperatureControlType.EnumValue)
                            tcCircuit.Maintain_Temp = minAmbientTemp.ToString();
                        else
                            tcCircuit.Maintain_Temp = maintenanceTemp.ToString();


                        //Control band, only used for ambient maintenance, seems to accept one dergree below limit (but can change)
                        if (e_TemperatureControl.WirelessMaintenance == circuit.TemperatureControlType.EnumValue)
                            tcCircuit.Control_Band = (maintenanceTemp - minAmbientTemp).ToString();
                        else
                            tcCircuit.Control_Band = unitSystem == UnitSystem.Imperial ? "5" : "3";


                        //Low warning starts a bit below
                        if (e_TemperatureControl.WirelessMaintenance == circuit.TemperatureControlType.EnumValue || e_TemperatureControl.AmbientMaintenance == circuit.TemperatureControlType.EnumValue)
                            tcCircuit.Low_Temp_Alarm = unitSystem == UnitSystem.Imperial ? (minAmbientTemp - 10).ToString() : (minAmbientTemp - 6).ToString();
                        else
                            tcCircuit.Low_Temp_Alarm = unitSystem == UnitSystem.Imperial ? (maintenanceTemp - 10).ToString() : (maintenanceTemp - 6).ToString();

                        //**** Ambient, Dual Set **** Must be greater or equal to both Max intermittent and max continuous
                        tcCircuit.Max_Design_Temp = Math.Max(maxExposureTemp, (int)circuit.FirstConnection.MaxIntermittentExposure).ToString();

                        //High warning starts a bit over
                        if (e_TemperatureControl.WirelessMaintenance == circuit.TemperatureControlType.EnumValue || e_TemperatureControl.AmbientMaintenance == circuit.TemperatureControlType.EnumValue)
                            tcCircuit.High_Temp_Trip_1 = unitSystem == UnitSystem.Imperial ? (maxAmbientTemp + 10).ToString() : (maxAmbientTemp + 6).ToString();
                        else if (e_TemperatureControl.DualSetpoint == circuit.TemperatureControlType.EnumValue)
                            tcCircuit.High_Temp_Trip_1 = circuit.ControlLimitedSetpoint.ToString();
                        else if (e_TemperatureControl.WiredMaintenance == circuit.TemperatureControlType.EnumValue)
                            tcCircuit.High_Temp_Trip_1 = unitSystem == UnitSystem.Imperial ? (maintenanceTemp + 9).ToString() : (maintenanceTemp + 5).ToString();
                        else if (e_TemperatureControl.SelfRegulating == circuit.TemperatureControlType.EnumValue)
                            tcCircuit.High_Temp_Trip_1 = unitSystem == UnitSystem.Imperial ? (maxExposureTemp + 10).ToString() : (maxExposureTemp + 6).ToString();

                        //High temperature offset from limits (5 C / 10 F) 
                        if (e_TemperatureControl.WirelessMaintenance == circuit.TemperatureControlType.EnumValue || e_TemperatureControl.AmbientMaintenance == circuit.TemperatureControlType.EnumValue)
                            tcCircuit.High_Temp_Alarm = unitSystem == UnitSystem.Imperial ? (maxAmbientTemp + 10).ToString() : (maxAmbientTemp + 6).ToString();
                        else if (e_TemperatureControl.DualSetpoint == circuit.TemperatureControlType.EnumValue
                            || e_TemperatureControl.WiredMaintenance == circuit.TemperatureControlType.EnumValue)
                            tcCircuit.High_Temp_Alarm = circuit.ControlLimitedSetpoint.ToString();
                        else if (e_TemperatureControl.SelfRegulating == circuit.TemperatureControlType.EnumValue)
                            tcCircuit.High_Temp_Alarm = unitSystem == UnitSystem.Imperial ? (maxExposureTemp + 10).ToString() : (maxExposureTemp + 6).ToString();

                        //Not used for our controller types
                        tcCircuit.High_Temp_Trip_2 = "Off";

                        //Design current pulled from circuit setup
                        tcCircuit.Design_Current_Operating = circuit.DesignCircuit.CircuitOperatingCurrent.ToString();
                        // Operating and maximum currents are written unrounded, using default
                        // number formatting for the current culture.
                        tcCircuit.Design_Current_Start_Up = circuit.DesignCircuit.CircuitMaximumCurrent.ToString();

                        //calculated based on the breaker size
                        tcCircuit.Low_Current_Alarm = (
                                ((e_CableFamily)circuit.FirstSegment.DesignSegment.SelectedCable.CableFamily.CableFamilyID == e_CableFamily.PipetraceS)
                                || ((e_CableFamily)circuit.FirstSegment.DesignSegment.SelectedCable.CableFamily.CableFamilyID == e_CableFamily.PipetraceD)
                                || ((e_CableFamily)circuit.FirstSegment.DesignSegment.SelectedCable.CableFamily.CableFamilyID == e_CableFamily.Powertrace)
                                || ((e_CableFamily)circuit.FirstSegment.DesignSegment.SelectedCable.CableFamily.CableFamilyID == e_CableFamily.Tubetrace)
                                || ((e_CableFamily)circuit.FirstSegment.DesignSegment.SelectedCable.CableFamily.CableFamilyID == e_CableFamily.HazardousLocationZoneTerminal)
                                || ((e_CableFamily)circuit.FirstSegment.DesignSegment.SelectedCable.CableFamily.CableFamilyID == e_CableFamily.TraceIC)
                                || ((e_CableFamily)circuit.FirstSegment.DesignSegment.SelectedCable.CableFamily.CableFamilyID == e_CableFamily.ShieldTrace)
                            ) //can be empty
                            ? (circuit.DesignCircuit.CircuitOperatingCurrent * .25).ToString() //higher delivery
                            : (circuit.DesignCircuit.CircuitOperatingCurrent * .50).ToString(); //lower delivery           


                        // The low-current alarm above uses the same family list and 25% or 50%
                        // fractions as GetGenesisSettings but is not rounded, so 7 A gives "1.75"
                        // or "3.5". The high-current trip is the breaker size, and the alarm is
                        // 125% of maximum current rounded up, capped at the breaker size.
                        tcCircuit.High_Current_Trip_1 = circuit.CircuitBreakerSize.ToString();
                        int highCurrentAlarm = (int)Math.Ceiling(circuit.DesignCircuit.CircuitMaximumCurrent * 1.25);
                        tcCircuit.High_Current_Alarm = highCurrentAlarm < circuit.CircuitBreakerSize ? highCurrentAlarm.ToString() : circuit.CircuitBreakerSize.ToString();
                        tcCircuit.High_Current_Trip_2 = "Y";

                        //Leakage is 5 mA for circuits < 100 A and 30 mA for circuits > 100 A, based on http://en.wikipedia.org/wiki/Residual-current_device
                        tcCircuit.Ground_Current_Trip_1 = "30";
                        // Ground current alarm and trip are both the fixed text "30" for every
                        // circuit.
                        tcCircuit.Ground_Current_Alarm = "30";
                        tcCircuit.Ground_Current_Trip_2 = "Y";

                        //RTD fault takes over power, 0% for for some use case, dual and wired 
                        string circuitControlType = circuit.TemperatureControlType.TemperatureControlTypeName;
                        // Dual setpoint and wired circuits write "Off" for RTD fault power, and
                        // all other types write "100", matching the 0% and 100% used in
                        // GetGenesisSettings.
                        if (e_TemperatureControl.DualSetpoint == circuit.TemperatureControlType.EnumValue
                                        || e_TemperatureControl.WiredMaintenance == circuit.TemperatureControlType.EnumValue)
                            tcCircuit.RTD_Fault_Power = "Off";
                        else
                            tcCircuit.RTD_Fault_Power = "100";

                        //Future use what to do in clamp
                        tcCircuit.Heater_Power_Clamp = "Off";

                        //Empty, not sure what it is used for
                        tcCircuit.Images = "";
                    }
                }

            // Entries appear in project circuit order, not in breaker order as in
            // GetGenesisSettings.
            return settings;
        }

        /// <summary>
        /// Writes settings as JSON with default Newtonsoft settings; File.CreateText creates or
        /// overwrites the file, and disposing the writer flushes it.
        /// </summary>
        private void serializeToFile<T>(T settings, string path)
        {
            using (StreamWriter file = File.CreateText(path))
            {
                JsonSerializer serializer = new JsonSerializer();
                serializer.Serialize(file, settings);
            }
        }

        /// <summary>
        /// Reads a whole file into T with default Newtonsoft settings; callers check the result for
        /// null. A missing file or malformed JSON throws, which getDefaultSettings catches.
        /// </summary>
        private T deserializeFile<T>(string path)
        {
            T result = default(T);
            using (StreamReader file = File.OpenText(path))
            {
                JsonSerializer serializer = new JsonSerializer();
                result = (T)serializer.Deserialize(file, typeof(T));
            }
            return result;
        }

        /// <summary>
        /// Writes sourceDirectory into a gzip-compressed tar at packagePath, creating or
        /// overwriting the file. Setting RootPath to the source folder, with forward slashes and no
        /// trailing slash, makes entry names relative to that folder, so config.json is stored
        /// under its own name rather than the full temp path.
        /// </summary>
        public void createThrcfgPackage(string packagePath, string sourceDirectory)
        {
            TarArchive tarArchive = TarArchive.CreateOutputTarArchive(new GZipOutputStream(File.Create(packagePath)));
            
            string rootDir = sourceDirectory.Replace('\\', '/');
            
            tarArchive.RootPath = rootDir;
            if (tarArchive.RootPath.EndsWith("/"))
                tarArchive.RootPath = tarArchive.RootPath.Remove(tarArchive.RootPath.Length - 1);
            
            addDirectoryFilesToTar(tarArchive, sourceDirectory, true);
             
            // Closing the archive finishes the tar and gzip output and closes the file stream;
            // without it the package would be incomplete.
            tarArchive.Close();
        
        }

        /// <summary>
        /// Adds each file in the folder, then, when recurse is set, each subfolder as its own entry
        /// followed by its contents. Folder entries pass false to WriteEntry so the library does
        /// not add their contents itself, which the recursive call already does; an empty folder
        /// such as ISOs still gets an entry.
        /// </summary>
        private void addDirectoryFilesToTar(TarArchive tarArchive, string sourceDirectory, bool recurse)
        {
            TarEntry tarEntry = null;

            string[] filenames = Directory.GetFiles(sourceDirectory);
            foreach (string filename in filenames)
            {
                tarEntry = TarEntry.CreateEntryFromFile(filename);
                tarArchive.WriteEntry(tarEntry, true);
            }

            if (recurse)
            {
                string[] directories = Directory.GetDirectories(sourceDirectory);
                foreach (string directory in directories)
                {
                    tarEntry = TarEntry.CreateEntryFromFile(directory);
                    tarArchive.WriteEntry(tarEntry, false);
                    addDirectoryFilesToTar(tarArchive, directory, recurse);
                }
            }
        }

        /// <summary>
        /// Unpacks a gzip-compressed tar into destinationFolder; the finally block closes the
        /// archive and both streams even when extraction throws.
        /// </summary>
        private void extractConfigFile(string configFilePath, string destinationFolder)
        {
            Stream inStream = File.OpenRead(configFilePath);
            Stream gzipStream = new GZipInputStream(inStream);
            TarArchive tarArchive = TarArchive.CreateInputTarArchive(gzipStream);
            try
            {
                tarArchive.ExtractContents(destinationFolder);
            }
            finally
            {
                tarArchive.Close();
                gzipStream.Close();
                inStream.Close();
            }
        }

        /// <summary>
        /// Returns whatever deserializeFile gives, which is null for a file holding JSON null; the
        /// initial new Metadata is replaced either way.
        /// </summary>
        private Metadata readMetadaFile(string metadataPath)
        {
            Metadata genesisDefaultSettings = new Metadata();
            genesisDefaultSettings = this.deserializeFile<Metadata>(metadataPath);
            return genesisDefaultSettings;
        }

        /// <summary>
        /// Same pattern as readMetadaFile for the config JSON; getDefaultSettings treats a null
        /// result as an invalid config.
        /// </summary>
        private GenesisSettings readConfigFile(string configSettingsPath)
        {
            GenesisSettings genesisDefaultSettings = new GenesisSettings();
            genesisDefaultSettings = this.deserializeFile<GenesisSettings>(configSettingsPath);
            return genesisDefaultSettings;
        }

        /// <summary>
        /// Loads the defaults that GetMetadata and GetGenesisSettings read: it checks for the
        /// default package beside the executable, unpacks it into the Package folder under
        /// applicationDataPath, then reads meta.json and config.json from there into the two
        /// fields. Any failure is logged, shown to the user and returned as false; a field may
        /// already hold a newly read value by then.
        /// </summary>
        private bool getDefaultSettings()
        {
            string configFilePath = Path.Combine(Path.GetDirectoryName(Application.ExecutablePath), DefaultSettingsRelativePath);
            string packageDir = Path.Combine(this.applicationDataPath, ExportControllerSettings.PackageRootDir);
            string defaultGenesisMetaDataPath = Path.Combine(packageDir, MetadataFilename);
            string defaultGenesisConfigPath = Path.Combine(packageDir, ConfigFilename);

            try
            {
                if (!File.Exists(configFilePath))
                    throw new Exception(ExternalMessages.UI_Message_DefaultPackageNotFound_Text);

                // The package is extracted on each call, before the two files are read from
                // packageDir.
                this.extractConfigFile(configFilePath, packageDir);

                this._defaultGenesisMetadata = this.readMetadaFile(defaultGenesisMetaDataPath);
                if (this._defaultGenesisMetadata == null)
                    throw new Exception(ExternalMessages.UI_Message_PackageMetadataFileInvalid_Text);

                this._defaultGenesisSettings = this.readConfigFile(defaultGenesisConfigPath);
                if (this._defaultGenesisSettings == null)
                    throw new Exception(ExternalMessages.UI_Message_PackageConfigFileInvalid_Text);
            }
            catch (Exception e)
            {
                Logging.LogException(e);
                Messages.GetMessage(new ClientException(e.Message, e)).Show();
                return false;
            }

            return (this._defaultGenesisMetadata != null) && (this._defaultGenesisSettings != null);
        }

        /// <summary>
        /// Builds the package in a new temp folder and returns the path of the .tmp archive, or
        /// null when the defaults cannot be loaded. The steps run in a fixed order: folders first,
        /// then defaults, then settings and metadata serialized to JSON, then the archive. Nothing
        /// here deletes the temp folder; the caller owns the returned file.
        /// </summary>
        public string CreateSettingsFile(Project project, IPanel panel)
        {
            string tempDir = string.Empty;
            // Picks random names under the temp path until one does not exist yet, then creates
            // that folder.
            do
            {
                tempDir = Path.Combine(Path.GetTempPath(), Path.GetRandomFileName());
            } while (Directory.Exists(tempDir));
            Directory.CreateDirectory(tempDir);
            string packageRootDir = Path.Combine(tempDir, PackageRootDir);
            string tempPackageISOsDir = Path.Combine(packageRootDir, ISOsDir);
            Directory.CreateDirectory(packageRootDir);
            // ISOs is created empty so the archive always contains that folder.
            Directory.CreateDirectory(tempPackageISOsDir);

            string tempMetadataFile = Path.Combine(packageRootDir, MetadataFilename);
            string tempConfigFile = Path.Combine(packageRootDir, ConfigFilename);

            // The archive sits beside Package, not inside it, so packing Package does not include
            // the archive itself; its name is the temp folder name without extension plus .tmp.
            string tempPackagePath = Path.Combine(tempDir, Path.GetFileNameWithoutExtension(tempDir) + ".tmp");

            // When loading defaults fails, the temp folders are left in place and null is
            // returned; the user has already been shown the error.
            if (!this.getDefaultSettings())
                return null;

            // Both builders read the defaults just loaded, so they must run after
            // getDefaultSettings.
            GenesisSettings genesisSettings = this.GetGenesisSettings(project, panel);
            Metadata genesisMetadata = this.GetMetadata();

            this.serializeToFile(genesisSettings, tempConfigFile);
            this.serializeToFile(genesisMetadata, tempMetadataFile);
            this.createThrcfgPackage(tempPackagePath, packageRootDir);

            return tempPackagePath;
        }

        /// <summary>
        /// Shows a modal save dialog starting in the user's documents folder with suggestedFileName
        /// filled in; it returns the chosen path, or null when the user cancels. CheckFileExists
        /// false allows a new file name, and AddExtension appends the filter's extension when none
        /// is typed.
        /// </summary>
        public string GetConfigSaveFileName(string suggestedFileName)
        {
            SaveFileDialog saveFileDialog = new SaveFileDialog()
            {
                Filter = ExternalMessages.REPORT_ConfigSaveFileDialog_FilterString,
                FilterIndex = 1,
                CheckFileExists = false,
                CheckPathExists = true,
                AutoUpgradeEnabled = true,
                AddExtension = true,
                ValidateNames = true,
                InitialDirectory = Environment.GetFolderPath(Environment.SpecialFolder.Personal),
                ShowHelp = true,
                FileName = suggestedFileName
            };

            if (saveFileDialog.ShowDialog() == DialogResult.OK)
            {
                return saveFileDialog.FileName;
            }
            return null;
        }

        /// <summary>
        /// Roaming application data folder joined with TraceNetSyncDirectoryName;
        /// getDefaultSettings unpacks the default package into its Package subfolder.
        /// </summary>
        private readonly string applicationDataPath = Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData), TraceNetSyncDirectoryName);

        /// <summary>
        /// GetNextRTD advances these counters before use, so the first DTM gets ID 50 at address 21
        /// and the first sensor gets ID 1001; they persist for the life of the instance.
        /// </summary>
        int _currentDtmID = 49;
        int _currentDtmAddress = 20;
        int _currentSensorID = 1000;
        /// <summary>
        /// Sensor IDs created for the current DTM but not yet given to a circuit.
        /// </summary>
        private Queue<int> _sensorQueue = new Queue<int>();

        /// <summary>
        /// These placeholders stay in use until getDefaultSettings replaces them with the contents
        /// of meta.json and config.json.
        /// </summary>
        private Metadata _defaultGenesisMetadata = new Metadata();

        private GenesisSettings _defaultGenesisSettings = new GenesisSettings();

    }
}
