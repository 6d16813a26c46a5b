/*
 * Holds the project's stored defaults and its constructor from the persistence ProjectModel. That
 * constructor copies values straight into backing fields, so no change notifications run. It keeps
 * the five reference IDs in private int fields instead of resolving them. The ID properties at the
 * end prefer a loaded reference's ID and fall back to the stored one.
 */
using System.Collections.Generic;
using System.ComponentModel;
using System.Data.Linq;
using System.Data.Linq.Mapping;
using System.Linq.Expressions;
using Galvinia.Common.Base;
using Galvinia.Common.Base.Units;
using Galvinia.Common.DomainObjects.Attributes;
using Galvinia.Common.DomainObjects.DataModels;
using Galvinia.Common.DomainObjects.DataObjectUtilities;
using Galvinia.Common.DomainObjects.DataObjects.Interfaces;
using Galvinia.Common.DomainObjects.DataStores;
using Galvinia.Common.DomainObjects.Interfaces;
using Galvinia.Common.Resources;
using ImportExportObjects = Galvinia.Common.ImportExportObjects.Models;
using System.Windows.Forms;
using Galvinia.Common.DomainObjects.DataHelpers;
using ProjectModel = Galvinia.Common.DomainObjects.DataModels.Project.ProjectModel;

namespace Galvinia.Common.DomainObjects.DataObjects
{
	public partial class Project
	{
		/// <summary>
		/// Raw IDs from ProjectModel, read only when the matching reference property is null.
		/// </summary>
		private int _aluminumTapeID;
		private int _circumferentialFixingTapeID;
		private int _cultureID;
		private int _electricalStandardsAgencyID;
		private int _unitID;

		#region DefaultLengths

		/// <summary>
		/// Measurement-appropriate default values based on the Unit.
		/// </summary>
		private readonly IDictionary<Base.Units.UnitSystem, IDictionary<PropertyMembers, object>> m_DefaultLengths =
		new Dictionary<Base.Units.UnitSystem, IDictionary<PropertyMembers, object>> {
			{
				UnitSystem.Imperial, new Dictionary<PropertyMembers, object>() {
					{PropertyMembers.WarningLabelInterval, 10}, {PropertyMembers.DefaultTerminationAllowance,1.7}, {PropertyMembers.DefaultConstructionAllowance, 0}
				}
			},
			{
				UnitSystem.Metric, new Dictionary<PropertyMembers, object>() {
					{PropertyMembers.WarningLabelInterval, 3}, {PropertyMembers.DefaultTerminationAllowance,0.5}, {PropertyMembers.DefaultConstructionAllowance, 0}
				}
			 }
		};
		#endregion

		/// <summary>
		/// Starts with only MaxSpiralRatio. OnSetDefaultAssociations adds the four reference
		/// defaults, and the context constructor then applies them all by property name. As an
		/// instance field, each project gets its own dictionary, so those Add calls never collide
		/// across instances.
		/// </summary>
		private IDictionary<PropertyMembers, object> m_dictDefaults = new Dictionary<PropertyMembers, object> {
			{PropertyMembers.MaxSpiralRatio, 1.9},
		};

		public const double DEFAULT_TERMINATION_ALLOWANCE_FOR_SERIES = 0; //Always start CircuitNav at 0.0ft.  User can manaully change in CircuitNav if desired



		/// <summary>
		/// Per-instance sort settings, exposed read-only through CircuitTreeSortOrder.
		/// </summary>
		private CircuitTreeSorting circuitTreeSortOrder = new CircuitTreeSorting();

		/// <summary>
		/// Chains to the parameterless constructor for empty collections and a configuration. Unit,
		/// the tapes, culture and agency stay null until other code sets them, and their IDs are
		/// held meanwhile.
		/// </summary>
		public Project(ProjectModel other) : this()
		{
			this._aluminumTapeID = other.AluminumTapeID;
			this._ByCustomer = other.ByCustomer;
			this._ByLocation = other.ByLocation;
			this._circumferentialFixingTapeID = other.CircumferentialFixingTapeID;
			this._cultureID = other.CultureID;
			this._Customer = other.Customer;
			this._DateDue = other.DateDue;
			this._DateEntered = other.DateEntered;
			this._DefaultConstructionAllowance = other.DefaultConstructionAllowance;
			this._DefaultTerminationAllowance = other.DefaultTerminationAllowance;
			this._Designer = other.Designer;
			this._electricalStandardsAgencyID = other.ElectricalStandardsAgencyID;
			this._ForCustomer = other.ForCustomer;
			this._ForLocation = other.ForLocation;
			this._HeatSinkAllocationPerPass = other.HeatSinkAllocationPerPass;
			this._JobNumber = other.JobNumber;
			this._LastModified = other.LastModified;
			this._Location = other.Location;
			this._MaxSpiralRatio = other.MaxSpiralRatio;
			this._POAmount = other.POAmount;
			// The only value assigned through its public setter, so it alone can raise
			// SendPropertyChanging and SendPropertyChanged here.
			this.ProjectID = other.ProjectID;
			this._ProjectManager = other.ProjectManager;
			this._ProjectName = other.ProjectName;
			this._ProjectNumber = other.ProjectNumber;
			this._PurchaseOrder = other.PurchaseOrder;
			this._Remarks = other.Remarks;
			this._SBU = other.SBU;
			this._unitID = other.UnitID;
			this._WarningLabelInterval = other.WarningLabelInterval;
		}

		/// <summary>
		/// A loaded AluminumTape's ID wins over the stored one; with no tape loaded, e.g. after the
		/// ProjectModel constructor read ID 3, the stored 3 is returned.
		/// </summary>
		public int AluminumTapeID { get { return this.AluminumTape?.AluminumTapeID ?? this._aluminumTapeID; } }
		public int CircumferentialFixingTapeID { get { return this.CircumferentialFixingTape?.CircumferentialFixingTapeID ?? this._circumferentialFixingTapeID; } }
		public int CultureID { get { return this.Culture?.CultureID ?? this._cultureID; } }
		public int ElectricalStandardsAgencyID { get { return this.ElectricalStandardsAgency?.ElectricalStandardsAgencyID ?? this._electricalStandardsAgencyID; } }
		public int UnitID { get { return this.Unit?.UnitID ?? this._unitID; } }
	}
}
