/*
 * Defines the string keys that the report designer uses to decide three things for each grid
 * level: which columns start visible, which columns may be offered in the column customization
 * form, and what title that form shows. Each key is a level name, then Separator, then a property
 * name, which is the same string ReportGridControl builds from a view's LevelName and a column's
 * FieldName. A key that differs in any character never matches its column. The level strings are
 * declared first, and the lists and the dictionary are built from them once, when the type
 * initializes.
 */
using System.Collections.Generic;
using Galvinia.Client.Model.Reports.Localization;
using Data = Galvinia.Common.DomainObjects.DataObjects;
using Resources = Galvinia.Common.Resources;

namespace Galvinia.Client.Main.Reports.ReportDesigner
{
    /// <summary>
    /// Everything here is a public mutable static field, so code that adds to or removes from these
    /// collections changes the behavior of every grid that reads them afterwards.
    /// </summary>
    public static class ReportDesignerStaticConfiguration
    {
        /// <summary>
        /// ReportGridControl joins LevelName and FieldName with this same field. If the value
        /// changed here, every key in the lists below would change along with it and would still
        /// match.
        /// </summary>
        public static readonly string Separator = "_";
        /// <summary>
        /// Because this level is empty, project keys start with the separator alone. For example,
        /// the ProjectName key is "_ProjectName".
        /// </summary>
        public static readonly string ProjectLevel = "";
        /// <summary>
        /// Each level string must equal the LevelName of the detail view it describes. Otherwise
        /// that view's columns match no key in PrimaryFields, so all of them are hidden, and match
        /// nothing in ShownFields, so none can be picked.
        /// </summary>
        public static readonly string CircuitsLevel = "Circuits";
        /// <summary>
        /// Key prefix used for the connection columns in both lists below.
        /// </summary>
        public static readonly string ConnectionsLevel = "Connections";
        /// <summary>
        /// Key prefix used for the heater set columns in both lists below.
        /// </summary>
        public static readonly string DesignHeaterSetsLevel = "DesignHeaterSets";
        /// <summary>
        /// Among these collections this level appears only in ReportGridCustomizationMessages. A
        /// view at this level would therefore have every column hidden and left out of the
        /// customization form by ReportGridControl.
        /// </summary>
        public static readonly string DrawingsLevel = "CircuitReferenceDrawings";
        /// <summary>
        /// Key prefix used for the segment columns, and also the level that
        /// RemoveUnwantedDetailViews checks.
        /// </summary>
        public static readonly string SegmentsLevel = "Segments";

        /// <summary>
        /// Static fields initialize in textual order, so this runs after the level strings above
        /// are set. If it moved above them, the concatenations would treat the still-null strings
        /// as empty, and keys would become "_CircuitName" instead of "Circuits_CircuitName".
        /// SetDefaultColumnVisibilities hides every column whose key is not in this list, so these
        /// are the only columns shown at first, one naming field per level. For example,
        /// "Segments_SegmentLabel" stays visible, while "Segments_JacketType" is hidden.
        /// </summary>
        public static List<string> PrimaryFields = new List<string>() {
            ProjectLevel + Separator + Data.Project.PropertyMembers.ProjectName.ToString(),
            CircuitsLevel + Separator + Data.Circuit.PropertyMembers.CircuitName.ToString(),
            ConnectionsLevel + Separator + Data.Connection.PropertyMembers.ConnectionID.ToString(),
            DesignHeaterSetsLevel + Separator + Data.DesignHeaterSet.PropertyMembers.Label.ToString(),
            SegmentsLevel + Separator + Data.Segment.PropertyMembers.SegmentLabel.ToString()
        };

