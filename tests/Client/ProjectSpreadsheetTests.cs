/*
 * Drives the main design form's spreadsheet view through the same handlers a user triggers: the
 * toolbar toggle, the cell context menu, and the view's private EnterData, all reached by
 * reflection. WithOpenProject creates a project in the spreadsheet catalog, loads it into a
 * context and shows the form, then passes the form, the context and an agent factory to the test's
 * lambda. Sheet shows the spreadsheet, and Menu selects one cell, right-clicks it and clicks a
 * named menu item. Results are read from the Segment objects tagged on worksheet rows and from the
 * context's project. Column visibility is static on ProjectSpreadsheet, so every test that changes
 * it restores the list it read, in a finally.
 */
using System;
using System.Globalization;
using System.Linq;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using DevExpress.XtraBars;
using Galvinia.Client.Main;
using Galvinia.Client.Main.ProjectPanelControls;
using Galvinia.Client.Model;
using Galvinia.Collaboration.Client;
using Galvinia.Common.Base;
using Galvinia.Common.Base.Metadata.MetadataItems;
using Galvinia.Common.BizLib.PhysicsProvider;
using Galvinia.Common.DomainObjects.DataHelpers;
using Galvinia.Common.DomainObjects.DataObjects;
using Galvinia.Common.DomainObjects.DataStores;
using Galvinia.Tests.Database;
using MindFusion.Spreadsheet;
using Xunit;

namespace Galvinia.Tests.Client
{
    /// <summary>The main form's spreadsheet view, driven through its toolbar buttons, context menu and cell entries.</summary>
    [Collection("Database")]
    public class ProjectSpreadsheetTests
    {
        /// <summary>
        /// Connection string of the spreadsheet catalog, read once the script has run for this
        /// instance.
        /// </summary>
        readonly string connectionString;
        /// <summary>
        /// Static, so every test, and every agent that newAgent makes, acts as the same user.
        /// </summary>
        static readonly Guid userId = Guid.NewGuid();
        /// <summary>
        /// Created by whichever test runs first and reused by all later ones; tests also call it
        /// directly to save and reload their project.
        /// </summary>
        static IAgent sharedAgent;
        public ProjectSpreadsheetTests(DatabaseFixture fixture)
        {
            // xUnit builds a new instance for each test, so the script runs before every test and
            // must exit with 0.
            Assert.Equal(0, fixture.Run(out _, "/all", "/catalog:CompuTraceSpreadsheet"));
            using (var c = fixture.Open("CompuTraceSpreadsheet")) connectionString = c.ConnectionString;
        }

        /// <summary>
        /// Reflection helpers for private instance members; a misspelt name makes the lookup return
        /// null, and the following call then throws a NullReferenceException.
        /// </summary>
        static object Field(object o, string name) => o.GetType().GetField(name, BindingFlags.NonPublic | BindingFlags.Instance).GetValue(o);
        static object Call(object o, string name, params object[] args) => o.GetType().GetMethod(name, BindingFlags.NonPublic | BindingFlags.Instance).Invoke(o, args);

