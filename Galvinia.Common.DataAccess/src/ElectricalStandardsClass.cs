/*
 * Two LINQ to SQL entity classes map the ElectricalStandardsClass and
 * ElectricalStandardsClassificationType tables. Each keeps column values in private fields. A
 * scalar setter acts only when the new value differs: it runs a partial Changing hook, raises
 * PropertyChanging, writes the field, raises PropertyChanged, then runs the Changed hook. Both
 * events are gated by PropertyChangeEventsEnabled. Child collections are EntitySets whose attach
 * and detach callbacks set or clear each child's back-reference. Text columns are read as resource
 * keys and translated through ExternalMessages.ResourceManager, falling back to the stored text
 * when no resource entry exists.
 */
using System;
using System.Data.Linq;
using System.Data.Linq.Mapping;
using System.Data;
using System.Collections.Generic;
using System.Linq.Expressions;
using System.ComponentModel;
using System.Diagnostics;
using Galvinia.Common.Base;
using Galvinia.Common.DataAccess.Interfaces;
using Galvinia.Common.Resources;

namespace Galvinia.Common.DataAccess
{
	[global::System.Data.Linq.Mapping.TableAttribute(Name="ElectricalStandardsClass")]
	[DebuggerDisplay("ElectricalStandardsClass: {DisplayName}")]
	public partial class ElectricalStandardsClass : IKeyEntity<Int32>, INotifyPropertyChanging, INotifyPropertyChanged, ICompuTraceEntity, ILocalizableEntity
	{
		#region Extensibility Method Definitions
		/// <summary>
		/// Partial hooks; a hook with no implementing declaration is removed by the compiler along
		/// with its calls. Changing hooks receive the new value before the field is overwritten.
		/// </summary>
		partial void OnCreated();
		partial void OnElectricalStandardsClassIDChanging(int value);
		partial void OnElectricalStandardsClassIDChanged();
		partial void OnElectricalStandardsAgencyIDChanging(int value);
		partial void OnElectricalStandardsAgencyIDChanged();
		partial void OnClassNameChanging(string value);
		partial void OnClassNameChanged();
		partial void OnIsOrdinaryChanging(bool value);
		partial void OnIsOrdinaryChanged();
		#endregion

		
		/// <summary>
		/// Key field; the column mapping marks it database-generated with AutoSync.OnInsert, so it
		/// is filled in after an insert.
		/// </summary>
		private int _ElectricalStandardsClassID;
		
		/// <summary>
		/// Foreign key to the agency; the ElectricalStandardsAgency setter writes this field
		/// directly to keep it equal to the referenced agency's key.
		/// </summary>
		private int _ElectricalStandardsAgencyID;
		
		/// <summary>
		/// Holds the raw column text, which the ClassName getter uses as a resource key.
		/// </summary>
		private string _ClassName;
		
		private bool _IsOrdinary;
		
		/// <summary>
		/// Each EntitySet below holds child rows whose ElectricalStandardsClassID matches this
		/// row's key; the constructor builds them with attach and detach callbacks.
		/// </summary>
		private EntitySet<CableFamilyCertificationCompatibility> _CableFamilyCertificationCompatibilities_ElectricalStandardsClassID;
		
		private EntitySet<CatalogPartCertificationCompatibility> _CatalogPartCertificationCompatibilities_ElectricalStandardsClassID;
		
		private EntitySet<ElectricalStandardsDivisionOrZone> _ElectricalStandardsDivisionOrZones_ElectricalStandardsClassID;
		
		private EntitySet<ElectricalStandardsGroup> _ElectricalStandardsGroups_ElectricalStandardsClassID;
		
		private EntitySet<ExternalLoadCircuit> _ExternalLoadCircuits_ElectricalStandardsClassID;
		
		private EntitySet<TClassCompatibility> _TClassCompatibilities_ElectricalStandardsClassID;
		
		private EntitySet<Circuit> _Circuits_ElectricalStandardsClassID;

