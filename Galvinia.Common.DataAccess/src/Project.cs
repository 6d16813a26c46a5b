/*
 * Maps one row of the Project table for LINQ to SQL. Column values sit in private fields behind
 * properties that raise PropertyChanging and PropertyChanged only when the value actually differs
 * and PropertyChangeEventsEnabled is true. Four int key columns have paired parent reference
 * properties: setting a reference moves this project between the parents' project collections and
 * copies the parent's key into the field. Setting such a key directly throws once its reference is
 * loaded or assigned. Child circuits and external load circuits live in EntitySets whose attach
 * and detach callbacks point each child's Project at this row, and the one-to-one owner and
 * default specification links are set from this side onto the other entity. The last members adapt
 * the row to the key, owner and name interfaces and filter children down to active ones.
 */
namespace Galvinia.Common.DataAccess
{
    using System;
    using System.Collections.Generic;
    using System.ComponentModel;
    using System.Data.Linq;
    using System.Data.Linq.Mapping;
    using System.Linq;
    using Galvinia.Common.Base;
    using Galvinia.Common.DataAccess.Interfaces;

    /// <summary>
    /// Row of the Project table.
    /// </summary>
    [Table(Name = "Project")]
    public partial class Project : IKeyEntity<Guid>, IKeyEntity, IOwnedEntity, INotifyPropertyChanging, INotifyPropertyChanged, ICompuTraceEntity
    {
        /// <summary>
        /// One shared instance is passed with every PropertyChanging event. The empty property name
        /// tells listeners that the object is about to change without saying which member, and it
        /// saves an allocation on every set.
        /// </summary>
        private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);

        /// <summary>
        /// Each Column attribute below names one of these fields as its Storage. LINQ to SQL
        /// therefore reads and writes the fields directly when it loads a row, bypassing the
        /// setters and their events.
        /// </summary>
        private System.Guid _ProjectID;
        private string _ProjectName;
        private string _ProjectNumber;
        private System.DateTime _LastModified;
        private string _JobNumber;
        private string _Customer;
        private string _Location;
        private string _SBU;
        private string _ProjectManager;
        private string _Designer;
        private string _PurchaseOrder;
        /// <summary>
        /// Nullable because the POAmount column allows NULL. The DateDue field below is nullable
        /// for the same reason.
        /// </summary>
        private System.Nullable<decimal> _POAmount;
        private System.DateTime _DateEntered;
        private System.Nullable<System.DateTime> _DateDue;
        private string _ForCustomer;
        private string _ForLocation;
        private string _ByCustomer;
        private string _ByLocation;
        private string _Remarks;
        /// <summary>
        /// UnitID, CircumferentialFixingTapeID, ElectricalStandardsAgencyID and CultureID are each
        /// mirrored by an EntityRef below, whose setter overwrites the int field. AluminumTapeID
        /// has no paired reference in this class.
        /// </summary>
        private int _UnitID;
        private double _WarningLabelInterval;
        private double _MaxSpiralRatio;
        private int _CircumferentialFixingTapeID;
        private int _AluminumTapeID;
        private double _DefaultTerminationAllowance;
        private int _ElectricalStandardsAgencyID;
        private int _CultureID;
        private bool _HeatSinkAllocationPerPass;
        private double _DefaultConstructionAllowance;

        /// <summary>
        /// Children of the two one-to-many associations keyed on ProjectID. The constructor creates
        /// both with attach and detach callbacks.
        /// </summary>
        private EntitySet<ExternalLoadCircuit> _ExternalLoadCircuits_ProjectID;
        private EntitySet<Circuit> _Circuits_ProjectID;

        /// <summary>
        /// Parent references. Once HasLoadedOrAssignedValue is true on one of these, the matching
        /// ID property refuses further changes.
        /// </summary>
        private EntityRef<CircumferentialFixingTape> _CircumferentialFixingTape;
        private EntityRef<Unit> _Unit;
        private EntityRef<Culture> _Culture;
        private EntityRef<ElectricalStandardsAgency> _ElectricalStandardsAgency;
        /// <summary>
        /// One-to-one links in which the other entity holds ProjectID as its key.
        /// </summary>
        private EntityRef<ProjectDefaultMIQSpecification> _ProjectDefaultMIQSpecification;
        private EntityRef<ProjectOwner> _ProjectOwner;