        /// <summary>Runs the test on a new project open in the main design form, as the selector opens it.</summary>
        void WithOpenProject(Action<MainDesignForm, DomainObjectHeatTraceContext, Func<IAgent>> test)
        {
            var factory = new DataStoreFactory(connectionString);
            // The same user id as the shared agent, so agents made later see the shared agent's
            // projects as their user's.
            var user = new UserInformation(userId, "designer", "Designer", "S-1-5-21-3", null);
            // Each call makes a new local agent on a fresh application data store; the tests use
            // it to reopen a saved project independently of the shared agent.
            Func<IAgent> newAgent = () => new AgentFactory(null, user).CreateLocalAgent(factory, factory.GetNewApplicationDataStore(connectionString, false));
            // One agent for the class: a second local agent of the same user doesn't create projects (foreign key).
            var agent = sharedAgent ?? (sharedAgent = newAgent());
            var culture = Thread.CurrentThread.CurrentCulture;
            Thread.CurrentThread.CurrentCulture = new CultureInfo("en-US");
            try
            {
                // The random six-character suffix keeps project numbers apart, since every test
                // adds a project to the same catalog for the same user.
                var project = new Project(agent.DataStore, agent.CurrentUser) { ProjectName = "Sheet", ProjectNumber = "S-" + Guid.NewGuid().ToString("N").Substring(0, 6), Unit = agent.CurrentUser.DefaultUnit, DateEntered = DateTime.Today, LastModified = DateTime.UtcNow };
                // The project is created, then loaded so the agent's data store holds it, before
                // the context is built on its ID and initialized.
                agent.CreateProject(project);
                agent.LoadProject(project.ProjectID);
                var context = new DomainObjectHeatTraceContext(agent, project.ProjectID, new PhysicsContext(agent.DataStore, agent.DataStore));
                context.Initialize();
                // The form is disposed after the test body returns; the culture is restored only
                // after that.
                using (var form = new MainDesignForm(context))
                {
                    // Shown so that its controls exist and its handlers run as they would for a
                    // user.
                    form.Show();
                    test(form, context, newAgent);
                }
            }
            finally { Thread.CurrentThread.CurrentCulture = culture; }
        }

        /// <summary>The spreadsheet, shown by the toolbar's toggle as a user shows it.</summary>
        static ProjectSpreadsheet Sheet(MainDesignForm form)
        {
            ((BarButtonItem)Field(form, "m_btnToggleExcelView")).PerformClick();
            // Processes the messages the toggle queued before the control is looked up; Single
            // fails if there is no spreadsheet, or more than one.
            Application.DoEvents();
            return form.Controls.GetChildrenOfType<ProjectSpreadsheet>().Single();
        }

        /// <summary>A right click on a cell (the view selects it first), then a context-menu item.</summary>
        static void Menu(ProjectSpreadsheet sheet, int column, int row, string item)
        {
            var view = (WorkbookView)Field(sheet, "m_workbookView");
            // A one-cell selection at the given column and row, matching what the view does on a
            // right click.
            view.Selection.Set(column, row, column, row);
            // Calls the private click handler directly with a right-button event at 5,5.
            // Afterwards, the named item must be enabled, or the test fails with the item's name.
            Call(sheet, "M_workbookView_CellClicked", view, new CellMouseEventArgs(view.ActiveWorksheet.Cells[column, row], MouseButtons.Right, 5, 5));
            var menu = (ContextMenuStrip)Field(sheet, "cellContextMenu");
            var menuItem = (ToolStripMenuItem)Field(sheet, item);
            Assert.True(menuItem.Enabled, item);
            menuItem.PerformClick();
            // Closed, so the menu doesn't stay open into the next call.
            menu.Close();
        }

        /// <summary>
        /// Finds a column index by title, reading line breaks in a title as spaces, so a title
        /// split over two lines matches its one-line form. Only the leading columns that carry a
        /// Tag are searched, and First throws if none matches.
        /// </summary>
        static int Column(Worksheet worksheet, string title) => worksheet.Columns.TakeWhile(c => c.Tag != null).First(c => c.Title.Replace(Environment.NewLine, " ") == title).Index;

        [Fact]
        public void ToolbarTogglesTheSpreadsheetAndTheGridResizerTheSplitter()
        {
            WithOpenProject((form, context, newAgent) =>
            {
                var tabs = (DevExpress.XtraTab.XtraTabControl)Field(form, "m_tabProject");
                var splitter = (DevExpress.XtraEditors.SplitContainerControl)Field(form, "m_spltMainDesign");
                var resizer = (BarButtonItem)Field(form, "m_btnGridResizer");
                // A fixed size, so the splitter positions asserted below are reproducible.
                form.Size = new System.Drawing.Size(1580, 980);
                ((BarButtonItem)Field(form, "m_btnToggleExcelView")).PerformClick();
                // The toggle switches to the second tab page and enables the grid resizer.
                Assert.Equal(1, tabs.SelectedTabPageIndex);
                Assert.True(resizer.Enabled);
                Assert.Equal(458, splitter.SplitterPosition);
                // The first click gives the grid nearly the whole height, and the second restores
                // the earlier splitter position.
                resizer.PerformClick();
                Assert.True(splitter.SplitterPosition < 50, "the grid takes the height: " + splitter.SplitterPosition);
                resizer.PerformClick();
                Assert.Equal(458, splitter.SplitterPosition);
                ((BarButtonItem)Field(form, "m_btnToggleExcelView")).PerformClick();
                // Toggling again returns to the first page and disables the resizer.
                Assert.Equal(0, tabs.SelectedTabPageIndex);
                Assert.False(resizer.Enabled);
            });
        }

