/*
 * Tests the new-project wizard against a catalog the fixture builds. Some tests fill a project's
 * configuration directly and check, by querying the database, that SaveNewProject wrote a row for
 * each collection. Others show the wizard, set its private controls through reflection, move
 * between pages with SetNextPage, and call the private Finish handler, then read the private
 * Project property. Each test builds its own agent with NewAgent under its own user name, and the
 * constructor fixes the thread culture to en-US.
 */
using System;
using System.Globalization;
using System.Linq;
using System.Threading;
using System.Windows.Forms;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraWizard;
using Galvinia.Client.Main.CustomControls;
using Galvinia.Client.Main.Dialogs;
using Galvinia.Client.Main.TagDefinitionComponentControl;
using Galvinia.Collaboration.Client;
using static Galvinia.Common.DomainObjects.DataObjects.DataObjectUtilities;
using Galvinia.Common.Base.Metadata.MetadataItems;
using Galvinia.Common.DomainObjects.DataObjects;
using Galvinia.Common.DomainObjects.DataStores;
using Galvinia.Tests.Database;
using Xunit;

namespace Galvinia.Tests.Client
{
    /// <summary>The new-project wizard's pages as the client runs them: the pages' own controls, then the agent's save at Finish.</summary>
    [Collection("Database")]
    public class NewProjectWizardTests
    {
        readonly string connectionString;
        public NewProjectWizardTests(DatabaseFixture fixture)
        {
            // The fixture's run must exit with 0 before the connection string is taken.
            Assert.Equal(0, fixture.Run(out _, "/all", "/catalog:CompuTraceWizard"));
            using (var c = fixture.Open("CompuTraceWizard")) connectionString = c.ConnectionString;
            Thread.CurrentThread.CurrentCulture = new CultureInfo("en-US");
        }

        /// <summary>
        /// Each call makes a user with a new Guid and the given name, and returns a local agent
        /// over an application data store on the test catalog.
        /// </summary>
        IAgent NewAgent(string user)
        {
            var factory = new DataStoreFactory(connectionString);
            var userInformation = new UserInformation(Guid.NewGuid(), user, user, "S-1-5-21-37-" + user, null);
            return new AgentFactory(null, userInformation).CreateLocalAgent(factory, factory.GetNewApplicationDataStore(connectionString, false));
        }

