using System.IO;
using System.Linq;
using System.Reflection;
using System.Xml;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Views.Grid;
using Galvinia.Client.Main.Dialogs;
using Galvinia.Client.Model;
using Galvinia.Client.Model.Reports.CustomReports;
using Galvinia.Common.Base;
using Galvinia.Common.Base.Metadata;
using Galvinia.Common.Base.Metadata.MetadataItems;
using Galvinia.Common.Base.Utils;
using Galvinia.Common.BizLib.Integration;
using Galvinia.Common.BizLib.CircuitOperations;
using Galvinia.Common.BizLib.EntityProperties.Definitions;
using Galvinia.Common.DomainObjects.DataHelpers;
using Galvinia.Common.DomainObjects.DataObjects;
using Galvinia.Common.DomainObjects.DataStores;
using ProjectContainer = Galvinia.Common.ImportExportObjects.Models.ProjectContainer;
using Galvinia.Tests.Database;
using OfficeOpenXml;
using Xunit;

namespace Galvinia.Tests.ClientModel
{
    /// <summary>The circuit panel's jobs on a project's context, as the panels join them.</summary>
    [Collection("Database")]
    public class CircuitPanelTests : HeatTraceContextBase
    {
        public CircuitPanelTests(DatabaseFixture fixture) : base(fixture, "CompuTraceCircuitPanel") { }

        /// <summary>The heat-up tab's product list (CircuitInputDataPane.LoadProcessFluids) in each unit system the
        /// project can have: the built-in fluids, their temperatures in the project's temperature unit.</summary>
        [Theory]
        [InlineData(e_Unit.None, 212)]
        [InlineData(e_Unit.Temperature, 100)]
        [InlineData(e_Unit.General, 212)]
        [InlineData(e_Unit.TemperatureGeneral, 100)]
        public void ProductListHasTheBuiltInFluidsInTheProjectsUnits(e_Unit unit, double waterMaxTemp)
        {
            var context = NewContext(unit: unit);
            var circuit = context.CreateCircuit();

            var fluids = CircuitProperties.Default.GetDataSourceList<ProcessFluid>(circuit, context.ReferenceDataStore.ProcessFluids).Where(f => !f.UserDefined).ToList();

            Assert.Equal(5, fluids.Count);
            Assert.Equal(waterMaxTemp, fluids.Single(f => f.ProcessFluidName.EndsWith("Water")).MaxTemp);
        }

        /// <summary>Ctrl+D on a circuit the provider refuses (no calculation chosen) shows its error; mended (maintenance,
        /// BSX) it designs again, as MainDesignForm.DesignCircuit runs it.</summary>
        [Fact]
        public void CircuitRefusedOnceDesignsWhenMended()
        {
            var context = NewContext();
            var circuit = context.CreateCircuit();
            var connection = circuit.Connections.Single();
            connection.CableFamily = context.ReferenceDataStore.CableFamilies.Single(f => f.CableFamilyName == "BSX");
            connection.IsCableFamilyUserSelected = true;
            circuit.AnalysisType = EnumAccessors.GetEntity(e_AnalysisType.TemperatureMaintenance, context.ReferenceDataStore);
            Assert.True(context.ValidateCircuit(circuit));
            context.Physics.DesignCircuit(circuit);
            Assert.True(circuit.HasSuccessfulDesign);

            circuit.AnalysisType = EnumAccessors.GetEntity(e_AnalysisType.NoCalculation, context.ReferenceDataStore);
            context.Physics.DesignCircuit(circuit);
            Assert.False(circuit.HasSuccessfulDesign);

            circuit.AnalysisType = EnumAccessors.GetEntity(e_AnalysisType.TemperatureMaintenance, context.ReferenceDataStore);
            context.Physics.DesignCircuit(circuit);
            Assert.True(circuit.HasSuccessfulDesign, circuit.DesignCircuit?.DesignError?.EnumValue.ToString());
        }
        /// <summary>A designed circuit whose maintenance temperature is changed on the panel is no longer designed, so the
        /// tree's Design Circuit (enabled while the status is not a successful design) offers it again.</summary>
        [Fact]
        public void ChangingAnInputOfADesignedCircuitInvalidatesItsDesign()
        {
            var context = NewContext();
            var circuit = context.CreateCircuit();
            var connection = circuit.Connections.Single();
            connection.CableFamily = context.ReferenceDataStore.CableFamilies.Single(f => f.CableFamilyName == "BSX");
            connection.IsCableFamilyUserSelected = true;
            circuit.AnalysisType = EnumAccessors.GetEntity(e_AnalysisType.TemperatureMaintenance, context.ReferenceDataStore);
            context.Physics.DesignCircuit(circuit);
            Assert.True(circuit.HasSuccessfulDesign);

            circuit.MaintenanceTemp = circuit.MaintenanceTemp + 10;

            Assert.Equal(e_CircuitDesignStatus.DesignInvalidated, circuit.DesignStatusEnumValue);
        }