        [Fact]
        public void ContextMenuAddsCircuitsAndSegmentsShownColumnsFillAndDeleteRemovesACircuit()
        {
            WithOpenProject((form, context, newAgent) =>
            {
                var sheet = Sheet(form);
                var worksheet = ((WorkbookView)Field(sheet, "m_workbookView")).ActiveWorksheet;
                // Each click on a new row adds one circuit of one segment there, so rows 0 and 1
                // hold Circuit 1 and Circuit 2.
                Menu(sheet, 1, 0, "addCircuitContextMenuItem");
                Menu(sheet, 1, 1, "addCircuitContextMenuItem");
                Assert.Equal(new[] { "Circuit 1", "Circuit 2" }, context.ProjectDataStore.Project.ActiveCircuits().Select(c => c.CircuitName).OrderBy(n => n).ToArray());
                Assert.Equal("Circuit 1", (worksheet.Rows[0].Tag as Segment).Circuit.CircuitName);
                Assert.Equal("Circuit 2", (worksheet.Rows[1].Tag as Segment).Circuit.CircuitName);

                // The display-column form's OK hands its choice to SetColumnVisibility: a shown column fills with the rows' values.
                var pipeSize = Column(worksheet, "Pipe Size");
                var visibility = ProjectSpreadsheet.GetColumnVisibility().ToList();
                try
                {
                    // Showing the column fills its cells with the rows' values; Pipe Size shows
                    // the segment's nominal diameter, parsed here with the invariant culture.
                    ProjectSpreadsheet.SetColumnVisibility(new[] { new ColumnVisibility { Title = "Pipe Size", IsVisible = true } });
                    Assert.False(worksheet.Columns[pipeSize].IsHidden);
                    Assert.Equal((worksheet.Rows[0].Tag as Segment).PipeSize.NominalDiameter, Convert.ToDouble(worksheet.Cells[pipeSize, 0].Value.ToString(), CultureInfo.InvariantCulture));
                    ProjectSpreadsheet.SetColumnVisibility(new[] { new ColumnVisibility { Title = "Pipe Size", IsVisible = false } });
                    Assert.True(worksheet.Columns[pipeSize].IsHidden);
                }
                finally { ProjectSpreadsheet.SetColumnVisibility(visibility); }

                // Add segment splices a second segment into the row's circuit: it takes the next row.
                Menu(sheet, 1, 1, "addSegmentContextMenuItem");
                var second = ((Segment)worksheet.Rows[1].Tag).Circuit;
                Assert.Equal(2, second.Segments.Count());
                Assert.Same(second, ((Segment)worksheet.Rows[2].Tag).Circuit);

                // A circuit another user owns is claimed from the menu.
                second.CircuitOwner.User = new User { WindowsUserSecurityIdentifier = "S-1-5-21-99" };
                Menu(sheet, 1, 1, "claimCircuitToolStripMenuItem");
                Assert.True(second.IsOwnedByUser(context.CurrentUser));

                // Deleting Circuit 1 moves Circuit 2's two segments up to rows 0 and 1, and row 2
                // is left with no tag.
                Menu(sheet, 1, 0, "deleteCircuitContextMenuItem");
                Assert.Equal(new[] { "Circuit 2" }, context.ProjectDataStore.Project.ActiveCircuits().Select(c => c.CircuitName).ToArray());
                Assert.Equal("Circuit 2", (worksheet.Rows[0].Tag as Segment).Circuit.CircuitName);
                Assert.Same(second, (worksheet.Rows[1].Tag as Segment).Circuit);
                Assert.Null(worksheet.Rows[2].Tag);
            });
        }