		/// <summary>
		/// Parent agency reference; both the ElectricalStandardsAgencyID setter and the
		/// ElectricalStandardsAgency setter test whether it has a loaded or assigned value.
		/// </summary>
		private EntityRef<ElectricalStandardsAgency> _ElectricalStandardsAgency;

        /// <summary>
        /// One shared instance with an empty property name is reused for every PropertyChanging
        /// event, so listeners learn that something changed but not which property.
        /// </summary>
        private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);

        /// <summary>
        /// The constructor sets this to true; while it is false, setters still change values but
        /// neither event reaches subscribers.
        /// </summary>
        public bool PropertyChangeEventsEnabled { get; set; }

        public event PropertyChangingEventHandler PropertyChanging;
		
		public event PropertyChangedEventHandler PropertyChanged;

        /// <summary>
        /// Raises PropertyChanging only when there is a subscriber and events are enabled; scalar
        /// setters call it before each field write, and the attach and detach callbacks call it
        /// before relinking a child.
        /// </summary>
        public virtual void SendPropertyChanging()
        {
            if ((this.PropertyChanging != null && this.PropertyChangeEventsEnabled))
            {
                this.PropertyChanging(this, emptyChangingEventArgs);
            }
        }
		
		/// <summary>
		/// Unlike the changing event, this creates new args per call carrying the property name
		/// passed by the setter.
		/// </summary>
		public virtual void SendPropertyChanged(String propertyName)
		{
			if ((this.PropertyChanged != null && this.PropertyChangeEventsEnabled))
			{
				this.PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
			}
		}
		