        /// <summary>A maintenance circuit set on the circuit panel to NEC Class I Division 2 and a group its list offers, the heater
        /// family left to the design: the design finds a family certified there and designs.</summary>
        [Fact]
        public void ClassIDivision2CircuitGetsACompatibleFamilyAndDesigns()
        {
            var context = NewContext(agency: e_ElectricalStandardsAgency.NEC_Divisions);
            var circuit = context.CreateCircuit();
            circuit.AnalysisType = EnumAccessors.GetEntity(e_AnalysisType.TemperatureMaintenance, context.ReferenceDataStore);
            circuit.ElectricalStandardsClass = EnumAccessors.GetEntity(e_ElectricalStandardsClass.NEC_Divisions_ClassI, context.ReferenceDataStore);
            circuit.ElectricalStandardsDivisionOrZone = circuit.ElectricalStandardsClass.ElectricalStandardsDivisionOrZones.Single(d => d.IsDivisionOrZone2);
            circuit.ElectricalStandardsGroup = CircuitProperties.Default.GetDataSourceList<ElectricalStandardsGroup>(circuit, context.ReferenceDataStore.ElectricalStandardsGroups).Last();
            Assert.True(context.ValidateCircuit(circuit));

            context.Physics.DesignCircuit(circuit);

            Assert.True(circuit.HasSuccessfulDesign, circuit.DesignCircuit?.DesignError?.EnumValue.ToString());
            Assert.NotNull(circuit.Connections.Single().DesignConnection.SelectedCableFamily);
        }

        /// <summary>A series circuit of MIQ cable, tie-wired to the default carbon-steel pipe (metallic), by default 200 ft at
        /// 120 V to maintain 150 °F, designed (Ctrl+D) through Galvinia.Common.BizLib's physics context.</summary>
        Circuit DesignedMIQCircuit(DomainObjectHeatTraceContext context, double voltage = 120, double length = 200, int temperature = 150, int breaker = 40)
        {
            var circuit = context.CreateCircuit();
            var connection = circuit.Connections.Single();
            connection.IsParallelHeater = false;
            connection.CableFamily = context.ReferenceDataStore.CableFamilies.Single(f => f.CableFamilyName == "MIQ_2S_300");
            connection.InstallationMethod = EnumAccessors.GetEntity(e_InstallationMethod.FixingTapeOrBanding, context.ReferenceDataStore);
            circuit.AnalysisType = EnumAccessors.GetEntity(e_AnalysisType.TemperatureMaintenance, context.ReferenceDataStore);
            circuit.Voltage = voltage;
            circuit.MaintenanceTemp = temperature;
            circuit.CircuitBreakerSize = breaker;
            var segment = connection.Segments.Single();
            segment.PipeLength = length;
            Assert.True(segment.PipeType.IsMetallic);
            Assert.True(context.ValidateCircuit(circuit));
            context.Physics.DesignCircuit(circuit);
            return circuit;
        }

        /// <summary>The MIQ design gives the connection MIQ heaters and its MIQ specification (the cold lead the components
        /// pane shows).</summary>
        [Fact]
        public void MIQCircuitOnSteelPipeDesignsWithItsSpecification()
        {
            var circuit = DesignedMIQCircuit(NewContext());

            Assert.True(circuit.HasSuccessfulDesign, circuit.DesignCircuit?.DesignError?.EnumValue.ToString());
            var heaters = circuit.DesignMIQHeaters.ToList();
            Assert.NotEmpty(heaters);
            Assert.All(heaters, h => Assert.True(h.Cable.CableFamily.IsMIQ && h.Length == 200));
            // The smallest cold lead (AWG) rated above the heater sets' currents.
            Assert.Equal(14, circuit.Connections.Single().ConnectionMIQSpecification.MIQColdLeadSize.Size);
        }

