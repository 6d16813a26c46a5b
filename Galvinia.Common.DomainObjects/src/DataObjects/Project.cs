using System;
using System.Collections.Generic;
using System.Linq;
using System.ComponentModel;
using System.ComponentModel.DataAnnotations;
using System.Linq.Expressions;
using Galvinia.Common.DomainObjects.Attributes;
using Galvinia.Common.DomainObjects.Interfaces;
using System.Data.Linq.Mapping;
using Galvinia.Common.DomainObjects.DataHelpers;
using Galvinia.Common.DomainObjects.DataStores;
using Galvinia.Common.DomainObjects.DataModels;
using Galvinia.Common.DomainObjects.DataObjectUtilities;

using System.Collections.ObjectModel;
using Galvinia.Common.DomainObjects.DataObjects.Interfaces;
using Galvinia.Common.Base.Units;
using Galvinia.Common.Base;

using Galvinia.Common.Resources;
using System.Data.Linq;
using ImportExportObjects = Galvinia.Common.ImportExportObjects.Models;
using ProjectModel = Galvinia.Common.DomainObjects.DataModels.Project.ProjectModel;

namespace Galvinia.Common.DomainObjects.DataObjects {
	public partial class Project : DataObjectsPropertyEvents<Project>, ICompuTraceDetailEntity, ICompuTraceEntity, IKeyEntity<Guid>, IKeyEntity, IOwnedEntity {

		/// <summary>
		/// Reference data is held as given and raises no change notification when replaced.
		/// </summary>
		private IEnumerable<DTO.AreaClassificationInfo> _htsxAreaClassificationDetails;
		public IEnumerable<DTO.AreaClassificationInfo> AreaClassificationDetails {
			get {
				return this._htsxAreaClassificationDetails;
			}
			set {
				this._htsxAreaClassificationDetails = value;
			}
		}

		/// <summary>
		/// A null model gives null rather than an empty project, so callers must check the result.
		/// </summary>
		public static Project CreateFromModel(ProjectModel other) {
			return other == null ? null : new Project(other);
		}

		private System.Guid _ProjectID;
		private string _ProjectName;
		private string _ProjectNumber;
		private string _JobNumber;
		private string _Customer;
		private string _Location;
		private string _SBU;
		private string _ProjectManager;
		private string _Designer;
		private string _PurchaseOrder;
		private System.Nullable<decimal> _POAmount;
		private System.DateTime _DateEntered;
		private System.Nullable<System.DateTime> _DateDue;
		private string _ForCustomer;
		private string _ForLocation;
		private string _ByCustomer;
		private string _ByLocation;
		private string _Remarks;
		private double _WarningLabelInterval;
		private double _MaxSpiralRatio;
		private double _DefaultTerminationAllowance;
		private double _DefaultConstructionAllowance;
		private bool _HeatSinkAllocationPerPass;
		private ProjectConfiguration _ProjectConfiguration;
		private ObservableCollection<ExternalLoadCircuit> _ExternalLoadCircuits;
		private ObservableCollection<Panel> _Panels;
		private ProjectDefaultComponent _ProjectDefaultComponent;
		private ProjectDefaultMIQSpecification _ProjectDefaultMIQSpecification;
		private ProjectOwner _ProjectOwner;
		private ObservableCollection<Circuit> _Circuits;
		private AluminumTape _AluminumTape;
		private CircumferentialFixingTape _CircumferentialFixingTape;
		private Culture _Culture;
		private ElectricalStandardsAgency _ElectricalStandardsAgency;
		private Unit _Unit;

		/// <summary>
		/// A project built without a model starts stamped with the current UTC time, not
		/// DateTime.MinValue.
		/// </summary>
		private System.DateTime _LastModified = global::System.DateTime.UtcNow;

		/// <summary>
		/// The collections start empty so counting and ordering never meet null on a new project.
		/// </summary>
		public Project() {
			Circuits = new ObservableCollection<Circuit>();
			ExternalLoadCircuits = new ObservableCollection<ExternalLoadCircuit>();
			Panels = new ObservableCollection<Panel>();
			_ProjectConfiguration = new ProjectConfiguration();
		}