        /// <summary>
        /// When false, both Send methods return without raising anything. Any listener, such as a
        /// change tracker watching PropertyChanging, gets no notice of sets made in that time. The
        /// constructor starts it at true.
        /// </summary>
        public bool PropertyChangeEventsEnabled { get; set; }

        public event PropertyChangingEventHandler PropertyChanging;
        public event PropertyChangedEventHandler PropertyChanged;

        /// <summary>
        /// Called before a field is overwritten, both by every setter and by the child attach and
        /// detach callbacks. The shared empty-name args carry no property name.
        /// </summary>
        public virtual void SendPropertyChanging()
        {
            if (PropertyChanging != null && PropertyChangeEventsEnabled)
            {
                this.PropertyChanging(this, emptyChangingEventArgs);
            }
        }

        /// <summary>
        /// Called after the field has changed, with the name passed in by the setter. A new args
        /// object is built on each call.
        /// </summary>
        public virtual void SendPropertyChanged(String propertyName)
        {
            if (PropertyChanged != null && PropertyChangeEventsEnabled)
            {
                this.PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
            }
        }

        public Project()
        {
            this.PropertyChangeEventsEnabled = true;
            // The callbacks run when a child is added to or removed from the set. They keep the
            // child's Project reference in step with the collection that holds it.
            this._ExternalLoadCircuits_ProjectID = new EntitySet<ExternalLoadCircuit>(new Action<ExternalLoadCircuit>(this.attach_ExternalLoadCircuits_ProjectID), new Action<ExternalLoadCircuit>(this.detach_ExternalLoadCircuits_ProjectID));
            this._Circuits_ProjectID = new EntitySet<Circuit>(new Action<Circuit>(this.attach_Circuits_ProjectID), new Action<Circuit>(this.detach_Circuits_ProjectID));
            // A default EntityRef holds no entity and reports HasLoadedOrAssignedValue false. The
            // first assignment through a reference setter therefore always goes ahead, even when
            // the value is null.
            this._CircumferentialFixingTape = default(EntityRef<CircumferentialFixingTape>);
            this._Unit = default(EntityRef<Unit>);
            this._Culture = default(EntityRef<Culture>);
            this._ElectricalStandardsAgency = default(EntityRef<ElectricalStandardsAgency>);
            this._ProjectDefaultMIQSpecification = default(EntityRef<ProjectDefaultMIQSpecification>);
            this._ProjectOwner = default(EntityRef<ProjectOwner>);
        }

        /// <summary>
        /// Has one entry per column property, in field order, followed by the four parent reference
        /// properties: 33 entries valued 0 to 32. For example, ProjectID is 0,
        /// DefaultConstructionAllowance is 28 and CircumferentialFixingTape is 29.
        /// </summary>
        public enum PropertyMembers
        {
            ProjectID, ProjectName, ProjectNumber, LastModified, JobNumber, Customer, Location, SBU,
            ProjectManager, Designer, PurchaseOrder, POAmount, DateEntered, DateDue, ForCustomer, ForLocation,
            ByCustomer, ByLocation, Remarks, UnitID, WarningLabelInterval, MaxSpiralRatio,
            CircumferentialFixingTapeID, AluminumTapeID, DefaultTerminationAllowance,
            ElectricalStandardsAgencyID, CultureID, HeatSinkAllocationPerPass, DefaultConstructionAllowance,
            CircumferentialFixingTape, Unit, Culture, ElectricalStandardsAgency
        };