        /// <summary>
        /// Columns whose keys are missing here get ShowInCustomizationForm set to false.
        /// SelectedColumnsFromCustomizationForm returns exactly the columns whose keys are present.
        /// Most entries take the name of a PropertyMembers enum member. Notes and SegmentType come
        /// from CustomPropertyMembers instead. The rest are StandardDerivedProperties names, which
        /// are added without ToString. Contains is a linear search, so each column check scans up
        /// to the whole list.
        /// </summary>
        public static List<string> ShownFields = new List<string>() {
            ProjectLevel + Separator + Data.Project.PropertyMembers.ActualSafetyFactor.ToString(),
                ProjectLevel + Separator + Data.Project.PropertyMembers.AmbientTemperature.ToString(),
                ProjectLevel + Separator + Data.Project.PropertyMembers.ClassIAreaMaxTemp.ToString(),
                ProjectLevel + Separator + Data.Project.PropertyMembers.ClassIDiv2MaxTemp.ToString(),
                ProjectLevel + Separator + Data.Project.PropertyMembers.ContractNumber.ToString(),
                ProjectLevel + Separator + Data.Project.PropertyMembers.CreatedBy.ToString(),
                ProjectLevel + Separator + Data.Project.PropertyMembers.DateCreated.ToString(),
                ProjectLevel + Separator + Data.Project.PropertyMembers.DateLastModified.ToString(),
                ProjectLevel + Separator + Data.Project.PropertyMembers.HazardousProtectionType.ToString(),
                ProjectLevel + Separator + Data.Project.PropertyMembers.LastModifiedBy.ToString(),
                ProjectLevel + Separator + Data.Project.PropertyMembers.MaximumPipeTemperature.ToString(),
                ProjectLevel + Separator + Data.Project.PropertyMembers.PipingSegmentPipeStandard.ToString(),
                ProjectLevel + Separator + Data.Project.PropertyMembers.ProjectName.ToString(),
                ProjectLevel + Separator + Data.Project.PropertyMembers.ProjectNumber.ToString(),
                ProjectLevel + Separator + Data.Project.PropertyMembers.SchemaVersion.ToString(),
                ProjectLevel + Separator + Data.Project.PropertyMembers.UseMetric.ToString(),
                ProjectLevel + Separator + StandardDerivedProperties.ForProjects.ElectricCodesAndStandards,
                CircuitsLevel + Separator + Data.Circuit.PropertyMembers.AmbientTemperature.ToString(),
                CircuitsLevel + Separator + Data.Circuit.PropertyMembers.MaximumPipeTemperature.ToString(),
                CircuitsLevel + Separator + Data.Circuit.PropertyMembers.ClassIAreaMaxTemp.ToString(),
                CircuitsLevel + Separator + Data.Circuit.PropertyMembers.CircuitName.ToString(),
                CircuitsLevel + Separator + Data.Circuit.PropertyMembers.DesignVoltage.ToString(),
                CircuitsLevel + Separator + Data.Circuit.PropertyMembers.HazardousProtectionType.ToString(),
                CircuitsLevel + Separator + Data.Circuit.CustomPropertyMembers.Notes.ToString(),
                CircuitsLevel + Separator + Data.Circuit.PropertyMembers.ControlType.ToString(),
                CircuitsLevel + Separator + Data.Circuit.PropertyMembers.ElectricalCodeType.ToString(),
                CircuitsLevel + Separator + StandardDerivedProperties.ForCircuits.AnalysisType,
                CircuitsLevel + Separator + StandardDerivedProperties.ForCircuits.AreaClassification,
                CircuitsLevel + Separator + StandardDerivedProperties.ForCircuits.CircuitBreakerType,
                CircuitsLevel + Separator + StandardDerivedProperties.ForCircuits.CircuitConfiguration,
                CircuitsLevel + Separator + StandardDerivedProperties.ForCircuits.IndividualBreakerPerHeaterSet,
                CircuitsLevel + Separator + StandardDerivedProperties.ForCircuits.T_Class_WithNA,
                CircuitsLevel + Separator + StandardDerivedProperties.ForCircuits.AutoignitionTemp_WithNA,
                CircuitsLevel + Separator + StandardDerivedProperties.ForCircuits.TemperatureControlType,
                CircuitsLevel + Separator + StandardDerivedProperties.ForCircuits.TempSensingSegment,
                CircuitsLevel + Separator + StandardDerivedProperties.ForCircuits.CircuitIDFDrawings,
                CircuitsLevel + Separator + StandardDerivedProperties.ForCircuits.CircuitPIDDrawings,
                CircuitsLevel + Separator + StandardDerivedProperties.ForCircuits.CircuitReferenceDrawings,
                CircuitsLevel + Separator + StandardDerivedProperties.ForCircuits.CircuitOtherDrawings,
                ConnectionsLevel + Separator + Data.Connection.PropertyMembers.CircuitName.ToString(),
                ConnectionsLevel + Separator + Data.Connection.PropertyMembers.ConnectionDesignCode.ToString(),
                ConnectionsLevel + Separator + Data.Connection.PropertyMembers.ConnectionID.ToString(),
                ConnectionsLevel + Separator + Data.Connection.PropertyMembers.InspectionSiteContact.ToString(),
                ConnectionsLevel + Separator + Data.Connection.PropertyMembers.InspectionSiteName.ToString(),
                ConnectionsLevel + Separator + Data.Connection.PropertyMembers.JunctionBox.ToString(),
                ConnectionsLevel + Separator + Data.Connection.PropertyMembers.LocalPhoneNumber.ToString(),
                ConnectionsLevel + Separator + StandardDerivedProperties.ForConnections.ChemicalExposure,
                ConnectionsLevel + Separator + StandardDerivedProperties.ForConnections.HeaterStyle,
                ConnectionsLevel + Separator + StandardDerivedProperties.ForConnections.HeaterFamily,
                ConnectionsLevel + Separator + StandardDerivedProperties.ForConnections.InstallationMethod,
                ConnectionsLevel + Separator + StandardDerivedProperties.ForConnections.CustomerDrawingNumbers,
                ConnectionsLevel + Separator + StandardDerivedProperties.ForConnections.GalviniaDrawingNumbers,
                ConnectionsLevel + Separator + StandardDerivedProperties.ForConnections.GalviniaDrawingRevs,
                ConnectionsLevel + Separator + StandardDerivedProperties.ForConnections.GalviniaDrawingSheets,
                DesignHeaterSetsLevel + Separator + Data.DesignHeaterSet.PropertyMembers.Description.ToString(),
                DesignHeaterSetsLevel + Separator + Data.DesignHeaterSet.PropertyMembers.DesignCode.ToString(),
                DesignHeaterSetsLevel + Separator + Data.DesignHeaterSet.PropertyMembers.Quantity.ToString(),
                DesignHeaterSetsLevel + Separator + Data.DesignHeaterSet.PropertyMembers.ProductCode.ToString(),
                SegmentsLevel + Separator + Data.Segment.PropertyMembers.JacketType.ToString(),
                SegmentsLevel + Separator + Data.Segment.PropertyMembers.PipeSchedule.ToString(),
                SegmentsLevel + Separator + Data.Segment.PropertyMembers.PowerCapability.ToString(),
                SegmentsLevel + Separator + Data.Segment.PropertyMembers.PowerPerLength.ToString(),
                SegmentsLevel + Separator + Data.Segment.PropertyMembers.SegmentName.ToString(),
                SegmentsLevel + Separator + Data.Segment.CustomPropertyMembers.SegmentType.ToString(),
                SegmentsLevel + Separator + Data.Segment.PropertyMembers.SegmentLabel.ToString(),
                SegmentsLevel + Separator + Data.Segment.PropertyMembers.SysOutVariance.ToString(),
                SegmentsLevel + Separator + Data.Segment.PropertyMembers.Subtag.ToString(),
                SegmentsLevel + Separator + Data.Segment.PropertyMembers.MaintainTemperature.ToString(),
                SegmentsLevel + Separator + Data.Segment.PropertyMembers.MinimumAmbientTemperature.ToString(),
                SegmentsLevel + Separator + Data.Segment.PropertyMembers.MaximumPipeTemperature.ToString(),
                SegmentsLevel + Separator + StandardDerivedProperties.ForSegments.ActualSafetyFactor,
                SegmentsLevel + Separator + StandardDerivedProperties.ForSegments.CatalogNumber,
                SegmentsLevel + Separator + StandardDerivedProperties.ForSegments.FlangeAllowance,
                SegmentsLevel + Separator + StandardDerivedProperties.ForSegments.ForPiping,
                SegmentsLevel + Separator + StandardDerivedProperties.ForSegments.ForPumps,
                SegmentsLevel + Separator + StandardDerivedProperties.ForSegments.ForSupports,
                SegmentsLevel + Separator + StandardDerivedProperties.ForSegments.ForValves,
                SegmentsLevel + Separator + StandardDerivedProperties.ForSegments.HeaterSheathTemp,
                SegmentsLevel + Separator + StandardDerivedProperties.ForSegments.HeatLoss,
                SegmentsLevel + Separator + StandardDerivedProperties.ForSegments.InsulationConfiguration,
                SegmentsLevel + Separator + StandardDerivedProperties.ForSegments.InsulationSize,
                SegmentsLevel + Separator + StandardDerivedProperties.ForSegments.InsulationThickness,
                SegmentsLevel + Separator + StandardDerivedProperties.ForSegments.InsulationType,
                SegmentsLevel + Separator + StandardDerivedProperties.ForSegments.NonPipeTouchingInsulationThickness,
                SegmentsLevel + Separator + StandardDerivedProperties.ForSegments.NonPipeTouchingInsulationType,
                SegmentsLevel + Separator + StandardDerivedProperties.ForSegments.JacketEmissivity,
                SegmentsLevel + Separator + StandardDerivedProperties.ForSegments.LineNumber,
                SegmentsLevel + Separator + StandardDerivedProperties.ForSegments.MaxCableTemp,
                SegmentsLevel + Separator + StandardDerivedProperties.ForSegments.MaximumControlledTemp,
                SegmentsLevel + Separator + StandardDerivedProperties.ForSegments.MinimumControlledTemp,
                SegmentsLevel + Separator + StandardDerivedProperties.ForSegments.MiscellaneousAllowance,
                SegmentsLevel + Separator + StandardDerivedProperties.ForSegments.NumberOfSets,
                SegmentsLevel + Separator + StandardDerivedProperties.ForSegments.PipeMaterial,
                SegmentsLevel + Separator + StandardDerivedProperties.ForSegments.PipeSize,
                SegmentsLevel + Separator + StandardDerivedProperties.ForSegments.PowerOutput,
                SegmentsLevel + Separator + StandardDerivedProperties.ForSegments.PumpAllowance,
                SegmentsLevel + Separator + StandardDerivedProperties.ForSegments.SupportAllowance,
                SegmentsLevel + Separator + StandardDerivedProperties.ForSegments.TerminationAllowance,
                SegmentsLevel + Separator + StandardDerivedProperties.ForSegments.ConstructionAllowance,
                SegmentsLevel + Separator + StandardDerivedProperties.ForSegments.TotalHeaterLength,
                SegmentsLevel + Separator + StandardDerivedProperties.ForSegments.TraceRatioPerSet,
                SegmentsLevel + Separator + StandardDerivedProperties.ForSegments.UncontrolledPipeTemp,
                SegmentsLevel + Separator + StandardDerivedProperties.ForSegments.ValveAllowance,
                SegmentsLevel + Separator + StandardDerivedProperties.ForSegments.WeatherBarrier
        };


        /// <summary>
        /// ShowCustomizationDialog indexes this dictionary by view.LevelName, so a level without an
        /// entry throws KeyNotFoundException there. The collection initializer calls Add, so two
        /// equal level strings would throw during type initialization and make the whole class
        /// unusable. The Drawings level reuses the project message.
        /// </summary>
        public static Dictionary<string, string> ReportGridCustomizationMessages = new Dictionary<string, string>() {
                { CircuitsLevel, Resources.ExternalMessages.UI_Property_CircuitCustomization },
                { ConnectionsLevel, Resources.ExternalMessages.UI_Property_ConnectionCustomization },
                { DesignHeaterSetsLevel,  Resources.ExternalMessages.UI_Property_HeaterSetCustomization },
                { SegmentsLevel,  Resources.ExternalMessages.UI_Property_SegmentCustomization },
                { ProjectLevel,  Resources.ExternalMessages.UI_Property_ProjectCustomization },
                {DrawingsLevel,  Resources.ExternalMessages.UI_Property_ProjectCustomization }
        };
    }
}