		/// <summary>
		/// Primary key. Value can not be null.
		/// </summary>
		public global::System.Guid ProjectID {
			get {
				return this._ProjectID;
			}
			set {
				// Setters notify only on a real change, so assigning the same value raises no
				// events.
				if ((this._ProjectID != value)) {
					this.SendPropertyChanging();
					this._ProjectID = value;
					this.SendPropertyChanged("ProjectID");
				}
			}
		}
		/// <summary>
		/// Project Name
		/// </summary>
		public string ProjectName {
			get {
				return this._ProjectName;
			}
			set {
				if ((this._ProjectName != value)) {
					this.SendPropertyChanging();
					this._ProjectName = value;
					this.SendPropertyChanged("ProjectName");
				}
			}
		}
		/// <summary>
		/// Project Number
		/// </summary>
		public string ProjectNumber {
			get {
				return this._ProjectNumber;
			}
			set {
				if ((this._ProjectNumber != value)) {
					this.SendPropertyChanging();
					this._ProjectNumber = value;
					this.SendPropertyChanged("ProjectNumber");
				}
			}
		}
		/// <summary>
		/// LastModifiedLocal is computed from LastModified, so bound views are told it changed as
		/// well.
		/// </summary>
		private void OnLastModifiedChanged() {
			this.SendPropertyChanged(Project.CustomPropertyMembers.LastModifiedLocal);
		}
		/// <summary>
		/// UTC datetimestamp of when the Project was last altered and saved.
		/// </summary>
		public global::System.DateTime LastModified {
			get {
				return this._LastModified;
			}
			set {
				if ((this._LastModified != value)) {
					this.SendPropertyChanging();
					this._LastModified = value;
					this.SendPropertyChanged("LastModified");
					// While events are off during loading, the LastModifiedLocal notice is
					// skipped.
					if (PropertyChangeEventsEnabled) {
						this.OnLastModifiedChanged();
					}
				}
			}
		}
		/// <summary>
		/// Job Number
		/// </summary>
		public string JobNumber {
			get {
				return this._JobNumber;
			}
			set {
				if ((this._JobNumber != value)) {
					this.SendPropertyChanging();
					this._JobNumber = value;
					this.SendPropertyChanged("JobNumber");
				}
			}
		}
		/// <summary>
		/// End User name
		/// </summary>
		public string Customer {
			get {
				return this._Customer;
			}
			set {
				if ((this._Customer != value)) {
					this.SendPropertyChanging();
					this._Customer = value;
					this.SendPropertyChanged("Customer");
				}
			}
		}
		/// <summary>
		/// Specific project location.
		/// </summary>
		public string Location {
			get {
				return this._Location;
			}
			set {
				if ((this._Location != value)) {
					this.SendPropertyChanging();
					this._Location = value;
					this.SendPropertyChanged("Location");
				}
			}
		}
		/// <summary>
		/// Strategic Business Unit name
		/// </summary>
		public string SBU {
			get {
				return this._SBU;
			}
			set {
				if ((this._SBU != value)) {
					this.SendPropertyChanging();
					this._SBU = value;
					this.SendPropertyChanged("SBU");
				}
			}
		}
		/// <summary>
		/// Sales Representative Name
		/// </summary>
		public string ProjectManager {
			get {
				return this._ProjectManager;
			}
			set {
				if ((this._ProjectManager != value)) {
					this.SendPropertyChanging();
					this._ProjectManager = value;
					this.SendPropertyChanged("ProjectManager");
				}
			}
		}
		/// <summary>
		/// Engineering Designer Name
		/// </summary>
		public string Designer {
			get {
				return this._Designer;
			}
			set {
				if ((this._Designer != value)) {
					this.SendPropertyChanging();
					this._Designer = value;
					this.SendPropertyChanged("Designer");
				}
			}
		}
		/// <summary>
		/// Purchase Order Number
		/// </summary>
		public string PurchaseOrder {
			get {
				return this._PurchaseOrder;
			}
			set {
				if ((this._PurchaseOrder != value)) {
					this.SendPropertyChanging();
					this._PurchaseOrder = value;
					this.SendPropertyChanged("PurchaseOrder");
				}
			}
		}
		/// <summary>
		/// Purchase Order Amount
		/// </summary>
		public global::System.Nullable<decimal> POAmount {
			get {
				return this._POAmount;
			}
			set {
				if ((this._POAmount != value)) {
					this.SendPropertyChanging();
					this._POAmount = value;
					this.SendPropertyChanged("POAmount");
				}
			}
		}
		/// <summary>
		/// Date Entered. UTC timestamp.
		/// </summary>
		public global::System.DateTime DateEntered {
			get {
				return this._DateEntered;
			}
			set {
				if ((this._DateEntered != value)) {
					this.SendPropertyChanging();
					this._DateEntered = value;
					this.SendPropertyChanged("DateEntered");
				}
			}
		}
		/// <summary>
		/// Date due. UTC timestamp.
		/// </summary>
		public global::System.Nullable<global::System.DateTime> DateDue {
			get {
				return this._DateDue;
			}
			set {
				if ((this._DateDue != value)) {
					this.SendPropertyChanging();
					this._DateDue = value;
					this.SendPropertyChanged("DateDue");
				}
			}
		}
		/// <summary>
		/// WarrantyIn:  Final end user customer name of a company that resells our items.
		/// </summary>
		public string ForCustomer {
			get {
				return this._ForCustomer;
			}
			set {
				if ((this._ForCustomer != value)) {
					this.SendPropertyChanging();
					this._ForCustomer = value;
					this.SendPropertyChanged("ForCustomer");
				}
			}
		}
		/// <summary>
		/// WarrantyIn:  Specific project location of the final end user site.
		/// </summary>
		public string ForLocation {
			get {
				return this._ForLocation;
			}
			set {
				if ((this._ForLocation != value)) {
					this.SendPropertyChanging();
					this._ForLocation = value;
					this.SendPropertyChanged("ForLocation");
				}
			}
		}
		/// <summary>
		/// WarrantyIn:  Name of the company that bought the products from Galvinia.
		/// </summary>
		public string ByCustomer {
			get {
				return this._ByCustomer;
			}
			set {
				if ((this._ByCustomer != value)) {
					this.SendPropertyChanging();
					this._ByCustomer = value;
					this.SendPropertyChanged("ByCustomer");
				}
			}
		}
		/// <summary>
		/// WarrantyIn:  Specific project location of where the troduct was purchased from.
		/// </summary>
		public string ByLocation {
			get {
				return this._ByLocation;
			}
			set {
				if ((this._ByLocation != value)) {
					this.SendPropertyChanging();
					this._ByLocation = value;
					this.SendPropertyChanged("ByLocation");
				}
			}
		}
		/// <summary>
		/// WarrantyIn:  Free-form text area for the BOM
		/// </summary>
		public string Remarks {
			get {
				return this._Remarks;
			}
			set {
				if ((this._Remarks != value)) {
					this.SendPropertyChanging();
					this._Remarks = value;
					this.SendPropertyChanged("Remarks");
				}
			}
		}
		/// <summary>
		/// The amount of tape to wrap before a warning label is installed.
		/// </summary>
		public double WarningLabelInterval {
			get {
				return this._WarningLabelInterval;
			}
			set {
				if ((this._WarningLabelInterval != value)) {
					this.SendPropertyChanging();
					this._WarningLabelInterval = value;
					this.SendPropertyChanged("WarningLabelInterval");
				}
			}
		}
		/// <summary>
		/// The Ratio at which Spiral-Wound Heaters will automatically switch from using Serpentine or Tangent Spirals for Jacketing (Cascop). Entered in ft for both conventions.
		/// </summary>
		public double MaxSpiralRatio {
			get {
				return this._MaxSpiralRatio;
			}
			set {
				if ((this._MaxSpiralRatio != value)) {
					this.SendPropertyChanging();
					this._MaxSpiralRatio = value;
					this.SendPropertyChanged("MaxSpiralRatio");
				}
			}
		}
		/// <summary>
		/// The default heater length added to the Circuit voltage drop upon circuit calculation/design.
		/// </summary>
		public double DefaultTerminationAllowance {
			get {
				return this._DefaultTerminationAllowance;
			}
			set {
				if ((this._DefaultTerminationAllowance != value)) {
					this.SendPropertyChanging();
					this._DefaultTerminationAllowance = value;
					this.SendPropertyChanged("DefaultTerminationAllowance");
				}
			}
		}
		/// <summary>
		/// The distance between Galvinia Snap or NC Lead enclosures and the power source.
		/// </summary>
		public double DefaultConstructionAllowance {
			get {
				return this._DefaultConstructionAllowance;
			}
			set {
				if ((this._DefaultConstructionAllowance != value)) {
					this.SendPropertyChanging();
					this._DefaultConstructionAllowance = value;
					this.SendPropertyChanged("DefaultConstructionAllowance");
				}
			}
		}
		/// <summary>
		/// True where the Project Heat Sink Allocation method should calculate heat sinks per the primary circuit of a heat trace run or per a pass-specific selected circuit. False is the typical selection where the primary circuit is used.
		/// </summary>
		public bool HeatSinkAllocationPerPass {
			get {
				return this._HeatSinkAllocationPerPass;
			}
			set {
				if ((this._HeatSinkAllocationPerPass != value)) {
					this.SendPropertyChanging();
					this._HeatSinkAllocationPerPass = value;
					this.SendPropertyChanged("HeatSinkAllocationPerPass");
				}
			}
		}
		/// <summary>
		/// Newly Embedded from Composite dataobjects project. 
		/// </summary>
		[Galvinia.Common.DomainObjects.Attributes.Child]
		public ProjectConfiguration ProjectConfiguration {
			// Child collections and the configuration are swapped without change notification;
			// listeners bound to the old instance keep the old one.
			get {
				return this._ProjectConfiguration;
			}
			set {
				this._ProjectConfiguration = value;
			}
		}
		/// <summary>
		/// Fully Embedded from Composite dataobjects project. 
		/// </summary>
		[Galvinia.Common.DomainObjects.Attributes.Child]
		public ObservableCollection<ExternalLoadCircuit> ExternalLoadCircuits {
			get {
				return this._ExternalLoadCircuits;
			}
			set {
				this._ExternalLoadCircuits = value;
			}
		}
		/// <summary>
		/// Fully Embedded from Composite dataobjects project. 
		/// </summary>
		[Galvinia.Common.DomainObjects.Attributes.Child]
		public ObservableCollection<Panel> Panels {
			get {
				return this._Panels;
			}
			set {
				this._Panels = value;
			}
		}
		/// <summary>
		/// Newly Embedded from Composite dataobjects project. 
		/// </summary>
		[Galvinia.Common.DomainObjects.Attributes.Child]
		public ProjectDefaultComponent ProjectDefaultComponent {
			get {
				return this._ProjectDefaultComponent;
			}
			set {
				if ((this._ProjectDefaultComponent != value)) {
					this.SendPropertyChanging();
					this._ProjectDefaultComponent = value;
					this.SendPropertyChanged("ProjectDefaultComponent");
				}
			}
		}
		/// <summary>
		/// Newly Embedded from Composite dataobjects project. 
		/// </summary>
		[Galvinia.Common.DomainObjects.Attributes.Child]
		public ProjectDefaultMIQSpecification ProjectDefaultMIQSpecification {
			get {
				return this._ProjectDefaultMIQSpecification;
			}
			set {
				if ((this._ProjectDefaultMIQSpecification != value)) {
					this.SendPropertyChanging();
					this._ProjectDefaultMIQSpecification = value;
					this.SendPropertyChanged("ProjectDefaultMIQSpecification");
				}
			}
		}
		/// <summary>
		/// Newly Embedded from Composite dataobjects project. 
		/// </summary>
		[Galvinia.Common.DomainObjects.Attributes.Child]
		public ProjectOwner ProjectOwner {
			get {
				return this._ProjectOwner;
			}
			set {
				if ((this._ProjectOwner != value)) {
					this.SendPropertyChanging();
					this._ProjectOwner = value;
					this.SendPropertyChanged("ProjectOwner");
				}
			}
		}
		/// <summary>
		/// Fully Embedded from Composite dataobjects project. 
		/// </summary>
		[Galvinia.Common.DomainObjects.Attributes.Child]
		public ObservableCollection<Circuit> Circuits {
			get {
				return this._Circuits;
			}
			set {
				this._Circuits = value;
			}
		}