        [Fact]
        public void FinishSavesWhatTheAdvancedPagesSet()
        {
            var agent = NewAgent("advanced");
            var store = agent.ReferenceDataStore;
            // The project is built on the reference data store with its required name, number,
            // unit and dates set.
            var project = new Project(store, agent.CurrentUser) { ProjectName = "Plant Delta", ProjectNumber = "D-400", Unit = agent.CurrentUser.DefaultUnit, DateEntered = DateTime.Today, LastModified = DateTime.UtcNow };
            var cfg = project.ProjectConfiguration;
            // Reference data for the project's unit and agency is loaded before the default
            // component and the default catalog parts are read.
            store.LoadReferenceByProjectData(project.Unit, project.ElectricalStandardsAgency);
            project.AddDefaultComponent(store);
            // The requirement below uses parts[2] and parts[6], so at least seven default parts
            // must be selectable.
            var parts = store.DefaultSelectableCatalogParts.ToList();
            cfg.CustomBomEntries.Add(new BillOfMaterialsCustomEntry { BillOfMaterialsCustomEntryID = Guid.NewGuid(), CatalogNumber = "CUST-1", PartNumber = "P-9001", Description = "Heat shrink sleeve" });
            cfg.ProjectDefaultTagNames.Add(new ProjectDefaultTagName { ProjectDefaultTagNameID = Guid.NewGuid(), ProjectID = project.ProjectID, DefaultTagFieldID = 15, DefaultTagFormat = "AJB-[Circuit Reference]" });
            // A requirement of 2 per 3 parent parts, rounded up.
            cfg.CatalogPartExtraRequirements.Add(new ProjectCatalogPartExtraRequirement { ProjectCatalogPartExtraRequirementID = Guid.NewGuid(), ParentCatalogPartID = parts[2].SelectableCatalogPartID, RequiredCatalogPartID = parts[6].SelectableCatalogPartID, Numerator = 2, Denominator = 3, RoundUp = true });
            cfg.SelectableCatalogParts.Add(new SelectableCatalogPart { SelectableCatalogPartID = Guid.NewGuid(), SelectableCatalogPartDisplayName = "My Splice", CatalogNumber = "CC-SPL-1", PartNumber = "PN-77", ComponentField = store.ComponentFieldTypes.First(f => f.ComponentFieldID == 3), Project = project });
            cfg.CircuitReferenceDrawings.Add(new CircuitReferenceDrawing { CircuitReferenceDrawingID = Guid.NewGuid(), Number = "DWG-101", Revision = "B", Received = DateTime.Today, UserReferenceDrawingType = "P&ID", Project = project });

            agent.SaveNewProject(project);

            using (var c = new System.Data.SqlClient.SqlConnection(connectionString))
            {
                c.Open();
                // Runs a query with @p bound to the project's ID and returns the first column of
                // the first row.
                Func<string, object> scalar = sql => { using (var cmd = new System.Data.SqlClient.SqlCommand(sql, c)) { cmd.Parameters.AddWithValue("@p", project.ProjectID); return cmd.ExecuteScalar(); } };
                Assert.Equal("CUST-1", scalar("SELECT CatalogNumber FROM BillOfMaterialsCustomEntry WHERE ProjectID = @p"));
                Assert.Equal("AJB-[Circuit Reference]", scalar("SELECT DefaultTagFormat FROM ProjectDefaultTagName WHERE ProjectID = @p"));
                // The value is converted before comparing, so the assertion doesn't depend on the
                // column's CLR type.
                Assert.Equal(3, Convert.ToInt32(scalar("SELECT Denominator FROM ProjectCatalogPartExtraRequirement WHERE ProjectID = @p")));
                Assert.Equal("PN-77", scalar("SELECT PartNumber FROM SelectableCatalogPart WHERE ProjectID = @p"));
                Assert.Equal("DWG-101", scalar("SELECT Number FROM CircuitReferenceDrawing WHERE ProjectID = @p"));
            }
        }
        [Fact]
        public void LineListOfTheWelcomePageMakesItsCircuitsAtFinish()
        {
            // Writes a line list file with a header row and two circuits and returns its path.
            var path = Galvinia.Tests.BizLib.LineListImporterTests.WriteLineList(
                new object[] { "Circuit Name", "Segment Name", "Pipe Length" },
                new object[] { "HT-301", "S1", 40 },
                new object[] { "HT-302", "S1", 60 });
            using (var wizard = new NewProjectWizard(NewAgent("linelist")))
            using (var timer = new System.Windows.Forms.Timer { Interval = 300 })
            {
                // Local helper that reads a private field of the wizard, cast to T.
                T Field<T>(string name) => (T)typeof(NewProjectWizard).GetField(name, System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance).GetValue(wizard);
                var control = wizard.Controls.OfType<WizardControl>().Single();
                wizard.Show();
                // Ticks the import box and sets the file on the welcome page, then moves past it
                // with Next.
                Field<DevExpress.XtraEditors.CheckEdit>("m_chkDisplayImportLineList").Checked = true;
                Field<DevExpress.XtraEditors.ButtonEdit>("m_filepickerLineList").EditValue = path;
                control.SetNextPage();
                // A failed import shows its message: closed here.
                timer.Tick += (s, e) => Application.OpenForms.Cast<Form>().Where(f => f != wizard).ToList().ForEach(f => f.Close());
                // Closes any other form every 300 ms, so a failed import's message can't block the
                // Finish call.
                timer.Start();
                var finish = new System.ComponentModel.CancelEventArgs();
                // Calls the Finish handler directly; Cancel staying false means Finish went
                // through.
                typeof(NewProjectWizard).GetMethod("m_wcNewProject_FinishClick", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance).Invoke(wizard, new object[] { control, finish });
                var project = (Project)typeof(NewProjectWizard).GetProperty("Project", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance).GetValue(wizard);
                Assert.False(finish.Cancel);
                // Circuit names are sorted so the assertion doesn't depend on import order.
                Assert.Equal(new[] { "HT-301", "HT-302" }, project.Circuits.Select(c => c.CircuitName).OrderBy(n => n));
            }
        }