        /// <summary>
        /// UpdateCheck.Never keeps the key out of the optimistic concurrency comparison when the
        /// row is updated or deleted.
        /// </summary>
        [Column(Storage = "_ProjectID", DbType = "UniqueIdentifier NOT NULL", IsPrimaryKey = true, UpdateCheck = UpdateCheck.Never)]
        public System.Guid ProjectID
        {
            get { return this._ProjectID; }
            // Every plain setter follows this pattern: compare, raise Changing, assign, raise
            // Changed. Assigning the value already held raises no events.
            set { if (this._ProjectID != value) { this.SendPropertyChanging(); this._ProjectID = value; this.SendPropertyChanged("ProjectID"); } }
        }

        [Column(Storage = "_ProjectName", DbType = "NVarChar(50) NOT NULL", CanBeNull = false)]
        public string ProjectName
        {
            get { return this._ProjectName; }
            // String != compares contents, so assigning an equal string built elsewhere counts as
            // no change. CanBeNull false marks the column NOT NULL for LINQ to SQL, but the setter
            // itself accepts null.
            set { if (this._ProjectName != value) { this.SendPropertyChanging(); this._ProjectName = value; this.SendPropertyChanged("ProjectName"); } }
        }

        [Column(Storage = "_ProjectNumber", DbType = "NVarChar(20) NOT NULL", CanBeNull = false)]
        public string ProjectNumber
        {
            get { return this._ProjectNumber; }
            set { if (this._ProjectNumber != value) { this.SendPropertyChanging(); this._ProjectNumber = value; this.SendPropertyChanged("ProjectNumber"); } }
        }

        [Column(Storage = "_LastModified", DbType = "DateTime NOT NULL")]
        public System.DateTime LastModified
        {
            get { return this._LastModified; }
            set { if (this._LastModified != value) { this.SendPropertyChanging(); this._LastModified = value; this.SendPropertyChanged("LastModified"); } }
        }

        [Column(Storage = "_JobNumber", DbType = "NVarChar(20)")]
        public string JobNumber
        {
            get { return this._JobNumber; }
            set { if (this._JobNumber != value) { this.SendPropertyChanging(); this._JobNumber = value; this.SendPropertyChanged("JobNumber"); } }
        }

        [Column(Storage = "_Customer", DbType = "NVarChar(100)")]
        public string Customer
        {
            get { return this._Customer; }
            set { if (this._Customer != value) { this.SendPropertyChanging(); this._Customer = value; this.SendPropertyChanged("Customer"); } }
        }

        [Column(Storage = "_Location", DbType = "NVarChar(50)")]
        public string Location
        {
            get { return this._Location; }
            set { if (this._Location != value) { this.SendPropertyChanging(); this._Location = value; this.SendPropertyChanged("Location"); } }
        }

        [Column(Storage = "_SBU", DbType = "VarChar(20)")]
        public string SBU
        {
            get { return this._SBU; }
            set { if (this._SBU != value) { this.SendPropertyChanging(); this._SBU = value; this.SendPropertyChanged("SBU"); } }
        }

        [Column(Storage = "_ProjectManager", DbType = "NVarChar(50)")]
        public string ProjectManager
        {
            get { return this._ProjectManager; }
            set { if (this._ProjectManager != value) { this.SendPropertyChanging(); this._ProjectManager = value; this.SendPropertyChanged("ProjectManager"); } }
        }

        [Column(Storage = "_Designer", DbType = "NVarChar(50)")]
        public string Designer
        {
            get { return this._Designer; }
            set { if (this._Designer != value) { this.SendPropertyChanging(); this._Designer = value; this.SendPropertyChanged("Designer"); } }
        }

        [Column(Storage = "_PurchaseOrder", DbType = "VarChar(20)")]
        public string PurchaseOrder
        {
            get { return this._PurchaseOrder; }
            set { if (this._PurchaseOrder != value) { this.SendPropertyChanging(); this._PurchaseOrder = value; this.SendPropertyChanged("PurchaseOrder"); } }
        }

        [Column(Storage = "_POAmount", DbType = "Decimal(19,4)")]
        public System.Nullable<decimal> POAmount
        {
            get { return this._POAmount; }
            // The lifted != operator treats null as a distinct value. Setting 5 on a null amount
            // raises both events, while setting null on a null amount raises none.
            set { if (this._POAmount != value) { this.SendPropertyChanging(); this._POAmount = value; this.SendPropertyChanged("POAmount"); } }
        }

