/*
 * Sets up the main form's workbook, toolbar buttons and context menus, then loads a configuration
 * package at startup from a command-line argument, later from paths sent through a pipe server, or
 * else the default settings. Each load path calls openConfigFile and then fillGenesisForm, and
 * afterwards sets the change status and the application title. If a load fails, the form falls
 * back to the defaults or to an empty form. Package files live under the user's ApplicationData
 * folder in "TraceNet Sync\Package" with an ISOs subfolder. The helpers here create and clean
 * those folders, check and unpack gzip-compressed tar packages, and write folders into a tar
 * archive. The last view mode is kept between runs in a text file in the same data folder.
 */
namespace Galvinia.TraceNetSync.Panel
{
    using ICSharpCode.SharpZipLib.GZip;
    using ICSharpCode.SharpZipLib.Tar;
    using MindFusion.Drawing;
    using MindFusion.Spreadsheet;
    using Newtonsoft.Json;
    using System;
    using System.Collections.Generic;
    using System.Drawing;
    using System.IO;
    using System.IO.Compression;
    using System.Linq;
    using System.Security.Cryptography;
    using System.Windows.Forms;

    public partial class Main : Form
    {

        private string appTitleFileName = string.Empty;
        private string currentViewMode = string.Empty;

        /// <summary>
        /// Each worksheet keeps its own last active row, and every one starts at
        /// Constants.InactiveRow.
        /// </summary>
        private int circuitsWorksheetLastActiveRow = Constants.InactiveRow;
        private int devicesWorksheetLastActiveRow = Constants.InactiveRow;
        private int sensorsWorksheetLastActiveRow = Constants.InactiveRow;

        /// <summary>
        /// The starting value matches the name given to the Circuits sheet in the constructor.
        /// </summary>
        private string lastActiveWorksheet = "Circuits";

        /// <summary>
        /// Starts at -1, which is outside any valid row index.
        /// </summary>
        private int draggedFromIndex = -1;

        /// <summary>
        /// loadDefaultSettings overwrites this with the settings it loads, so after a successful
        /// default load it holds those settings.
        /// </summary>
        private ControllerSettings defaultValues = new ControllerSettings();

        /// <summary>
        /// Math.Min(20, 19) evaluates to 19, so this limit is always 19, and DTMMaxCount below is
        /// always 50.
        /// </summary>
        public readonly int IOMMaxCount = Math.Min(20, 19);

        public readonly int DTMMaxCount = Math.Min(50, 60);

        /// <summary>
        /// The context menu items are created empty here, and the constructor sets their text,
        /// image and click handler.
        /// </summary>
        private ToolStripMenuItem addSpreadsheetContextMenuItem = new ToolStripMenuItem();

        private ToolStripMenuItem viewSpreadsheetContextMenuItem = new ToolStripMenuItem();

        private ToolStripMenuItem removeSpreadsheetContextMenuItem = new ToolStripMenuItem();

        private ToolStripMenuItem addRTDsToCircuitMenuItem = new ToolStripMenuItem();

        private ToolStripMenuItem editControlRTDsMenuItem = new ToolStripMenuItem();

        private ToolStripMenuItem removeControlRTDsMenuItem = new ToolStripMenuItem();

        // dictionary <code,names>
        private Dictionary<int, List<string>> ISOs = new Dictionary<int, List<string>>();

        // dictionary <deviceId,SensorConnection>
        private Dictionary<int, List<SensorConnection>> controlRTDs = new Dictionary<int, List<SensorConnection>>();

        private string metadataVersion = string.Empty;
        private string metadataThrcfgVersion = string.Empty;
        private string metadataCreated = string.Empty;

        /// <summary>
        /// Holds the degree Celsius sign as the starting unit text.
        /// </summary>
        private string currentUnit = "\u00B0C";

        /// <summary>
        /// One MistyRose brush is created per form and kept for error backgrounds rather than being
        /// built for each cell.
        /// </summary>
        private MindFusion.Drawing.Brush cellErrorBackground = new MindFusion.Drawing.SolidBrush(Color.MistyRose);