        /// <summary>Import ticked with a file, Next, Back, unticked, Next, Finish: no line list is imported.</summary>
        [Fact]
        public void LineListUntickedAfterGoingBackMakesNoCircuitsAtFinish()
        {
            var path = Galvinia.Tests.BizLib.LineListImporterTests.WriteLineList(new object[] { "Circuit Name", "Segment Name", "Pipe Length" }, new object[] { "HT-401", "S1", 40 });
            using (var wizard = new NewProjectWizard(NewAgent("untick")))
            {
                T Field<T>(string name) => (T)typeof(NewProjectWizard).GetField(name, System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance).GetValue(wizard);
                var control = wizard.Controls.OfType<WizardControl>().Single();
                wizard.Show();
                var box = Field<DevExpress.XtraEditors.CheckEdit>("m_chkDisplayImportLineList");
                box.Checked = true;
                Field<DevExpress.XtraEditors.ButtonEdit>("m_filepickerLineList").EditValue = path;
                control.SetNextPage();
                // Back to the first page, where the box is unticked after a file was chosen and
                // the page was left once.
                control.SelectedPage = control.Pages.First();
                box.Checked = false;
                control.SetNextPage();
                typeof(NewProjectWizard).GetMethod("m_wcNewProject_FinishClick", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance).Invoke(wizard, new object[] { control, new System.ComponentModel.CancelEventArgs() });
                var project = (Project)typeof(NewProjectWizard).GetProperty("Project", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance).GetValue(wizard);
                // With the box unticked at Finish, no circuit may be made from the file.
                Assert.Empty(project.Circuits);
            }
        }

        [Fact]
        public void AdvancedPagesFollowTheBoxAndTheSetting()
        {
            using (var wizard = new NewProjectWizard(NewAgent("pages")))
            {
                var control = wizard.Controls.OfType<WizardControl>().Single();
                T Field<T>(string name) => (T)typeof(NewProjectWizard).GetField(name, System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance).GetValue(wizard);
                wizard.Show();
                // With the advanced box unticked, Next from the advanced page goes straight to
                // completion.
                control.SelectedPage = Field<BaseWizardPage>("m_wpAdvancedConfiguration");
                control.SetNextPage();
                Assert.Same(Field<BaseWizardPage>("m_wpCompletion"), control.SelectedPage);

                control.SelectedPage = Field<BaseWizardPage>("m_wpAdvancedConfiguration");
                // With the box ticked, Next goes to the custom bill-of-materials page instead.
                Field<CheckBox>("cb_UseAdvanceConfig").Checked = true;
                control.SetNextPage();
                Assert.Same(Field<BaseWizardPage>("m_wpCustomBoMEntries"), control.SelectedPage);

                // With the hideAdvancedConfig field set, Next from the design-defaults page skips
                // to completion.
                typeof(NewProjectWizard).GetField("hideAdvancedConfig", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance).SetValue(wizard, true);
                control.SelectedPage = Field<BaseWizardPage>("m_wpDesignDefaults");
                control.SetNextPage();
                Assert.Same(Field<BaseWizardPage>("m_wpCompletion"), control.SelectedPage);
            }
        }

        [Fact]
        public void TagNamesTheAdvancedPagesAddCarryTheFieldTheExportWrites()
        {
            using (var wizard = new NewProjectWizard(NewAgent("tagfields")))
            {
                var control = wizard.Controls.OfType<WizardControl>().Single();
                T Field<T>(string name) => (T)typeof(NewProjectWizard).GetField(name, System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance).GetValue(wizard);
                wizard.Show();
                // Ticking advanced and going Next from its page fills the project's default tag
                // names.
                Field<CheckBox>("cb_UseAdvanceConfig").Checked = true;
                control.SelectedPage = Field<BaseWizardPage>("m_wpAdvancedConfiguration");
                control.SetNextPage();
                var tags = ((Project)typeof(NewProjectWizard).GetProperty("Project", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance).GetValue(wizard)).ProjectConfiguration.ProjectDefaultTagNames;
                Assert.NotEmpty(tags);
                // Each tag name's stored field ID must match the ID of the tag field it refers to.
                Assert.All(tags, t => Assert.Equal(t.DefaultTagFieldID, t.DefaultTagField.ID));
            }
        }