        /// <summary>An MIQ circuit at 240 V on 120 ft to maintain 100 °F on a 30 A breaker designs; saved, changed, designed again
        /// and saved again (the second save deleted the first design's heaters while their segments still held them), it
        /// reopens with the second design's heaters.</summary>
        [Fact]
        public void MIQCircuitRedesignedIsSavedAgainAndReopens()
        {
            var context = NewContext();
            var circuit = DesignedMIQCircuit(context, 240, 120, 100, 30);
            Assert.True(circuit.HasSuccessfulDesign, circuit.Segments.Single().DesignSegment.DesignError.EnumValue.ToString());
            context.SaveChanges();

            circuit = context.ProjectDataStore.Project.Circuits.Single(c => c.ID == circuit.ID);
            circuit.MaintenanceTemp = 110;
            context.Physics.DesignCircuit(circuit);
            context.SaveChanges();

            var reopened = NewContext(context.ProjectDataStore.Project.ProjectID).ProjectDataStore.Project.Circuits.Single(c => c.ID == circuit.ID);
            Assert.True(reopened.HasSuccessfulDesign);
            Assert.Equal(circuit.DesignMIQHeaters.Select(h => h.ID).OrderBy(id => id), reopened.DesignMIQHeaters.Select(h => h.ID).OrderBy(id => id));
        }

        /// <summary>File > Export of a project with a designed MIQ circuit split by a splice (a heater per segment), the project
        /// deleted in the selector, then Import File (ImportXmlAndOpenProject): the imported project has the circuit's MIQ
        /// heaters, each on its own segment.</summary>
        [Fact]
        public void ExportedDesignedMIQCircuitImportsWithItsHeatersOnTheirSegments()
        {
            var context = NewContext();
            context.ProjectDataStore.Project.ProjectName = "MIQ export";
            var circuit = DesignedMIQCircuit(context, 208, 120, 100, 30);
            var connection = circuit.Connections.Single();
            connection.TransformSingleSegment(CircuitSelection.CreateFromSelectedNodesAndSegments(new Node[0], connection.Segments.ToArray()), OperationType.InsertSplice, context.ReferenceDataStore);
            foreach (var segment in connection.Segments) segment.PipeLength = 60;
            context.Physics.DesignCircuit(circuit);
            Assert.Equal(2, circuit.DesignMIQHeaters.Count());
            Assert.True(context.SaveChanges().IsSuccessful);
            string[] Links(Circuit c) => c.DesignMIQHeaters.SelectMany(h => h.DesignSegmentMIQHeaters.Select(l => h.ID + " " + l.DesignSegment.SegmentID)).OrderBy(l => l).ToArray();
            string[] exported = Links(context.ProjectDataStore.Project.Circuits.Single(c => c.ID == circuit.ID));
            var store = (CompuTraceDataStore)context.ProjectDataStore;
            string file = Path.GetTempFileName();
            XmlExporter.ExportObjectToXmlFile(new XMLImporter(store).ExportToProjectContainer(store.GetPanelsByProjectID(store.Project.ProjectID)), file);
            var agent = context.Agent;
            agent.DeleteProject(agent.ReferenceDataStore.ProjectList.Single(p => p.ProjectID == store.Project.ProjectID));
            var xml = new XmlDocument();
            xml.Load(file);
            File.Delete(file);

            // The client's user (/user, else the Windows account), as UserProvider hands it to the import.
            UserProvider.Instance.CreateUserFromArguments(user);
            IProjectDataStore imported;
            try { imported = (IProjectDataStore)agent.DataStore.ImportToDataStore(new ProjectContainer(agent.DataStore, agent.CurrentUser.UserID, true), xml); }
            finally { UserProvider.Instance.CreateUserFromArguments(null); }

            Assert.Equal(exported, Links(imported.Project.Circuits.Single(c => c.ID == circuit.ID)));
        }

        /// <summary>A designed MIQ circuit saved and its project opened again: the context's initialization gives its
        /// connection the valid component lists the components pane's kits and MIQ cold lead need, as its design did.</summary>
        [Fact]
        public void ReopenedDesignedCircuitHasItsValidComponents()
        {
            var context = NewContext();
            var circuit = DesignedMIQCircuit(context, 240, 120, 100, 30);
            context.SaveChanges();

            var reopened = NewContext(context.ProjectDataStore.Project.ProjectID).ProjectDataStore.Project.Circuits.Single(c => c.ID == circuit.ID);

            Assert.True(reopened.Connections.Single().DesignConnection.HasValidComponentsInitialized);
        }

