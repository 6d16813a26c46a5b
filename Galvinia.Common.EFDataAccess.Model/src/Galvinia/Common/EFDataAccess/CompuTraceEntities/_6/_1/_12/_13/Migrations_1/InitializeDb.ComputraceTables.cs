/*
 * Tears down a whole database schema, in both the dbo and Report schemas, by recording Entity
 * Framework migration operations on the InitializeDb migration. The one method is private and sits
 * in a partial class, so only other code in InitializeDb can call it. No call here touches the
 * database directly. Each one adds an operation to the migration's list, and the migrator later
 * turns that list into SQL and runs it in the order the calls were made. That recorded order is
 * the only thing that keeps constraints from blocking the table drops.
 */
using System;
using System.Data.Entity.Migrations;
    
namespace Galvinia.Common.EFDataAccess.CompuTraceEntities._6._1._12._13.Migrations_1
{
    using System;
    using System.Data.Entity.Migrations;
    
    public sealed partial class InitializeDb : DbMigration
    {
        /// <summary>
        /// Undoes the whole schema this migration creates, in three passes: every foreign key
        /// first, then every index, then every table. Foreign keys must go before indexes and
        /// tables, because SQL Server refuses to drop a table that another constraint still
        /// references. Once the first pass has finished, the order of the table drops no longer
        /// matters for constraints. Every name here must match exactly what Up created. A misspelt
        /// name makes the generated SQL fail at that step.
        /// </summary>
        void DownComputraceTables()
        {
            // The Report schema lookups come first. Their foreign keys point only at other Report
            // tables, so they can be removed before any dbo table is touched.
            DropForeignKey("Report.MIQReportMarkingDescription", "ZoneTypeID", "Report.StandardsZoneType");
            // Each call names the dependent table, its key column and the principal table, and
            // Entity Framework rebuilds the constraint name from all three with the schemas kept.
            // This one resolves to
            // FK_Report.MIQReportMarkingDescription_Report.StandardsGroupType_GroupTypeID. Naming
            // the right column with the wrong principal would still miss the constraint.
            DropForeignKey("Report.MIQReportMarkingDescription", "GroupTypeID", "Report.StandardsGroupType");
            DropForeignKey("Report.MIQReportMarkingDescription", "DivisionTypeID", "Report.StandardsDivisionType");
            DropForeignKey("Report.MIQReportMarkingDescription", "ClassTypeID", "Report.StandardsClassType");
            // AgencyTypeID is the last of the five type keys on MIQReportMarkingDescription. All
            // five must be gone before the third pass, which drops the Report.Standards*Type
            // lookups ahead of this table.
            DropForeignKey("Report.MIQReportMarkingDescription", "AgencyTypeID", "Report.StandardsAgencyType");
            // MIQColdLeadGlandConnectorUnitDesignFittingSize carries four keys: to
            // MIQColdLeadGauge, MIQUnitType, MIQFittingSize and MIQDesignType. They are dropped in
            // this block with the one MIQFittingSize key mixed in. The second pass later drops one
            // index for each of the same four columns.
            DropForeignKey("Report.MIQColdLeadGlandConnectorUnitDesignFittingSize", "ColdLeadGaugeID", "Report.MIQColdLeadGauge");
            // MIQUnitType is the principal for two tables, and both keys to it must go. The names
            // differ by dependent table, for example
            // FK_Report.MIQFittingSize_Report.MIQUnitType_UnitTypeID for this one.
            DropForeignKey("Report.MIQFittingSize", "UnitTypeID", "Report.MIQUnitType");
            DropForeignKey("Report.MIQColdLeadGlandConnectorUnitDesignFittingSize", "UnitTypeID", "Report.MIQUnitType");
            DropForeignKey("Report.MIQColdLeadGlandConnectorUnitDesignFittingSize", "FittingSizeID", "Report.MIQFittingSize");
            // This is the last Report foreign key the method drops, and every Report key pointed
            // at another Report table. The dbo constraints follow, and all of their principals are
            // in dbo.
            DropForeignKey("Report.MIQColdLeadGlandConnectorUnitDesignFittingSize", "DesignTypeID", "Report.MIQDesignType");
            // The Project foreign keys are spread over the first pass rather than grouped. That is
            // harmless, since no table is dropped until every constraint below has gone.
            DropForeignKey("dbo.Project", "AluminumTapeID", "dbo.AluminumTape");
            // ProjectOwner has two keys, this one to Project and one to User further down. Each
            // owner table pairs an owned row with a User, so each one needs both of its drops
            // before its table can go.
            DropForeignKey("dbo.ProjectOwner", "ProjectID", "dbo.Project");
            DropForeignKey("dbo.ProjectDefaultTagName", "ProjectID", "dbo.Project");
            DropForeignKey("dbo.ProjectDefaultTagName", "DefaultTagFieldID", "dbo.DefaultTagField");
            DropForeignKey("dbo.ProjectDefaultComponent", "ProjectID", "dbo.Project");
            DropForeignKey("dbo.ProjectCatalogPartExtraRequirement", "ProjectID", "dbo.Project");
            // Panel is a dependent here and also a principal, because Breaker and PanelOwner point
            // at it through PanelID. Every key involving Panel, including its own key to
            // PanelControllerType, is removed in this pass.
            DropForeignKey("dbo.Panel", "ProjectID", "dbo.Project");
            // ExternalLoadCircuit has five outgoing keys, spread across this pass: to Project,
            // TClass, ElectricalStandardsGroup, ElectricalStandardsDivisionOrZone and
            // ElectricalStandardsClass. Each has a matching index drop in the second pass.
            DropForeignKey("dbo.ExternalLoadCircuit", "ProjectID", "dbo.Project");
            // DefaultMIQSpecificationID carries two foreign keys on the same column, this one to
            // Project and a second to Connection further down. Both must be dropped before the
            // table. Removing only one leaves the other blocking the DropTable call.
            DropForeignKey("dbo.DefaultMIQSpecification", "DefaultMIQSpecificationID", "dbo.Project");
            // In this call Project is the dependent. Its outgoing keys to Culture,
            // CircumferentialFixingTape, Unit, ElectricalStandardsAgency and AluminumTape are
            // scattered through the pass. A new Project key can therefore be dropped anywhere in
            // this first pass.
            DropForeignKey("dbo.Project", "CultureID", "dbo.Culture");
            DropForeignKey("dbo.Project", "CircumferentialFixingTapeID", "dbo.CircumferentialFixingTape");
            // After Project, Circuit is the largest principal. MIQCircuitOverride, DesignCircuit,
            // Connection, CircuitReference, CircuitReferenceDrawing, CircuitOwner and
            // CircuitEquipmentCoordinates all reference it, and it also references itself. This
            // call removes Circuit's own link up to Project.
            DropForeignKey("dbo.Circuit", "ProjectID", "dbo.Project");
            DropForeignKey("dbo.BillOfMaterialsCustomEntry", "ProjectID", "dbo.Project");
            // AvailableComponent's ProjectID key is dropped here. Its two other keys, to
            // SelectableCatalogPart and ComponentField, are the very last drops of the pass.
            DropForeignKey("dbo.AvailableComponent", "ProjectID", "dbo.Project");
            DropForeignKey("dbo.SelectableCatalogPart", "ComponentFieldID", "dbo.ComponentField");
            // ProjectCatalogPartExtraRequirement points at SelectableCatalogPart twice. The two
            // constraint names differ only in the column suffix:
            // FK_dbo.ProjectCatalogPartExtraRequirement_dbo.SelectableCatalogPart_RequiredCatalogPartID,
            // and the same prefix ending in _ParentCatalogPartID. Both calls are needed, and
            // neither one covers the other.
            DropForeignKey("dbo.ProjectCatalogPartExtraRequirement", "RequiredCatalogPartID", "dbo.SelectableCatalogPart");
            DropForeignKey("dbo.ProjectCatalogPartExtraRequirement", "ParentCatalogPartID", "dbo.SelectableCatalogPart");
            DropForeignKey("dbo.SelectableCatalogPart", "ProjectID", "dbo.Project");
            // DefaultComponent references SelectableCatalogPart through six role columns. That
            // gives six constraints that differ only in the column part of their names. Six index
            // drops on the same columns follow in the second pass.
            DropForeignKey("dbo.DefaultComponent", "TeeComponentCatalogPartID", "dbo.SelectableCatalogPart");
            DropForeignKey("dbo.DefaultComponent", "SpliceComponentCatalogPartID", "dbo.SelectableCatalogPart");
            DropForeignKey("dbo.DefaultComponent", "SensorID", "dbo.SelectableCatalogPart");
            DropForeignKey("dbo.DefaultComponent", "PowerComponentCatalogPartID", "dbo.SelectableCatalogPart");
            DropForeignKey("dbo.DefaultComponent", "LocalControlID", "dbo.SelectableCatalogPart");
            DropForeignKey("dbo.DefaultComponent", "EndComponentCatalogPartID", "dbo.SelectableCatalogPart");
            // ConnectionComponent repeats the same six role columns against SelectableCatalogPart.
            // A role column added to either table needs its own DropForeignKey and DropIndex here,
            // on each table that has it.
            DropForeignKey("dbo.ConnectionComponent", "TeeComponentCatalogPartID", "dbo.SelectableCatalogPart");
            DropForeignKey("dbo.ConnectionComponent", "SpliceComponentCatalogPartID", "dbo.SelectableCatalogPart");
            DropForeignKey("dbo.ConnectionComponent", "SensorID", "dbo.SelectableCatalogPart");
            DropForeignKey("dbo.ConnectionComponent", "PowerComponentCatalogPartID", "dbo.SelectableCatalogPart");
            DropForeignKey("dbo.ConnectionComponent", "LocalControlID", "dbo.SelectableCatalogPart");
            DropForeignKey("dbo.ConnectionComponent", "EndComponentCatalogPartID", "dbo.SelectableCatalogPart");
            // CatalogPart is the principal for nine dependents dropped in this run. The one call
            // in the middle of the run, on CatalogPartTypeID, is CatalogPart's own outgoing key
            // instead.
            DropForeignKey("dbo.SelectableCatalogPart", "CatalogPartID", "dbo.CatalogPart");
            DropForeignKey("dbo.ComponentCatalogPart", "CatalogPartID", "dbo.CatalogPart");
            DropForeignKey("dbo.CompatibilityVoltageSelectEntry", "CatalogPartID", "dbo.CatalogPart");
            DropForeignKey("dbo.CompatibilityCatalogPartEntry", "CatalogPartID", "dbo.CatalogPart");
            DropForeignKey("dbo.CompatibilityCableSelectEntry", "CatalogPartID", "dbo.CatalogPart");
            DropForeignKey("dbo.CatalogPart", "CatalogPartTypeID", "dbo.CatalogPartType");
            DropForeignKey("dbo.CatalogPartSensor", "CatalogPartID", "dbo.CatalogPart");
            DropForeignKey("dbo.CatalogPartLocalControl", "CatalogPartID", "dbo.CatalogPart");
            DropForeignKey("dbo.CatalogPartCertificationCompatibility", "CatalogPartID", "dbo.CatalogPart");
            DropForeignKey("dbo.CatalogPartCableFamilyCompatibility", "CatalogPartID", "dbo.CatalogPart");
            // CableFamily is referenced by Compatibility, CatalogPartCableFamilyCompatibility,
            // Cable and CableFamilyCertification, and later in the pass by Connection. The
            // CableFamilyCertification keys that follow sit one level down, from CablePart and
            // CableFamilyCertificationCompatibility.
            DropForeignKey("dbo.Compatibility", "CableFamilyID", "dbo.CableFamily");
            DropForeignKey("dbo.CatalogPartCableFamilyCompatibility", "CableFamilyID", "dbo.CableFamily");
            DropForeignKey("dbo.Cable", "CableFamilyID", "dbo.CableFamily");
            DropForeignKey("dbo.CableFamilyCertification", "CableFamilyID", "dbo.CableFamily");
            DropForeignKey("dbo.CablePart", "CableFamilyCertificationID", "dbo.CableFamilyCertification");
            DropForeignKey("dbo.CableFamilyCertificationCompatibility", "CableFamilyCertificationID", "dbo.CableFamilyCertification");
            // ElectricalStandardsClass is referenced from seven tables: TClassCompatibility,
            // ElectricalStandardsGroup, ElectricalStandardsDivisionOrZone,
            // CatalogPartCertificationCompatibility, Circuit, ExternalLoadCircuit and
            // CableFamilyCertificationCompatibility. Those drops are scattered, so search the
            // whole pass for the table name before moving or removing one.
            DropForeignKey("dbo.TClassCompatibility", "ElectricalStandardsClassID", "dbo.ElectricalStandardsClass");
            DropForeignKey("dbo.ElectricalStandardsGroup", "ElectricalStandardsClassID", "dbo.ElectricalStandardsClass");
            DropForeignKey("dbo.ElectricalStandardsDivisionOrZone", "ElectricalStandardsClassID", "dbo.ElectricalStandardsClass");
            DropForeignKey("dbo.CatalogPartCertificationCompatibility", "ElectricalStandardsClassID", "dbo.ElectricalStandardsClass");
            // MIQCircuitOverride has four keys. This one goes to Circuit, and three more go to the
            // MIQ quick disconnect, cold lead size and cold lead length lookups further down.
            DropForeignKey("dbo.MIQCircuitOverride", "CircuitID", "dbo.Circuit");
            DropForeignKey("dbo.Circuit", "ElectricalStandardsDivisionOrZoneID", "dbo.ElectricalStandardsDivisionOrZone");
            DropForeignKey("dbo.Circuit", "ElectricalStandardsClassID", "dbo.ElectricalStandardsClass");
            DropForeignKey("dbo.DesignCircuit", "CircuitID", "dbo.Circuit");
            DropForeignKey("dbo.Connection", "CircuitID", "dbo.Circuit");
            DropForeignKey("dbo.CircuitReference", "CircuitID", "dbo.Circuit");
            // CircuitReferenceDrawing links a Project, a drawing type and a Circuit, so it needs
            // three key drops. Three matching index drops follow in the second pass.
            DropForeignKey("dbo.CircuitReferenceDrawing", "ProjectID", "dbo.Project");
            DropForeignKey("dbo.CircuitReferenceDrawing", "CircuitReferenceDrawingTypeID", "dbo.CircuitReferenceDrawingType");
            DropForeignKey("dbo.CircuitReferenceDrawing", "CircuitID", "dbo.Circuit");
            DropForeignKey("dbo.CircuitOwner", "CircuitID", "dbo.Circuit");
            // User is the principal of seven owner tables in this block and of CircuitOwner later.
            // USER is a reserved word in T-SQL, and Entity Framework brackets the names it
            // generates, so the schema-qualified name works as written.
            DropForeignKey("dbo.ProjectOwner", "UserID", "dbo.User");
            DropForeignKey("dbo.ProcessFluidOwner", "UserID", "dbo.User");
            DropForeignKey("dbo.PipeTypeOwner", "UserID", "dbo.User");
            DropForeignKey("dbo.PanelOwner", "UserID", "dbo.User");
            DropForeignKey("dbo.InsulationTypeOwner", "UserID", "dbo.User");
            DropForeignKey("dbo.HeatSinkOwner", "UserID", "dbo.User");
            DropForeignKey("dbo.ExternalLoadCircuitOwner", "UserID", "dbo.User");
            // ExternalLoadCircuit is the principal for its owner table, its breaker link and,
            // later, BillOfMaterialsExternalLoadEntry. All three keys are cleared in this pass.
            DropForeignKey("dbo.ExternalLoadCircuitOwner", "ExternalLoadCircuitID", "dbo.ExternalLoadCircuit");
            DropForeignKey("dbo.ExternalLoadCircuitBreaker", "ExternalLoadCircuitID", "dbo.ExternalLoadCircuit");
            DropForeignKey("dbo.PanelOwner", "PanelID", "dbo.Panel");
            DropForeignKey("dbo.Panel", "PanelControllerTypeID", "dbo.PanelControllerType");
            // Breaker references Panel and BreakerPhaseType. It is referenced by
            // ExternalLoadCircuitBreaker, DesignHeaterSetBreaker and DesignCircuitBreaker, so it
            // is a middle link between panels and design results, and every one of those links is
            // cut here.
            DropForeignKey("dbo.Breaker", "PanelID", "dbo.Panel");
            DropForeignKey("dbo.ExternalLoadCircuitBreaker", "BreakerID", "dbo.Breaker");
            DropForeignKey("dbo.DesignHeaterSetBreaker", "BreakerID", "dbo.Breaker");
            DropForeignKey("dbo.DesignCircuitBreaker", "BreakerID", "dbo.Breaker");
            // LogEntry sits between LogEntryType and DesignCircuit. The next call removes
            // DesignCircuit's DesignExceptionLogEntryID key to it.
            DropForeignKey("dbo.LogEntry", "LogEntryTypeID", "dbo.LogEntryType");
            DropForeignKey("dbo.DesignCircuit", "DesignExceptionLogEntryID", "dbo.LogEntry");
            DropForeignKey("dbo.DesignCircuit", "DesignStatusID", "dbo.DesignStatus");
            // DesignError is the principal for DesignSegment, DesignErrorSuggestedSolutionEntry,
            // DesignConnection and DesignCircuit; the DesignCircuit key comes much later. The
            // suggested-solution entry table also points at DesignErrorSuggestedSolution, so it
            // needs two drops.
            DropForeignKey("dbo.DesignSegment", "DesignErrorID", "dbo.DesignError");
            DropForeignKey("dbo.DesignErrorSuggestedSolutionEntry", "DesignErrorID", "dbo.DesignError");
            DropForeignKey("dbo.DesignErrorSuggestedSolutionEntry", "DesignErrorSuggestedSolutionID", "dbo.DesignErrorSuggestedSolution");
            DropForeignKey("dbo.DesignConnection", "DesignErrorID", "dbo.DesignError");
            DropForeignKey("dbo.DesignHeaterSet", "DesignConnectionID", "dbo.DesignConnection");
            // Connection is the next hub, with Segment, DesignConnection, DefaultMIQSpecification,
            // ConnectionMIQSpecification, ConnectionDefaultMIQSpecification,
            // ConnectionDefaultComponent and ConnectionComponent all pointing at it. Its own keys
            // to InstallationMethod, Circuit, ChemicalExposure and CableFamily are spread across
            // the pass.
            DropForeignKey("dbo.Segment", "ConnectionID", "dbo.Connection");
            DropForeignKey("dbo.Connection", "InstallationMethodID", "dbo.InstallationMethod");
            DropForeignKey("dbo.DesignConnection", "ConnectionID", "dbo.Connection");
            // This is the second foreign key on DefaultMIQSpecification.DefaultMIQSpecificationID,
            // the one pointing at Connection. It pairs with the drop to Project above.
            DropForeignKey("dbo.DefaultMIQSpecification", "DefaultMIQSpecificationID", "dbo.Connection");
            DropForeignKey("dbo.ConnectionMIQSpecification", "ConnectionID", "dbo.Connection");
            // MIQColdLeadSize is referenced from three tables: DefaultMIQSpecification,
            // MIQCircuitOverride and ConnectionMIQSpecification. MIQQuickDisconnect and
            // MIQMethodOfProtection follow the same pattern below, so each MIQ lookup has several
            // constraints that must all go.
            DropForeignKey("dbo.DefaultMIQSpecification", "MIQColdLeadSizeID", "dbo.MIQColdLeadSize");
            // ProjectDefaultMIQSpecification links a DefaultMIQSpecification to a Project. Its two
            // keys use different column styles, the explicit DefaultMIQSpecificationID here and
            // the generated Project_ProjectID below. The index drops later repeat both spellings.
            DropForeignKey("dbo.ProjectDefaultMIQSpecification", "DefaultMIQSpecificationID", "dbo.DefaultMIQSpecification");
            // The Project_ProjectID column follows Entity Framework's Navigation_Key naming for a
            // key with no declared foreign key property. The same spelling is needed here and in
            // the matching DropIndex call.
            DropForeignKey("dbo.ProjectDefaultMIQSpecification", "Project_ProjectID", "dbo.Project");
            DropForeignKey("dbo.MIQCircuitOverride", "MIQQuickDisconnectID", "dbo.MIQQuickDisconnect");
            DropForeignKey("dbo.MIQCircuitOverride", "MIQColdLeadSizeID", "dbo.MIQColdLeadSize");
            DropForeignKey("dbo.MIQCircuitOverride", "MIQColdLeadLengthID", "dbo.MIQColdLeadLength");
            DropForeignKey("dbo.DefaultMIQSpecification", "MIQQuickDisconnectID", "dbo.MIQQuickDisconnect");
            DropForeignKey("dbo.ConnectionMIQSpecification", "MIQQuickDisconnectID", "dbo.MIQQuickDisconnect");
            DropForeignKey("dbo.DefaultMIQSpecification", "MIQMethodOfProtectionID", "dbo.MIQMethodOfProtection");
            DropForeignKey("dbo.ConnectionMIQSpecification", "MIQMethodOfProtectionID", "dbo.MIQMethodOfProtection");
            // ConnectionDefaultMIQSpecification is the Connection-side counterpart of
            // ProjectDefaultMIQSpecification. It has the same pair of keys: an explicit
            // DefaultMIQSpecificationID and a generated navigation column.
            DropForeignKey("dbo.ConnectionDefaultMIQSpecification", "DefaultMIQSpecificationID", "dbo.DefaultMIQSpecification");
            // Connection_ConnectionID uses the same generated naming as Project_ProjectID. It must
            // be spelt exactly that way to find the constraint.
            DropForeignKey("dbo.ConnectionDefaultMIQSpecification", "Connection_ConnectionID", "dbo.Connection");
            DropForeignKey("dbo.ConnectionMIQSpecification", "MIQColdLeadSizeID", "dbo.MIQColdLeadSize");
            // The column is named ConnectionID, but its principal is ConnectionMIQSpecification,
            // not Connection. The constraint is found as
            // FK_dbo.ConnectionMIQUsageMarking_dbo.ConnectionMIQSpecification_ConnectionID. The
            // third argument must therefore stay as written, even though the column name suggests
            // another table.
            DropForeignKey("dbo.ConnectionMIQUsageMarking", "ConnectionID", "dbo.ConnectionMIQSpecification");
            DropForeignKey("dbo.ConnectionMIQUsageMarking", "MIQUsageMarkingID", "dbo.MIQUsageMarking");
            DropForeignKey("dbo.ConnectionDefaultComponent", "ConnectionID", "dbo.Connection");
            DropForeignKey("dbo.ConnectionComponent", "ConnectionID", "dbo.Connection");
            // ConnectionComponent has nine keys in all: the six catalog-part role columns, plus
            // ConnectionID, DesignControllerSelectionResultID and LocalControlTypeSelectionID. The
            // second pass drops an index for each of the nine.
            DropForeignKey("dbo.ConnectionComponent", "DesignControllerSelectionResultID", "dbo.DesignControllerSelectionResult");
            DropForeignKey("dbo.ConnectionComponentTag", "ConnectionComponentID", "dbo.ConnectionComponent");
            // ComponentControlTypeSelection is the principal for DefaultComponent and
            // ConnectionComponent through LocalControlTypeSelectionID. It points in turn at
            // CatalogPartControlType, which the next calls detach.
            DropForeignKey("dbo.DefaultComponent", "LocalControlTypeSelectionID", "dbo.ComponentControlTypeSelection");
            DropForeignKey("dbo.ProjectDefaultComponent", "DefaultComponentID", "dbo.DefaultComponent");
            DropForeignKey("dbo.ConnectionDefaultComponent", "DefaultComponentID", "dbo.DefaultComponent");
            DropForeignKey("dbo.ConnectionComponent", "LocalControlTypeSelectionID", "dbo.ComponentControlTypeSelection");
            DropForeignKey("dbo.ComponentControlTypeSelection", "CatalogPartControlTypeID", "dbo.CatalogPartControlType");
            DropForeignKey("dbo.CatalogPartLocalControlGroup", "ControlTypeID", "dbo.CatalogPartControlType");
            // CatalogPartLocalControlGroup is the principal for
            // CompatibilityLocalControlGroupEntry here, and later for
            // CatalogPartSensorCompatibility and CatalogPartLocalControl. Its own keys go to
            // CatalogPartControlType, CatalogPartImage and CatalogPartControlSwitchType.
            DropForeignKey("dbo.CompatibilityLocalControlGroupEntry", "CatalogPartLocalControlGroupID", "dbo.CatalogPartLocalControlGroup");
            // CompatibilityEntry is referenced by Component, the four Compatibility*Entry tables
            // and Compatibility. It points in turn at CompatibilityEntryType through EntryTypeID.
            DropForeignKey("dbo.Component", "CompatibilityEntryID", "dbo.CompatibilityEntry");
            DropForeignKey("dbo.ConnectionComponentTag", "ComponentTypeID", "dbo.ComponentType");
            DropForeignKey("dbo.Component", "ComponentTypeID", "dbo.ComponentType");
            DropForeignKey("dbo.ComponentCatalogPart", "ComponentID", "dbo.Component");
            DropForeignKey("dbo.CompatibilityVoltageSelectEntry", "CompatibilityEntryID", "dbo.CompatibilityEntry");
            DropForeignKey("dbo.CompatibilityLocalControlGroupEntry", "CompatibilityEntryID", "dbo.CompatibilityEntry");
            // The column is EntryTypeID, not CompatibilityEntryTypeID. The derived names are
            // therefore FK_dbo.CompatibilityEntry_dbo.CompatibilityEntryType_EntryTypeID here and
            // IX_EntryTypeID in the second pass.
            DropForeignKey("dbo.CompatibilityEntry", "EntryTypeID", "dbo.CompatibilityEntryType");
            DropForeignKey("dbo.CompatibilityCatalogPartEntry", "CompatibilityEntryID", "dbo.CompatibilityEntry");
            DropForeignKey("dbo.CompatibilityCableSelectEntry", "CompatibilityEntryID", "dbo.CompatibilityEntry");
            // Compatibility has six outgoing keys: to CompatibilityEntry, TemperatureControlType,
            // ElectricalStandardsDivisionOrZoneSet, CableFamily, ElectricalStandardsAgency and
            // CompatibilityType. Six index drops on the same columns appear together in the second
            // pass.
            DropForeignKey("dbo.Compatibility", "CompatibilityEntryID", "dbo.CompatibilityEntry");
            DropForeignKey("dbo.Compatibility", "TemperatureControlTypeID", "dbo.TemperatureControlType");
            DropForeignKey("dbo.Circuit", "TemperatureControlTypeID", "dbo.TemperatureControlType");
            DropForeignKey("dbo.ElectricalStandardsDivisionOrZone", "ElectricalStandardsDivisionOrZoneSetID", "dbo.ElectricalStandardsDivisionOrZoneSet");
            DropForeignKey("dbo.Compatibility", "ElectricalStandardsDivisionOrZoneSetID", "dbo.ElectricalStandardsDivisionOrZoneSet");
            // The Id casing carries into the constraint name,
            // FK_dbo.UserSettings_dbo.ElectricalStandardsAgency_DefaultElectricalStandardsAgencyId.
            // It must keep the same spelling as the matching index drop.
            DropForeignKey("dbo.UserSettings", "DefaultElectricalStandardsAgencyId", "dbo.ElectricalStandardsAgency");
            DropForeignKey("dbo.UserSettings", "UserSettingDefaultPaperTypeID", "dbo.UserSettingDefaultPaperType");
            // Unit is the principal for UserSettings, Project, ProcessFluid, PipeType,
            // InsulationType and HeatSink. UserSettings names its column DefaultUnitID while the
            // others use UnitID, so the derived constraint names differ in the column suffix.
            DropForeignKey("dbo.UserSettings", "DefaultUnitID", "dbo.Unit");
            DropForeignKey("dbo.Project", "UnitID", "dbo.Unit");
            DropForeignKey("dbo.ProcessFluid", "UnitID", "dbo.Unit");
            // ProcessFluid depends on Unit and Project, and it is the principal for
            // ProcessFluidOwner and Circuit. Four keys around it are cleared in this group.
            DropForeignKey("dbo.ProcessFluid", "ProjectID", "dbo.Project");
            DropForeignKey("dbo.ProcessFluidOwner", "ProcessFluidID", "dbo.ProcessFluid");
            DropForeignKey("dbo.Circuit", "ProcessFluidID", "dbo.ProcessFluid");
            DropForeignKey("dbo.PipeType", "UnitID", "dbo.Unit");
            DropForeignKey("dbo.InsulationType", "UnitID", "dbo.Unit");
            DropForeignKey("dbo.HeatSink", "UnitID", "dbo.Unit");
            DropForeignKey("dbo.HeatSink", "ProjectID", "dbo.Project");
            // HeatSink references HeatSinkType, Unit, Project and HeatSinkCableCalculation, and it
            // is referenced by HeatSinkPipeProperty and HeatSinkOwner. HeatSinkPipeProperty is in
            // turn the principal for SegmentHeatSink, which also points at Segment.
            DropForeignKey("dbo.HeatSink", "HeatSinkTypeID", "dbo.HeatSinkType");
            DropForeignKey("dbo.HeatSinkPipeProperty", "HeatSinkID", "dbo.HeatSink");
            DropForeignKey("dbo.SegmentHeatSink", "HeatSinkPipePropertyID", "dbo.HeatSinkPipeProperty");
            // Segment carries twelve foreign keys, dropped across this part of the pass, and
            // twelve matching indexes go in the second pass. It is also the principal for
            // SegmentReference, SegmentHeatSink, DesignSegment and the two segment-based
            // bill-of-materials tables.
            DropForeignKey("dbo.Segment", "WeatherBarrierID", "dbo.WeatherBarrier");
            DropForeignKey("dbo.SegmentReference", "SegmentID", "dbo.Segment");
            DropForeignKey("dbo.SegmentHeatSink", "SegmentID", "dbo.Segment");
            DropForeignKey("dbo.Segment", "PipeSizeID", "dbo.PipeSize");
            DropForeignKey("dbo.Segment", "PipeTypeID", "dbo.PipeType");
            DropForeignKey("dbo.PipeType", "ProjectID", "dbo.Project");
            DropForeignKey("dbo.PipeTypeOwner", "PipeTypeID", "dbo.PipeType");
            DropForeignKey("dbo.PipeSize", "PipeTypeID", "dbo.PipeType");
            // Segment points at Node twice, through NodeStartID and NodeEndID. The two constraints
            // share the prefix FK_dbo.Segment_dbo.Node_ and differ only in the column, so each
            // needs its own call.
            DropForeignKey("dbo.Segment", "NodeStartID", "dbo.Node");
            DropForeignKey("dbo.Segment", "NodeEndID", "dbo.Node");
            DropForeignKey("dbo.Node", "NodeTypeID", "dbo.NodeType");
            DropForeignKey("dbo.Segment", "InsulationSizeID", "dbo.InsulationSize");
            DropForeignKey("dbo.DesignSegment", "SegmentID", "dbo.Segment");
            DropForeignKey("dbo.Segment", "CableID", "dbo.Cable");
            DropForeignKey("dbo.DesignSegment", "SelectedCableID", "dbo.Cable");
            DropForeignKey("dbo.DesignMIQHeater", "CableID", "dbo.Cable");
            DropForeignKey("dbo.DesignSegmentMIQHeater", "DesignMIQHeaterID", "dbo.DesignMIQHeater");
            DropForeignKey("dbo.DesignSegmentHeaterSet", "DesignHeaterSetID", "dbo.DesignHeaterSet");
            // The insulation columns come in pipe-touching and non-pipe-touching pairs, two to
            // InsulationDimension and two to InsulationType. Each of the four columns has its own
            // constraint and index. Leaving any one behind would keep Segment tied to an
            // insulation table.
            DropForeignKey("dbo.Segment", "PipeTouchingInsulationDimensionID", "dbo.InsulationDimension");
            DropForeignKey("dbo.Segment", "NonPipeTouchingInsulationDimensionID", "dbo.InsulationDimension");
            DropForeignKey("dbo.Segment", "PipeTouchingInsulationTypeID", "dbo.InsulationType");
            DropForeignKey("dbo.Segment", "NonPipeTouchingInsulationTypeID", "dbo.InsulationType");
            // InsulationType depends on Project and Unit, and it is the principal for Segment,
            // InsulationTypeOwner, InsulationKValue and InsulationDimension. InsulationDimension
            // is referenced again by DesignSegment's ChosenInsulationDimensionID just below.
            DropForeignKey("dbo.InsulationType", "ProjectID", "dbo.Project");
            DropForeignKey("dbo.InsulationTypeOwner", "InsulationTypeID", "dbo.InsulationType");
            DropForeignKey("dbo.InsulationKValue", "InsulationTypeID", "dbo.InsulationType");
            DropForeignKey("dbo.InsulationDimension", "InsulationTypeID", "dbo.InsulationType");
            DropForeignKey("dbo.DesignSegment", "ChosenInsulationDimensionID", "dbo.InsulationDimension");
            // DesignSegment is the principal for the four tables in this block: its MIQ heater
            // link, its heat-up and cool-down points, its heater-set link and its format
            // arguments. Its own keys go to DesignError, Segment, Cable and InsulationDimension.
            DropForeignKey("dbo.DesignSegmentMIQHeater", "DesignSegmentID", "dbo.DesignSegment");
            DropForeignKey("dbo.DesignSegmentHeatUpCoolDownPoint", "DesignSegmentID", "dbo.DesignSegment");
            DropForeignKey("dbo.DesignSegmentHeaterSet", "DesignSegmentID", "dbo.DesignSegment");
            DropForeignKey("dbo.DesignSegmentFormatArgument", "DesignSegmentID", "dbo.DesignSegment");
            // DesignHeaterSet is referenced from DesignMIQHeater, DesignHeaterSetBreaker and
            // DesignSegmentHeaterSet, and it points at DesignConnection. Once these calls run, all
            // four of those links are gone.
            DropForeignKey("dbo.DesignMIQHeater", "DesignHeaterSetID", "dbo.DesignHeaterSet");
            DropForeignKey("dbo.DesignHeaterSetBreaker", "DesignHeaterSetID", "dbo.DesignHeaterSet");
            DropForeignKey("dbo.CompatibilityCableSelectEntry", "CableID", "dbo.Cable");
            DropForeignKey("dbo.CablePart", "CableID", "dbo.Cable");
            // CablePartTClassCompatibility joins CablePart to TClassCompatibility, so it needs
            // this drop and the one to TClassCompatibility below.
            DropForeignKey("dbo.CablePartTClassCompatibility", "CablePartID", "dbo.CablePart");
            // TClass is referenced by TClassCompatibility, ExternalLoadCircuit and Circuit, and
            // all three keys are dropped together here.
            DropForeignKey("dbo.TClassCompatibility", "TClassID", "dbo.TClass");
            DropForeignKey("dbo.ExternalLoadCircuit", "TClassID", "dbo.TClass");
            DropForeignKey("dbo.Circuit", "TClassID", "dbo.TClass");
            DropForeignKey("dbo.CablePartTClassCompatibility", "TClassCompatibilityID", "dbo.TClassCompatibility");
            // CableCoefficient links each Cable to a CoefficientType. After this call, no
            // remaining foreign key points at Cable.
            DropForeignKey("dbo.CableCoefficient", "CableID", "dbo.Cable");
            DropForeignKey("dbo.CableCoefficient", "CoefficientTypeID", "dbo.CoefficientType");
            // The bill-of-materials entry tables here depend on Segment through SegmentID.
            // BillOfMaterialsCustomEntry depends on Project and BillOfMaterialsExternalLoadEntry
            // on ExternalLoadCircuit, and each of those keys is dropped elsewhere in the pass.
            DropForeignKey("dbo.BillOfMaterialsSpecialEntry", "SegmentID", "dbo.Segment");
            DropForeignKey("dbo.BillOfMaterialsEntry", "SegmentID", "dbo.Segment");
            DropForeignKey("dbo.DesignSegmentHeatSink", "SegmentHeatSinkID", "dbo.SegmentHeatSink");
            DropForeignKey("dbo.HeatSinkOwner", "HeatSinkID", "dbo.HeatSink");
            DropForeignKey("dbo.HeatSink", "HeatSinkCableCalculationID", "dbo.HeatSinkCableCalculation");
            // ElectricalStandardsAgency is the principal for Project, ElectricalStandardsClass,
            // Compatibility and UserSettings. It points in turn at
            // ElectricalStandardsClassificationType.
            DropForeignKey("dbo.Project", "ElectricalStandardsAgencyID", "dbo.ElectricalStandardsAgency");
            DropForeignKey("dbo.ElectricalStandardsAgency", "ClassificationTypeID", "dbo.ElectricalStandardsClassificationType");
            DropForeignKey("dbo.ElectricalStandardsClass", "ElectricalStandardsAgencyID", "dbo.ElectricalStandardsAgency");
            DropForeignKey("dbo.Compatibility", "ElectricalStandardsAgencyID", "dbo.ElectricalStandardsAgency");
            DropForeignKey("dbo.Compatibility", "CompatibilityTypeID", "dbo.CompatibilityType");
            // CatalogPartSensorCompatibility joins a CatalogPartSensor to a
            // CatalogPartLocalControlGroup, so both of its keys go here. CatalogPartLocalControl
            // is in turn the principal for the two switch rating tables.
            DropForeignKey("dbo.CatalogPartSensorCompatibility", "CatalogPartLocalControlGroupID", "dbo.CatalogPartLocalControlGroup");
            DropForeignKey("dbo.CatalogPartSensorCompatibility", "CatalogPartSensorID", "dbo.CatalogPartSensor");
            DropForeignKey("dbo.CatalogPartLocalControl", "LocalControlGroupID", "dbo.CatalogPartLocalControlGroup");
            DropForeignKey("dbo.CatalogPartControlSwitchRating", "CatalogPartLocalControlID", "dbo.CatalogPartLocalControl");
            DropForeignKey("dbo.CatalogPartControlMaxAmbientSwitchRating", "CatalogPartLocalControlID", "dbo.CatalogPartLocalControl");
            // CatalogPartImage is shared by CatalogPart and CatalogPartLocalControlGroup, so both
            // references to it are removed here.
            DropForeignKey("dbo.CatalogPart", "CatalogPartImageID", "dbo.CatalogPartImage");
            DropForeignKey("dbo.CatalogPartLocalControlGroup", "CatalogPartImageID", "dbo.CatalogPartImage");
            DropForeignKey("dbo.CatalogPartLocalControlGroup", "ControlSwitchTypeID", "dbo.CatalogPartControlSwitchType");
            // These are Connection's outgoing keys to ChemicalExposure and CableFamily. Its other
            // two, to Circuit and InstallationMethod, were dropped earlier.
            DropForeignKey("dbo.Connection", "ChemicalExposureID", "dbo.ChemicalExposure");
            DropForeignKey("dbo.Connection", "CableFamilyID", "dbo.CableFamily");
            // DesignCircuit's key to DesignError comes here, apart from its other three keys. The
            // DesignCircuitBreaker key that follows is the only key in this method that points at
            // DesignCircuit.
            DropForeignKey("dbo.DesignCircuit", "DesignErrorID", "dbo.DesignError");
            DropForeignKey("dbo.DesignCircuitBreaker", "DesignCircuitID", "dbo.DesignCircuit");
            DropForeignKey("dbo.Breaker", "BreakerPhaseTypeID", "dbo.BreakerPhaseType");
            // ElectricalStandardsGroup is referenced from ExternalLoadCircuit, Circuit,
            // CatalogPartCertificationCompatibility and CableFamilyCertificationCompatibility, and
            // it points at ElectricalStandardsClass. The same four dependents also carry
            // DivisionOrZone and Class columns, which are handled in nearby calls.
            DropForeignKey("dbo.ExternalLoadCircuit", "ElectricalStandardsGroupID", "dbo.ElectricalStandardsGroup");
            DropForeignKey("dbo.Circuit", "ElectricalStandardsGroupID", "dbo.ElectricalStandardsGroup");
            DropForeignKey("dbo.CatalogPartCertificationCompatibility", "ElectricalStandardsGroupID", "dbo.ElectricalStandardsGroup");
            DropForeignKey("dbo.CableFamilyCertificationCompatibility", "ElectricalStandardsGroupID", "dbo.ElectricalStandardsGroup");
            DropForeignKey("dbo.ExternalLoadCircuit", "ElectricalStandardsDivisionOrZoneID", "dbo.ElectricalStandardsDivisionOrZone");
            DropForeignKey("dbo.ExternalLoadCircuit", "ElectricalStandardsClassID", "dbo.ElectricalStandardsClass");
            DropForeignKey("dbo.BillOfMaterialsExternalLoadEntry", "ExternalLoadCircuitID", "dbo.ExternalLoadCircuit");
            DropForeignKey("dbo.CircuitOwner", "UserID", "dbo.User");
            // CircuitEquipmentCoordinates links a Circuit to a CircuitEquipmentCoordinatesType,
            // and both of its keys go together.
            DropForeignKey("dbo.CircuitEquipmentCoordinates", "CircuitID", "dbo.Circuit");
            DropForeignKey("dbo.CircuitEquipmentCoordinates", "CircuitEquipmentCoordinatesTypeID", "dbo.CircuitEquipmentCoordinatesType");
            // Circuit's lookup keys to CircuitConfiguration, CircuitBreakerType and AnalysisType
            // are grouped here with its self-reference. With those above, Circuit has eleven
            // outgoing keys, and eleven matching index drops follow in the second pass.
            DropForeignKey("dbo.Circuit", "CircuitConfigurationID", "dbo.CircuitConfiguration");
            DropForeignKey("dbo.Circuit", "CircuitBreakerTypeID", "dbo.CircuitBreakerType");
            // Circuit references itself through ParentCircuitID. This self-referencing key must go
            // before dbo.Circuit can be dropped, just like a key from any other table.
            DropForeignKey("dbo.Circuit", "ParentCircuitID", "dbo.Circuit");
            DropForeignKey("dbo.Circuit", "AnalysisTypeID", "dbo.AnalysisType");
            DropForeignKey("dbo.CatalogPartCertificationCompatibility", "ElectricalStandardsDivisionOrZoneID", "dbo.ElectricalStandardsDivisionOrZone");
            DropForeignKey("dbo.CableFamilyCertificationCompatibility", "ElectricalStandardsDivisionOrZoneID", "dbo.ElectricalStandardsDivisionOrZone");
            DropForeignKey("dbo.CableFamilyCertificationCompatibility", "ElectricalStandardsClassID", "dbo.ElectricalStandardsClass");
            // AvailableComponent's last two keys close the first pass. No later call names a
            // foreign key, so every principal is free to be dropped in the third pass.
            DropForeignKey("dbo.AvailableComponent", "SelectableCatalogPartID", "dbo.SelectableCatalogPart");
            DropForeignKey("dbo.AvailableComponent", "ComponentFieldID", "dbo.ComponentField");
            // Second pass: the indexes Up created on foreign key columns. Each call is given the
            // column list, and Entity Framework derives the default index name from it as IX_
            // followed by the column names. For example, GroupTypeID resolves to IX_GroupTypeID.
            // An index created under a custom name would not be found this way.
            DropIndex("Report.MIQReportMarkingDescription", new[] { "GroupTypeID" });
            // DropIndex needs only the table and its columns, while DropForeignKey also needs the
            // principal. UnitTypeID on MIQFittingSize and on the fitting-size table therefore both
            // resolve to IX_UnitTypeID. That is allowed because SQL Server scopes index names to
            // their table.
            DropIndex("Report.MIQReportMarkingDescription", new[] { "ZoneTypeID" });
            DropIndex("Report.MIQReportMarkingDescription", new[] { "DivisionTypeID" });
            DropIndex("Report.MIQReportMarkingDescription", new[] { "ClassTypeID" });
            DropIndex("Report.MIQReportMarkingDescription", new[] { "AgencyTypeID" });
            DropIndex("Report.MIQFittingSize", new[] { "UnitTypeID" });
            DropIndex("Report.MIQColdLeadGlandConnectorUnitDesignFittingSize", new[] { "FittingSizeID" });
            DropIndex("Report.MIQColdLeadGlandConnectorUnitDesignFittingSize", new[] { "ColdLeadGaugeID" });
            DropIndex("Report.MIQColdLeadGlandConnectorUnitDesignFittingSize", new[] { "DesignTypeID" });
            DropIndex("Report.MIQColdLeadGlandConnectorUnitDesignFittingSize", new[] { "UnitTypeID" });
            // Within each table the index drops list the columns in an order that differs from the
            // foreign key drops above. Only the names matter, not the order, because no index
            // depends on another.
            DropIndex("dbo.ProjectDefaultTagName", new[] { "ProjectID" });
            // Index drops are grouped by table, while the foreign key pass is grouped mostly by
            // principal. That makes it easy to check each table's block here against its foreign
            // key drops above.
            DropIndex("dbo.ProjectDefaultTagName", new[] { "DefaultTagFieldID" });
            DropIndex("dbo.BillOfMaterialsCustomEntry", new[] { "ProjectID" });
            DropIndex("dbo.ProjectCatalogPartExtraRequirement", new[] { "ProjectID" });
            DropIndex("dbo.ProjectCatalogPartExtraRequirement", new[] { "RequiredCatalogPartID" });
            DropIndex("dbo.ProjectCatalogPartExtraRequirement", new[] { "ParentCatalogPartID" });
            // CircuitReference has a single index, matching its single key to Circuit.
            DropIndex("dbo.CircuitReference", new[] { "CircuitID" });
            DropIndex("dbo.CircuitReferenceDrawing", new[] { "ProjectID" });
            DropIndex("dbo.CircuitReferenceDrawing", new[] { "CircuitReferenceDrawingTypeID" });
            DropIndex("dbo.CircuitReferenceDrawing", new[] { "CircuitID" });
            // Each owner table has two single-column indexes, one for each key. For ProjectOwner
            // they resolve to IX_UserID and IX_ProjectID.
            DropIndex("dbo.ProjectOwner", new[] { "UserID" });
            DropIndex("dbo.ProjectOwner", new[] { "ProjectID" });
            DropIndex("dbo.PanelOwner", new[] { "UserID" });
            DropIndex("dbo.PanelOwner", new[] { "PanelID" });
            DropIndex("dbo.Panel", new[] { "PanelControllerTypeID" });
            DropIndex("dbo.Panel", new[] { "ProjectID" });
            DropIndex("dbo.LogEntry", new[] { "LogEntryTypeID" });
            DropIndex("dbo.DesignErrorSuggestedSolutionEntry", new[] { "DesignErrorID" });
            DropIndex("dbo.DesignErrorSuggestedSolutionEntry", new[] { "DesignErrorSuggestedSolutionID" });
            // The column name must match the generated column exactly, so the derived index name
            // is IX_Project_ProjectID.
            DropIndex("dbo.ProjectDefaultMIQSpecification", new[] { "Project_ProjectID" });
            // This pairs with the index just above. Together they match the two foreign keys
            // removed from ProjectDefaultMIQSpecification in the first pass.
            DropIndex("dbo.ProjectDefaultMIQSpecification", new[] { "DefaultMIQSpecificationID" });
            // MIQCircuitOverride gets four index drops, one for each of its four key columns,
            // including CircuitID.
            DropIndex("dbo.MIQCircuitOverride", new[] { "MIQQuickDisconnectID" });
            DropIndex("dbo.MIQCircuitOverride", new[] { "MIQColdLeadSizeID" });
            DropIndex("dbo.MIQCircuitOverride", new[] { "MIQColdLeadLengthID" });
            DropIndex("dbo.MIQCircuitOverride", new[] { "CircuitID" });
            // The generated navigation column resolves to IX_Connection_ConnectionID, in the same
            // way as the Project_ProjectID index above.
            DropIndex("dbo.ConnectionDefaultMIQSpecification", new[] { "Connection_ConnectionID" });
            DropIndex("dbo.ConnectionDefaultMIQSpecification", new[] { "DefaultMIQSpecificationID" });
            // DefaultMIQSpecification has four indexed key columns: the three MIQ lookups and its
            // shared key column.
            DropIndex("dbo.DefaultMIQSpecification", new[] { "MIQMethodOfProtectionID" });
            DropIndex("dbo.DefaultMIQSpecification", new[] { "MIQQuickDisconnectID" });
            DropIndex("dbo.DefaultMIQSpecification", new[] { "MIQColdLeadSizeID" });
            // This index sits on the shared key column that carried two foreign keys. Both
            // constraints are already gone at this point, so the index can be dropped.
            DropIndex("dbo.DefaultMIQSpecification", new[] { "DefaultMIQSpecificationID" });
            DropIndex("dbo.ConnectionMIQUsageMarking", new[] { "MIQUsageMarkingID" });
            DropIndex("dbo.ConnectionMIQUsageMarking", new[] { "ConnectionID" });
            DropIndex("dbo.ConnectionMIQSpecification", new[] { "MIQMethodOfProtectionID" });
            DropIndex("dbo.ConnectionMIQSpecification", new[] { "MIQQuickDisconnectID" });
            DropIndex("dbo.ConnectionMIQSpecification", new[] { "MIQColdLeadSizeID" });
            DropIndex("dbo.ConnectionMIQSpecification", new[] { "ConnectionID" });
            DropIndex("dbo.ProjectDefaultComponent", new[] { "DefaultComponentID" });
            DropIndex("dbo.ProjectDefaultComponent", new[] { "ProjectID" });
            DropIndex("dbo.ConnectionDefaultComponent", new[] { "DefaultComponentID" });
            DropIndex("dbo.ConnectionDefaultComponent", new[] { "ConnectionID" });
            // DefaultComponent's six role columns plus LocalControlTypeSelectionID give seven
            // index drops, matching its seven foreign keys.
            DropIndex("dbo.DefaultComponent", new[] { "SensorID" });
            DropIndex("dbo.DefaultComponent", new[] { "LocalControlID" });
            DropIndex("dbo.DefaultComponent", new[] { "EndComponentCatalogPartID" });
            DropIndex("dbo.DefaultComponent", new[] { "TeeComponentCatalogPartID" });
            DropIndex("dbo.DefaultComponent", new[] { "SpliceComponentCatalogPartID" });
            DropIndex("dbo.DefaultComponent", new[] { "PowerComponentCatalogPartID" });
            DropIndex("dbo.DefaultComponent", new[] { "LocalControlTypeSelectionID" });
            DropIndex("dbo.ConnectionComponentTag", new[] { "ComponentTypeID" });
            DropIndex("dbo.ConnectionComponentTag", new[] { "ConnectionComponentID" });
            DropIndex("dbo.ComponentCatalogPart", new[] { "CatalogPartID" });
            DropIndex("dbo.ComponentCatalogPart", new[] { "ComponentID" });
            DropIndex("dbo.Component", new[] { "ComponentTypeID" });
            DropIndex("dbo.Component", new[] { "CompatibilityEntryID" });
            // Each Compatibility*Entry table is indexed on CompatibilityEntryID and on its own
            // target column, such as CatalogPartID here.
            DropIndex("dbo.CompatibilityVoltageSelectEntry", new[] { "CompatibilityEntryID" });
            DropIndex("dbo.CompatibilityVoltageSelectEntry", new[] { "CatalogPartID" });
            DropIndex("dbo.CompatibilityCatalogPartEntry", new[] { "CompatibilityEntryID" });
            DropIndex("dbo.CompatibilityCatalogPartEntry", new[] { "CatalogPartID" });
            DropIndex("dbo.ProcessFluidOwner", new[] { "UserID" });
            DropIndex("dbo.ProcessFluidOwner", new[] { "ProcessFluidID" });
            DropIndex("dbo.ProcessFluid", new[] { "ProjectID" });
            DropIndex("dbo.ProcessFluid", new[] { "UnitID" });
            DropIndex("dbo.SegmentReference", new[] { "SegmentID" });
            DropIndex("dbo.PipeTypeOwner", new[] { "UserID" });
            DropIndex("dbo.PipeTypeOwner", new[] { "PipeTypeID" });
            DropIndex("dbo.PipeType", new[] { "ProjectID" });
            DropIndex("dbo.PipeType", new[] { "UnitID" });
            DropIndex("dbo.PipeSize", new[] { "PipeTypeID" });
            // Node has one index, on NodeTypeID. Segment's NodeStartID and NodeEndID indexes are
            // dropped with Segment's other indexes further down.
            DropIndex("dbo.Node", new[] { "NodeTypeID" });
            DropIndex("dbo.InsulationTypeOwner", new[] { "UserID" });
            DropIndex("dbo.InsulationTypeOwner", new[] { "InsulationTypeID" });
            DropIndex("dbo.InsulationKValue", new[] { "InsulationTypeID" });
            DropIndex("dbo.InsulationType", new[] { "ProjectID" });
            DropIndex("dbo.InsulationType", new[] { "UnitID" });
            DropIndex("dbo.InsulationDimension", new[] { "InsulationTypeID" });
            DropIndex("dbo.DesignSegmentMIQHeater", new[] { "DesignSegmentID" });
            DropIndex("dbo.DesignSegmentMIQHeater", new[] { "DesignMIQHeaterID" });
            DropIndex("dbo.DesignSegmentHeatUpCoolDownPoint", new[] { "DesignSegmentID" });
            DropIndex("dbo.DesignSegmentFormatArgument", new[] { "DesignSegmentID" });
            // DesignSegment's four indexes match its four outgoing keys. SelectedCableID resolves
            // to IX_SelectedCableID, because the name comes from the column and not from the Cable
            // table it points at.
            DropIndex("dbo.DesignSegment", new[] { "ChosenInsulationDimensionID" });
            DropIndex("dbo.DesignSegment", new[] { "SelectedCableID" });
            DropIndex("dbo.DesignSegment", new[] { "DesignErrorID" });
            DropIndex("dbo.DesignSegment", new[] { "SegmentID" });
            DropIndex("dbo.DesignSegmentHeaterSet", new[] { "DesignHeaterSetID" });
            DropIndex("dbo.DesignSegmentHeaterSet", new[] { "DesignSegmentID" });
            DropIndex("dbo.DesignHeaterSetBreaker", new[] { "BreakerID" });
            DropIndex("dbo.DesignHeaterSetBreaker", new[] { "DesignHeaterSetID" });
            DropIndex("dbo.DesignHeaterSet", new[] { "DesignConnectionID" });
            DropIndex("dbo.DesignMIQHeater", new[] { "CableID" });
            DropIndex("dbo.DesignMIQHeater", new[] { "DesignHeaterSetID" });
            DropIndex("dbo.CompatibilityCableSelectEntry", new[] { "CableID" });
            DropIndex("dbo.CompatibilityCableSelectEntry", new[] { "CatalogPartID" });
            DropIndex("dbo.CompatibilityCableSelectEntry", new[] { "CompatibilityEntryID" });
            DropIndex("dbo.TClassCompatibility", new[] { "ElectricalStandardsClassID" });
            DropIndex("dbo.TClassCompatibility", new[] { "TClassID" });
            DropIndex("dbo.CablePartTClassCompatibility", new[] { "TClassCompatibilityID" });
            DropIndex("dbo.CablePartTClassCompatibility", new[] { "CablePartID" });
            DropIndex("dbo.CablePart", new[] { "CableID" });
            DropIndex("dbo.CablePart", new[] { "CableFamilyCertificationID" });
            DropIndex("dbo.CableCoefficient", new[] { "CableID" });
            DropIndex("dbo.CableCoefficient", new[] { "CoefficientTypeID" });
            DropIndex("dbo.Cable", new[] { "CableFamilyID" });
            DropIndex("dbo.BillOfMaterialsSpecialEntry", new[] { "SegmentID" });
            DropIndex("dbo.BillOfMaterialsEntry", new[] { "SegmentID" });
            // Segment's twelve index drops are listed together and match the twelve foreign keys
            // removed in the first pass. Each resolves to IX_ followed by its column, such as
            // IX_PipeTypeID here.
            DropIndex("dbo.Segment", new[] { "PipeTypeID" });
            DropIndex("dbo.Segment", new[] { "CableID" });
            DropIndex("dbo.Segment", new[] { "WeatherBarrierID" });
            DropIndex("dbo.Segment", new[] { "InsulationSizeID" });
            DropIndex("dbo.Segment", new[] { "NonPipeTouchingInsulationDimensionID" });
            DropIndex("dbo.Segment", new[] { "NonPipeTouchingInsulationTypeID" });
            DropIndex("dbo.Segment", new[] { "PipeTouchingInsulationDimensionID" });
            DropIndex("dbo.Segment", new[] { "PipeTouchingInsulationTypeID" });
            DropIndex("dbo.Segment", new[] { "PipeSizeID" });
            DropIndex("dbo.Segment", new[] { "NodeEndID" });
            DropIndex("dbo.Segment", new[] { "NodeStartID" });
            DropIndex("dbo.Segment", new[] { "ConnectionID" });
            DropIndex("dbo.DesignSegmentHeatSink", new[] { "SegmentHeatSinkID" });
            DropIndex("dbo.SegmentHeatSink", new[] { "HeatSinkPipePropertyID" });
            DropIndex("dbo.SegmentHeatSink", new[] { "SegmentID" });
            DropIndex("dbo.HeatSinkPipeProperty", new[] { "HeatSinkID" });
            DropIndex("dbo.HeatSinkOwner", new[] { "UserID" });
            DropIndex("dbo.HeatSinkOwner", new[] { "HeatSinkID" });
            // HeatSink's four indexes match its keys to Project, Unit, HeatSinkCableCalculation
            // and HeatSinkType.
            DropIndex("dbo.HeatSink", new[] { "ProjectID" });
            DropIndex("dbo.HeatSink", new[] { "UnitID" });
            DropIndex("dbo.HeatSink", new[] { "HeatSinkCableCalculationID" });
            DropIndex("dbo.HeatSink", new[] { "HeatSinkTypeID" });
            DropIndex("dbo.UserSettings", new[] { "UserSettingDefaultPaperTypeID" });
            // The column name uses "Id" casing, unlike the "ID" used elsewhere. It must keep the
            // same spelling as in Up so that the derived index name matches the one that was
            // created.
            DropIndex("dbo.UserSettings", new[] { "DefaultElectricalStandardsAgencyId" });
            DropIndex("dbo.UserSettings", new[] { "DefaultUnitID" });
            DropIndex("dbo.ElectricalStandardsAgency", new[] { "ClassificationTypeID" });
            // Compatibility's six index drops mirror its six foreign keys. IX_CableFamilyID is
            // dropped here and again on Connection and Cable, and each is a separate index on its
            // own table.
            DropIndex("dbo.Compatibility", new[] { "ElectricalStandardsDivisionOrZoneSetID" });
            DropIndex("dbo.Compatibility", new[] { "ElectricalStandardsAgencyID" });
            DropIndex("dbo.Compatibility", new[] { "CompatibilityEntryID" });
            DropIndex("dbo.Compatibility", new[] { "CableFamilyID" });
            DropIndex("dbo.Compatibility", new[] { "TemperatureControlTypeID" });
            DropIndex("dbo.Compatibility", new[] { "CompatibilityTypeID" });
            DropIndex("dbo.CompatibilityEntry", new[] { "EntryTypeID" });
            DropIndex("dbo.CompatibilityLocalControlGroupEntry", new[] { "CompatibilityEntryID" });
            DropIndex("dbo.CompatibilityLocalControlGroupEntry", new[] { "CatalogPartLocalControlGroupID" });
            DropIndex("dbo.CatalogPartSensor", new[] { "CatalogPartID" });
            DropIndex("dbo.CatalogPartSensorCompatibility", new[] { "CatalogPartLocalControlGroupID" });
            DropIndex("dbo.CatalogPartSensorCompatibility", new[] { "CatalogPartSensorID" });
            DropIndex("dbo.CatalogPartControlSwitchRating", new[] { "CatalogPartLocalControlID" });
            DropIndex("dbo.CatalogPartControlMaxAmbientSwitchRating", new[] { "CatalogPartLocalControlID" });
            DropIndex("dbo.CatalogPartLocalControl", new[] { "LocalControlGroupID" });
            DropIndex("dbo.CatalogPartLocalControl", new[] { "CatalogPartID" });
            DropIndex("dbo.CatalogPartLocalControlGroup", new[] { "ControlSwitchTypeID" });
            DropIndex("dbo.CatalogPartLocalControlGroup", new[] { "ControlTypeID" });
            DropIndex("dbo.CatalogPartLocalControlGroup", new[] { "CatalogPartImageID" });
            DropIndex("dbo.ComponentControlTypeSelection", new[] { "CatalogPartControlTypeID" });
            // ConnectionComponent's nine indexes follow. The six role columns reuse the index
            // names seen on DefaultComponent, which is allowed because each index belongs to its
            // own table.
            DropIndex("dbo.ConnectionComponent", new[] { "EndComponentCatalogPartID" });
            DropIndex("dbo.ConnectionComponent", new[] { "TeeComponentCatalogPartID" });
            DropIndex("dbo.ConnectionComponent", new[] { "SpliceComponentCatalogPartID" });
            DropIndex("dbo.ConnectionComponent", new[] { "PowerComponentCatalogPartID" });
            DropIndex("dbo.ConnectionComponent", new[] { "LocalControlID" });
            DropIndex("dbo.ConnectionComponent", new[] { "SensorID" });
            DropIndex("dbo.ConnectionComponent", new[] { "LocalControlTypeSelectionID" });
            DropIndex("dbo.ConnectionComponent", new[] { "DesignControllerSelectionResultID" });
            DropIndex("dbo.ConnectionComponent", new[] { "ConnectionID" });
            DropIndex("dbo.Connection", new[] { "ChemicalExposureID" });
            DropIndex("dbo.Connection", new[] { "InstallationMethodID" });
            DropIndex("dbo.Connection", new[] { "CableFamilyID" });
            DropIndex("dbo.Connection", new[] { "CircuitID" });
            DropIndex("dbo.DesignConnection", new[] { "DesignErrorID" });
            DropIndex("dbo.DesignConnection", new[] { "ConnectionID" });
            // DesignCircuit is indexed on all four of its key columns, including
            // DesignExceptionLogEntryID from its key to LogEntry.
            DropIndex("dbo.DesignCircuit", new[] { "DesignExceptionLogEntryID" });
            DropIndex("dbo.DesignCircuit", new[] { "DesignErrorID" });
            DropIndex("dbo.DesignCircuit", new[] { "DesignStatusID" });
            DropIndex("dbo.DesignCircuit", new[] { "CircuitID" });
            DropIndex("dbo.DesignCircuitBreaker", new[] { "BreakerID" });
            DropIndex("dbo.DesignCircuitBreaker", new[] { "DesignCircuitID" });
            DropIndex("dbo.Breaker", new[] { "BreakerPhaseTypeID" });
            DropIndex("dbo.Breaker", new[] { "PanelID" });
            DropIndex("dbo.ExternalLoadCircuitBreaker", new[] { "BreakerID" });
            DropIndex("dbo.ExternalLoadCircuitBreaker", new[] { "ExternalLoadCircuitID" });
            DropIndex("dbo.ElectricalStandardsGroup", new[] { "ElectricalStandardsClassID" });
            DropIndex("dbo.BillOfMaterialsExternalLoadEntry", new[] { "ExternalLoadCircuitID" });
            // ExternalLoadCircuit's five index drops match the five outgoing keys removed in the
            // first pass.
            DropIndex("dbo.ExternalLoadCircuit", new[] { "ElectricalStandardsGroupID" });
            DropIndex("dbo.ExternalLoadCircuit", new[] { "ElectricalStandardsDivisionOrZoneID" });
            DropIndex("dbo.ExternalLoadCircuit", new[] { "ElectricalStandardsClassID" });
            DropIndex("dbo.ExternalLoadCircuit", new[] { "TClassID" });
            DropIndex("dbo.ExternalLoadCircuit", new[] { "ProjectID" });
            DropIndex("dbo.ExternalLoadCircuitOwner", new[] { "UserID" });
            DropIndex("dbo.ExternalLoadCircuitOwner", new[] { "ExternalLoadCircuitID" });
            DropIndex("dbo.CircuitOwner", new[] { "UserID" });
            DropIndex("dbo.CircuitOwner", new[] { "CircuitID" });
            DropIndex("dbo.CircuitEquipmentCoordinates", new[] { "CircuitEquipmentCoordinatesTypeID" });
            DropIndex("dbo.CircuitEquipmentCoordinates", new[] { "CircuitID" });
            // The self-referencing ParentCircuitID index is dropped like any other. Its foreign
            // key was removed in the first pass.
            DropIndex("dbo.Circuit", new[] { "ParentCircuitID" });
            DropIndex("dbo.Circuit", new[] { "ProcessFluidID" });
            DropIndex("dbo.Circuit", new[] { "TClassID" });
            DropIndex("dbo.Circuit", new[] { "ElectricalStandardsGroupID" });
            DropIndex("dbo.Circuit", new[] { "ElectricalStandardsDivisionOrZoneID" });
            DropIndex("dbo.Circuit", new[] { "ElectricalStandardsClassID" });
            DropIndex("dbo.Circuit", new[] { "TemperatureControlTypeID" });
            DropIndex("dbo.Circuit", new[] { "CircuitBreakerTypeID" });
            DropIndex("dbo.Circuit", new[] { "CircuitConfigurationID" });
            DropIndex("dbo.Circuit", new[] { "AnalysisTypeID" });
            DropIndex("dbo.Circuit", new[] { "ProjectID" });
            // ElectricalStandardsDivisionOrZone is a dependent of
            // ElectricalStandardsDivisionOrZoneSet and ElectricalStandardsClass, and it is also a
            // principal. Only its two indexes on the dependent side are dropped here.
            DropIndex("dbo.ElectricalStandardsDivisionOrZone", new[] { "ElectricalStandardsDivisionOrZoneSetID" });
            DropIndex("dbo.ElectricalStandardsDivisionOrZone", new[] { "ElectricalStandardsClassID" });
            DropIndex("dbo.CatalogPartCertificationCompatibility", new[] { "ElectricalStandardsGroupID" });
            DropIndex("dbo.CatalogPartCertificationCompatibility", new[] { "ElectricalStandardsDivisionOrZoneID" });
            DropIndex("dbo.CatalogPartCertificationCompatibility", new[] { "ElectricalStandardsClassID" });
            DropIndex("dbo.CatalogPartCertificationCompatibility", new[] { "CatalogPartID" });
            DropIndex("dbo.ElectricalStandardsClass", new[] { "ElectricalStandardsAgencyID" });
            DropIndex("dbo.CableFamilyCertificationCompatibility", new[] { "ElectricalStandardsGroupID" });
            DropIndex("dbo.CableFamilyCertificationCompatibility", new[] { "ElectricalStandardsDivisionOrZoneID" });
            DropIndex("dbo.CableFamilyCertificationCompatibility", new[] { "ElectricalStandardsClassID" });
            DropIndex("dbo.CableFamilyCertificationCompatibility", new[] { "CableFamilyCertificationID" });
            DropIndex("dbo.CableFamilyCertification", new[] { "CableFamilyID" });
            DropIndex("dbo.CatalogPartCableFamilyCompatibility", new[] { "CableFamilyID" });
            DropIndex("dbo.CatalogPartCableFamilyCompatibility", new[] { "CatalogPartID" });
            DropIndex("dbo.CatalogPart", new[] { "CatalogPartImageID" });
            DropIndex("dbo.CatalogPart", new[] { "CatalogPartTypeID" });
            DropIndex("dbo.SelectableCatalogPart", new[] { "CatalogPartID" });
            DropIndex("dbo.SelectableCatalogPart", new[] { "ProjectID" });
            DropIndex("dbo.SelectableCatalogPart", new[] { "ComponentFieldID" });
            DropIndex("dbo.AvailableComponent", new[] { "SelectableCatalogPartID" });
            DropIndex("dbo.AvailableComponent", new[] { "ComponentFieldID" });
            DropIndex("dbo.AvailableComponent", new[] { "ProjectID" });
            // The Project indexes come last in this pass. Project is the principal for most of the
            // schema, and its own outgoing keys to Culture, Unit, the tapes and
            // ElectricalStandardsAgency were removed earlier.
            DropIndex("dbo.Project", new[] { "CultureID" });
            DropIndex("dbo.Project", new[] { "ElectricalStandardsAgencyID" });
            DropIndex("dbo.Project", new[] { "AluminumTapeID" });
            DropIndex("dbo.Project", new[] { "CircumferentialFixingTapeID" });
            DropIndex("dbo.Project", new[] { "UnitID" });
            // Third pass: the tables themselves. No foreign keys remain at this point, so each
            // drop succeeds whatever its position. Version, the STATICDATA tables, the Report
            // tables and the other lookups hold data that this rollback discards along with the
            // schema.
            DropTable("dbo.Version");
            // Version and the STATICDATA tables appear in no foreign key or index drop above, so
            // their DropTable calls are all that reverses them.
            DropTable("dbo.STATICDATA_VCorCoefficients");
            DropTable("dbo.STATICDATA_SeriesCableCategory");
            DropTable("dbo.STATICDATA_QCoefficients");
            // These Report.Standards tables had no foreign keys dropped above, so nothing else
            // depends on their order here.
            DropTable("Report.StandardsZone");
            DropTable("Report.StandardsZoneClass");
            DropTable("Report.StandardsGroupClassZone");
            DropTable("Report.StandardsDivision");
            DropTable("Report.StandardsClass");
            DropTable("Report.StandardsAgency");
            // StandardPipeDiameter, StandardInsulationDimension and ReportTemplate likewise have
            // no keys or indexes dropped above, so a DropTable is all each one needs.
            DropTable("dbo.StandardPipeDiameter");
            DropTable("dbo.StandardInsulationDimension");
            DropTable("dbo.ReportTemplate");
            // These Report type tables were the principals of MIQReportMarkingDescription. They
            // can be dropped before it, because their constraints are already gone.
            DropTable("Report.StandardsZoneType");
            DropTable("Report.StandardsGroupType");
            DropTable("Report.StandardsDivisionType");
            DropTable("Report.StandardsClassType");
            DropTable("Report.StandardsAgencyType");
            DropTable("Report.MIQReportMarkingDescription");
            DropTable("Report.MIQUnitType");
            DropTable("Report.MIQFittingSize");
            DropTable("Report.MIQDesignType");
            DropTable("Report.MIQColdLeadGlandConnectorUnitDesignFittingSize");
            DropTable("Report.MIQColdLeadGauge");
            // LocalConfiguration and BOMPackageGrouping also have no keys or indexes in the passes
            // above.
            DropTable("dbo.LocalConfiguration");
            DropTable("dbo.BOMPackageGrouping");
            DropTable("dbo.DefaultTagField");
            // ProjectDefaultTagName is dropped after DefaultTagField, its principal. That order
            // only works because the first pass has already removed the key between them.
            DropTable("dbo.ProjectDefaultTagName");
            DropTable("dbo.Culture");
            DropTable("dbo.CircumferentialFixingTape");
            DropTable("dbo.BillOfMaterialsCustomEntry");
            DropTable("dbo.ProjectCatalogPartExtraRequirement");
            DropTable("dbo.CatalogPartType");
            DropTable("dbo.CircuitReference");
            DropTable("dbo.CircuitReferenceDrawingType");
            DropTable("dbo.CircuitReferenceDrawing");
            DropTable("dbo.ProjectOwner");
            DropTable("dbo.PanelOwner");
            DropTable("dbo.PanelControllerType");
            // Panel is dropped before Breaker. Breaker still holds a PanelID column until its own
            // drop, but with the constraint gone that column is plain data.
            DropTable("dbo.Panel");
            DropTable("dbo.LogEntryType");
            DropTable("dbo.LogEntry");
            DropTable("dbo.DesignStatus");
            DropTable("dbo.DesignErrorSuggestedSolution");
            DropTable("dbo.DesignErrorSuggestedSolutionEntry");
            DropTable("dbo.InstallationMethod");
            DropTable("dbo.ProjectDefaultMIQSpecification");
            DropTable("dbo.MIQColdLeadLength");
            DropTable("dbo.MIQCircuitOverride");
            DropTable("dbo.MIQQuickDisconnect");
            DropTable("dbo.MIQMethodOfProtection");
            DropTable("dbo.ConnectionDefaultMIQSpecification");
            // DefaultMIQSpecification is dropped before MIQColdLeadSize and after
            // ConnectionDefaultMIQSpecification. Neither order matters now that the first pass has
            // cleared every key, including the two on its shared key column.
            DropTable("dbo.DefaultMIQSpecification");
            DropTable("dbo.MIQColdLeadSize");
            DropTable("dbo.MIQUsageMarking");
            DropTable("dbo.ConnectionMIQUsageMarking");
            DropTable("dbo.ConnectionMIQSpecification");
            DropTable("dbo.DesignControllerSelectionResult");
            DropTable("dbo.ProjectDefaultComponent");
            DropTable("dbo.ConnectionDefaultComponent");
            DropTable("dbo.DefaultComponent");
            DropTable("dbo.ConnectionComponentTag");
            DropTable("dbo.ComponentType");
            DropTable("dbo.ComponentCatalogPart");
            DropTable("dbo.Component");
            DropTable("dbo.CompatibilityVoltageSelectEntry");
            DropTable("dbo.CompatibilityEntryType");
            DropTable("dbo.CompatibilityCatalogPartEntry");
            DropTable("dbo.TemperatureControlType");
            DropTable("dbo.ElectricalStandardsDivisionOrZoneSet");
            DropTable("dbo.UserSettingDefaultPaperType");
            DropTable("dbo.ProcessFluidOwner");
            // No call in this method drops a primary key. SQL Server removes a table's own
            // constraints and indexes, including its primary key, when the table is dropped.
            DropTable("dbo.ProcessFluid");
            DropTable("dbo.HeatSinkType");
            DropTable("dbo.WeatherBarrier");
            DropTable("dbo.SegmentReference");
            DropTable("dbo.PipeTypeOwner");
            DropTable("dbo.PipeType");
            DropTable("dbo.PipeSize");
            DropTable("dbo.NodeType");
            DropTable("dbo.Node");
            DropTable("dbo.InsulationSize");
            DropTable("dbo.InsulationTypeOwner");
            DropTable("dbo.InsulationKValue");
            DropTable("dbo.InsulationType");
            DropTable("dbo.InsulationDimension");
            DropTable("dbo.DesignSegmentMIQHeater");
            DropTable("dbo.DesignSegmentHeatUpCoolDownPoint");
            DropTable("dbo.DesignSegmentFormatArgument");
            // DesignSegment is dropped ahead of several of its principals, such as Segment and
            // Cable. This relies entirely on the first pass having cleared every constraint.
            DropTable("dbo.DesignSegment");
            DropTable("dbo.DesignSegmentHeaterSet");
            DropTable("dbo.DesignHeaterSetBreaker");
            DropTable("dbo.DesignHeaterSet");
            DropTable("dbo.DesignMIQHeater");
            DropTable("dbo.CompatibilityCableSelectEntry");
            DropTable("dbo.TClass");
            DropTable("dbo.TClassCompatibility");
            DropTable("dbo.CablePartTClassCompatibility");
            DropTable("dbo.CablePart");
            DropTable("dbo.CoefficientType");
            DropTable("dbo.CableCoefficient");
            // By this point every dependent of Cable except Segment has been dropped. Segment
            // follows after the segment-based bill-of-materials tables.
            DropTable("dbo.Cable");
            DropTable("dbo.BillOfMaterialsSpecialEntry");
            DropTable("dbo.BillOfMaterialsEntry");
            DropTable("dbo.Segment");
            DropTable("dbo.DesignSegmentHeatSink");
            DropTable("dbo.SegmentHeatSink");
            DropTable("dbo.HeatSinkPipeProperty");
            DropTable("dbo.HeatSinkOwner");
            DropTable("dbo.HeatSinkCableCalculation");
            DropTable("dbo.HeatSink");
            // Unit is dropped while its dependents Project and HeatSink still exist. Their UnitID
            // columns lose their target and stay until those tables are dropped.
            DropTable("dbo.Unit");
            DropTable("dbo.UserSettings");
            DropTable("dbo.ElectricalStandardsClassificationType");
            DropTable("dbo.ElectricalStandardsAgency");
            DropTable("dbo.CompatibilityType");
            DropTable("dbo.Compatibility");
            DropTable("dbo.CompatibilityEntry");
            DropTable("dbo.CompatibilityLocalControlGroupEntry");
            DropTable("dbo.CatalogPartSensor");
            DropTable("dbo.CatalogPartSensorCompatibility");
            DropTable("dbo.CatalogPartControlSwitchRating");
            DropTable("dbo.CatalogPartControlMaxAmbientSwitchRating");
            DropTable("dbo.CatalogPartLocalControl");
            DropTable("dbo.CatalogPartImage");
            DropTable("dbo.CatalogPartControlSwitchType");
            DropTable("dbo.CatalogPartLocalControlGroup");
            DropTable("dbo.CatalogPartControlType");
            DropTable("dbo.ComponentControlTypeSelection");
            DropTable("dbo.ConnectionComponent");
            DropTable("dbo.ChemicalExposure");
            DropTable("dbo.Connection");
            DropTable("dbo.DesignConnection");
            DropTable("dbo.DesignError");
            DropTable("dbo.DesignCircuit");
            DropTable("dbo.DesignCircuitBreaker");
            DropTable("dbo.BreakerPhaseType");
            DropTable("dbo.Breaker");
            DropTable("dbo.ExternalLoadCircuitBreaker");
            DropTable("dbo.ElectricalStandardsGroup");
            DropTable("dbo.BillOfMaterialsExternalLoadEntry");
            DropTable("dbo.ExternalLoadCircuit");
            DropTable("dbo.ExternalLoadCircuitOwner");
            // User was the principal of every *Owner table. Dropping it before CircuitOwner is
            // allowed only because those owner keys were removed in the first pass.
            DropTable("dbo.User");
            DropTable("dbo.CircuitOwner");
            DropTable("dbo.CircuitEquipmentCoordinatesType");
            DropTable("dbo.CircuitEquipmentCoordinates");
            DropTable("dbo.CircuitConfiguration");
            DropTable("dbo.CircuitBreakerType");
            DropTable("dbo.AnalysisType");
            // Circuit goes after its self-referencing key and every child key have been dropped.
            // Running this table pass on its own, without the first pass, would fail here and at
            // most other tables.
            DropTable("dbo.Circuit");
            DropTable("dbo.ElectricalStandardsDivisionOrZone");
            DropTable("dbo.CatalogPartCertificationCompatibility");
            DropTable("dbo.ElectricalStandardsClass");
            DropTable("dbo.CableFamilyCertificationCompatibility");
            DropTable("dbo.CableFamilyCertification");
            DropTable("dbo.CableFamily");
            DropTable("dbo.CatalogPartCableFamilyCompatibility");
            DropTable("dbo.CatalogPart");
            DropTable("dbo.SelectableCatalogPart");
            DropTable("dbo.ComponentField");
            // AvailableComponent lost the last constraints dropped in the first pass, and it is
            // among the last tables dropped.
            DropTable("dbo.AvailableComponent");
            // Project, the principal for most of the schema, is dropped near the end. AluminumTape
            // follows it, which works because its key from Project was removed at the start of the
            // first pass.
            DropTable("dbo.Project");
            // AluminumTape is the final DropTable. When the method returns, every foreign key,
            // index and table it names has a recorded drop operation. The migrator turns that list
            // into SQL only afterwards.
            DropTable("dbo.AluminumTape");
        }
    }
}