        [Column(Storage = "_DateEntered", DbType = "DateTime NOT NULL")]
        public System.DateTime DateEntered
        {
            get { return this._DateEntered; }
            set { if (this._DateEntered != value) { this.SendPropertyChanging(); this._DateEntered = value; this.SendPropertyChanged("DateEntered"); } }
        }

        [Column(Storage = "_DateDue", DbType = "DateTime")]
        public System.Nullable<System.DateTime> DateDue
        {
            get { return this._DateDue; }
            // Comparison works as for POAmount: moving between null and a date always counts as a
            // change.
            set { if (this._DateDue != value) { this.SendPropertyChanging(); this._DateDue = value; this.SendPropertyChanged("DateDue"); } }
        }

        [Column(Storage = "_ForCustomer", DbType = "NVarChar(100)")]
        public string ForCustomer
        {
            get { return this._ForCustomer; }
            set { if (this._ForCustomer != value) { this.SendPropertyChanging(); this._ForCustomer = value; this.SendPropertyChanged("ForCustomer"); } }
        }

        [Column(Storage = "_ForLocation", DbType = "NVarChar(50)")]
        public string ForLocation
        {
            get { return this._ForLocation; }
            set { if (this._ForLocation != value) { this.SendPropertyChanging(); this._ForLocation = value; this.SendPropertyChanged("ForLocation"); } }
        }

        [Column(Storage = "_ByCustomer", DbType = "NVarChar(100)")]
        public string ByCustomer
        {
            get { return this._ByCustomer; }
            set { if (this._ByCustomer != value) { this.SendPropertyChanging(); this._ByCustomer = value; this.SendPropertyChanged("ByCustomer"); } }
        }

        [Column(Storage = "_ByLocation", DbType = "NVarChar(50)")]
        public string ByLocation
        {
            get { return this._ByLocation; }
            set { if (this._ByLocation != value) { this.SendPropertyChanging(); this._ByLocation = value; this.SendPropertyChanged("ByLocation"); } }
        }

        [Column(Storage = "_Remarks", DbType = "NVarChar(2000)")]
        public string Remarks
        {
            get { return this._Remarks; }
            set { if (this._Remarks != value) { this.SendPropertyChanging(); this._Remarks = value; this.SendPropertyChanged("Remarks"); } }
        }

        [Column(Storage = "_UnitID", DbType = "Int NOT NULL")]
        public int UnitID
        {
            get { return this._UnitID; }
            set
            {
                // Setting the value already held returns here, before the reference check, so it
                // never throws.
                if (this._UnitID != value)
                {
                    // Once the Unit reference has been loaded or assigned, changing the key
                    // directly throws ForeignKeyReferenceAlreadyHasValueException so key and
                    // reference cannot disagree. Change the Unit property instead.
                    if (this._Unit.HasLoadedOrAssignedValue)
                    {
                        throw new ForeignKeyReferenceAlreadyHasValueException();
                    }
                    this.SendPropertyChanging();
                    this._UnitID = value;
                    this.SendPropertyChanged("UnitID");
                }
            }
        }

        [Column(Storage = "_WarningLabelInterval", DbType = "Float NOT NULL")]
        public double WarningLabelInterval
        {
            get { return this._WarningLabelInterval; }
            // A double compared with != differs from itself when it is NaN. Assigning NaN again
            // therefore raises both events on every set.
            set { if (this._WarningLabelInterval != value) { this.SendPropertyChanging(); this._WarningLabelInterval = value; this.SendPropertyChanged("WarningLabelInterval"); } }
        }

        [Column(Storage = "_MaxSpiralRatio", DbType = "Float NOT NULL")]
        public double MaxSpiralRatio
        {
            get { return this._MaxSpiralRatio; }
            set { if (this._MaxSpiralRatio != value) { this.SendPropertyChanging(); this._MaxSpiralRatio = value; this.SendPropertyChanged("MaxSpiralRatio"); } }
        }