        /// <summary>The tree's Generate MIQ Fab Sheets on the designed circuit: a fabrication sheet per heater with the
        /// project, circuit, heater length, voltage and cold lead length.</summary>
        [Fact]
        public void MIQFabSheetsOfADesignedCircuitHoldItsHeaters()
        {
            var context = NewContext();
            var circuit = DesignedMIQCircuit(context);
            string file = Path.Combine(Path.GetTempPath(), Path.GetRandomFileName() + ".xlsx");

            string written = new MIQReport(circuit, (CompuTraceDataStore)context.ReferenceDataStore).Render(file);

            using (var package = new ExcelPackage(new FileInfo(written)))
            {
                Assert.Equal(circuit.DesignMIQHeaters.Count(), package.Workbook.Worksheets.Count);
                var sheet = package.Workbook.Worksheets.First();
                Assert.Equal("Context project", sheet.Cells["C3"].Text);
                Assert.Equal(circuit.CircuitName, sheet.Cells["C4"].Text);
                Assert.Equal("120", sheet.Cells["C8"].Text);
                Assert.Equal("7.0", sheet.Cells["C11"].Text);
            }
            File.Delete(written);
        }

        /// <summary>The tree's Override MIQ Fab Sheet on the designed circuit: the form's grid shows the cold lead length, quick
        /// disconnect and gauge of the overrides it seeds by name; saved, then a cold lead style and length chosen in the grid
        /// are saved too and written on the reopened circuit's fab sheet.</summary>
        [Fact]
        public void MIQOverrideFormShowsTheEntriesByNameAndAChoiceIsSaved()
        {
            var context = NewContext();
            var circuit = DesignedMIQCircuit(context);
            using (var form = new MIQFabSheetOverrideForm(context, circuit))
            {
                form.Show();
                var view = (GridView)form.Controls.OfType<GridControl>().Single().MainView;
                var shown = new[] { "MIQColdLeadLength", "MIQQuickDisconnect", "MIQColdLeadSize" }.Select(f => typeof(GridView).GetMethod("GetRowCellDisplayText", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(view, new object[] { 0, view.Columns[f] }));
                Assert.Equal(new[] { "7 ft", "MIQ Quick Disconnect Description Many", "14" }, shown);
            }
            context.SaveChanges();
            var miqOverride = context.ProjectDataStore.Project.Circuits.Single(c => c.ID == circuit.ID).MIQCircuitOverrides.First();
            var chosen = context.ReferenceDataStore.MIQColdLeadLengths.Single(l => l.Length == 10 && !l.IsMetric);
            miqOverride.ColdLeadStyle = e_MIQColdLeadStyle.Field;
            miqOverride.MIQColdLeadLength = chosen;
            context.SaveChanges();

            var reopened = NewContext(context.ProjectDataStore.Project.ProjectID).ProjectDataStore.Project.Circuits.Single(c => c.ID == circuit.ID);
            Assert.Equal(chosen.ID, reopened.MIQCircuitOverrides.Single(o => o.ID == miqOverride.ID).MIQColdLeadLengthID);
            string written = new MIQReport(reopened, (CompuTraceDataStore)context.ReferenceDataStore).Render(Path.Combine(Path.GetTempPath(), Path.GetRandomFileName() + ".xlsx"));
            using (var package = new ExcelPackage(new FileInfo(written)))
                Assert.Contains("Field", package.Workbook.Worksheets.Select(sheet => sheet.Cells["C6"].Text));
            File.Delete(written);
        }

        /// <summary>The override form's navigator Remove on the focused override removes that override only.</summary>
        [Fact]
        public void MIQOverrideFormRemoveDeletesOnlyTheFocusedOverride()
        {
            var context = NewContext();
            var circuit = DesignedMIQCircuit(context);
            circuit.MIQCircuitOverrides.Add(new MIQCircuitOverride { MIQCircuitOverrideID = System.Guid.NewGuid(), SegmentLength = 100, Circuit = circuit });
            circuit.MIQCircuitOverrides.Add(new MIQCircuitOverride { MIQCircuitOverrideID = System.Guid.NewGuid(), SegmentLength = 100, Circuit = circuit });
            using (var form = new MIQFabSheetOverrideForm(context, circuit))
            {
                form.Show();
                var grid = form.Controls.OfType<GridControl>().Single();
                grid.EmbeddedNavigator.PerformClick(grid.EmbeddedNavigator.Buttons.Remove);

                Assert.Single(circuit.MIQCircuitOverrides);
            }
        }
    }
}
