/*
 * Two enums name Project values for change notification and default handling. PropertyMembers keys
 * the default dictionaries, and the constructor applies each entry by passing the key's ToString
 * text to SetPropertyValue. The DefaultCircuit and DefaultExternalLoad setters send their change
 * through CustomPropertyMembers.
 */
using Galvinia.Common.DomainObjects.DataObjects;
using System.Data.Linq;
using Galvinia.Common.DomainObjects.Interfaces;
using System.Linq.Expressions;
using Galvinia.Common.DomainObjects.Attributes;
using Galvinia.Common.DomainObjects.DataStores;
using System.ComponentModel;
using System.Data.Linq.Mapping;
using Galvinia.Common.DomainObjects.DataHelpers;

namespace Galvinia.Common.DomainObjects.DataObjects {
	public partial class Project {

		/// <summary>
		/// Names of computed values sent through change notification, which are not stored fields.
		/// </summary>
		public enum CustomPropertyMembers {
			/// <summary>
			/// DefaultCircuit and DefaultExternalLoad are raised by the setters of the properties
			/// with the same names, after the default flag has moved from one item to another.
			/// </summary>
			DefaultCircuit, DefaultExternalLoad, LastModifiedLocal, CircuitCountDisplay, ExternalLoadCountDisplay,
            Circuits,
            LastModified
        }

		/// <summary>
		/// Represents the smallest discrete Project details which can be referred to by UI elements.
		/// </summary>
		public enum PropertyMembers {
			/// <summary>
			/// Implicit values run from ProjectID = 0 to Unit = 31. Member names must match Project
			/// property names exactly, because default keys such as MaxSpiralRatio or Culture reach
			/// SetPropertyValue as their ToString text.
			/// </summary>
			ProjectID,
			ProjectName,
			ProjectNumber,
			LastModified,

			JobNumber,
			Customer,
			Location,
			SBU,
			ProjectManager,
			Designer,
			PurchaseOrder,
			POAmount,
			DateEntered,
			DateDue,

			ForCustomer,
			ForLocation,
			ByCustomer,
			ByLocation,
			Remarks,

			WarningLabelInterval,
			MaxSpiralRatio,
			DefaultTerminationAllowance,
			DefaultConstructionAllowance,
			HeatSinkAllocationPerPass,

			ProjectDefaultComponent,
			ProjectDefaultMIQSpecification,
			ProjectOwner,
			AluminumTape,
			CircumferentialFixingTape,
			Culture,
			ElectricalStandardsAgency,
			Unit,
            /// <summary>
            /// The explicit numbers continue the implicit run, 32 to 57, so every value stays
            /// distinct. Adding an unnumbered member above would shift Unit to 32, and two members
            /// would then share a value with no error from the language.
            /// </summary>
            ConduitNumber = 32,
            Contractor = 33,
            Description = 34,
            DrawingTitle1 = 35,
            DrawingTitle2 = 36,
            DrawingTitle3 = 37,
            InspectionCommentLine1 = 38,
            InspectionCommentLine2 = 39,
            InspectionCommentLine3 = 40,
            InspectionCommentLine4 = 41,
            InspectionCommentLine5 = 42,
            IsMetric = 43,
            IsUS = 44,
            PanelNumber = 45,
            ProductLineID = 46,
            ProductionCommentLine1 = 47,
            ProductionCommentLine2 = 48,
            ProductionCommentLine3 = 49,
            ProductionCommentLine4 = 50,
            ProductionCommentLine5 = 51,
            ProductionCommentLine6 = 52,
            ProjectRevision = 53,
            ProjectRevisionDate = 54,
            TagName = 55,
            Title = 56,
            Workstation = 57,
            /// <summary>
            /// These members take 58 (AmbientTemp) to 78 (WindSpeed) implicitly, which is why
            /// ActualSafetyFactor is set to 79. A member added in this run would collide with
            /// ActualSafetyFactor and the members after it.
            /// </summary>
            AmbientTemp,
            AmbientTemperatureHigh,
            AmpVariationAllowed,
            DesignReference,
            Locale,
            MaxCableLineLength,
            Name,
            Notes,
            Number,
            PowerUnit,
            ProjectDate,
            ProjectEngineer,
            ProjectEngineerEmail,
            ProjectManagerEmail,
            ProjectManagerPhone,
            ProjectType,
            Utility,
            VoltageSupply,
            VoltageVariation,
            Weather,
            WindSpeed,
            ActualSafetyFactor = 79,
            AmbientTemperature = 80,
            ClassIAreaMaxTemp = 81,
            ClassIDiv2MaxTemp = 82,
            ContractNumber = 83,
            CreatedBy = 84,
            DateCreated = 85,
            DateLastModified = 86,
            HazardousProtectionType = 87,
            LastModifiedBy = 88,
            MaximumPipeTemperature = 89,
            PipingSegmentPipeStandard = 90,
            SchemaVersion = 91,
            UseMetric = 92,
        }
	}
}