        public Main()
        {
            InitializeComponent();

            // Setting the default thread cultures makes en-US number and date formatting apply to
            // threads that don't set their own culture, whatever the machine's regional settings
            // are.
            var customCulture = new System.Globalization.CultureInfo("en-us");
            System.Globalization.CultureInfo.DefaultThreadCurrentCulture = customCulture;
            System.Globalization.CultureInfo.DefaultThreadCurrentUICulture = customCulture;

            // ISOsPath sits inside the Package folder, so the cleanup methods below must keep the
            // ISOs subfolder when they clear Package.
            this.applicationDataPath = Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData),
                "TraceNet Sync");
            this.ISOsPath = Path.Combine(this.applicationDataPath, "Package", "ISOs");

            InitializeCollections();

            // The sheets are added in the order Devices, Circuits, Sensors, and this order sets
            // their tab order in the view.
            this.devicesWorksheet = this.workbook1.Worksheets.Add("Devices");
            this.circuitsWorksheet = this.workbook1.Worksheets.Add("Circuits");
            this.sensorsWorksheet = this.workbook1.Worksheets.Add("Sensors");

            // Set the workbook view properties
            this.workbookView1.DrawFilledCellBorders = true;
            this.workbookView1.ShowHiddenHeaderIndicators = false;
            this.workbookView1.AllowAutoFill = false;

            // Register worksheet event handlers
            this.workbook1.WorksheetCellChanged += new EventHandler<MindFusion.Spreadsheet.CellChangedEventArgs>(this.OnCellChanged);
            this.workbook1.WorksheetCellsCleared += new EventHandler<MindFusion.Spreadsheet.WorksheetEventArgs>(this.OnCellCleared);
            this.workbook1.WorksheetCellChanging += new EventHandler<MindFusion.Spreadsheet.CellValidationEventArgs>(this.OnCellChanging);

            this.workbookView1.ActiveCellChanged += new EventHandler(this.workbookView1_ActiveCellChanged);
            this.workbookView1.CellClicked += workbookView1_CellClicked;
            this.workbookView1.ActiveWorksheetChanged += new EventHandler(this.workbookView1_ActiveWorksheetChanged);
            this.workbookView1.SelectionChanged += new EventHandler(this.workbookView1_SelectionChanged);
            this.workbookView1.RowsMoved += workbookView1_RowsMoved;
            this.workbookView1.RowsMoving += workbookView1_RowsMoving;

            this.KeyDown += this.Main_KeyDown;

            // Set the workbook view properties
            this.workbookView1.ShowResizeHeaderToolTips = false;
            this.workbookView1.ShowHeaders = true;
            this.workbookView1.ShowTabs = true;
            this.workbookView1.AllowTabEdit = false;   // Prevent sheet name editing via tabs
            this.workbookView1.AllowTabReorder = false;    // Prevent sheet reordering via tabs
            this.workbookView1.Dock = DockStyle.Fill;

            // the view mode buttons
            designerViewToolStripButton.Click += this.viewModeButton_Click;  // Click event handler is the same for all three view mode buttons
            hardwareViewToolStripButton.Click += this.viewModeButton_Click;  // Click event handler is the same for all three view mode buttons
            networkingViewToolStripButton.Click += this.viewModeButton_Click;  // Click event handler is the same for all three view mode buttons

            // Context menu items: CIRCUITS spreadsheet

            // Add/Remove control ISOs
            this.addSpreadsheetContextMenuItem.Text = Properties.Resources.addSpreadsheetContextMenu;
            this.addSpreadsheetContextMenuItem.Image = Properties.Resources.AddItem_16x16;
            this.addSpreadsheetContextMenuItem.Click += this.addSpreadsheetContextMenuItem_Click;

            this.viewSpreadsheetContextMenuItem.Text = Properties.Resources.viewSpreadsheetContextMenu;
            this.viewSpreadsheetContextMenuItem.Image = Properties.Resources.Image_16x16;
            this.viewSpreadsheetContextMenuItem.Click += this.viewSpreadsheetContextMenuItem_Click;

            this.removeSpreadsheetContextMenuItem.Text = Properties.Resources.removeISOsSpreadsheetContextMenu;
            this.removeSpreadsheetContextMenuItem.Image = Properties.Resources.DeleteList_16x16;
            this.removeSpreadsheetContextMenuItem.Click += this.removeSpreadsheetContextMenuItem_Click;