        /// <summary>Advanced ticked, Next past the tag page without its Defaults, Finish: the project's circuit designs (Ctrl+D).</summary>
        [Fact]
        public void ProjectWhoseTagPageWasBoundWithoutDefaultsDesignsACircuit()
        {
            var agent = NewAgent("nodefaults");
            Project project;
            using (var wizard = new NewProjectWizard(agent))
            {
                var control = wizard.Controls.OfType<WizardControl>().Single();
                T Field<T>(string name) => (T)typeof(NewProjectWizard).GetField(name, System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance).GetValue(wizard);
                wizard.Show();
                Field<CheckBox>("cb_UseAdvanceConfig").Checked = true;
                control.SelectedPage = Field<BaseWizardPage>("m_wpAdvancedConfiguration");
                control.SetNextPage();
                // The project is read from the wizard and given the name and number the save
                // requires.
                project = (Project)typeof(NewProjectWizard).GetProperty("Project", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance).GetValue(wizard);
                project.ProjectName = "Plant Echo";
                project.ProjectNumber = "E-500";
            }
            // Saved after the wizard is disposed, then loaded into a heat-trace context.
            Assert.True(agent.SaveNewProject(project).IsSuccessful);
            agent.LoadProject(project.ProjectID);
            var context = new Galvinia.Client.Model.DomainObjectHeatTraceContext(agent, project.ProjectID, new Galvinia.Common.BizLib.PhysicsProvider.PhysicsContext(agent.DataStore, agent.DataStore));
            context.Initialize();
            var circuit = context.CreateCircuit();
            // The circuit needs an analysis type, here temperature maintenance, to validate and be
            // designed.
            circuit.AnalysisType = Galvinia.Common.DomainObjects.DataHelpers.EnumAccessors.GetEntity(Galvinia.Common.Base.e_AnalysisType.TemperatureMaintenance, context.ReferenceDataStore);
            Assert.True(context.ValidateCircuit(circuit));
            context.Physics.DesignCircuit(circuit);
            Assert.True(circuit.HasSuccessfulDesign);
        }

        [Fact]
        public void AvailableComponentsPageListsThePartsAndAddsTheChosenOneToTheProject()
        {
            using (var wizard = new NewProjectWizard(NewAgent("available")))
            {
                var control = wizard.Controls.OfType<WizardControl>().Single();
                object Get(object o, string name) => o.GetType().GetField(name, System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance).GetValue(o);
                wizard.Show();
                ((CheckBox)Get(wizard, "cb_UseAdvanceConfig")).Checked = true;
                control.SelectedPage = (BaseWizardPage)Get(wizard, "m_wpAdvancedConfiguration");
                control.SetNextPage();
                // The power-connection part control inside the available-component selection.
                var part = Get(Get(wizard, "c_AvailableComponentSelection"), "m_partPowerConnection");
                var list = (ListBox)Get(part, "lst_SelectableCatalogPartAvailable");
                Assert.NotEqual(0, list.Items.Count);
                list.SelectedIndex = 0;
                var chosen = (SelectableCatalogPart)list.Items[0];
                // Runs the Add button's handler with the first listed part selected.
                part.GetType().GetMethod("sb_Add_Click", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance).Invoke(part, new object[] { null, EventArgs.Empty });
                var project = (Project)typeof(NewProjectWizard).GetProperty("Project", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance).GetValue(wizard);
                // The project must then hold exactly one available component: the chosen part.
                Assert.Equal(chosen.SelectableCatalogPartID, project.ProjectConfiguration.AvailableComponents.Single().SelectableCatalogPartID);
            }
        }