        [Column(Storage = "_CircumferentialFixingTapeID", DbType = "Int NOT NULL")]
        public int CircumferentialFixingTapeID
        {
            get { return this._CircumferentialFixingTapeID; }
            set
            {
                if (this._CircumferentialFixingTapeID != value)
                {
                    // The key is locked once the CircumferentialFixingTape reference has a value.
                    // Change it through that property.
                    if (this._CircumferentialFixingTape.HasLoadedOrAssignedValue)
                    {
                        throw new ForeignKeyReferenceAlreadyHasValueException();
                    }
                    this.SendPropertyChanging();
                    this._CircumferentialFixingTapeID = value;
                    this.SendPropertyChanged("CircumferentialFixingTapeID");
                }
            }
        }

        [Column(Storage = "_AluminumTapeID", DbType = "Int NOT NULL")]
        public int AluminumTapeID
        {
            get { return this._AluminumTapeID; }
            // With no paired reference, this key can be changed at any time without the exception
            // the other key setters raise.
            set { if (this._AluminumTapeID != value) { this.SendPropertyChanging(); this._AluminumTapeID = value; this.SendPropertyChanged("AluminumTapeID"); } }
        }

        [Column(Storage = "_DefaultTerminationAllowance", DbType = "Float NOT NULL")]
        public double DefaultTerminationAllowance
        {
            get { return this._DefaultTerminationAllowance; }
            set { if (this._DefaultTerminationAllowance != value) { this.SendPropertyChanging(); this._DefaultTerminationAllowance = value; this.SendPropertyChanged("DefaultTerminationAllowance"); } }
        }

        [Column(Storage = "_ElectricalStandardsAgencyID", DbType = "Int NOT NULL")]
        public int ElectricalStandardsAgencyID
        {
            get { return this._ElectricalStandardsAgencyID; }
            set
            {
                if (this._ElectricalStandardsAgencyID != value)
                {
                    // The key is locked once the ElectricalStandardsAgency reference has a value.
                    // Change it through that property.
                    if (this._ElectricalStandardsAgency.HasLoadedOrAssignedValue)
                    {
                        throw new ForeignKeyReferenceAlreadyHasValueException();
                    }
                    this.SendPropertyChanging();
                    this._ElectricalStandardsAgencyID = value;
                    this.SendPropertyChanged("ElectricalStandardsAgencyID");
                }
            }
        }

        [Column(Storage = "_CultureID", DbType = "Int NOT NULL")]
        public int CultureID
        {
            get { return this._CultureID; }
            set
            {
                if (this._CultureID != value)
                {
                    // The key is locked once the Culture reference has a value. Change it through
                    // that property.
                    if (this._Culture.HasLoadedOrAssignedValue)
                    {
                        throw new ForeignKeyReferenceAlreadyHasValueException();
                    }
                    this.SendPropertyChanging();
                    this._CultureID = value;
                    this.SendPropertyChanged("CultureID");
                }
            }
        }

        [Column(Storage = "_HeatSinkAllocationPerPass", DbType = "Bit NOT NULL")]
        public bool HeatSinkAllocationPerPass
        {
            get { return this._HeatSinkAllocationPerPass; }
            set { if (this._HeatSinkAllocationPerPass != value) { this.SendPropertyChanging(); this._HeatSinkAllocationPerPass = value; this.SendPropertyChanged("HeatSinkAllocationPerPass"); } }
        }

        [Column(Storage = "_DefaultConstructionAllowance", DbType = "Float NOT NULL")]
        public double DefaultConstructionAllowance
        {
            get { return this._DefaultConstructionAllowance; }
            set { if (this._DefaultConstructionAllowance != value) { this.SendPropertyChanging(); this._DefaultConstructionAllowance = value; this.SendPropertyChanged("DefaultConstructionAllowance"); } }
        }