		/// <summary>
		/// Events are enabled before anything else, and OnCreated runs last, so partial code sees
		/// every collection and the empty agency reference already set up.
		/// </summary>
		public ElectricalStandardsClass()
		{
            PropertyChangeEventsEnabled = true;
			this._CableFamilyCertificationCompatibilities_ElectricalStandardsClassID = new EntitySet<CableFamilyCertificationCompatibility>(new Action<CableFamilyCertificationCompatibility>(this.attach_CableFamilyCertificationCompatibilities_ElectricalStandardsClassID), new Action<CableFamilyCertificationCompatibility>(this.detach_CableFamilyCertificationCompatibilities_ElectricalStandardsClassID));
			this._CatalogPartCertificationCompatibilities_ElectricalStandardsClassID = new EntitySet<CatalogPartCertificationCompatibility>(new Action<CatalogPartCertificationCompatibility>(this.attach_CatalogPartCertificationCompatibilities_ElectricalStandardsClassID), new Action<CatalogPartCertificationCompatibility>(this.detach_CatalogPartCertificationCompatibilities_ElectricalStandardsClassID));
			this._ElectricalStandardsDivisionOrZones_ElectricalStandardsClassID = new EntitySet<ElectricalStandardsDivisionOrZone>(new Action<ElectricalStandardsDivisionOrZone>(this.attach_ElectricalStandardsDivisionOrZones_ElectricalStandardsClassID), new Action<ElectricalStandardsDivisionOrZone>(this.detach_ElectricalStandardsDivisionOrZones_ElectricalStandardsClassID));
			this._ElectricalStandardsGroups_ElectricalStandardsClassID = new EntitySet<ElectricalStandardsGroup>(new Action<ElectricalStandardsGroup>(this.attach_ElectricalStandardsGroups_ElectricalStandardsClassID), new Action<ElectricalStandardsGroup>(this.detach_ElectricalStandardsGroups_ElectricalStandardsClassID));
			this._ExternalLoadCircuits_ElectricalStandardsClassID = new EntitySet<ExternalLoadCircuit>(new Action<ExternalLoadCircuit>(this.attach_ExternalLoadCircuits_ElectricalStandardsClassID), new Action<ExternalLoadCircuit>(this.detach_ExternalLoadCircuits_ElectricalStandardsClassID));
			this._TClassCompatibilities_ElectricalStandardsClassID = new EntitySet<TClassCompatibility>(new Action<TClassCompatibility>(this.attach_TClassCompatibilities_ElectricalStandardsClassID), new Action<TClassCompatibility>(this.detach_TClassCompatibilities_ElectricalStandardsClassID));
			this._Circuits_ElectricalStandardsClassID = new EntitySet<Circuit>(new Action<Circuit>(this.attach_Circuits_ElectricalStandardsClassID), new Action<Circuit>(this.detach_Circuits_ElectricalStandardsClassID));
			this._ElectricalStandardsAgency = default(EntityRef<ElectricalStandardsAgency>);
			OnCreated();
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ElectricalStandardsClassID", AutoSync=AutoSync.OnInsert, DbType="Int NOT NULL IDENTITY", IsPrimaryKey=true, IsDbGenerated=true, UpdateCheck=UpdateCheck.Never)]
		public int ElectricalStandardsClassID
		{
			get
			{
				return this._ElectricalStandardsClassID;
			}
			set
			{
				// The equality check means assigning the current key raises no events and calls no
				// hooks; changing the key does not touch the child collections.
				if ((this._ElectricalStandardsClassID != value))
				{
					this.OnElectricalStandardsClassIDChanging(value);
					this.SendPropertyChanging();
					this._ElectricalStandardsClassID = value;
					this.SendPropertyChanged("ElectricalStandardsClassID");
					this.OnElectricalStandardsClassIDChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ElectricalStandardsAgencyID", DbType="Int NOT NULL", CanBeNull=false)]

        public int ElectricalStandardsAgencyID
		{
			get
			{
				return this._ElectricalStandardsAgencyID;
			}
			set
			{
				// Assigning the current value returns here, so it never reaches the throw below
				// even when the agency reference is set.
				if ((this._ElectricalStandardsAgencyID != value))
				{
					// Once the agency has been loaded or assigned, the key may change only through
					// ElectricalStandardsAgency; a different value here throws
					// ForeignKeyReferenceAlreadyHasValueException.
					if (this._ElectricalStandardsAgency.HasLoadedOrAssignedValue)
					{
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					this.OnElectricalStandardsAgencyIDChanging(value);
					this.SendPropertyChanging();
					this._ElectricalStandardsAgencyID = value;
					this.SendPropertyChanged("ElectricalStandardsAgencyID");
					this.OnElectricalStandardsAgencyIDChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ClassName", DbType="NVarChar(100) NOT NULL", CanBeNull=false)]
		public string ClassName
		{
			get
			{
                // A null field returns null without a lookup; otherwise a matching resource string
                // is returned, or the stored text if the lookup gives null. For example, stored
                // "X" with no resource entry named "X" reads back as "X".
                return (_ClassName != null) ? Galvinia.Common.Resources.ExternalMessages.ResourceManager.GetString(_ClassName) ?? _ClassName : _ClassName;
			}
			set
			{
				// The comparison uses the raw field, not the translated getter value, so writing
				// back a translated ClassName replaces the stored key with the translation.
				if ((this._ClassName != value))
				{
					this.OnClassNameChanging(value);
					this.SendPropertyChanging();
					this._ClassName = value;
					this.SendPropertyChanged("ClassName");
					this.OnClassNameChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_IsOrdinary", DbType="Bit NOT NULL", CanBeNull=false)]
		public bool IsOrdinary
		{
			get
			{
				return this._IsOrdinary;
			}
			set
			{
				if ((this._IsOrdinary != value))
				{
					this.OnIsOrdinaryChanging(value);
					this.SendPropertyChanging();
					this._IsOrdinary = value;
					this.SendPropertyChanged("IsOrdinary");
					this.OnIsOrdinaryChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="ElectricalStandardsClass_CableFamilyCertificationCompatibility", Storage="_CableFamilyCertificationCompatibilities_ElectricalStandardsClassID", ThisKey="ElectricalStandardsClassID", OtherKey="ElectricalStandardsClassID")]
		public EntitySet<CableFamilyCertificationCompatibility> CableFamilyCertificationCompatibilities_ElectricalStandardsClassID
		{
			get
			{
				return this._CableFamilyCertificationCompatibilities_ElectricalStandardsClassID;
			}
			set
			{
				// Assign replaces the contents of the existing EntitySet instead of swapping the
				// instance, so the callbacks registered in the constructor stay in force for the
				// new contents.
				this._CableFamilyCertificationCompatibilities_ElectricalStandardsClassID.Assign(value);
			}
		}
		
		/// <summary>
		/// The EntitySet calls this when an entity is added; it signals a pending change on this
		/// object, then points the child's ElectricalStandardsClass at this row.
		/// </summary>
		private void attach_CableFamilyCertificationCompatibilities_ElectricalStandardsClassID(CableFamilyCertificationCompatibility entity)
		{
			this.SendPropertyChanging();
			entity.ElectricalStandardsClass = this;
		}
		
		/// <summary>
		/// The EntitySet calls this on removal; it clears the child's ElectricalStandardsClass
		/// back-reference.
		/// </summary>
		private void detach_CableFamilyCertificationCompatibilities_ElectricalStandardsClassID(CableFamilyCertificationCompatibility entity)
		{
			this.SendPropertyChanging();
			entity.ElectricalStandardsClass = null;
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="ElectricalStandardsClass_CatalogPartCertificationCompatibility", Storage="_CatalogPartCertificationCompatibilities_ElectricalStandardsClassID", ThisKey="ElectricalStandardsClassID", OtherKey="ElectricalStandardsClassID")]
		public EntitySet<CatalogPartCertificationCompatibility> CatalogPartCertificationCompatibilities_ElectricalStandardsClassID
		{
			get
			{
				return this._CatalogPartCertificationCompatibilities_ElectricalStandardsClassID;
			}
			set
			{
				// Same Assign behaviour as the cable family collection; the attach and detach pair
				// below follows the same pattern.
				this._CatalogPartCertificationCompatibilities_ElectricalStandardsClassID.Assign(value);
			}
		}
		
		private void attach_CatalogPartCertificationCompatibilities_ElectricalStandardsClassID(CatalogPartCertificationCompatibility entity)
		{
			this.SendPropertyChanging();
			entity.ElectricalStandardsClass = this;
		}
		
		private void detach_CatalogPartCertificationCompatibilities_ElectricalStandardsClassID(CatalogPartCertificationCompatibility entity)
		{
			this.SendPropertyChanging();
			entity.ElectricalStandardsClass = null;
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="ElectricalStandardsClass_ElectricalStandardsDivisionOrZone", Storage="_ElectricalStandardsDivisionOrZones_ElectricalStandardsClassID", ThisKey="ElectricalStandardsClassID", OtherKey="ElectricalStandardsClassID")]
		public EntitySet<ElectricalStandardsDivisionOrZone> ElectricalStandardsDivisionOrZones_ElectricalStandardsClassID
		{
			get
			{
				return this._ElectricalStandardsDivisionOrZones_ElectricalStandardsClassID;
			}
			set
			{
				// Replaces the division-or-zone children while keeping the callbacks wired by the
				// constructor.
				this._ElectricalStandardsDivisionOrZones_ElectricalStandardsClassID.Assign(value);
			}
		}
		
		private void attach_ElectricalStandardsDivisionOrZones_ElectricalStandardsClassID(ElectricalStandardsDivisionOrZone entity)
		{
			this.SendPropertyChanging();
			entity.ElectricalStandardsClass = this;
		}
		
		private void detach_ElectricalStandardsDivisionOrZones_ElectricalStandardsClassID(ElectricalStandardsDivisionOrZone entity)
		{
			this.SendPropertyChanging();
			entity.ElectricalStandardsClass = null;
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="ElectricalStandardsClass_ElectricalStandardsGroup", Storage="_ElectricalStandardsGroups_ElectricalStandardsClassID", ThisKey="ElectricalStandardsClassID", OtherKey="ElectricalStandardsClassID")]
		public EntitySet<ElectricalStandardsGroup> ElectricalStandardsGroups_ElectricalStandardsClassID
		{
			get
			{
				return this._ElectricalStandardsGroups_ElectricalStandardsClassID;
			}
			set
			{
				// Replaces the group children while keeping the constructor's callbacks.
				this._ElectricalStandardsGroups_ElectricalStandardsClassID.Assign(value);
			}
		}
		
		private void attach_ElectricalStandardsGroups_ElectricalStandardsClassID(ElectricalStandardsGroup entity)
		{
			this.SendPropertyChanging();
			entity.ElectricalStandardsClass = this;
		}
		
		private void detach_ElectricalStandardsGroups_ElectricalStandardsClassID(ElectricalStandardsGroup entity)
		{
			this.SendPropertyChanging();
			entity.ElectricalStandardsClass = null;
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="ElectricalStandardsClass_ExternalLoadCircuit", Storage="_ExternalLoadCircuits_ElectricalStandardsClassID", ThisKey="ElectricalStandardsClassID", OtherKey="ElectricalStandardsClassID")]
		public EntitySet<ExternalLoadCircuit> ExternalLoadCircuits_ElectricalStandardsClassID
		{
			get
			{
				return this._ExternalLoadCircuits_ElectricalStandardsClassID;
			}
			set
			{
				// Replaces the external load circuit children while keeping the constructor's
				// callbacks.
				this._ExternalLoadCircuits_ElectricalStandardsClassID.Assign(value);
			}
		}
		
		private void attach_ExternalLoadCircuits_ElectricalStandardsClassID(ExternalLoadCircuit entity)
		{
			this.SendPropertyChanging();
			entity.ElectricalStandardsClass = this;
		}
		
		private void detach_ExternalLoadCircuits_ElectricalStandardsClassID(ExternalLoadCircuit entity)
		{
			this.SendPropertyChanging();
			entity.ElectricalStandardsClass = null;
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="ElectricalStandardsClass_TClassCompatibility", Storage="_TClassCompatibilities_ElectricalStandardsClassID", ThisKey="ElectricalStandardsClassID", OtherKey="ElectricalStandardsClassID")]
		public EntitySet<TClassCompatibility> TClassCompatibilities_ElectricalStandardsClassID
		{
			get
			{
				return this._TClassCompatibilities_ElectricalStandardsClassID;
			}
			set
			{
				// Replaces the TClassCompatibility children while keeping the constructor's
				// callbacks.
				this._TClassCompatibilities_ElectricalStandardsClassID.Assign(value);
			}
		}
		
		private void attach_TClassCompatibilities_ElectricalStandardsClassID(TClassCompatibility entity)
		{
			this.SendPropertyChanging();
			entity.ElectricalStandardsClass = this;
		}
		
		private void detach_TClassCompatibilities_ElectricalStandardsClassID(TClassCompatibility entity)
		{
			this.SendPropertyChanging();
			entity.ElectricalStandardsClass = null;
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="ElectricalStandardsClass_Circuit", Storage="_Circuits_ElectricalStandardsClassID", ThisKey="ElectricalStandardsClassID", OtherKey="ElectricalStandardsClassID")]
		public EntitySet<Circuit> Circuits_ElectricalStandardsClassID
		{
			get
			{
				return this._Circuits_ElectricalStandardsClassID;
			}
			set
			{
				// Replaces the circuit children while keeping the constructor's callbacks.
				this._Circuits_ElectricalStandardsClassID.Assign(value);
			}
		}
		
		private void attach_Circuits_ElectricalStandardsClassID(Circuit entity)
		{
			this.SendPropertyChanging();
			entity.ElectricalStandardsClass = this;
		}
		
		private void detach_Circuits_ElectricalStandardsClassID(Circuit entity)
		{
			this.SendPropertyChanging();
			entity.ElectricalStandardsClass = null;
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="ElectricalStandardsAgency_ElectricalStandardsClass", Storage="_ElectricalStandardsAgency", ThisKey="ElectricalStandardsAgencyID", OtherKey="ElectricalStandardsAgencyID", IsForeignKey=true)]

        public ElectricalStandardsAgency ElectricalStandardsAgency
        {
            get
            {
                return this._ElectricalStandardsAgency.Entity;
            }
            set
            {
                // The old agency is captured before anything changes, so it can be unlinked below.
                ElectricalStandardsAgency previousValue = this._ElectricalStandardsAgency.Entity;
                // The body also runs when the value is unchanged but the reference has never been
                // loaded or assigned. Assigning null to a fresh object therefore still goes
                // through the set-to-null path.
                if (((previousValue != value) 
                            || (this._ElectricalStandardsAgency.HasLoadedOrAssignedValue == false)))
                {
                    SendPropertyChanging();

                    if ((previousValue != null))
                    {
                        // This side is cleared before the object is removed from the old agency's
                        // collection, so it already shows no agency while that collection updates.
                        this._ElectricalStandardsAgency.Entity = null;
                        previousValue.ElectricalStandardsClasses_ElectricalStandardsAgencyID.Remove(this);
                    }
                    this._ElectricalStandardsAgency.Entity = value;
                    if ((value != null))
                    {
                        // Adds this class to the new agency's collection so both sides of the
                        // association agree.
                        value.ElectricalStandardsClasses_ElectricalStandardsAgencyID.Add(this);
                        // The key field is written directly rather than through the
                        // ElectricalStandardsAgencyID property. That property would throw now that
                        // the reference has an assigned value, and it would also raise a second
                        // pair of events.
                        this._ElectricalStandardsAgencyID = value.ElectricalStandardsAgencyID;
                    }
                    else
                    {
                        // Clearing the agency leaves the key at 0.
                        this._ElectricalStandardsAgencyID = default(int);
                    }
                    // Only the reference name is reported as changed; no PropertyChanged is raised
                    // for ElectricalStandardsAgencyID even though its field moved.
                    SendPropertyChanged("ElectricalStandardsAgency");
                }
            }
        }

        public e_ElectricalStandardsClass EnumValue
        {
            get
            {
                // Converts the database key into e_ElectricalStandardsClass through
                // EnumHelper.ToEnum, so the result depends on which key values the table holds.
                return EnumHelper.ToEnum<e_ElectricalStandardsClass>(this.ElectricalStandardsClassID);
            }
        }

        public String AgencyName
        {
            get
            {
                // Reads through the agency reference; if no agency is loaded or assigned, the
                // reference is null and this getter throws NullReferenceException.
                return this.ElectricalStandardsAgency.DisplayName;
            }
        }

        /// <summary>
        /// Numbers the mapped members in declaration order; the agency association gets 4, and the
        /// child collections have no entry.
        /// </summary>
        public enum PropertyMembers : int
        {
            ElectricalStandardsClassID = 0,
            ElectricalStandardsAgencyID = 1,
            ClassName = 2,
            IsOrdinary = 3,
            ElectricalStandardsAgency = 4,
        }
    }

    [global::System.Data.Linq.Mapping.TableAttribute(Name="ElectricalStandardsClassificationType")]
    [global::System.Diagnostics.DebuggerDisplayAttribute("ClassificationType: {ClassificationTypeName}")]
    public partial class ElectricalStandardsClassificationType : IKeyEntity<Int32>, INotifyPropertyChanging, INotifyPropertyChanged, ICompuTraceEntity, ILocalizableEntity
    {
        #region Extensibility Method Definitions
        partial void OnCreated();
        partial void OnElectricalStandardsClassificationTypeIDChanging(int value);
        partial void OnElectricalStandardsClassificationTypeIDChanged();
        partial void OnClassificationTypeNameChanging(string value);
        partial void OnClassificationTypeNameChanged();
        partial void OnClassificationTypeLabelTextChanging(string value);
        partial void OnClassificationTypeLabelTextChanged();
        #endregion

		
		/// <summary>
		/// Key field, database-generated and filled in after an insert, as in the first class.
		/// </summary>
		private int _ElectricalStandardsClassificationTypeID;
		
		/// <summary>
		/// Raw stored text, used as a resource key by the ClassificationTypeName getter.
		/// </summary>
		private string _ClassificationTypeName;
		
		/// <summary>
		/// Raw stored text, used as a resource key by the ClassificationTypeLabelText getter.
		/// </summary>
		private string _ClassificationTypeLabelText;
		
		/// <summary>
		/// Agencies whose ClassificationTypeID equals this row's key.
		/// </summary>
		private EntitySet<ElectricalStandardsAgency> _ElectricalStandardsAgencies_ClassificationTypeID;

        public e_ElectricalStandardsClassificationType EnumValue
        {
            get
            {
                // Maps the key into e_ElectricalStandardsClassificationType through
                // EnumHelper.ToEnum; IsDivisions depends on this conversion.
                return EnumHelper.ToEnum<e_ElectricalStandardsClassificationType>(this.ElectricalStandardsClassificationTypeID);
            }
        }

        public bool IsDivisions
        {
            get
            {
                // True only when the key converts to the Divisions member.
                return EnumValue == e_ElectricalStandardsClassificationType.Divisions;
            }
        }

        /// <summary>
        /// Shared empty-name args, reused for every PropertyChanging event, as in the first class.
        /// </summary>
        private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);

        /// <summary>
        /// Gates both events; the constructor turns it on.
        /// </summary>
        public bool PropertyChangeEventsEnabled { get; set; }

        public event PropertyChangingEventHandler PropertyChanging;
		
		public event PropertyChangedEventHandler PropertyChanged;

        /// <summary>
        /// Raises PropertyChanging only when there is a subscriber and events are enabled.
        /// </summary>
        public virtual void SendPropertyChanging()
        {
            if ((this.PropertyChanging != null && this.PropertyChangeEventsEnabled))
            {
                this.PropertyChanging(this, emptyChangingEventArgs);
            }
        }
		
		/// <summary>
		/// Raises PropertyChanged with the setter's property name under the same two conditions.
		/// </summary>
		public virtual void SendPropertyChanged(String propertyName)
		{
			if ((this.PropertyChanged != null && this.PropertyChangeEventsEnabled))
			{
				this.PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
			}
		}

		/// <summary>
		/// Enables events, wires the agency collection's callbacks, and only then runs OnCreated.
		/// </summary>
		public ElectricalStandardsClassificationType()
		{
            PropertyChangeEventsEnabled = true;

            this._ElectricalStandardsAgencies_ClassificationTypeID = new EntitySet<ElectricalStandardsAgency>(new Action<ElectricalStandardsAgency>(this.attach_ElectricalStandardsAgencies_ClassificationTypeID), new Action<ElectricalStandardsAgency>(this.detach_ElectricalStandardsAgencies_ClassificationTypeID));
			OnCreated();
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ElectricalStandardsClassificationTypeID", AutoSync=AutoSync.OnInsert, DbType="Int NOT NULL IDENTITY", IsPrimaryKey=true, IsDbGenerated=true, UpdateCheck=UpdateCheck.Never)]
		public int ElectricalStandardsClassificationTypeID
		{
			get
			{
				return this._ElectricalStandardsClassificationTypeID;
			}
			set
			{
				// Assigning the current key is a no-op with no events or hooks.
				if ((this._ElectricalStandardsClassificationTypeID != value))
				{
					this.OnElectricalStandardsClassificationTypeIDChanging(value);
					this.SendPropertyChanging();
					this._ElectricalStandardsClassificationTypeID = value;
					this.SendPropertyChanged("ElectricalStandardsClassificationTypeID");
					this.OnElectricalStandardsClassificationTypeIDChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ClassificationTypeName", DbType="VarChar(100) NOT NULL", CanBeNull=false)]
        public string ClassificationTypeName
		{
			get
			{
				// Same lookup as ClassName: null stays null, a found resource string replaces the
				// stored key, and a missing entry returns the stored text unchanged.
				return (_ClassificationTypeName != null) ? Galvinia.Common.Resources.ExternalMessages.ResourceManager.GetString(_ClassificationTypeName) ?? _ClassificationTypeName : _ClassificationTypeName;
			}
			set
			{
				// Compares against the raw field, so assigning back a translated value stores the
				// translation in place of the key.
				if ((this._ClassificationTypeName != value))
				{
					this.OnClassificationTypeNameChanging(value);
					this.SendPropertyChanging();
					this._ClassificationTypeName = value;
					this.SendPropertyChanged("ClassificationTypeName");
					this.OnClassificationTypeNameChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ClassificationTypeLabelText", DbType="VarChar(100) NOT NULL", CanBeNull=false)]
		public string ClassificationTypeLabelText
		{
			get
			{
				// Translated on read with the same fallback to the stored text when no resource
				// entry matches.
				return (_ClassificationTypeLabelText != null) ? Galvinia.Common.Resources.ExternalMessages.ResourceManager.GetString(_ClassificationTypeLabelText) ?? _ClassificationTypeLabelText : _ClassificationTypeLabelText;
			}
			set
			{
				// The raw-field comparison applies here too, so writing back the translated label
				// overwrites the stored key.
				if ((this._ClassificationTypeLabelText != value))
				{
					this.OnClassificationTypeLabelTextChanging(value);
					this.SendPropertyChanging();
					this._ClassificationTypeLabelText = value;
					this.SendPropertyChanged("ClassificationTypeLabelText");
					this.OnClassificationTypeLabelTextChanged();
				}
			}
		}
		
		/// <summary>
		/// Here this row's key is matched against the agency's ClassificationTypeID, a differently
		/// named column from the one on this side.
		/// </summary>
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="ElectricalStandardsClassificationType_ElectricalStandardsAgency", Storage="_ElectricalStandardsAgencies_ClassificationTypeID", ThisKey="ElectricalStandardsClassificationTypeID", OtherKey="ClassificationTypeID")]
		public EntitySet<ElectricalStandardsAgency> ElectricalStandardsAgencies_ClassificationTypeID
		{
			get
			{
				return this._ElectricalStandardsAgencies_ClassificationTypeID;
			}
			set
			{
				// Assign keeps the constructor's EntitySet instance and its attach and detach
				// callbacks.
				this._ElectricalStandardsAgencies_ClassificationTypeID.Assign(value);
			}
		}
		
		/// <summary>
		/// Called when an agency is added to the collection; signals a pending change, then points
		/// the agency's ElectricalStandardsClassificationType at this row.
		/// </summary>
		private void attach_ElectricalStandardsAgencies_ClassificationTypeID(ElectricalStandardsAgency entity)
		{
			this.SendPropertyChanging();
			entity.ElectricalStandardsClassificationType = this;
		}
		
		/// <summary>
		/// Called on removal; clears the agency's ElectricalStandardsClassificationType.
		/// </summary>
		private void detach_ElectricalStandardsAgencies_ClassificationTypeID(ElectricalStandardsAgency entity)
		{
			this.SendPropertyChanging();
			entity.ElectricalStandardsClassificationType = null;
		}

        /// <summary>
        /// Numbers the three scalar columns; the agency collection has no entry.
        /// </summary>
        public enum PropertyMembers : int
        {
            ElectricalStandardsClassificationTypeID = 0,
            ClassificationTypeName = 1,
            ClassificationTypeLabelText = 2,
        }
	}
}