        /// <summary>A save that gives the context a new data store (as a server project's sync does: the agent's store
        /// holds the project loaded again) leaves the rows on the saved project's objects, so an entry reaches them.</summary>
        [Fact]
        public void RowsFollowTheDataStoreASaveGivesTheContext()
        {
            WithOpenProject((form, context, newAgent) =>
            {
                var sheet = Sheet(form);
                var view = (WorkbookView)Field(sheet, "m_workbookView");
                var worksheet = view.ActiveWorksheet;
                Menu(sheet, 1, 0, "addCircuitContextMenuItem");
                Menu(sheet, 1, 1, "addCircuitContextMenuItem");
                // The shared agent saves the project and loads it again, so its data store now
                // holds new objects for the same project.
                sharedAgent.SaveProject(context.ProjectDataStore.Project);
                sharedAgent.LoadProject(context.ProjectDataStore.Project.ProjectID);

                // SaveChanges gives the context the agent's reloaded store; the rows must now be
                // tagged with that store's segments.
                context.SaveChanges();

                var circuits = context.ProjectDataStore.Project.ActiveCircuits().ToList();
                // Rows 0 and 1 carry the single segments of the circuits now in the context, in
                // the order those circuits are listed.
                Assert.Equal(circuits.Select(c => c.Segments.Single()), new[] { 0, 1 }.Select(r => worksheet.Rows[r].Tag));
                Assert.Null(worksheet.Rows[2].Tag);
                // The entry goes through the view's private EnterData for row 0's Voltage cell,
                // with false as the last argument.
                view.GetType().GetMethod("EnterData", BindingFlags.NonPublic | BindingFlags.Instance)
                    .Invoke(view, new object[] { worksheet.Cells[Column(worksheet, "Voltage"), 0], "208", false });
                Assert.Equal(208, ((Segment)worksheet.Rows[0].Tag).Circuit.Voltage);
                // The circuits list was read after the save, so this shows the entry reached the
                // reloaded objects.
                Assert.Contains(circuits, c => c.Voltage == 208);
            });
        }

        [Fact]
        public void CellEntriesReachTheCircuitAndSegmentAreSavedAndReadOnlyCellsRefuse()
        {
            WithOpenProject((form, context, newAgent) =>
            {
                var sheet = Sheet(form);
                var view = (WorkbookView)Field(sheet, "m_workbookView");
                var worksheet = view.ActiveWorksheet;
                Menu(sheet, 1, 0, "addCircuitContextMenuItem");
                // The new circuit's segment is tagged on row 0, where each entry below is made.
                var segment = (Segment)worksheet.Rows[0].Tag;
                // What the view does with a user's entry when the editor closes.
                Func<string, string, bool> enter = (title, text) => (bool)view.GetType().GetMethod("EnterData", BindingFlags.NonPublic | BindingFlags.Instance)
                    .Invoke(view, new object[] { worksheet.Cells[Column(worksheet, title), 0], text, false });

                Assert.True(enter("Voltage", "240"));
                Assert.True(enter("Pipe Length", "55"));
                Assert.Equal(240, segment.Circuit.Voltage);
                Assert.Equal(55, segment.PipeLength);

                // A value the circuit's rules refuse keeps its message on the cell.
                Assert.True(enter("Voltage", "-5"));
                Assert.NotNull(worksheet.Cells[Column(worksheet, "Voltage"), 0].Annotation);
                Assert.True(enter("Voltage", "230"));
                Assert.Null(worksheet.Cells[Column(worksheet, "Voltage"), 0].Annotation);

                // Heater voltage is never editable: the entry is refused and nothing changes.
                var visibility = ProjectSpreadsheet.GetColumnVisibility().ToList();
                try
                {
                    ProjectSpreadsheet.SetColumnVisibility(new[] { new ColumnVisibility { Title = "Heater Voltage", IsVisible = true } });
                    // The cell's data is taken before the refused entry and compared after it, so
                    // the cell is shown to be unchanged.
                    var before = worksheet.Cells[Column(worksheet, "Heater Voltage"), 0].Data;
                    Assert.False(enter("Heater Voltage", "99"));
                    Assert.Equal(before, worksheet.Cells[Column(worksheet, "Heater Voltage"), 0].Data);
                }
                finally { ProjectSpreadsheet.SetColumnVisibility(visibility); }

                // The agent's save that SaveChanges makes (the panels' rebind that follows it is theirs, not the sheet's).
                sharedAgent.SaveProject(context.ProjectDataStore.Project);
                var reopened = newAgent();
                reopened.LoadProject(context.ProjectDataStore.Project.ProjectID);
                var saved = reopened.DataStore.Project.ActiveCircuits().Single();
                Assert.Equal(230, saved.Voltage);
                Assert.Equal(55, saved.Segments.Single().PipeLength);
            });
        }