        /// <summary>
        /// Holds the ExternalLoadCircuit rows whose ProjectID equals this project's ProjectID.
        /// </summary>
        [Association(Name = "Project_ExternalLoadCircuit", Storage = "_ExternalLoadCircuits_ProjectID", ThisKey = "ProjectID", OtherKey = "ProjectID")]
        public EntitySet<ExternalLoadCircuit> ExternalLoadCircuits_ProjectID
        {
            get { return this._ExternalLoadCircuits_ProjectID; }
            // Assign refills the existing EntitySet rather than replacing the field, so the
            // callbacks wired in the constructor stay attached.
            set { this._ExternalLoadCircuits_ProjectID.Assign(value); }
        }

        /// <summary>
        /// The EntitySet calls this when a child is added. It announces the change on the project,
        /// then points the child's Project at this row. The detach callback below sets the child's
        /// Project to null.
        /// </summary>
        private void attach_ExternalLoadCircuits_ProjectID(ExternalLoadCircuit entity) { this.SendPropertyChanging(); entity.Project = this; }

        private void detach_ExternalLoadCircuits_ProjectID(ExternalLoadCircuit entity) { this.SendPropertyChanging(); entity.Project = null; }

        /// <summary>
        /// Holds the Circuit rows whose ProjectID equals this project's ProjectID. The setter
        /// refills the same instance.
        /// </summary>
        [Association(Name = "Project_Circuit", Storage = "_Circuits_ProjectID", ThisKey = "ProjectID", OtherKey = "ProjectID")]
        public EntitySet<Circuit> Circuits_ProjectID
        {
            get { return this._Circuits_ProjectID; }
            set { this._Circuits_ProjectID.Assign(value); }
        }

        /// <summary>
        /// Same as the external load callbacks: an added circuit's Project becomes this row and a
        /// removed one's becomes null.
        /// </summary>
        private void attach_Circuits_ProjectID(Circuit entity) { this.SendPropertyChanging(); entity.Project = this; }

        private void detach_Circuits_ProjectID(Circuit entity) { this.SendPropertyChanging(); entity.Project = null; }

        [Association(Name = "CircumferentialFixingTape_Project", Storage = "_CircumferentialFixingTape", ThisKey = "CircumferentialFixingTapeID", OtherKey = "CircumferentialFixingTapeID", IsForeignKey = true)]
        public CircumferentialFixingTape CircumferentialFixingTape
        {
            get { return this._CircumferentialFixingTape.Entity; }
            set
            {
                CircumferentialFixingTape previousValue = this._CircumferentialFixingTape.Entity;
                // Proceeds when the parent changes or when the reference has never been loaded or
                // assigned. An initial null assignment is therefore recorded, and after it the
                // CircumferentialFixingTapeID setter is locked.
                if (previousValue != value || this._CircumferentialFixingTape.HasLoadedOrAssignedValue == false)
                {
                    this.SendPropertyChanging();
                    // The old parent's entity is cleared before this project is taken out of that
                    // parent's project collection.
                    if (previousValue != null)
                    {
                        this._CircumferentialFixingTape.Entity = null;
                        previousValue.Projects_CircumferentialFixingTapeID.Remove(this);
                    }
                    this._CircumferentialFixingTape.Entity = value;
                    if (value != null)
                    {
                        value.Projects_CircumferentialFixingTapeID.Add(this);
                        // The field is written directly because the key property would now throw.
                        // Only the reference name is announced. For example, switching from tape 3
                        // to tape 7 leaves the key at 7.
                        this._CircumferentialFixingTapeID = value.CircumferentialFixingTapeID;
                    }
                    else
                    {
                        // Clearing the reference resets the key to 0, not to a null value.
                        this._CircumferentialFixingTapeID = default(int);
                    }
                    this.SendPropertyChanged("CircumferentialFixingTape");
                }
            }
        }