        [Fact]
        public void AvailableComponentsExportHoldingACustomPartReadsBack()
        {
            using (var wizard = new NewProjectWizard(NewAgent("roundtrip")))
            {
                var control = wizard.Controls.OfType<WizardControl>().Single();
                object Get(object o, string name) => o.GetType().GetField(name, System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance).GetValue(o);
                wizard.Show();
                ((CheckBox)Get(wizard, "cb_UseAdvanceConfig")).Checked = true;
                control.SelectedPage = (BaseWizardPage)Get(wizard, "m_wpAdvancedConfiguration");
                control.SetNextPage();
                var store = wizard.ReferenceDataStore;
                var cfg = ((Project)typeof(NewProjectWizard).GetProperty("Project", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance).GetValue(wizard)).ProjectConfiguration;
                // A custom tee part with ComponentFieldID 4 is added before its page is shown; the
                // loop below adds every listed part, and two are expected.
                cfg.SelectableCatalogParts.Add(new SelectableCatalogPart { SelectableCatalogPartID = Guid.NewGuid(), SelectableCatalogPartDisplayName = "My Tee", CatalogNumber = "CC-TEE-1", PartNumber = "PN-77", ComponentField = store.ComponentFieldTypes.First(f => f.ComponentFieldID == 4) });
                control.SelectedPage = (BaseWizardPage)Get(wizard, "m_wpAvailableComponentDefault");
                var part = Get(Get(wizard, "c_AvailableComponentSelection"), "m_partTee");
                var list = (ListBox)Get(part, "lst_SelectableCatalogPartAvailable");
                // The items are copied first, since each Add may change the list.
                foreach (var item in list.Items.Cast<object>().ToList())
                {
                    list.SelectedItem = item;
                    part.GetType().GetMethod("sb_Add_Click", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance).Invoke(part, new object[] { null, EventArgs.Empty });
                }
                Assert.Equal(2, cfg.AvailableComponents.Count);

                // The page's export, then its import, as its two buttons make them.
                var template = typeof(NewProjectWizard).Assembly.GetType("Galvinia.Client.Main.ProjectSetupControls.DataImportTemplateAvailableCatalogParts");
                var path = System.IO.Path.Combine(System.IO.Path.GetTempPath(), Guid.NewGuid() + ".xlsx");
                // Exports with the project's custom parts; the import then resolves against the
                // default parts plus the custom ones.
                template.GetMethod("SaveCustomEntries").Invoke(Activator.CreateInstance(template, path, store.ComponentFieldTypes, cfg.SelectableCatalogParts), new object[] { cfg.AvailableComponents.ToList() });
                var result = template.GetMethod("LoadCustomEntries").Invoke(Activator.CreateInstance(template, path, store.ComponentFieldTypes, store.DefaultSelectableCatalogParts.ToList().Concat(cfg.SelectableCatalogParts)), null);
                // LoadCustomEntries returns an object whose ImportedData list holds the components
                // read back.
                var read = (System.Collections.Generic.List<AvailableComponent>)result.GetType().GetProperty("ImportedData").GetValue(result);
                // The read components must have the same part IDs, in the same order, as those
                // exported.
                Assert.Equal(cfg.AvailableComponents.Select(c => c.SelectableCatalogPartID), read.Select(c => c.SelectableCatalogPartID));
            }
        }

        [Fact]
        public void EachCustomComponentAddKeepsItsOwnEntry()
        {
            using (var wizard = new NewProjectWizard(NewAgent("custom")))
            {
                var control = wizard.Controls.OfType<WizardControl>().Single();
                object Get(object o, string name) => o.GetType().GetField(name, System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance).GetValue(o);
                wizard.Show();
                ((CheckBox)Get(wizard, "cb_UseAdvanceConfig")).Checked = true;
                control.SelectedPage = (BaseWizardPage)Get(wizard, "m_wpAdvancedConfiguration");
                control.SetNextPage();
                control.SelectedPage = (BaseWizardPage)Get(wizard, "m_wpProjectCustomComponent");
                var page = Get(wizard, "c_CustomComponentSelection");
                var catalogNumber = (DevExpress.XtraEditors.BaseEdit)Get(page, "m_txtCatalogNumber");
                foreach (var number in new[] { "CC-1", "CC-2" })
                {
                    // Each Add creates a new entry; the catalog number is then typed in and its
                    // binding written before the next Add.
                    page.GetType().GetMethod("m_sbAdd_Click", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance).Invoke(page, new object[] { null, EventArgs.Empty });
                    catalogNumber.EditValue = number;
                    // WriteValue pushes the typed number to the bound part without the editor
                    // losing focus.
                    catalogNumber.DataBindings[0].WriteValue();
                }
                var project = (Project)typeof(NewProjectWizard).GetProperty("Project", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance).GetValue(wizard);
                // Two entries, each keeping its own number, in the order added.
                Assert.Equal(new[] { "CC-1", "CC-2" }, project.ProjectConfiguration.SelectableCatalogParts.Select(p => p.CatalogNumber));
            }
        }