        [Fact]
        public void LookedUpCellsOfferTheirListAndAnEntryFromItReachesTheSegmentCircuitAndConnection()
        {
            WithOpenProject((form, context, newAgent) =>
            {
                var sheet = Sheet(form);
                var view = (WorkbookView)Field(sheet, "m_workbookView");
                var worksheet = view.ActiveWorksheet;
                var visibility = ProjectSpreadsheet.GetColumnVisibility().ToList();
                try
                {
                    // These columns are made visible so that their cells can be picked from below.
                    ProjectSpreadsheet.SetColumnVisibility(new[] { "Analysis Type", "Installation Method" }.Select(t => new ColumnVisibility { Title = t, IsVisible = true }));
                    Menu(sheet, 1, 0, "addCircuitContextMenuItem");
                    var segment = (Segment)worksheet.Rows[0].Tag;
                    // The user picks an entry of the cell's drop-down list other than the one shown.
                    Func<string, string> pick = title =>
                    {
                        var cell = worksheet.Cells[Column(worksheet, title), 0];
                        // The validation list is one comma-separated string; the first entry that
                        // differs from the shown value is picked, so every pick is a real change.
                        var entry = cell.Validation.First.Split(',').First(e => e != cell.Value?.ToString());
                        Assert.True((bool)view.GetType().GetMethod("EnterData", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(view, new object[] { cell, entry, false }));
                        return entry;
                    };

                    // Each pick lands on its own object: the pipe size and insulation on the
                    // segment, the analysis type on the circuit, and the installation method on
                    // the connection.
                    Assert.Equal(pick("Pipe Size"), segment.PipeSize.NominalDiameter.ToString());
                    Assert.Equal(pick("Insulation Inner Layer Type"), segment.PipeTouchingInsulationType.InsulationTypeName);
                    Assert.Equal(pick("Analysis Type"), segment.Circuit.AnalysisType.AnalysisTypeName);
                    Assert.Equal(pick("Installation Method"), segment.Connection.InstallationMethod.InstallationMethodName);

                    // A thickness is picked first, so that clearing the pipe size below has a
                    // thickness to clear.
                    pick("Insulation Inner Layer Thickness");
                    // A typed entry the list doesn't hold clears the choice, and the cell keeps the rule's message.
                    var pipeSize = worksheet.Cells[Column(worksheet, "Pipe Size"), 0];
                    // 7 is not in the Pipe Size list: EnterData still returns true, the segment's
                    // pipe size becomes null, and the cell gets an annotation.
                    Assert.True((bool)view.GetType().GetMethod("EnterData", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(view, new object[] { pipeSize, "7", false }));
                    Assert.Null(segment.PipeSize);
                    Assert.NotNull(pipeSize.Annotation);
                    // That cleared the insulation thickness too: once a pipe size is chosen again, its list is offered.
                    Assert.Equal(pick("Pipe Size"), segment.PipeSize.NominalDiameter.ToString());
                    Assert.Null(pipeSize.Annotation);
                    // The thickness list is offered again once the pipe size is set, and the
                    // picked thickness reaches the segment.
                    Assert.Equal(pick("Insulation Inner Layer Thickness"), segment.PipeTouchingInsulationDimension.Thickness.ToString());
                }
                finally { ProjectSpreadsheet.SetColumnVisibility(visibility); }
            });
        }

        /// <summary>"User Selects Heater Family" YES on the new (parallel) heater, then heater style Series: the family cell
        /// offers the series family of the circuit's standards class instead of the parallel ones it offered before.</summary>
        [Fact]
        public void FamilyCellOffersTheFamiliesOfTheHeaterStyle()
        {
            WithOpenProject((form, context, newAgent) =>
            {
                var sheet = Sheet(form);
                var view = (WorkbookView)Field(sheet, "m_workbookView");
                var worksheet = view.ActiveWorksheet;
                var visibility = ProjectSpreadsheet.GetColumnVisibility().ToList();
                try
                {
                    ProjectSpreadsheet.SetColumnVisibility(new[] { "Heater Style", "User Selects Heater Family (Y/N)", "Heater Family Selection" }.Select(t => new ColumnVisibility { Title = t, IsVisible = true }));
                    Menu(sheet, 1, 0, "addCircuitContextMenuItem");
                    Func<string, string, bool> enter = (title, text) => (bool)view.GetType().GetMethod("EnterData", BindingFlags.NonPublic | BindingFlags.Instance)
                        .Invoke(view, new object[] { worksheet.Cells[Column(worksheet, title), 0], text, false });

                    // Family selection is turned on before the style changes, so the family cell
                    // already holds a list that the switch to Series must replace.
                    Assert.True(enter("User Selects Heater Family (Y/N)", "YES"));
                    Assert.True(enter("Heater Style", "Series"));

                    // Only the first entry of the new list is compared with the expected family.
                    Assert.Equal("MIQ_2S_300", worksheet.Cells[Column(worksheet, "Heater Family Selection"), 0].Validation.First);
                }
                finally { ProjectSpreadsheet.SetColumnVisibility(visibility); }
            });
        }

        [Fact]
        public void DesignCircuitFromTheMenuDesignsIt()
        {
            WithOpenProject((form, context, newAgent) =>
            {
                var sheet = Sheet(form);
                var worksheet = ((WorkbookView)Field(sheet, "m_workbookView")).ActiveWorksheet;
                Menu(sheet, 1, 0, "addCircuitContextMenuItem");
                var circuit = ((Segment)worksheet.Rows[0].Tag).Circuit;
                // A circuit that has just been added has not been designed.
                Assert.NotEqual(e_CircuitDesignStatus.CircuitHasBeenDesigned, circuit.DesignStatusEnumValue);
                Menu(sheet, 1, 0, "designCircuitContextMenuItem");
                // After Design from the menu, the status is no longer NotDesigned, whatever the
                // design's outcome.
                Assert.NotEqual(e_CircuitDesignStatus.NotDesigned, circuit.DesignStatusEnumValue);
            });
        }

        /// <summary>File > Import From Line List with the spreadsheet shown: the imported circuits get their rows at once,
        /// and one designs (Ctrl+D) before a save.</summary>
        [Fact]
        public void LineListImportShowsItsCircuitsAsRowsAndOneDesignsBeforeASave()
        {
            WithOpenProject((form, context, newAgent) =>
            {
                var sheet = Sheet(form);
                var worksheet = ((WorkbookView)Field(sheet, "m_workbookView")).ActiveWorksheet;
                // The form gets an empty action as its callback.
                var import = new Galvinia.Client.Main.Dialogs.ImportLineListForm(context, () => { });
                import.LineListFilename = Galvinia.Tests.BizLib.LineListImporterTests.WriteLineList(
                    new object[] { "Circuit Name", "Segment Name", "Pipe Length", "Maintenance Temp" },
                    new object[] { "HT-1", "S1", 30, 40 },
                    new object[] { "HT-2", "S1", 50, 40 });
                // Mono posts every WinForms context's callbacks to the thread that made the first one, which need not be
                // this test's: the worker's progress and completion go to a context this loop runs (a control made
                // meanwhile would install a WinForms one).
                var posted = new PostedCallbacks();
                // The test's own context is installed and WinForms auto-install is switched off,
                // so the worker's callbacks are posted here; both settings are restored in
                // finally.
                var previous = SynchronizationContext.Current;
                SynchronizationContext.SetSynchronizationContext(posted);
                WindowsFormsSynchronizationContext.AutoInstall = false;
                try
                {
                    // Starts the import as the button does; the loading runs on the form's
                    // BackgroundWorker.
                    Call(import, "m_btnImportLineList_Click", null, EventArgs.Empty);
                    // While the worker is busy, this thread pumps window messages and runs the
                    // callbacks posted to it, so progress and completion run on this thread.
                    while (((System.ComponentModel.BackgroundWorker)Field(import, "m_bwLoadingProcess")).IsBusy) { Application.DoEvents(); posted.Run(); }
                }
                finally { WindowsFormsSynchronizationContext.AutoInstall = true; SynchronizationContext.SetSynchronizationContext(previous); }

                // Rows 0 and 1 show the imported circuits without a save; ?. turns an untagged row
                // into null, so the assert reports it rather than throwing.
                Assert.Equal(new[] { "HT-1", "HT-2" }, new[] { 0, 1 }.Select(r => (worksheet.Rows[r].Tag as Segment)?.Circuit.CircuitName));
                var circuit = ((Segment)worksheet.Rows[0].Tag).Circuit;
                // The analysis type is set before designing.
                circuit.AnalysisType = EnumAccessors.GetEntity(e_AnalysisType.TemperatureMaintenance, context.ReferenceDataStore);
                Assert.True(form.DesignCircuit(circuit));
                Assert.True(circuit.HasSuccessfulDesign);
            });
        }

        /// <summary>Calculate Power Point on a 3000-long circuit whose design fails: answered Yes, the circuit is split into
        /// parts that design, each with its bill of materials, linked to it, and the spreadsheet shows them as rows.</summary>
        [Fact]
        public void CalculatePowerPointSplitsAFailingCircuitIntoRowsThatDesign()
        {
            WithOpenProject((form, context, newAgent) =>
            {
                var sheet = Sheet(form);
                var worksheet = ((WorkbookView)Field(sheet, "m_workbookView")).ActiveWorksheet;
                Menu(sheet, 1, 0, "addCircuitContextMenuItem");
                var circuit = ((Segment)worksheet.Rows[0].Tag).Circuit;
                // Temperature maintenance, a user-selected BSX cable family and a 3000 pipe length
                // give a circuit whose design fails, as the split expects.
                circuit.AnalysisType = EnumAccessors.GetEntity(e_AnalysisType.TemperatureMaintenance, context.ReferenceDataStore);
                circuit.Connections.Single().CableFamily = context.ReferenceDataStore.CableFamilies.Single(f => f.CableFamilyName == "BSX");
                circuit.Connections.Single().IsCableFamilyUserSelected = true;
                circuit.Segments.Single().PipeLength = 3000;
                context.ChangeActiveSegment(circuit.Segments.Single());     // as the click on its row makes it the active cell

                // The split's confirmation is answered Yes by the timer in SplitByMenu.
                SplitByMenu(form, sheet);

                Assert.False(circuit.HasSuccessfulDesign);
                // The parts are the active circuits whose ParentCircuitID is the original's ID;
                // there must be at least two.
                var parts = context.ProjectDataStore.Project.ActiveCircuits().Where(c => c.ParentCircuitID == circuit.ID).ToList();
                Assert.True(parts.Count >= 2, parts.Count.ToString());
                Assert.All(parts, p => Assert.True(p.HasSuccessfulDesign, p.CircuitName));
                // Each part's single segment has a bill-of-materials entry with a cable part.
                Assert.All(parts, p => Assert.Contains(p.Segments.Single().BillOfMaterialsEntries, e => e.CablePartID != null));
                // The parts' lengths add up to the original 3000, so no pipe length is lost in the
                // split.
                Assert.Equal(3000, parts.Sum(p => p.Segments.Single().PipeLength));
                // Rows 1 onward hold the parts; both sides are ordered by name, because only their
                // set is asserted, not the row order.
                Assert.Equal(parts.OrderBy(p => p.CircuitName), Enumerable.Range(1, parts.Count).Select(r => (worksheet.Rows[r].Tag as Segment)?.Circuit).OrderBy(p => p?.CircuitName));
            });
        }

        /// <summary>Keeps the callbacks posted to it till the test runs them on its own thread.</summary>
        sealed class PostedCallbacks : SynchronizationContext
        {
            readonly System.Collections.Concurrent.ConcurrentQueue<Action> callbacks = new System.Collections.Concurrent.ConcurrentQueue<Action>();
            /// <summary>
            /// Post only queues the callback; nothing runs until Run is called on the test's
            /// thread.
            /// </summary>
            public override void Post(SendOrPostCallback d, object state) => callbacks.Enqueue(() => d(state));
            /// <summary>
            /// Drains the queue, including callbacks posted while earlier ones run.
            /// </summary>
            public void Run() { while (callbacks.TryDequeue(out var callback)) callback(); }
        }

        /// <summary>The confirmation is answered Yes.</summary>
        static void SplitByMenu(MainDesignForm form, ProjectSpreadsheet sheet)
        {
            // The confirmation blocks inside the menu click, so a timer on this thread's message
            // loop checks every 300 ms for a button captioned Yes, with any & markers stripped, on
            // open forms other than the main one, and clicks it.
            var timer = new System.Windows.Forms.Timer { Interval = 300 };
            timer.Tick += (s, e) => Application.OpenForms.Cast<Form>().Where(f => f != form)
                .SelectMany(f => f.Controls.OfType<Button>()).FirstOrDefault(b => b.Text.Replace("&", "") == "Yes")?.PerformClick();
            timer.Start();
            // The timer is disposed in finally, so it can't answer a later dialog.
            try { Menu(sheet, 1, 0, "calculatePowerPointContextMenuItem"); }
            finally { timer.Dispose(); }
        }

        /// <summary>A second split of the same circuit: its parts take free names instead of the first parts' "-1".. names,
        /// which the refresh after the split keys the user's circuits by.</summary>
        [Fact]
        public void CalculatePowerPointTwiceNamesTheSecondPartsApart()
        {
            WithOpenProject((form, context, newAgent) =>
            {
                var sheet = Sheet(form);
                var worksheet = ((WorkbookView)Field(sheet, "m_workbookView")).ActiveWorksheet;
                Menu(sheet, 1, 0, "addCircuitContextMenuItem");
                var circuit = ((Segment)worksheet.Rows[0].Tag).Circuit;
                circuit.AnalysisType = EnumAccessors.GetEntity(e_AnalysisType.TemperatureMaintenance, context.ReferenceDataStore);
                circuit.Connections.Single().CableFamily = context.ReferenceDataStore.CableFamilies.Single(f => f.CableFamilyName == "BSX");
                circuit.Connections.Single().IsCableFamilyUserSelected = true;
                circuit.Segments.Single().PipeLength = 3000;
                context.ChangeActiveSegment(circuit.Segments.Single());

                SplitByMenu(form, sheet);
                // The active segment is set again on the original circuit before the second split.
                context.ChangeActiveSegment(circuit.Segments.Single());
                SplitByMenu(form, sheet);

                var parts = context.ProjectDataStore.Project.ActiveCircuits().Where(c => c.ParentCircuitID == circuit.ID).ToList();
                // Every part name across both splits is distinct.
                Assert.Equal(parts.Count, parts.Select(p => p.CircuitName).Distinct().Count());
                // The first split's parts use the circuit name followed by -1, -2 and so on.
                Assert.Contains(parts, p => p.CircuitName == circuit.CircuitName + "-1");
                // Exactly half of the parts use the name-hyphen pattern, which means the second
                // split's parts took other, free names.
                Assert.True(parts.Count(p => p.CircuitName.StartsWith(circuit.CircuitName + "-")) * 2 == parts.Count, string.Join(", ", parts.Select(p => p.CircuitName)));
            });
        }
    }
}