        [Association(Name = "Unit_Project", Storage = "_Unit", ThisKey = "UnitID", OtherKey = "UnitID", IsForeignKey = true)]
        public Unit Unit
        {
            get { return this._Unit.Entity; }
            set
            {
                Unit previousValue = this._Unit.Entity;
                // Same flow as CircumferentialFixingTape: unlink from the old Unit's
                // Projects_UnitID, link to the new one, and copy its UnitID into the field, or 0
                // for null.
                if (previousValue != value || this._Unit.HasLoadedOrAssignedValue == false)
                {
                    this.SendPropertyChanging();
                    if (previousValue != null)
                    {
                        this._Unit.Entity = null;
                        previousValue.Projects_UnitID.Remove(this);
                    }
                    this._Unit.Entity = value;
                    if (value != null)
                    {
                        value.Projects_UnitID.Add(this);
                        // The field is written directly because the UnitID setter would throw now
                        // that the reference is assigned.
                        this._UnitID = value.UnitID;
                    }
                    else
                    {
                        this._UnitID = default(int);
                    }
                    this.SendPropertyChanged("Unit");
                }
            }
        }

        [Association(Name = "Culture_Project", Storage = "_Culture", ThisKey = "CultureID", OtherKey = "CultureID", IsForeignKey = true)]
        public Culture Culture
        {
            get { return this._Culture.Entity; }
            set
            {
                Culture previousValue = this._Culture.Entity;
                // Same flow for Culture: a null value leaves CultureID at 0, and the first
                // assignment locks the CultureID setter even when the value is null.
                if (previousValue != value || this._Culture.HasLoadedOrAssignedValue == false)
                {
                    this.SendPropertyChanging();
                    if (previousValue != null)
                    {
                        this._Culture.Entity = null;
                        previousValue.Projects_CultureID.Remove(this);
                    }
                    this._Culture.Entity = value;
                    if (value != null)
                    {
                        value.Projects_CultureID.Add(this);
                        this._CultureID = value.CultureID;
                    }
                    else
                    {
                        this._CultureID = default(int);
                    }
                    this.SendPropertyChanged("Culture");
                }
            }
        }

        [Association(Name = "ElectricalStandardsAgency_Project", Storage = "_ElectricalStandardsAgency", ThisKey = "ElectricalStandardsAgencyID", OtherKey = "ElectricalStandardsAgencyID", IsForeignKey = true)]
        public ElectricalStandardsAgency ElectricalStandardsAgency
        {
            get { return this._ElectricalStandardsAgency.Entity; }
            set
            {
                ElectricalStandardsAgency previousValue = this._ElectricalStandardsAgency.Entity;
                // Same flow for ElectricalStandardsAgency: collections are updated on both
                // parents, and the key is copied from the new agency or reset to 0.
                if (previousValue != value || this._ElectricalStandardsAgency.HasLoadedOrAssignedValue == false)
                {
                    this.SendPropertyChanging();
                    if (previousValue != null)
                    {
                        this._ElectricalStandardsAgency.Entity = null;
                        previousValue.Projects_ElectricalStandardsAgencyID.Remove(this);
                    }
                    this._ElectricalStandardsAgency.Entity = value;
                    if (value != null)
                    {
                        value.Projects_ElectricalStandardsAgencyID.Add(this);
                        this._ElectricalStandardsAgencyID = value.ElectricalStandardsAgencyID;
                    }
                    else
                    {
                        this._ElectricalStandardsAgencyID = default(int);
                    }
                    this.SendPropertyChanged("ElectricalStandardsAgency");
                }
            }
        }