        [Fact]
        public void ExtraRequirementRowReachesTheProjectOnceAValueIsEntered()
        {
            var agent = NewAgent("extra");
            var store = agent.ReferenceDataStore;
            var project = new Project(store, agent.CurrentUser) { Unit = agent.CurrentUser.DefaultUnit };
            store.LoadReferenceByProjectData(project.Unit, project.ElectricalStandardsAgency);
            using (var form = new Form())
            using (var pane = new Galvinia.Client.Main.ProjectSetupControls.ProjectExtraRequirementsPane { Project = project, ReferenceDataStore = store })
            {
                form.Controls.Add(pane);
                form.Show();
                // RebindComponent binds the grid to the project's extra requirements.
                pane.RebindComponent();
                var grid = (DataGridView)typeof(Galvinia.Client.Main.ProjectSetupControls.ProjectExtraRequirementsPane).GetField("m_grid", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance).GetValue(pane);
                // Focusing a cell in the new row must not yet add a requirement.
                grid.CurrentCell = grid.Rows[grid.NewRowIndex].Cells[3];
                Assert.Empty(project.ProjectConfiguration.CatalogPartExtraRequirements);
                // Entering 3 in the fourth column of row 0 adds the requirement with a denominator
                // of 3.
                grid.Rows[0].Cells[3].Value = 3;
                Assert.Equal(3, project.ProjectConfiguration.CatalogPartExtraRequirements.Single().Denominator);
            }
        }

        [Fact]
        public void CustomBoMRowWithACatalogueNumberInUseIsRefused()
        {
            NewAgent("bom");
            using (var page = new CustomBoMComponentUserControl())
            {
                // A grid view typed as custom bill-of-materials entries, with a visible
                // CatalogNumber column.
                var view = new CompuTraceGridView { CompuTraceEntityType = CompuTraceTableTypes.BillOfMaterialsCustomEntry };
                view.Columns.Add(new GridColumn { FieldName = "CatalogNumber", Visible = true });
                // A row using catalog number B-10 is refused, and one using CUST-1 is accepted.
                Assert.False(page.ValidateRow(view, new SelectableCatalogPart { CatalogNumber = "B-10", PartNumber = "P-9001" }));
                Assert.True(page.ValidateRow(view, new SelectableCatalogPart { CatalogNumber = "CUST-1", PartNumber = "P-9001" }));
            }
        }

        [Fact]
        public void TagRowOfANewProjectTakesItsFormat()
        {
            var agent = NewAgent("tags");
            var project = new Project(agent.ReferenceDataStore, agent.CurrentUser);
            using (var row = new CustomTagComponentControl { DefaultTagField = Galvinia.Common.Base.e_DefaultTagField.AmbientJB, Project = project })
            {
                row.RebindComponent();
                // Typing a format creates the project's tag row for the ambient-JB field.
                row.TextBoxText = "AJB-[Circuit Reference]";
                Assert.Equal("AJB-[Circuit Reference]", project.ProjectConfiguration.ProjectDefaultTagNames.Single().DefaultTagFormat);
                // A change made on the project flows back to the row's text box.
                project.ProjectConfiguration.ProjectDefaultTagNames.Single().DefaultTagFormat = "[Prefix]-[Circuit Reference]";
                Assert.Equal("[Prefix]-[Circuit Reference]", row.TextBoxText);
            }
        }
    }
}
