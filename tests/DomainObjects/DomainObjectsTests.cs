/*
 * Tests the domain objects: the AutoMapper configuration and the maps between domain objects and
 * entity-framework entities, change tracking and property-changed events, and rules held in domain
 * types such as cable temperature limits, temperature-controller state choice and lookups in a
 * store. The static constructor runs AutoMapperConfig.Config before any test, and the tests then
 * use the static Mapper with that configuration. HtsxStatePicker reaches the controller's state
 * choice through a subclass.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using AutoMapper;
using Galvinia.Common.DomainObjects.DataObjects;
using Galvinia.Common.DomainObjects.DataStores;
using Xunit;
using EF = Galvinia.Common.EFDataAccess.Model;

namespace Galvinia.Tests.DomainObjects
{
    public class DomainObjectsTests
    {
        /// <summary>
        /// A static constructor runs once for the type, before its first use, so the global map
        /// setup is done a single time.
        /// </summary>
        static DomainObjectsTests()
        {
            AutoMapperConfig.Config();
        }

        /// <summary>
        /// Every map is complete except the list items (their Details and Owner are filled after
        /// mapping) and the class map back to the entity, which is there only to refuse that.
        /// </summary>
        [Fact]
        public void AutoMapperConfigurationIsValidWhereTheMapsAllowIt()
        {
            // Each map is validated on its own, so one incomplete map does not hide the state of
            // the others.
            var incomplete = new List<string>();
            foreach (var typeMap in Mapper.Configuration.GetAllTypeMaps())
            {
                try { Mapper.Configuration.AssertConfigurationIsValid(typeMap); }
                catch (AutoMapperConfigurationException) { incomplete.Add(typeMap.SourceType.Name + ">" + typeMap.DestinationType.Name); }
            }

            // Names read "Source>Destination" and are compared in OrderBy's order; a map that
            // newly fails validation, or one that stops failing, changes this list and fails the
            // test.
            Assert.Equal(new[] { "ElectricalStandardsClass>ElectricalStandardsClass", "HeatSink>HeatSinkListItem", "InsulationType>InsulationTypeListItem",
                                 "PipeType>PipeTypeListItem", "ProcessFluid>ProcessFluidListItem" }, incomplete.OrderBy(n => n));
        }

        [Fact]
        public void ChangeRaisesPropertyChangedAndMarkOldCleansTheGraph()
        {
            var project = new Project { ProjectID = Guid.NewGuid() };
            var panel = new Panel { PanelID = Guid.NewGuid(), Project = project };
            // The test starts from a clean graph, which IsDirty being false confirms.
            project.MarkOld(true);
            Assert.False(project.IsDirty);

            var changed = new List<string>();
            panel.PropertyChanged += (s, e) => changed.Add(e.PropertyName);
            panel.PanelName = "P1";

            // Exactly one event is raised, named for the changed property.
            Assert.Equal(new[] { "PanelName" }, changed);
            Assert.True(panel.IsSelfDirty);
            Assert.False(project.IsSelfDirty);
            // The panel's change makes the project dirty through its child, while the project's
            // own fields stay clean.
            Assert.True(project.IsDirty);

            project.MarkOld(true);
            // MarkOld(true) on the project clears the panel as well, so the cleaning reaches the
            // children.
            Assert.False(panel.IsSelfDirty);
            Assert.False(project.IsDirty);
        }

        [Fact]
        public void DisabledEventsStillMarkTheObjectDirty()
        {
            var panel = new Panel();
            panel.MarkOld();
            var raised = false;
            panel.PropertyChanged += (s, e) => raised = true;

            // The disabler turns the events off for the using block and back on when it is
            // disposed, which the last assertion checks.
            using (new PropertyChangedEventsDisabler(panel))
            {
                panel.PanelName = "P2";
            }

            Assert.False(raised);
            // The change is still recorded even though no event is raised.
            Assert.True(panel.IsSelfDirty);
            Assert.True(panel.PropertyChangeEventsEnabled);
        }

        [Fact]
        public void ProjectWithCircuitSurvivesDomainToEntityToDomain()
        {
            var project = new Project { ProjectID = Guid.NewGuid(), ProjectName = "Plant A", AluminumTape = new AluminumTape { AluminumTapeID = 2 } };
            // The owner and the circuit both point back at the project, matching the links the
            // maps keep.
            project.ProjectOwner = new ProjectOwner { User = new User { UserID = Guid.NewGuid() }, Project = project };
            var circuit = new Circuit { CircuitID = Guid.NewGuid(), CircuitName = "HT-101", Project = project };
            project.Circuits.Add(circuit);

            EF.Project entity = project.ToEntity();
            // Loading the row brings its tape along, which the map back reads.
            entity.AluminumTape = new EF.AluminumTape { AluminumTapeID = entity.AluminumTapeID };
            var roundTrip = Mapper.Map<EF.Project, Project>(entity);

            Assert.Equal(project.ProjectID, roundTrip.ProjectID);
            Assert.Equal("Plant A", roundTrip.ProjectName);
            Assert.Equal(2, roundTrip.AluminumTape.AluminumTapeID);
            var back = Assert.Single(roundTrip.Circuits);
            Assert.Equal(circuit.CircuitID, back.CircuitID);
            Assert.Equal("HT-101", back.CircuitName);
            // The circuit mapped back refers to the same mapped project instance, not a copy.
            Assert.Same(roundTrip, back.Project);
        }

        [Fact]
        public void AProjectWithoutAnOwnerConvertsToAnEntityWithoutOne()
        {
            var project = new Project { ProjectID = Guid.NewGuid(), ProjectName = "Plant B", AluminumTape = new AluminumTape { AluminumTapeID = 2 } };

            EF.Project entity = project.ToEntity();

            Assert.Equal("Plant B", entity.ProjectName);
            // With no ProjectOwner on the domain object, the entity's owner stays null rather than
            // becoming an empty owner.
            Assert.Null(entity.ProjectOwner);
        }

        [Fact]
        public void AProjectDefaultComponentSavedOverItsStoredRowUpdatesTheStoredComponentInPlace()
        {
            var domain = new ProjectDefaultComponent { DefaultComponent = new DefaultComponent { DefaultComponentID = Guid.NewGuid() } };
            var storedComponent = new EF.DefaultComponent { DefaultComponentID = domain.DefaultComponentID };
            var stored = new EF.ProjectDefaultComponent { DefaultComponentID = domain.DefaultComponentID, DefaultComponent = storedComponent };

            // Mapping into an existing entity changes it in place, and the assertion shows the
            // stored component reference is kept rather than replaced.
            Mapper.Map(domain, stored);

            Assert.Same(storedComponent, stored.DefaultComponent);
        }
        [Fact]
        public void ADrawingTypeChosenInTheGridIsTheKeySaved()
        {
            var drawing = new CircuitReferenceDrawing { CircuitReferenceDrawingID = Guid.NewGuid(), Number = "D-101" };
            // The editable row wraps the drawing, and setting its derived type writes through to
            // the drawing, which is the object being mapped.
            var row = new Galvinia.Client.Model.EditableEntities.EditableCircuitReferenceDrawing(drawing);

            row.DerivedCircuitReferenceDrawingType = new CircuitReferenceDrawingType { CircuitReferenceDrawingTypeID = (int)Galvinia.Common.Base.e_CircuitReferenceDrawingType.PID };
            // The type key chosen in the row must reach the entity's
            // CircuitReferenceDrawingTypeID.
            Assert.Equal(2, Mapper.Map<CircuitReferenceDrawing, EF.CircuitReferenceDrawing>(drawing).CircuitReferenceDrawingTypeID);

            // A user-defined type is kept by its name only.
            row.DerivedCircuitReferenceDrawingType = new CircuitReferenceDrawingType { CircuitReferenceDrawingTypeID = -1, ReferenceDrawingTypeName = "Isometric" };
            EF.CircuitReferenceDrawing saved = Mapper.Map<CircuitReferenceDrawing, EF.CircuitReferenceDrawing>(drawing);
            // No key is saved for a user-defined type; its name goes into
            // UserReferenceDrawingType.
            Assert.Null(saved.CircuitReferenceDrawingTypeID);
            Assert.Equal("Isometric", saved.UserReferenceDrawingType);
        }

        [Fact]
        public void MaxMaintainTempFollowsTheCircuitUnitAndTheAmbientRule()
        {
            // The circuit's project uses metric temperatures, so limits are taken from the Celsius
            // column.
            var circuit = new Circuit { Project = new Project { Unit = new Unit { TemperatureMetric = true } } };
            var bsx = new CableFamily(new Galvinia.Common.DomainObjects.DataModels.Reference.CableFamilyModel { CableFamilyID = (int)Galvinia.Common.Base.e_CableFamily.BSX, MaxMaintainTempF = 150, MaxMaintainTempC = 65 });
            // 65 comes from MaxMaintainTempC, not the 150 of MaxMaintainTempF.
            Assert.Equal(65, bsx.GetMaxMaintainTemp(circuit, 240));

            // A Div1 HTSX circuit under ambient sensing is held to the exposure column.
            var htsx = new CableFamily(new Galvinia.Common.DomainObjects.DataModels.Reference.CableFamilyModel { CableFamilyID = (int)Galvinia.Common.Base.e_CableFamily.HTSX, MaxMaintainTempF = 300, MaxExposureTempF = 250 });
            var ambient = new TemperatureControlType { TemperatureControlTypeID = (int)Galvinia.Common.Base.e_TemperatureControl.AmbientSensed };
            // The result is 250, the MaxExposureTempF, which is lower than the 300 maintain limit.
            Assert.Equal(250, htsx.MaxMaintainTemp(false, 240, true, ambient));
        }

        [Fact]
        public void AnOwnerSetToNoLoadLetsGoOfIt()
        {
            var owner = new ExternalLoadCircuitOwner { ExternalLoadCircuit = new ExternalLoadCircuit { ExternalLoadCircuitID = Guid.NewGuid() } };
            // Setting the load to null must leave the owner with no load.
            owner.ExternalLoadCircuit = null;
            Assert.Null(owner.ExternalLoadCircuit);
        }

        /// <summary>Opens the controller's pick of a state for the circuit's voltage and agency.</summary>
        class HtsxStatePicker : TemperatureController
        {
            /// <summary>
            /// Casts CurrentState to TemperatureControlState and hands it to the controller's own
            /// HTSX state choice, whose result the tests then read from CurrentState.
            /// </summary>
            public void PickState() => GetHtsxState((TemperatureControlState)CurrentState);
        }

        [Fact]
        public void TheHtsxControllerTakesTheStateOfItsAgencyVoltageAndArea()
        {
            // An NEC Class I Division 1 circuit raised to 480 V takes the 480 V Class I Division 1 state.
            var nec = new TemperatureController { Agency = "NEC" };
            nec.CurrentState.Class = "ClassI";
            nec.CurrentState.Division = "Division1";
            // The NEC state is built from the current class and division, so those settings
            // survive the switch.
            nec.ChangeState(nec.HtsxNECState.MapFrom(nec.CurrentState));
            nec.ChangeVoltage(480);
            Assert.Same(nec.Htsx480VNECClassIDiv1State, nec.CurrentState);

            // ATEX below 480 V takes the ATEX state, and NEC at 480 V the 480 V NEC state.
            var atex = new HtsxStatePicker { Agency = "ATEX" };
            atex.CurrentState.Voltage = 240;
            atex.PickState();
            // Same compares instances, so the controller must set CurrentState to its own state
            // object for each case.
            Assert.Same(atex.HTSXATEXState, atex.CurrentState);
            var nec480 = new HtsxStatePicker { Agency = "NEC" };
            nec480.CurrentState.Voltage = 480;
            nec480.PickState();
            Assert.Same(nec480.Htsx480VNECState, nec480.CurrentState);
        }

        [Fact]
        public void ACecStateRaisedTo480VCarriesItsSettingsIntoThe480VState()
        {
            // Each agency starts from a CEC state set to ClassII.
            foreach (string agency in new[] { "CEC", "NEC" })
            {
                var controller = new TemperatureController { Agency = agency };
                controller.ChangeState(new HTSXCECState(controller) { Class = "ClassII" });
                controller.ChangeVoltage(480);
                Assert.Equal(480, controller.CurrentState.Voltage);
                // After the voltage change, the state carries both the new voltage and the old
                // class.
                Assert.Equal("ClassII", controller.CurrentState.Class);
            }
        }

        [Fact]
        public void InsulationSizesTakeTheInsulationUnits()
        {
            // An insulation dimension's Thickness must take its units from the Insulation
            // preference category.
            Assert.Equal(Galvinia.Common.Base.Units.ProjectPreferenceCategory.Insulation,
                UnitPropertyDefinitions.GetProjectPreferenceCategoryForPropertyMember(InsulationDimension.PropertyMembers.Thickness));
        }

        [Fact]
        public void AWeatherBarrierIsLookedUpInTheDefaultStore()
        {
            // The new store holds exactly one weather barrier, and the static lookup must return
            // that same instance, so the lookup reads this store.
            var store = Galvinia.Tests.BizLib.BizLibFixture.NewStore();
            Assert.Same(store.WeatherBarriers.Single(), WeatherBarrier.GetWeatherBarrierByID((int)Galvinia.Common.Base.e_WeatherBarrier.NoHeatLoss));
        }
    }
}
