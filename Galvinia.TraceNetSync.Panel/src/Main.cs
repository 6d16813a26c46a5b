/*
 * Holds the configuration form's lookup tables and its open and save plumbing for .thrcfg
 * packages. InitializeCollections pairs each ordered list of localized labels with a
 * case-insensitive map that turns a chosen label into the value stored in the settings, and fills
 * the index lists that give each worksheet column its role. Opening a package extracts it into a
 * Package folder under applicationDataPath and reads meta.json and config.json from there. Saving
 * serializes current settings into that same folder, then gzips and tars it to the chosen path.
 * setApplicationTitle and setFormChangeStatus keep the title, the trailing asterisk, the Save
 * controls and isFormChanged in step.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.IO;
using System.Text.RegularExpressions;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.XtraEditors;
using ICSharpCode.SharpZipLib.GZip;
using ICSharpCode.SharpZipLib.Tar;
using MindFusion.Spreadsheet;
using Newtonsoft.Json.Linq;
using Galvinia.TraceNetSync.Panel.Enumerations;
using Galvinia.TraceNetSync.Panel.Forms;
using Galvinia.TraceNetSync.Panel.Properties;
using static System.Windows.Forms.LinkLabel;

namespace Galvinia.TraceNetSync.Panel
{
    public partial class Main : System.Windows.Forms.Form
    {
        #region Collections

        /// <summary>
        /// The fixed controller choices are literal strings rather than Resources entries, so
        /// unlike the other label lists they stay the same in every language.
        /// </summary>
        private List<string> controllerTypeItems;
        /// <summary>
        /// Display labels for the temperature unit selector, stored as literal strings with the
        /// degree sign.
        /// </summary>
        private List<string> TemperatureUnitsItems;
        /// <summary>
        /// Each *Items list gives the order in which labels are offered; the matching *Map below
        /// converts a chosen label into the value written to the settings.
        /// </summary>
        private List<string> controlTypeItems;
        private List<string> relayTypeItems;
        private List<string> sensingTypeItems;
        private List<string> sensorTypeItems;
        private List<string> deviceTypeItems;
        private List<string> tripOnHighCurrentItems;
        private List<string> tripOnHighGroundCurrentItems;
        private List<string> tripOnHighTemperatureItems;
        private List<string> circuitEnabledItems;
        private List<string> sensorModeItems;
        private List<string> IOMForceOnItems;
        private List<string> IOMLoadShedItems;

        /// <summary>
        /// Every map is built in InitializeCollections with StringComparer.OrdinalIgnoreCase, so a
        /// label that differs only in letter case still finds its value.
        /// </summary>
        private Dictionary<string, string> controlTypeMap;
        private Dictionary<string, string> relayTypeMap;
        private Dictionary<string, string> sensingTypeMap;
        private Dictionary<string, string> sensorTypeMap;
        private Dictionary<string, string> deviceTypeMap;
        /// <summary>
        /// These bool maps each hold exactly two labels, one mapping to true and one to false.
        /// </summary>
        private Dictionary<string, bool> tripOnHighCurrentMap;
        private Dictionary<string, bool> tripOnHighGroundCurrentMap;
        private Dictionary<string, bool> tripOnHighTemperatureMap;
        /// <summary>
        /// The codes are not in list order: disabled is 0, heater enabled is 1, forced on is 5 and
        /// forced off is 9.
        /// </summary>
        private Dictionary<string, int> circuitEnabledMap;
        /// <summary>
        /// Unlike the other maps, this one has no matching *Items list in this class.
        /// </summary>
        private Dictionary<string, bool> ambientSensorMap;
        /// <summary>
        /// Maps a sensor-mode label to an RtdMode value rather than to a string.
        /// </summary>
        private Dictionary<string, RtdMode> sensorModeMap;
        private Dictionary<string, bool> IOMForceOnMap;
        private Dictionary<string, bool> IOMLoadShedMap;

        /// <summary>
        /// These lists hold column index constants and say which columns of each worksheet are
        /// shown, protected or converted; adding a column means adding its constant to every list
        /// where it belongs.
        /// </summary>
        private List<int> circuitDesignerViewColumns;
        private List<int> circuitLeadingZeroColumns;
        private List<int> circuitHardwareViewColumns;
        /// <summary>
        /// Lists the circuit columns whose values are temperatures, kept apart from the other
        /// numeric columns.
        /// </summary>
        private List<int> temperatureColumns;
        private List<int> circuitsReadOnlyColumns;
        private List<int> circuitsReadOnlyWhenDataValidColumns;
        private List<int> circuitsInPlaceEditDisabledColumns;
        private List<int> circuitsClearingDisabledColumns;
        /// <summary>
        /// Lists the circuit columns that hold double values; every temperature column is in it,
        /// along with current and percentage columns.
        /// </summary>
        private List<int> circuitsDoubleColumns;

        private List<int> sensorHardwareViewColumns;

        private List<int> deviceHardwareViewColumns;

        private List<int> devicesReadOnlyColumns;
        private List<int> sensorsReadOnlyColumns;
        private List<int> devicesReadOnlyWhenDataValidColumns;
        private List<int> sensorsReadOnlyWhenDataValidColumns;
        private List<int> devicesClearingDisabledColumns;
        private List<int> sensorsClearingDisabledColumns;

        /// <summary>
        /// A flat list of 35 variable names in a set order: ten general settings, then per-circuit
        /// fields from circuitName to tripOnHighTemperature.
        /// </summary>
        private List<string> excelVariables;

        #endregion

        #region Private data

        /// <summary>
        /// Readonly, so it is fixed when the form is built; openConfigFile and saveConfigFile both
        /// stage their files in its Package subfolder.
        /// </summary>
        private readonly string applicationDataPath;
        private readonly string ISOsPath;
        /// <summary>
        /// The three worksheets the circuit, device and sensor column lists refer to.
        /// </summary>
        private Worksheet circuitsWorksheet;
        private Worksheet devicesWorksheet;
        private Worksheet sensorsWorksheet;
        private bool isPasting;
        /// <summary>
        /// Changed only through setFormChangeStatus here, so it always matches the asterisk in the
        /// title and whether the Save button and menu item are enabled.
        /// </summary>
        private bool isFormChanged;
        private int circuitsWorksheetLastActiveColumn;
        private int devicesWorksheetLastActiveColumn;
        private int sensorsWorksheetLastActiveColumn;
        private int rowCountCircuitsWorksheet;
        private int rowCountDevicesWorksheet;
        private int rowCountSensorsWorksheet;
        private bool isProcessRunning;
        private ImageViewer imageViewer;

        #endregion

        /// <summary>
        /// Per-type device limits: one HMI, five DH3 and twelve DCM.
        /// </summary>
        public const int HMIMaxCount = 1;
        public const int DH3MaxCount = 5;
        public const int DCMMaxCount = 12;

        #region Controls

        protected System.Windows.Forms.MenuStrip menuStrip1;
        protected System.Windows.Forms.ToolStripMenuItem fileToolStripItem;
        private System.Windows.Forms.ToolStripMenuItem newToolStripItem;
        protected System.Windows.Forms.ToolStripMenuItem openToolStripItem;
        protected System.Windows.Forms.ToolStripMenuItem saveToolStripItem;
        private System.Windows.Forms.ToolStripMenuItem saveAsToolStripItem;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator3;
        private System.Windows.Forms.ToolStripMenuItem exportToExcelToolStripItem;
        private System.Windows.Forms.ToolStripSeparator toolStripMenuItem3;
        protected System.Windows.Forms.ToolStripMenuItem exitToolStripItem;
        private System.Windows.Forms.ToolStripMenuItem helpToolStripItem;
        private System.Windows.Forms.ToolStripMenuItem aboutToolStripItem;
        protected System.Windows.Forms.ToolStrip toolStrip1;
        private System.Windows.Forms.ToolStripButton openToolStripButton;
        private System.Windows.Forms.ToolStripButton saveToolStripButton;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator1;
        private System.Windows.Forms.StatusStrip statusStrip1;
        private MindFusion.Spreadsheet.WorkbookView workbookView1;
        private MindFusion.Spreadsheet.Workbook workbook1;
        private UnitTextEdit panelNameUnitTextEdit;
        private System.Windows.Forms.Label controllerTypeTitleLabel;
        private System.Windows.Forms.Label panelNameLabel;
        private System.Windows.Forms.Label controllerTypeLabel;
        private System.Windows.Forms.GroupBox communicationsGroup;
        private IPAddressEditor.IPAddressEdit IPAddressEdit;
        private IPAddressEditor.IPAddressEdit DH3IPAddress2Edit;
        private IPAddressEditor.IPAddressEdit DH3IPAddress1Edit;
        private IPAddressEditor.IPAddressEdit subnetMaskEdit;
        private IPAddressEditor.IPAddressEdit gatewayIPEdit;
        private System.Windows.Forms.GroupBox globalSettingsGroup;
        private UnitTextEdit startupDelayUnitTextEdit;
        private UnitTextEdit tempAlarmDelayUnitTextEdit;
        private System.Windows.Forms.ComboBox temperatureUnitsComboBox;
        private System.Windows.Forms.Label temperatureUnitsLabel;
        private System.Windows.Forms.Label startupDelayLabel;
        private System.Windows.Forms.Label selfTestIntervalLabel;
        private System.Windows.Forms.Label tempAlarmDelayLabel;
        private System.Windows.Forms.ToolStripButton newToolStripButton;
        private System.Windows.Forms.ToolStripButton designerViewToolStripButton;
        private System.Windows.Forms.ToolStripButton hardwareViewToolStripButton;
        private System.Windows.Forms.ToolStripButton networkingViewToolStripButton;
        private System.Windows.Forms.Label subnetMaskLabel;
        private System.Windows.Forms.Label IPAddressLabel;
        private System.Windows.Forms.Label gatewayIPLabel;
        private System.Windows.Forms.ContextMenuStrip spreadsheetContextMenu;
        private System.Windows.Forms.ToolStripMenuItem importImagesToolStripItem;
        private System.Windows.Forms.Panel workbookPanel;
        private System.Windows.Forms.Label maxCurrentWithHeaterOffLabel;
        private System.Windows.Forms.Label highCurrentAlarmDelayLabel;
        private System.Windows.Forms.Label groundFaultSamplesBeforeTripLabel;
        private System.Windows.Forms.ErrorProvider errorProviderMainForm;
        private UnitTextEdit maxCurrentWithHeaterOffUnitTextEdit;
        private UnitTextEdit highCurrentAlarmDelayUnitTextEdit;
        private UnitTextEdit groundFaultSamplesBeforeTripUnitTextEdit;
        private UnitTextEdit selfTestIntervalUnitTextEdit;
        private System.Windows.Forms.Button removeSensorButton;
        private System.Windows.Forms.Button addSensorButton;
        private System.Windows.Forms.ComboBox sensorTypeComboBox;
        private System.Windows.Forms.Panel circuitButtonsPanel;
        private System.Windows.Forms.Button addCircuitButton;
        private System.Windows.Forms.Button removeCircuitButton;
        private System.Windows.Forms.Panel deviceButtonsPanel;
        private System.Windows.Forms.Button addDeviceButton;
        private System.Windows.Forms.Button removeDeviceButton;
        private System.Windows.Forms.Panel sensorButtonsPanel;
        private System.Windows.Forms.ContextMenuStrip contextMenuStrip1;
        private System.Windows.Forms.Label DH3IPAddress2Label;
        private System.Windows.Forms.Label DH3IPAddress1Label;
        private System.Windows.Forms.ComboBox deviceTypeComboBox;
        private UnitTextEdit wirelessRTDFaultTimeoutUnitTextEdit;
        private System.Windows.Forms.Label wirelessRTDFaultTimeoutLabel;

        #endregion

        /// <summary>
        /// Must run before any list or map is read. The dictionaries use collection initializers,
        /// which call Add, so if two Resources labels in one map are equal (ignoring case) an
        /// ArgumentException is thrown here. The items and map of a pair should hold the same
        /// labels, or a label picked from the list will have no value to map to.
        /// </summary>
        private void InitializeCollections()
        {

            // Not taken from Resources, so these two names never change with the UI language.
            controllerTypeItems = new List<string>() { "TraceNet Genesis", "TCM18" };
            TemperatureUnitsItems = new List<string>() { "°F", "°C" };

            controlTypeItems = new List<string>()
            {
                Resources.ambientProportionalMechanicalControlTypeItem,
                Resources.onOffControlTypeItem,
                Resources.onOffWithSoftStartControlTypeItem,
                Resources.proportionalControlTypeItem,
                Resources.limiterControlTypeItem
            };
            // This map also holds the pid label, which controlTypeItems does not offer, so a pid
            // value has a label to map to even though that label is not in the choice list.
            controlTypeMap = new Dictionary<string, string>(StringComparer.OrdinalIgnoreCase)
            {
                { Resources.ambientProportionalMechanicalControlTypeItem, "ambient proportional mechanical" },
                { Resources.onOffControlTypeItem, "on/off" },
                { Resources.onOffWithSoftStartControlTypeItem, "on/off with soft start" },
                { Resources.pidControlTypeItem, "pid" },
                { Resources.proportionalControlTypeItem, "proportional" },
                { Resources.limiterControlTypeItem, "limiter" }
            };

            // Relay, sensing and sensor type lists follow the same pattern: two Resources labels,
            // each mapped to a fixed lower- or mixed-case token.
            relayTypeItems = new List<string>() {
                Resources.mechanicalRelayTypeItem,
                Resources.solidstateRelayTypeItem
            };
            relayTypeMap = new Dictionary<string, string>(StringComparer.OrdinalIgnoreCase)
            {
                { Resources.mechanicalRelayTypeItem, "mechanical" },
                { Resources.solidstateRelayTypeItem, "solidstate" }
            };

            sensingTypeItems = new List<string>() {
                Resources.lineSensingSensingTypeItem,
                Resources.ambientSensingSensingTypeItem
            };
            sensingTypeMap = new Dictionary<string, string>(StringComparer.OrdinalIgnoreCase)
            {
                { Resources.lineSensingSensingTypeItem, "line sensing" },
                { Resources.ambientSensingSensingTypeItem, "ambient sensing" }
            };

            sensorTypeItems = new List<string>()
            {
                Resources.RTDSensorTypeItem,
                Resources.OWRTDSensorTypeItem
            };
            sensorTypeMap = new Dictionary<string, string>(StringComparer.OrdinalIgnoreCase)
            {
                { Resources.RTDSensorTypeItem, "RTD" },
                { Resources.OWRTDSensorTypeItem, "OWRTD" }
            };

            deviceTypeItems = new List<string>()
            {
                Resources.DCMDeviceTypeItem,
                Resources.DH3DeviceTypeItem,
                Resources.DTMDeviceTypeItem,
                Resources.HMIDeviceTypeItem,
                Resources.IOMDeviceTypeItem
            };
            // Maps each localized device label to its short type token, for example the DH3 label
            // to "DH3".
            deviceTypeMap = new Dictionary<string, string>(StringComparer.OrdinalIgnoreCase)
            {
                { Resources.DCMDeviceTypeItem, "DCM" },
                { Resources.DH3DeviceTypeItem, "DH3" },
                { Resources.DTMDeviceTypeItem, "DTM" },
                { Resources.HMIDeviceTypeItem, "HMI" },
                { Resources.IOMDeviceTypeItem, "IOM" }
            };

            tripOnHighCurrentItems = new List<string>()
            {
                Resources.trueTripOnHighCurrentItem,
                Resources.falseTripOnHighCurrentItem
            };
            // Maps the two localized trip labels to booleans, so the choice is stored as true or
            // false rather than as text.
            tripOnHighCurrentMap = new Dictionary<string, bool>(StringComparer.OrdinalIgnoreCase)
            {
                { Resources.trueTripOnHighCurrentItem, true },
                { Resources.falseTripOnHighCurrentItem, false }
            };

            tripOnHighGroundCurrentItems = new List<string>()
            {
                Resources.trueTripOnHighGroundCurrentItem,
                Resources.falseTripOnHighGroundCurrentItem
            };
            tripOnHighGroundCurrentMap = new Dictionary<string, bool>(StringComparer.OrdinalIgnoreCase)
            {
                { Resources.trueTripOnHighGroundCurrentItem, true },
                { Resources.falseTripOnHighGroundCurrentItem, false }
            };

            tripOnHighTemperatureItems = new List<string>()
            {
                Resources.trueTripOnHighTemperatureItem,
                Resources.falseTripOnHighTemperatureItem
            };
            tripOnHighTemperatureMap = new Dictionary<string, bool>(StringComparer.OrdinalIgnoreCase)
            {
                { Resources.trueTripOnHighTemperatureItem, true },
                { Resources.falseTripOnHighTemperatureItem, false }
            };

            circuitEnabledItems = new List<string>()
            {
                Resources.disabledCircuitEnabledItem,
                Resources.heaterEnabledCircuitEnabledItem,
                Resources.heaterForcedOffCircuitEnabledItem,
                Resources.heaterForcedOnCircuitEnabledItem
            };
            // Example: choosing the heaterForcedOn label yields 5, not 3, even though it is fourth
            // in circuitEnabledItems; new states must take their code from here and not from the
            // list position.
            circuitEnabledMap = new Dictionary<string, int>(StringComparer.OrdinalIgnoreCase)
            {
                { Resources.disabledCircuitEnabledItem, 0 },
                { Resources.heaterEnabledCircuitEnabledItem, 1 },
                { Resources.heaterForcedOffCircuitEnabledItem, 9 },
                { Resources.heaterForcedOnCircuitEnabledItem, 5 }
            };

            // Used without an items list, so the two labels it accepts are defined only by this
            // map.
            ambientSensorMap = new Dictionary<string, bool>(StringComparer.OrdinalIgnoreCase)
            {
                { Resources.trueAmbientItem, true },
                { Resources.falseAmbientItem, false }
            };

            sensorModeItems = new List<string>()
            {
                Resources.standardModeItem,
                Resources.ambientModeItem,
                Resources.mode1ModeItem,
                Resources.mode2ModeItem,
                Resources.mode3ModeItem,
                Resources.mode4ModeItem
            };
            // The numbered mode labels map to named RtdMode values; for example, mode1ModeItem
            // becomes RtdMode.boilerMonitor and mode4ModeItem becomes RtdMode.limitControl.
            sensorModeMap = new Dictionary<string, RtdMode>(StringComparer.OrdinalIgnoreCase)
            {
                { Resources.standardModeItem, RtdMode.inLine },
                { Resources.ambientModeItem, RtdMode.ambient },
                { Resources.mode1ModeItem, RtdMode.boilerMonitor },
                { Resources.mode2ModeItem, RtdMode.alarmLimit },
                { Resources.mode3ModeItem, RtdMode.tripLimit },
                { Resources.mode4ModeItem, RtdMode.limitControl }
            };

            IOMForceOnItems = new List<string>()
            {
                Resources.trueIOMForceOnItem,
                Resources.falseIOMForceOnItem
            };
            // IOM force-on and load-shed each use a true/false label pair in the same way as the
            // trip maps.
            IOMForceOnMap = new Dictionary<string, bool>(StringComparer.OrdinalIgnoreCase)
            {
                { Resources.trueIOMForceOnItem, true },
                { Resources.falseIOMForceOnItem, false }
            };

            IOMLoadShedItems = new List<string>()
            {
                Resources.trueIOMLoadShedItem,
                Resources.falseIOMLoadShedItem
            };
            IOMLoadShedMap = new Dictionary<string, bool>(StringComparer.OrdinalIgnoreCase)
            {
                { Resources.trueIOMLoadShedItem, true },
                { Resources.falseIOMLoadShedItem, false }
            };

            // List of all circuit columns to display in Designer View:
            circuitDesignerViewColumns = new List<int>()
            {
                circuitNameColumn,
                controlTypeColumn,
                circuitEnabledColumn,
                areaColumn,
                ISOsColumn,
                maxTemperatureColumn,
                controlRTDsColumn,
                highCurrentAlarmColumn,
                highCurrentTripColumn,
                highGroundCurrentAlarmColumn,
                highGroundCurrentTripColumn,
                highTemperatureAlarmColumn,
                highTemperatureTripColumn,
                lowCurrentAlarmColumn,
                lowTemperatureAlarmColumn,
                maintainTemperatureColumn,
                nominalVoltageColumn,
                powerAtRTDFaultColumn,
                powerClampColumn,
                processTagColumn,
                relayTypeColumn,
                sensingTypeColumn,
                tripOnHighCurrentColumn,
                tripOnHighGroundCurrentColumn,
                tripOnHighTemperatureColumn,
                IOMForceOnColumn,
                IOMLoadShedColumn
            };

            // Specific circuit columns with leading zero enforcement:
            circuitLeadingZeroColumns = new List<int>()
            {
                circuitNameColumn,
                processTagColumn,
                areaColumn
            };

            // List of all circuit columns to display in Hardware View:
            circuitHardwareViewColumns = new List<int>()
            {
                circuitNameColumn,
                circuitCANAddressColumn,
                circuitCANSubAddressColumn
            };

            // List of all circuit columns that contain temperatures:
            temperatureColumns = new List<int>()
            {
                maxTemperatureColumn,
                highTemperatureAlarmColumn,
                highTemperatureTripColumn,
                lowTemperatureAlarmColumn,
                maintainTemperatureColumn
            };

            // Circuit columns that are read-only:
            circuitsReadOnlyColumns = new List<int>()
            {
                circuitIdColumn,
                ISOsColumn
            };

            // Circuit columns that are read-only when communication with controllers is valid:
            circuitsReadOnlyWhenDataValidColumns = new List<int>()
            {
                circuitCANAddressColumn
            };

            // Circuit columns that have in-place-editing disabled:
            circuitsInPlaceEditDisabledColumns = new List<int>();

            // Circuit columns where the clear operation is disabled:
            circuitsClearingDisabledColumns = new List<int>()
            {
                circuitIdColumn,
                circuitCANAddressColumn,
                circuitCANSubAddressColumn
            };

            // Double type columns:
            circuitsDoubleColumns = new List<int>()
            {
                maxTemperatureColumn,
                highCurrentAlarmColumn,
                highCurrentTripColumn,
                highGroundCurrentAlarmColumn,
                highGroundCurrentTripColumn,
                highTemperatureAlarmColumn,
                highTemperatureTripColumn,
                lowCurrentAlarmColumn,
                lowTemperatureAlarmColumn,
                maintainTemperatureColumn,
                powerAtRTDFaultColumn,
                powerClampColumn
            };

            // List of all sensor columns to display in Hardware View:
            sensorHardwareViewColumns = new List<int>()
            {
                sensorTypeColumn,
                sensorCANAddressColumn,
                sensorCANSubAddressColumn,
                sensorModeColumn
            };

            // List of all device columns to display in Hardware View:
            deviceHardwareViewColumns = new List<int>()
            {
                deviceTypeColumn,
                deviceCANAddressColumn
            };

            // List of all device columns that should be read-only:
            devicesReadOnlyColumns = new List<int>()
            {
                deviceIdColumn
            };

            // List of all sensor columns that should be read-only:
            sensorsReadOnlyColumns = new List<int>()
            {
                sensorIdColumn
            };

            // List of all device columns that should be read-only when communication with the controller is valid:
            devicesReadOnlyWhenDataValidColumns = new List<int>()
            {
                deviceTypeColumn
            };

            // List of all sensor columns that should be read-only when communication with the controller is valid:
            sensorsReadOnlyWhenDataValidColumns = new List<int>()
            {
                sensorTypeColumn,
                sensorCANAddressColumn,
                sensorCANSubAddressColumn
            };

            // List of device columns where the clear operation is disabled:
            devicesClearingDisabledColumns = new List<int>()
            {
                deviceIdColumn,
                deviceTypeColumn,
                deviceCANAddressColumn
            };

            // List of sensor columns where the clear operation is disabled:
            sensorsClearingDisabledColumns = new List<int>()
            {
                sensorIdColumn,
                sensorTypeColumn,
                sensorCANAddressColumn,
                sensorCANSubAddressColumn,
                sensorModeColumn
            };

            // Its order puts the ten general settings first, from controllerType to
            // maxCurrentWithHeaterOff, then the 25 per-circuit fields, which roughly follow
            // circuitDesignerViewColumns.
            excelVariables = new List<string>()
            {
                "controllerType",
                "panelName",
                "displayTemperatureUnits",
                "groundFaultSamplesBeforeTrip",
                "highCurrentAlarmDelayInMinutes",
                "selfTestIntervalInHours",
                "startUpDelayInMinutes",
                "temperatureAlarmDelayInMinutes",
                "wirelessRTDFaultTimeout",
                "maxCurrentWithHeaterOff",
                "circuitName",
                "controlType",
                "circuitEnabled",
                "circuitArea",
                "ISOCount",
                "controlBandInDegreesC",
                "controlRTDs",
                "highCurrentAlarmInAmps",
                "highCurrentTripInAmps",
                "highGroundCurrentAlarmInMilliamps",
                "highGroundCurrentTripInMilliamps",
                "highTemperatureAlarmInDegreesC",
                "highTemperatureTripInDegreesC",
                "lowCurrentAlarmInAmps",
                "lowTemperatureAlarmInDegreesC",
                "maintainTemperatureInDegreesC",
                "nominalVoltage",
                "powerAtRTDFaultInPercent",
                "powerClampInPercent",
                "processTag",
                "relayType",
                "sensingType",
                "tripOnHighCurrent",
                "tripOnHighGroundCurrent",
                "tripOnHighTemperature"
            };
        }

        /// <summary>
        /// Returns every selected path, or an empty list (never null) when the user cancels, so
        /// callers can check Count instead of testing for null.
        /// </summary>
        private List<string> showOpenFileDialog(string title, string filter, string fileName, bool multiselect, string defaultExt)
        {

            var trxDialog = new OpenFileDialog()
            {
                Title = title,
                Filter = filter,
                FileName = fileName,
                Multiselect = multiselect,
                DefaultExt = defaultExt
            };

            if (trxDialog.ShowDialog() == DialogResult.OK)
            {
                // FileNames holds a single entry when multiselect is false, so single- and
                // multi-file callers get the same shape.
                return new List<string>(trxDialog.FileNames);
            }

            return new List<string>();

        }

        /// <summary>
        /// With no path, it loads the built-in default package. Either way, it extracts the package
        /// and returns both deserialized parts as a tuple. Any failure (missing file, extraction
        /// error, or a JSON file that yields null) surfaces as an exception with a localized
        /// message where one applies, and the caller must handle it.
        /// </summary>
        private (Metadata, ControllerSettings) openConfigFile(string path = null)
        {
            // The same Package folder and file names are used by saveConfigFile, so a saved
            // package opens back to these exact paths.
            var directory = Path.Combine(applicationDataPath, "Package");

            var metadataPath = Path.Combine(directory, "meta.json");
            var configSettingsPath = Path.Combine(directory, "config.json");

            var metadata = new Metadata();
            var controllerSettings = new ControllerSettings();

            // if path is null, it means we want to load default settings:
            if (path == null)
            {
                // GetTempFileName creates an empty file and returns its path; the embedded
                // DefaultSettings bytes are then written into it, so the default package follows
                // the same extract-and-read path as a file chosen by the user.
                path = Path.GetTempFileName();
                File.WriteAllBytes(path, Resources.DefaultSettings);
            }

            try
            {

                // Checked before extraction so a missing file raises the localized not-found
                // message instead of a lower-level I/O error.
                if (!File.Exists(path))
                {
                    throw new Exception(Resources.fileNotFoundErrorMessage);
                }

                // Afterwards both JSON files are read from the root of directory, so the package
                // must contain meta.json and config.json at its top level.
                extractConfigFile(path, directory);

                metadata = readMetadaFile(metadataPath);
                // A null result from deserialization counts as an invalid file, so callers never
                // get a null Metadata back.
                if (metadata == null)
                {
                    throw new Exception(Resources.metadataFileInvalid);
                }

                // Read only after the metadata has passed its check; a null result raises the
                // config-file-invalid message.
                controllerSettings = readConfigFile(configSettingsPath);
                if (controllerSettings == null)
                {
                    throw new Exception(Resources.configFileInvalid);
                }

            }
            catch
            {
                throw;
            }

            // On success both items are non-null and come from the package just extracted.
            return (metadata, controllerSettings);

        }

        /// <summary>
        /// Starts a new configuration by reloading the default settings instead of building an
        /// empty one.
        /// </summary>
        private void fileNew()
        {
            loadDefaultSettings(false);
        }

        /// <summary>
        /// Thin wrapper around Json.DeserializeFile; openConfigFile checks the result for null.
        /// </summary>
        private Metadata readMetadaFile(string metadataPath)
        {
            return Json.DeserializeFile<Metadata>(metadataPath);
        }

        private ControllerSettings readConfigFile(string configSettingsPath)
        {
            return Json.DeserializeFile<ControllerSettings>(configSettingsPath);
        }

        /// <summary>
        /// Keeps showing the save dialog until the user picks a file name with no whitespace, or
        /// cancels. Returns string.Empty on cancel, which callers read as "do not save".
        /// </summary>
        private string showSaveDialog(string filter, string defaultFileName, string defaultExt)
        {

            var path = string.Empty;

            // After a rejected name the loop opens a new dialog, which starts again from
            // defaultFileName rather than the rejected name.
            while (path == string.Empty)
            {

                var trxDialog = new SaveFileDialog()
                {
                    Filter = filter,
                    FilterIndex = 1,
                    RestoreDirectory = true,
                    FileName = defaultFileName,
                    DefaultExt = defaultExt
                };

                // Cancel leaves path empty and breaks out, so the method returns string.Empty.
                if (trxDialog.ShowDialog() != DialogResult.OK)
                {
                    break;
                }

                // Only the file name is checked, not the folder: for example, a path under "C:\My
                // Files\" ending in "panel1.thrcfg" is accepted, while "panel 1.thrcfg" is
                // rejected because of its space.
                if (!Regex.Match(Path.GetFileName(trxDialog.FileName), @"\s").Success)
                {
                    path = trxDialog.FileName;
                }
                else
                {
                    MessageBox.Show(Resources.fileNameNotValidErrorMessage, Resources.applicationTitle, MessageBoxButtons.OK, MessageBoxIcon.Error);
                }

            }

            return path;

        }

        /// <summary>
        /// If the form still has the default file name, or saveAs is set, the user is asked for a
        /// path; otherwise the current file is overwritten. Config and metadata JSON are written
        /// into the Package folder, the folder is cleaned, and then it is archived to the target
        /// path. The title and the unsaved-changes state are updated only after the archive is
        /// written; on cancel only the cursor changes.
        /// </summary>
        private void saveConfigFile(bool saveAs = false)
        {

            cursorWait();

            var path = string.Empty;

            // A form still titled with the default file name has never been saved to a user path,
            // so it is treated like Save As.
            if (appTitleFileName == Resources.defaultFileName | saveAs)
            {
                // ".thrcfg" is added as the extension when the user types a name without one.
                path = showSaveDialog(Resources.configFileDialogFilter, Resources.defaultFileName, ".thrcfg");
            }
            else
            {
                path = appTitleFileName;
            }

            // An empty path means the user cancelled, so nothing is written and the title and
            // unsaved-changes state stay as they were.
            if (path != string.Empty)
            {

                // reset app title:
                appTitleFileName = path;

                // Create metadata files:
                var directory = Path.Combine(applicationDataPath, "Package");
                // Same folder and file names that openConfigFile reads, so a saved file opens back
                // the same way.
                var metadataPath = Path.Combine(directory, "meta.json");
                var configSettingsPath = Path.Combine(directory, "config.json");

                // The JSON files are written before cleanupPackageDirectory and
                // createThrcfgPackage run, so whatever remains in the folder after cleanup is what
                // goes into the archive.
                Json.SerializeToFile<ControllerSettings>(GetControllerSettings(), configSettingsPath);
                Json.SerializeToFile<Metadata>(GetMetadata(), metadataPath);

                // Cleanup Package directory:
                cleanupPackageDirectory();

                // Land files to .thrcfg file:
                createThrcfgPackage(path, directory);

                // reset app title:
                setApplicationTitle(appTitleFileName);

                // reset main form status:
                setFormChangeStatus(false);

            }

            // Runs on both the save and the cancel path, so the wait cursor set at the start is
            // always restored unless an exception escapes.
            cursorDefault();

        }

        /// <summary>
        /// TrimEnd removes every trailing asterisk before one is added back, so repeated true calls
        /// still leave a single one: "App - [x]*" stays "App - [x]*". A false call removes it and
        /// disables both Save controls.
        /// </summary>
        private void setFormChangeStatus(bool status)
        {

            if (status == true)
            {
                this.Text = this.Text.TrimEnd('*');
                this.Text += "*";
                saveToolStripButton.Enabled = true;
                saveToolStripItem.Enabled = true;
            }
            else
            {
                this.Text = this.Text.TrimEnd('*');
                saveToolStripButton.Enabled = false;
                saveToolStripItem.Enabled = false;
            }

            // Set last, after the title and the controls, so the flag always matches what the user
            // sees.
            isFormChanged = status;

        }

        /// <summary>
        /// Replaces the whole title, which also drops any unsaved-changes asterisk without
        /// resetting isFormChanged; saveConfigFile therefore calls setFormChangeStatus right after.
        /// </summary>
        private void setApplicationTitle(string path)
        {
            this.Text = Resources.applicationTitle + " - [" + path + "]";
            appTitleFileName = path;
        }

        /// <summary>
        /// Writes the folder as a tar archive inside a gzip stream at packagePath. RootPath is set
        /// to the source folder with forward slashes and no trailing slash, so entry names are
        /// stored relative to it. For example, "C:\Data\Package\" becomes "C:/Data/Package".
        /// </summary>
        private void createThrcfgPackage(string packagePath, string sourceDirectory)
        {

            // File.Create overwrites any existing file at packagePath, so saving to the current
            // file replaces it.
            var tarArchive = TarArchive.CreateOutputTarArchive(new GZipOutputStream(System.IO.File.Create(packagePath)));
            tarArchive.RootPath = sourceDirectory.Replace('\\', '/');
            // The trailing slash is removed so the root prefix matches entry paths the same way
            // whether or not the folder was given with one.
            if (tarArchive.RootPath.EndsWith("/"))
            {
                tarArchive.RootPath = tarArchive.RootPath.Remove(tarArchive.RootPath.Length - 1);
            }

            addDirectoryFilesToTar(tarArchive, sourceDirectory, true);

            // Closing the archive also closes the gzip stream and file underneath, which finishes
            // the compressed output; without it the package would be incomplete.
            tarArchive.Close();

        }

    }
}