        /// <summary>
        /// IsUnique with IsForeignKey false means at most one specification refers to this project
        /// and the key lives on that entity. The setter therefore changes no field of its own here.
        /// </summary>
        [Association(Name = "Project_ProjectDefaultMIQSpecification", Storage = "_ProjectDefaultMIQSpecification", ThisKey = "ProjectID", OtherKey = "ProjectID", IsUnique = true, IsForeignKey = false)]
        public ProjectDefaultMIQSpecification ProjectDefaultMIQSpecification
        {
            get { return this._ProjectDefaultMIQSpecification.Entity; }
            set
            {
                ProjectDefaultMIQSpecification previousValue = this._ProjectDefaultMIQSpecification.Entity;
                // If value.Project below leads back into this setter with the same value, this
                // condition is false because the entity is already stored and marked assigned.
                // That prevents a loop.
                if (previousValue != value || this._ProjectDefaultMIQSpecification.HasLoadedOrAssignedValue == false)
                {
                    this.SendPropertyChanging();
                    if (previousValue != null)
                    {
                        this._ProjectDefaultMIQSpecification.Entity = null;
                        // Detaches the old specification by clearing its Project before the new
                        // one is linked.
                        previousValue.Project = null;
                    }
                    this._ProjectDefaultMIQSpecification.Entity = value;
                    if (value != null)
                    {
                        // Linking is done by setting the other entity's Project, since the key is
                        // held on that side.
                        value.Project = this;
                    }
                    this.SendPropertyChanged("ProjectDefaultMIQSpecification");
                }
            }
        }

        [Association(Name = "Project_ProjectOwner", Storage = "_ProjectOwner", ThisKey = "ProjectID", OtherKey = "ProjectID", IsUnique = true, IsForeignKey = false)]
        public ProjectOwner ProjectOwner
        {
            get { return this._ProjectOwner.Entity; }
            set
            {
                ProjectOwner previousValue = this._ProjectOwner.Entity;
                // Same one-to-one flow as ProjectDefaultMIQSpecification: the old owner's Project
                // is set to null, then the new owner's Project is set to this row.
                if (previousValue != value || this._ProjectOwner.HasLoadedOrAssignedValue == false)
                {
                    this.SendPropertyChanging();
                    if (previousValue != null)
                    {
                        this._ProjectOwner.Entity = null;
                        previousValue.Project = null;
                    }
                    this._ProjectOwner.Entity = value;
                    if (value != null)
                    {
                        value.Project = this;
                    }
                    this.SendPropertyChanged("ProjectOwner");
                }
            }
        }

        #region This part is manually maintained, not code generated
        /// <summary>
        /// Exposes the primary key for IKeyEntity&lt;Guid&gt; and is read-only.
        /// </summary>
        public Guid Key
        {
            get { return ProjectID; }
        }

        public IOwner Owner
        {
            // Returns the one-to-one ProjectOwner as an IOwner, or null when no owner is attached.
            get { return ProjectOwner; }
        }

        public string Name
        {
            // Reads and writes through ProjectName, so setting Name raises the same events as
            // setting ProjectName.
            get { return ProjectName; }
            set { ProjectName = value; }
        }

        /// <summary>
        /// Any previous owner is unlinked by the ProjectOwner setter before the new one is attached.
        /// </summary>
        public IOwner NewOwner()
        {
            var owner = new ProjectOwner();
            // Assigning through the property rather than the field sets the new owner's Project to
            // this row.
            ProjectOwner = owner;
            return owner;
        }

        /// <summary>
        /// The project's circuits in circuit order. Unless bIncludeDeleted is set, only circuits that
        /// have an owner and are not marked deleted.
        /// </summary>
        public IOrderedEnumerable<Circuit> ActiveCircuits(bool bIncludeDeleted = false)
        {
            // Deferred query: the filter and ordering run each time the result is enumerated, so
            // later changes to the collection show up. Example: circuits with orders 3 (deleted),
            // 1 and 2 (no owner) give [1] by default and 1, 2, 3 when bIncludeDeleted is true.
            return Circuits_ProjectID.Where(c => bIncludeDeleted || (c.CircuitOwner != null && !c.IsDeleted())).OrderBy(c => c.CircuitOrder);
        }

        public IEnumerable<ExternalLoadCircuit> ActiveExternalLoads(bool bIncludeDeleted = false)
        {
            // Same filter applied to external loads, using Owner rather than CircuitOwner. The
            // result is not ordered and follows the collection's order.
            return ExternalLoadCircuits_ProjectID.Where(c => bIncludeDeleted || (c.Owner != null && !c.IsDeleted()));
        }
        #endregion
    }
}