            // Add/Remove control RTDs
            this.addRTDsToCircuitMenuItem.Text = Properties.Resources.addRTDsToCircuitMenuItem;
            this.addRTDsToCircuitMenuItem.Image = Properties.Resources.AddItem_16x16;
            this.addRTDsToCircuitMenuItem.Click += this.addRTDsToCircuitMenuItem_Click;

            this.editControlRTDsMenuItem.Text = Properties.Resources.editControlRTDsMenuItem;
            this.editControlRTDsMenuItem.Image = Properties.Resources.Edit_16x16;
            this.editControlRTDsMenuItem.Click += this.addRTDsToCircuitMenuItem_Click;  

            this.removeControlRTDsMenuItem.Text = Properties.Resources.removeControlRTDsMenuItem;
            this.removeControlRTDsMenuItem.Image = Properties.Resources.DeleteList_16x16;
            this.removeControlRTDsMenuItem.Click += this.removeControlRTDsMenuItem_Click;

            this.circuitsWorksheet.FrozenColumnCount = 2;  // Freeze the first two columns

            // The pipe server is started at the end of the constructor, so the workbook, sheets
            // and handlers already exist before any path can arrive through PipeServerCallback.
            PipeServer pipeServer = new PipeServer();
            pipeServer.Callback += PipeServerCallback;
            pipeServer.Start();
        }

        private void Main_Load(object sender, EventArgs e)
        {
            // The package folders are created or cleaned first, before anything else on load
            // touches them.
            refreshDefaultDirectories();

            GetLocalStrings();

            // The stored value is a toolbar button name, and updateView receives it unchanged.
            this.currentViewMode = this.getLastViewModeFromFile();
            this.updateView(this.currentViewMode);

            // The form starts out marked as unchanged, so the first default load in Form1_Shown
            // doesn't prompt the user to save.
            this.setFormChangeStatus(false);
        }

        private void Form1_Shown(Object sender, System.EventArgs e)
        {
            // The form is disabled while the startup load runs, and DoEvents lets it repaint in
            // that state before the load blocks the UI thread.
            this.Enabled = false;
            Application.DoEvents();

            string[] commandLineArgs = System.Environment.GetCommandLineArgs();
            // Index 0 is the program itself, so a package path is only present when there are at
            // least two entries, and only the first argument is used.
            if (commandLineArgs.Length > 1)
            {
                string path = commandLineArgs[1];
                try 
                { 
                    var (metadata, settings) = this.openConfigFile(path);
                    this.fillGenesisForm(metadata, settings);
                    this.setApplicationTitle(Properties.Resources.defaultFileName);
                    // An imported package counts as unsaved work, so the form is marked changed
                    // even though it was just loaded, and the title shows the default file name
                    // instead of the package path.
                    this.setFormChangeStatus(true);
                    string est = Properties.Resources.ImportOnStartUp;
                    string esc = Properties.Resources.ImportOnStartUpTitle;
                    System.Windows.Forms.MessageBox.Show(est,esc,MessageBoxButtons.OK,MessageBoxIcon.Information);
                }
                catch(Exception ex)
                {
                    this.setFormChangeStatus(false);
                    MessageBox.Show(string.Format(Properties.Resources.cannotLoadPackageErrorMessage, Environment.NewLine, Environment.NewLine, ex.Message), Properties.Resources.applicationTitle, MessageBoxButtons.OK, MessageBoxIcon.Error);
                    // Passing true makes loadDefaultSettings show its information message after
                    // this error message.
                    this.loadDefaultSettings(true);
                }
            }
            else
            {
                // With no argument, the defaults load silently.
                this.loadDefaultSettings();
            }
            
            this.Enabled = true;
        }

        private void PipeServerCallback(Object sender, PipeServerResponse response)
        {
            // The pipe message is treated as the path of a package to import.
            string configFilePath = response.Message;

            bool formFilling = false;
            try 
            {
                // The package is opened before the user is asked anything, so a file that can't be
                // opened reports its error without a prompt and leaves the current form untouched.
                var (metadata, settings) = this.openConfigFile(configFilePath);
                // With unsaved changes there are three choices: Cancel keeps the current form, Yes
                // saves and then imports, and No imports and discards the changes.
                if (isFormChanged)
                {
                    DialogResult dialogResult = MessageBox.Show(
                        Properties.Resources.ImportFromCompuTraceWithSave, 
                        Properties.Resources.ImportFromCompuTraceTitle, 
                        MessageBoxButtons.YesNoCancel, 
                        MessageBoxIcon.Question
                    );
                    if (dialogResult == DialogResult.Cancel)
                    {
                        return;
                    }
                    if (dialogResult == DialogResult.Yes)
                    {
                        this.saveConfigFile(false);
                    }
                }
                else
                {
                    DialogResult dialogResult = MessageBox.Show(
                        Properties.Resources.ImportFromCompuTrace, 
                        Properties.Resources.ImportFromCompuTraceTitle,
                        MessageBoxButtons.YesNo, 
                        MessageBoxIcon.Question
                    );
                    // Without unsaved changes, only Yes continues to the import.
                    if (dialogResult == DialogResult.No)
                    {
                        return;
                    }
                }
                formFilling = true;
                this.fillGenesisForm(metadata, settings);
                this.setApplicationTitle(Properties.Resources.defaultFileName);
                this.setFormChangeStatus(true);
            }
            catch (Exception ex)
            {
                // Only a failure while the form is being filled clears the change flag and
                // reloads the defaults; a package that can't be opened leaves the current work.
                if (formFilling)
                    this.setFormChangeStatus(false);
                MessageBox.Show(string.Format(Properties.Resources.cannotLoadCompuTracePackageErrorMessage, Environment.NewLine, Environment.NewLine, ex.Message), Properties.Resources.applicationTitle,  MessageBoxButtons.OK, MessageBoxIcon.Error);
                if (formFilling)
                    this.loadDefaultSettings(true);
            }
        }
        private string getLastViewModeFromFile()
        {
            string filePath = Path.Combine(this.applicationDataPath, "lastViewMode.txt");

            if (File.Exists(filePath)) 
            {
                // Spaces and line breaks are trimmed, which removes the line ending that
                // writeLastViewModeToFile adds.
                return File.ReadAllText(filePath).Trim(new char[] { ' ', '\r', '\n' });
            }
            else
            {
                // With no saved file, the designer view button name is the default.
                return "designerViewToolStripButton";
            }
        }

        private void writeLastViewModeToFile(string lastView)
        {
            string filePath = Path.Combine(this.applicationDataPath, "lastViewMode.txt");
            // File.CreateText replaces any earlier file, so only the latest view mode is kept.
            using (StreamWriter sw = File.CreateText(filePath)) 
            {
                sw.WriteLine(lastView);
            }
        }

        /// <summary>
        /// Method to load default settings when launching panel without thrcfg
        /// </summary>
        private void loadDefaultSettings(bool showMessage = false)
        {
            try
            {
                // null is passed instead of a package path, and the result is used as the default
                // configuration.
                var (metadata, settings) = this.openConfigFile(null);
                // With unsaved changes the user may save first; answering No discards them,
                // because the defaults load either way.
                if (isFormChanged)
                {
                    // new configuration, must save or abandon
                    if (MessageBox.Show(Properties.Resources.fileNewSaveMessage, Properties.Resources.applicationTitle, MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                    {
                        // save configuration
                        this.saveConfigFile(false);
                    }
                }

                // defaultValues is only replaced after openConfigFile has succeeded.
                defaultValues = settings;
                this.fillGenesisForm(metadata, settings);
                this.setApplicationTitle(Properties.Resources.defaultFileName);
                if (showMessage)
                {
                    MessageBox.Show(Properties.Resources.defaultSettingsLoadedInformationMessage, Properties.Resources.applicationTitle, MessageBoxButtons.OK, MessageBoxIcon.Information);
                }
            }
            catch (Exception ex)
            {
                // If the defaults can't be loaded, the form is cleared with cell and control
                // change handlers suspended between beginInit and endInit. The form is then marked
                // unchanged and given the default title, so an empty form remains.
                suspendOnCellClearedEventHandler(true);
                suspendOnCellChangedEventHandler(true);
                suspendControlsOnChangedEventHandlers(true);
                beginInit();
                this.clearGenesisForm();
                suspendOnCellClearedEventHandler(false);
                suspendOnCellChangedEventHandler(false);
                suspendControlsOnChangedEventHandlers(false);
                endInit();

                setFormChangeStatus(false);
                setApplicationTitle(Properties.Resources.defaultFileName);

                MessageBox.Show(string.Format(Properties.Resources.cannotLoadDefaultSettingsErrorMessage, Environment.NewLine,Environment.NewLine, ex.Message), Properties.Resources.applicationTitle, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        private void extractConfigFile(string configFilePath, string destinationFolder)
        {
            // The whole archive is read once to check the entry paths before anything is written,
            // so a bad entry throws before any file is extracted.
            this.checkConfigFileEntryPaths(configFilePath, destinationFolder);

            // Setup the readers
            Stream inStream = File.OpenRead(configFilePath);
            // The file is opened a second time here, because the check above closed its own
            // streams.
            Stream gzipStream = new GZipInputStream(inStream);
            TarArchive tarArchive = TarArchive.CreateInputTarArchive(gzipStream);

            try
            {
                tarArchive.ExtractContents(destinationFolder);
            }
            finally
            {
                // The streams are closed from the outermost reader to the file stream, and this
                // also runs when extraction throws.
                tarArchive.Close();
                gzipStream.Close();
                inStream.Close();
            }
        }

        private void checkConfigFileEntryPaths(string configFilePath, string destinationFolder)
        {
            // Trailing separators are removed so that rootPath can be compared for equality.
            // rootPrefix adds exactly one separator, so a sibling folder such as "Package2"
            // doesn't pass as inside "Package".
            string rootPath = Path.GetFullPath(destinationFolder).TrimEnd(Path.DirectorySeparatorChar, Path.AltDirectorySeparatorChar);
            string rootPrefix = rootPath + Path.DirectorySeparatorChar;

            using (Stream inStream = File.OpenRead(configFilePath))
            using (Stream gzipStream = new GZipInputStream(inStream))
            using (TarInputStream tarInput = new TarInputStream(gzipStream))
            {
                TarEntry entry;
                // Only entry names are checked; the loop ends when GetNextEntry returns null at
                // the end of the archive.
                while ((entry = tarInput.GetNextEntry()) != null)
                {
                    string name = entry.Name;
                    // A rooted entry name has its root removed, so that Combine below joins it
                    // under rootPath instead of returning the absolute path.
                    if (Path.IsPathRooted(name))
                    {
                        name = name.Substring(Path.GetPathRoot(name).Length);
                    }
                    name = name.Replace('/', Path.DirectorySeparatorChar);

                    // For example, with rootPath "C:\Data\Package", the entry "config.json"
                    // resolves to "C:\Data\Package\config.json" and passes, while "../x.json"
                    // resolves to "C:\Data\x.json" and throws. An entry that resolves to rootPath
                    // itself is also allowed.
                    string fullPath = Path.GetFullPath(Path.Combine(rootPath, name)).TrimEnd(Path.DirectorySeparatorChar, Path.AltDirectorySeparatorChar);
                    // The comparison ignores case, which matches how Windows paths compare.
                    if (!string.Equals(fullPath, rootPath, StringComparison.OrdinalIgnoreCase)
                        && !fullPath.StartsWith(rootPrefix, StringComparison.OrdinalIgnoreCase))
                    {
                        throw new InvalidDataException("Archive entry points outside the package folder: " + entry.Name);
                    }
                }
            }
        }

        private void cleanupPackageDirectory()
        {
            string packageDirectoryPath = Path.Combine(this.applicationDataPath, "Package");

            DirectoryInfo isosDirectoryInfo = new DirectoryInfo(this.ISOsPath);
            DirectoryInfo packageDirectoryInfo = new DirectoryInfo(packageDirectoryPath);

            // refreshDefaultDirectories method doesn't throw if this.ISOsPath folder doesn't exists, so isosDirectoryInfo.Exists could be false
            if (isosDirectoryInfo.Exists)
            {
                // Every subfolder of ISOs is deleted with all of its contents.
                foreach (DirectoryInfo subdirectory in isosDirectoryInfo.EnumerateDirectories())
                {
                    Directory.Delete(subdirectory.FullName, true);
                }

                foreach (FileInfo file in isosDirectoryInfo.GetFiles())
                {
                    // Only files with the exact extension ".png" are kept, because the comparison
                    // is case-sensitive, so a file ending in ".PNG" is deleted.
                    if (file.Extension != ".png")
                    {
                        file.Delete();
                    }
                }
            }

            // refreshDefaultDirectories method doesn't throw if packageDirectoryPath folder doesn't exists, so packageDirectroryInfo.Exists could be false
            if (packageDirectoryInfo.Exists)
            {
                // delete all but ISOs folder and its files
                foreach (DirectoryInfo subdirectory in packageDirectoryInfo.EnumerateDirectories())
                {
                    // The ISOs subfolder is skipped here because the block above has already
                    // cleaned it.
                    if (subdirectory.Name != "ISOs")
                    {
                        Directory.Delete(subdirectory.FullName, true);
                    }
                }

                // delete all but config.json and meta.json
                foreach (FileInfo file in packageDirectoryInfo.GetFiles())
                {
                    // Only files with exactly these names are kept, because this comparison is
                    // also case-sensitive.
                    if (file.Name != "config.json"
                     && file.Name != "meta.json")
                    {
                        file.Delete();
                    }
                }
            }
        }

        private void addDirectoryFilesToTar(TarArchive tarArchive, string sourceDirectory, bool recurse)
        {
            // Files in a folder are written before its subfolders.
            TarEntry tarEntry = null;

            // Write files to archive
            foreach (string filename in Directory.GetFiles(sourceDirectory))
            {
                // Each file gets an entry built from its path on disk, and the archive's own
                // settings decide the stored name.
                tarEntry = TarEntry.CreateEntryFromFile(filename);

                tarArchive.WriteEntry(tarEntry, true);
            }

            // Recurse
            if (recurse)
            {
                foreach (string directory in Directory.GetDirectories(sourceDirectory))
                {
                    // A folder entry is written with recurse set to false. Its contents are then
                    // added by the recursive call below, so every file is written once.
                    tarEntry = TarEntry.CreateEntryFromFile(directory); 
                    tarArchive.WriteEntry(tarEntry, false);

                    addDirectoryFilesToTar(tarArchive, directory, recurse);
                }
            }
        }


        /// <summary>
        /// delete temporary files extracted when installation
        /// </summary>
        private void refreshDefaultDirectories()
        {
            // we need to delete temporary files extracted when installation
            // for our cnf file, we need the folders

            string packageDirectoryPath = Path.Combine(this.applicationDataPath, "Package");
            // Any failure stops the remaining steps and only shows a message, so startup continues
            // even when the folders couldn't be prepared.
            try
            {
                // create default directories   
                if (!Directory.Exists(this.ISOsPath))
                {
                    // CreateDirectory also creates the missing Package parent, so on a first run
                    // the Package check below finds the folder and takes its cleaning branch with
                    // no files to delete.
                    Directory.CreateDirectory(this.ISOsPath);
                }
                else
                {
                    // we only clean the ISOs directory if it does exist 
                    this.CleanISOsDirectory();
                }
                
                // Only files directly in Package are deleted here. Its subfolders, including ISOs,
                // are kept.
                if (!Directory.Exists(packageDirectoryPath))                
                {
                    Directory.CreateDirectory(packageDirectoryPath);
                }
                else
                {
                    // we only need to clean the temporary package directory if it does exist 
                    DirectoryInfo directoryInfo = new DirectoryInfo(packageDirectoryPath);

                    // clean all files in current package directory
                    foreach (FileInfo file in directoryInfo.GetFiles())
                    {
                        // Files such as config.json and meta.json left from a previous session are
                        // removed here as well.
                        file.Delete();
                    }
                }             
            }
            catch (Exception ex)
            {
                MessageBox.Show(Properties.Resources.err_dir_create_error + ex.Message);
            }
        }

        /// <summary>
        /// cleans all files in ISOs directory
        /// </summary>
        private void CleanISOsDirectory()
        {
            // Only files directly in ISOs are deleted, and subfolders are kept. GetFiles throws if
            // the folder is missing, so this method is only called after the folder is known to
            // exist.
            DirectoryInfo ISOsDirectoryInfo = new DirectoryInfo(this.ISOsPath);

            // clean all files in ISOs default directory
            foreach (FileInfo file in ISOsDirectoryInfo.GetFiles())
            {
                file.Delete();
            }
        }
    }
}
