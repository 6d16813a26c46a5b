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
			DefaultCircuit, DefaultExternalLoad, LastModifiedLocal, CircuitCountDisplay, ExternalLoadCountDisplay
		}

		/// <summary>
		/// Represents the smallest discrete Project details which can be referred to by UI elements.
		/// </summary>
		public enum PropertyMembers {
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
			Unit
		}
	}
}