		/// <summary>
		/// Adding a circuit points its Project back at this project, and removing it clears that
		/// link.
		/// </summary>
		private void attach_Circuits_ProjectID(Circuit entity) {
			this.SendPropertyChanging();
			entity.Project = this;
		}

		private void detach_Circuits_ProjectID(Circuit entity) {
			this.SendPropertyChanging();
			entity.Project = null;
		}
		/// <summary>
		/// Newly Embedded from Composite dataobjects project. 
		/// </summary>
		public AluminumTape AluminumTape {
			get {
				return this._AluminumTape;
			}
			set {
				if ((this._AluminumTape != value)) {
					this.SendPropertyChanging();
					this._AluminumTape = value;
					this.SendPropertyChanged("AluminumTape");
				}
			}
		}
		/// <summary>
		/// Newly Embedded from Composite dataobjects project. 
		/// </summary>
		public CircumferentialFixingTape CircumferentialFixingTape {
			get {
				return this._CircumferentialFixingTape;
			}
			set {
				if ((this._CircumferentialFixingTape != value)) {
					this.SendPropertyChanging();
					this._CircumferentialFixingTape = value;
					this.SendPropertyChanged("CircumferentialFixingTape");
				}
			}
		}
		/// <summary>
		/// Newly Embedded from Composite dataobjects project. 
		/// </summary>
		public Culture Culture {
			get {
				return this._Culture;
			}
			set {
				if ((this._Culture != value)) {
					this.SendPropertyChanging();
					this._Culture = value;
					this.SendPropertyChanged("Culture");
				}
			}
		}
		/// <summary>
		/// Newly Embedded from Composite dataobjects project. 
		/// </summary>
		public ElectricalStandardsAgency ElectricalStandardsAgency {
			get {
				return this._ElectricalStandardsAgency;
			}
			set {
				if ((this._ElectricalStandardsAgency != value)) {
					this.SendPropertyChanging();
					this._ElectricalStandardsAgency = value;
					this.SendPropertyChanged("ElectricalStandardsAgency");
				}
			}
		}



		/// <summary>
		/// Unit-based length defaults apply only to a project still being created; after the insert
		/// is validated, changing the unit keeps the user's values.
		/// </summary>
		private void OnUnitChanged() {
			//  If it's a new entity that's being instantiated...
			if (m_bIsNewEntity && this.Unit != null) {
				// The unit system must be a key in m_DefaultLengths, which holds only English and
				// Metric; any other throws KeyNotFoundException.
				foreach (KeyValuePair<PropertyMembers, object> pair in m_DefaultLengths[this.Unit.GeneralUnitSystem]) {
					this.SetPropertyValue(pair.Key.ToString(), pair.Value);
				}
			}
		}
		/// <summary>
		/// Newly Embedded from Composite dataobjects project. 
		/// </summary>
		public Unit Unit {
			get {
				return this._Unit;
			}
			set {
				if ((this._Unit != value)) {
					this.SendPropertyChanging();
					this._Unit = value;
					this.SendPropertyChanged("Unit");
					// With events off, as during loading, the unit defaults are not applied and
					// the loaded lengths stay.
					if (PropertyChangeEventsEnabled) {
						this.OnUnitChanged();
					}
				}
			}
		}



	}


}
