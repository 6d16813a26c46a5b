namespace Galvinia.Common.DomainObjects.DataObjects
{
	using System;
	using System.Data.Linq.Mapping;
	using System.Data.Linq;
	using System.Linq.Expressions;
	using Galvinia.Common.DomainObjects.Attributes;
	using System.Collections.Generic;
	using System.Linq;
	using Galvinia.Common.DomainObjects.Interfaces;
	using System.Collections;
	using Galvinia.Common.DomainObjects.DataModels.Reference;
	using Galvinia.Common.Resources;
	using Galvinia.Common.DomainObjects.DataObjects.Interfaces;
	using Galvinia.Common.DomainObjects.DataStores;
	using Galvinia.Common.Base;

	/// <summary>
	/// Domain object for one process fluid. Setters raise changing/changed notifications only when
	/// the value differs, so assigning the same value is silent. Fields set directly in the model
	/// constructor raise no notifications.
	/// </summary>
	public class ProcessFluid : DataObjectsPropertyEvents<ProcessFluid>, IKeyEntity<Guid>, IUserDefinableEntity
	{
		#region Creation call from models.

		/// <summary>
		/// Create a new data object from the specified data model.
		/// </summary>
		/// <param name="other">A reference to the data model whose members are used to create new data object.</param>
		/// <returns>Instance of new data object created of type `ProcessFluid`.</returns>
		public static ProcessFluid CreateFromModel(ProcessFluidModel other)
		{
			// A null model yields null rather than an empty object, so callers must check the
			// result.
			if (other != null)
				return new ProcessFluid(other);
			return null;
		}

		#endregion Creation call from models.

		/// <summary>
		/// Create data object of type `ProcessFluid` and populate it from the specified data model.
		/// </summary>
		/// <param name="other">A reference to the data model whose members are used to create new data object.</param>
		public ProcessFluid(ProcessFluidModel other)
		{
			// Fields are written directly instead of through the setters, so loading from the
			// database raises no change notifications and the object does not start out dirty.
			_BoilingPoint = other.BoilingPoint;
			_Density = other.Density;
			_Description = other.Description;
			_DisplayName = other.DisplayName;
			_HeatOfFusion = other.HeatOfFusion;
			_HeatOfVaporization = other.HeatOfVaporization;
			_LastModified = other.LastModified;
			_MaxTemp = other.MaxTemp;
			_MeltingPoint = other.MeltingPoint;
			_ParentID = other.ParentProcessFluidID;
			_ProcessFluidID = other.ProcessFluidID;
			_ProcessFluidName = other.ProcessFluidName;
			_ProjectID = other.ProjectID;
			_Promoted = other.Promoted;
			_SpecificHeat = other.SpecificHeat;
			// Stored for use only while the Unit navigation property is unset; once Unit is
			// assigned, UnitID reports its key instead.
			unitID = other.UnitID;
			_UserDefined = other.UserDefined;
		}

		#region This is the new way for Linq to SQL or Entity Framework to access a foreign key. No need for a join table.

		/// <summary>
		/// A reference to the unit assigned to this `ProcessFluid`.
		/// </summary>
		/// <remarks>
		/// The value is assigned when this object is created via the model object that is constructed during reading from the database.
		/// </remarks>
		private int unitID;

		/// <summary>
		/// Property to retrieve a reference to the unit assigned to this `ProcessFluid`.
		/// </summary>
		public int UnitID
		{
			// Prefers the attached Unit so the key follows a reassigned unit. It falls back to the
			// loaded key when no Unit has been attached yet.
			get { return Unit?.UnitID ?? unitID; }
		}

		/// <summary>
		/// Sets the unit navigation property that holds a reference to the unit assigned to this `ProcessFluid`.
		/// </summary>
		/// <param name="unit">A reference to the <see cref="Unit"/> data object.</param>
		internal void SetUnit(Unit unit)
		{
			// Writes the field directly, so no change notification is raised. This suits wiring up
			// navigation properties during load.
			_Unit = unit;
		}

		/// <summary>
		/// Sets the process fluid owner navigation property that holds a reference to the process fluid owner information.
		/// </summary>
		/// <param name="processFluidOwner">A reference to the <see cref="ProcessFluidOwner"/> data object.</param>
		internal void SetProcessFluidOwner(ProcessFluidOwner processFluidOwner)
		{
			// Bypasses the ProcessFluidOwner setter, so no notification is raised and the owner's
			// back reference is not touched.
			_ProcessFluidOwner = processFluidOwner;
		}

		/// <summary>
		/// Sets if the `BoilingPoint` and `HeatOfVaporization` members are applicable for this fluid.
		/// </summary>
		/// <remarks>
		/// This is done in cases where the values are set in the backing store (database) with values so large that we actively set them to null to
		/// allow the GUI (or external code) to treat the values as empty.
		/// </remarks>
		/// <param name="isBoilingPointApplicable">"True" when the `BoilingPoint` and `HeatOfVaporization` members are applicable, "False" otherwise.</param>
		internal void SetIsBoilingPointApplicable(bool isBoilingPointApplicable)
		{
			// Sets only the flag. Unlike the IsBoilingPointApplicable setter, it does not clear
			// BoilingPoint or HeatOfVaporization and raises no notification.
			_IsBoilingPointApplicable = isBoilingPointApplicable;
		}

		/// <summary>
		/// Sets if the `MeltingPoint` and `HeatOfFusion` members are applicable for this fluid.
		/// </summary>
		/// <remarks>
		/// This is done in cases where the values are set in the backing store (database) with values so large that we actively set them to null to
		/// allow the GUI (or external code) to treat the values as empty.
		/// </remarks>
		/// <param name="isMeltingPointApplicable">"True" when the `MeltingPoint` and `HeatOfFusion` members are applicable, "False" otherwise.</param>
		internal void SetIsMeltingPointApplicable(bool isMeltingPointApplicable)
		{
			// Sets only the flag. Unlike the IsMeltingPointApplicable setter, it does not clear
			// MeltingPoint or HeatOfFusion and raises no notification.
			_IsMeltingPointApplicable = isMeltingPointApplicable;
		}

		#endregion This is the new way for Linq to SQL or Entity Framework to access a foreign key. No need for a join table.

		/// <summary>
		/// Holds the primary key to this data object instance.
		/// </summary>
		private Guid _ProcessFluidID;

		/// <summary>
		/// Gets or sets the member of this data object 'ProcessFluidID'.
		/// </summary>
		public Guid ProcessFluidID
		{
			get { return _ProcessFluidID; }
			set
			{
                if (this._ProcessFluidID != value)
                {
					SendPropertyChanging();
                    this._ProcessFluidID = value;
					SendPropertyChanged();
                }
            }
        }

		/// <summary>
		/// Holds the member of this data object 'ProcessFluidName'.
		/// </summary>
		private string _ProcessFluidName;

		/// <summary>
		/// Exposes the stored key without the resource lookup that ProcessFluidName applies.
		/// </summary>
		public string _RawProcessFluidName
		{
			get { return _ProcessFluidName; }
		}


		/// <summary>
		/// Gets or sets the member of this data object 'ProcessFluidName'.
		/// </summary>
		public string ProcessFluidName
		{
			get
			{
				// The stored value is treated as a resource key. When ExternalMessages has no
				// entry for it, the raw text is returned. Null stays null because a null key is
				// never looked up.
				return _ProcessFluidName == null ? _ProcessFluidName : ExternalMessages.ResourceManager.GetString(_ProcessFluidName) ?? _ProcessFluidName;
			}
			set
			{
				// Compares against the raw field, not the localized getter. Assigning back a
				// localized name that differs from its key therefore counts as a change.
				if (this._ProcessFluidName != value)
				{
                    SendPropertyChanging();
                    this._ProcessFluidName = value;
					SendPropertyChanged();
                }
            }
		}

		/// <summary>
		/// Holds the member of this data object 'DisplayName'.
		/// </summary>
		private string _DisplayName;

		/// <summary>
		/// Gets or sets the member of this data object 'DisplayName'.
		/// </summary>
		public string DisplayName
        {
			get
			{
				// Same resource lookup as ProcessFluidName: a known key returns its localized
				// text, otherwise the stored text, and null stays null.
				return _DisplayName == null ? _DisplayName : ExternalMessages.ResourceManager.GetString(_DisplayName) ?? _DisplayName;
			}
			set
			{
				if (this._DisplayName != value)
				{
					SendPropertyChanging();
					this._DisplayName = value;
					SendPropertyChanged();
                }
            }
        }

        /// <summary>
        /// Holds the member of this data object 'Description'.
        /// </summary>
        private string _Description;

        /// <summary>
        /// Gets or sets the member of this data object 'Description'.
        /// </summary>
        public string Description
        {
			get
			{
				// Same resource lookup as ProcessFluidName: a known key returns its localized
				// text, otherwise the stored text, and null stays null.
				return _Description == null ? _Description : ExternalMessages.ResourceManager.GetString(_Description) ?? _Description;
			}
			set
			{
                if (this._Description != value)
                {
                    SendPropertyChanging();
                    this._Description = value;
					SendPropertyChanged();
                }
            }
        }

        /// <summary>
        /// Holds the member of this data object 'MeltingPoint'.
        /// </summary>
        private double? _MeltingPoint;

        /// <summary>
        /// Gets or sets the member of this data object 'MeltingPoint'.
        /// </summary>
        public double? MeltingPoint
		{
			get{ return _MeltingPoint;}
			set{
                
                // Nullable comparison: going from null to a value, or from a value to null, counts
                // as a change.
                if (this._MeltingPoint != value)
                {
					SendPropertyChanging();
					this._MeltingPoint = value;
					SendPropertyChanged();
                }
            }
        }

        /// <summary>
        /// Holds the member of this data object 'Density'.
        /// </summary>
        private double _Density;

        /// <summary>
        /// Gets or sets the member of this data object 'Density'.
        /// </summary>
        public double Density
		{
			get{ return _Density;}
			set{
                
                if (this._Density != value)
                {
                    SendPropertyChanging();
                    this._Density = value;
					SendPropertyChanged();
                }
            }
        }


        /// <summary>
        /// Holds the member of this data object 'SpecificHeat'.
        /// </summary>
        private double _SpecificHeat;

        /// <summary>
        /// Gets or sets the member of this data object 'SpecificHeat'.
        /// </summary>
        public double SpecificHeat
        {
			get{ return _SpecificHeat;}
			set{
                
                if (this._SpecificHeat != value)
                {
                    SendPropertyChanging();
                    this._SpecificHeat = value;
					SendPropertyChanged();
                }
            }
        }

        /// <summary>
        /// Holds the member of this data object 'HeatOfFusion'.
        /// </summary>
        private double? _HeatOfFusion;

        /// <summary>
        /// Gets or sets the member of this data object 'HeatOfFusion'.
        /// </summary>
        public double? HeatOfFusion
        {
			get{ return _HeatOfFusion;}
			set{
                
                if (this._HeatOfFusion != value)
                {
                    SendPropertyChanging();
                    this._HeatOfFusion = value;
					SendPropertyChanged();
                }
            }
        }

        /// <summary>
        /// Holds the member of this data object 'HeatOfVaporization'.
        /// </summary>
        private double? _HeatOfVaporization;

        /// <summary>
        /// Gets or sets the member of this data object 'HeatOfVaporization'.
        /// </summary>
        public double? HeatOfVaporization
        {
			get{ return _HeatOfVaporization;}
			set{
                
                if (this._HeatOfVaporization != value)
                {
					SendPropertyChanging();
					this._HeatOfVaporization = value;
					SendPropertyChanged();
                }
            }
        }

        /// <summary>
        /// Holds the member of this data object 'BoilingPoint'.
        /// </summary>
        private double? _BoilingPoint;

        /// <summary>
        /// Gets or sets the member of this data object 'BoilingPoint'.
        /// </summary>
        public double? BoilingPoint
        {
			get{ return _BoilingPoint;}
			set{
                
                if (this._BoilingPoint != value)
                {
                    SendPropertyChanging();
                    this._BoilingPoint = value;
					SendPropertyChanged();
                }
            }
        }

        /// <summary>
        /// Holds the member of this data object 'MaxTemp'.
        /// </summary>
        private double? _MaxTemp;

        /// <summary>
        /// Gets or sets the member of this data object 'MaxTemp'.
        /// </summary>
        public double? MaxTemp
        {
			get{ return _MaxTemp;}
			set{
                
                if (this._MaxTemp != value)
                {
					SendPropertyChanging();
					this._MaxTemp = value;
					SendPropertyChanged();
                }
            }
        }

        /// <summary>
        /// Holds the member of this data object 'UserDefined'.
        /// </summary>
        private bool _UserDefined;

        /// <summary>
        /// Gets or sets the member of this data object 'UserDefined'.
        /// </summary>
        public bool UserDefined
		{
			get{ return _UserDefined;}
			set{
                
                if (this._UserDefined != value)
                {
                    SendPropertyChanging();
                    this._UserDefined = value;
					SendPropertyChanged();
                }
            }
        }

		/// <summary>
		/// Holds the member of this data object 'LastModified'.
		/// </summary>
		private System.DateTime _LastModified = DateTime.UtcNow;

		/// <summary>
		/// Gets or sets the member of this data object 'LastModified'.
		/// </summary>
		public DateTime LastModified
		{
			get{ return _LastModified;}
			set{
                
                if (this._LastModified != value)
                {
                    SendPropertyChanging();
                    this._LastModified = value;
					SendPropertyChanged();
                }
            }
        }



        /// <summary>
        /// Holds the member of this data object 'ParentID'.
        /// </summary>
        private Guid? _ParentID;

        /// <summary>
        /// Gets or sets the member of this data object 'ParentID'.
        /// </summary>
        public Guid? ParentID
        {
			get{ return _ParentID;}
			set{
                
                if (this._ParentID != value)
                {
                    SendPropertyChanging();
                    this._ParentID = value;
					SendPropertyChanged();
                }
            }
        }



        /// <summary>
        /// Holds the member of this data object 'Promoted'.
        /// </summary>
        private bool _Promoted;

        /// <summary>
        /// Gets or sets the member of this data object 'Promoted'.
        /// </summary>
        public bool Promoted
        {
			get{ return _Promoted;}
			set{
                
                if (this._Promoted != value)
                {
					SendPropertyChanging();
					this._Promoted = value;
					SendPropertyChanged();
                }
            }
        }

        /// <summary>
        /// Holds the member of this data object 'ProjectID'.
        /// </summary>
        private Guid? _ProjectID;

        /// <summary>
        /// Gets or sets the member of this data object 'ProjectID'.
        /// </summary>
        public Guid? ProjectID
        {
			get{ return _ProjectID;}
			set{
                
                if (this._ProjectID != value)
                {
                    SendPropertyChanging();
                    this._ProjectID = value;
					SendPropertyChanged();
                }
            }
        }


        /// <summary>
        /// Holds the member of this data object 'ProcessFluidOwner'.
        /// </summary>
        private ProcessFluidOwner _ProcessFluidOwner;

        /// <summary>
        /// Gets or sets the member of this data object 'ProcessFluidOwner'.
        /// </summary>
        [Child()]
        public ProcessFluidOwner ProcessFluidOwner
		{
			get{ return _ProcessFluidOwner; }
			set{
                // The old value is captured before the field is overwritten, so the comparison and
                // notifications see the previous owner.
                ProcessFluidOwner previousValue = this._ProcessFluidOwner;
                if (previousValue != value)
				{
					SendPropertyChanging();
					if (previousValue != null)
                    {
                        this._ProcessFluidOwner = null;
                    }
                    this._ProcessFluidOwner = value;
					SendPropertyChanged();
				}
			}
		}

		#region IMplements a bi-directional, one-to-many relationship.
		
		/// <summary>
		/// Holds the collection of 'Circuit' entities satisfying the foreign key relationship with this data object instance.
		/// </summary>
		private List<Circuit> _Circuits_ProcessFluidID = new List<Circuit>();

		/// <summary>
		/// Gets or sets the collection of associated 'Circuit' entities. When setting the collection, the items in the parameter collection 
		/// and the current collection are synchronized by attaching/detaching the child data objects, effectively adding/deleting entries from the database.
		/// </summary>
		public List<Circuit> Circuits_ProcessFluidID {
			get
			{
				return this._Circuits_ProcessFluidID;
			}
			set
			{
				this._Circuits_ProcessFluidID = value;
			}
		}

		/// <summary>
		/// Attach the collection of child objects to this data object instance.
		/// </summary>
		/// <param name="entity">The child 'Circuit' entity object to attach.</param>
		private void attach_Circuits_ProcessFluidID(Circuit entity)
		{
			this.SendPropertyChanging();
			// Assigning the circuit's ProcessFluid links the child to this fluid through the
			// circuit's own setter.
			entity.ProcessFluid = this;
		}
		
		/// <summary>
		/// Detach the collection of child objects from this data object instance.
		/// This will nullify (set to 'null') the foreign keys from the database row which meet this relationship with this data object instance.
		/// </summary>
		/// <param name="entity">The child 'Circuit' entity object to attach.</param>
		private void detach_Circuits_ProcessFluidID(Circuit entity)
		{
			this.SendPropertyChanging();
			// Clearing the circuit's reference detaches it from this fluid.
			entity.ProcessFluid = null;
		}

		/// <summary>
		/// Holds the foreign key association with the 'Unit' within this object instance.
		/// </summary>
		private Unit _Unit;

		/// <summary>
		/// Gets or sets the 'Unit' for this object.
		/// </summary>
		/// <remarks>
		/// This object (ProcessFluid instance) holds a foreign key for the 'Unit' object that will be stored in the 'Unit' database column.
		/// When getting or setting the 'Unit' object, its foreign key members are used to access the related database table rows.
		/// </remarks>
		public Unit Unit
		{
			get { return this._Unit; }
			set
			{
				Unit oldValue = this._Unit;
				if (oldValue != value)
				{
					SendPropertyChanging();

					if (oldValue != null)
						this._Unit = null;

					this._Unit = value;

					SendPropertyChanged();
				}
			}
		}

		#endregion IMplements a bi-directional, one-to-many relationship.

		public bool _IsReferenced { get; set; }

		/// <summary>
		/// Get a list of data objects that implement 'IDataObjectsPropertyEvents' set up in a hierarchical relationship with the item accessed from this property.
		/// </summary>
		protected override IEnumerable<IDataObjectsPropertyEvents> GetFlattenedListOfChildDomainObjects()
		{
			// Always returns a one-item list. That item is null when no owner is attached, so
			// consumers must tolerate a null entry.
			return new List<IDataObjectsPropertyEvents>() { ProcessFluidOwner };
		}

		#region Custom data members

		/// <summary>
		/// These names are raised by the applicability setters. They are not in PropertyMembers
		/// because they are not stored columns.
		/// </summary>
		public enum CustomPropertyMembers
		{
			IsMeltingPointApplicable,
			IsBoilingPointApplicable
		}

		#endregion Custom data members

		/// <summary>
		/// Names of the stored and navigation members.
		/// </summary>
		public enum PropertyMembers
		{
			ProcessFluidID,
			ProcessFluidName,
			DisplayName,
			Description,
			MeltingPoint,
			Density,
			SpecificHeat,
			HeatOfFusion,
			HeatOfVaporization,
			BoilingPoint,
			MaxTemp,
			UserDefined,
			LastModified,
			ProcessFluidOwner,
			Unit,
			ParentID,
			Promoted,
			ProjectID,
		}

		#region Generics Interface implementation

		/// <summary>
		/// Property that represents the primary key identifier for this data object.
		/// </summary>
		public Guid ID 
		{
			get { return ProcessFluidID; }
		}

		/// <summary>
		/// Property that represents the key of this data object.
		/// </summary>
		public Guid Key
		{
			get { return ProcessFluidID; }
		}

		/// <summary>
		/// Gets the owner of this data object.
		/// </summary>
		public IOwner Owner 
		{
			get { return this.ProcessFluidOwner; }
		}

		/// <summary>
		/// Gets or sets the member of this data object 'Name'.
		/// </summary>
		public string Name
		{
			get{ return this.ProcessFluidName;}
			set{
                
                this.ProcessFluidName = value;
            }
        }

		/// <summary>
		/// Create a new owner object.
		/// </summary>
		public IOwner NewOwner()
		{
			var returnValue = new ProcessFluidOwner();
			this.ProcessFluidOwner = returnValue;
			returnValue.ProcessFluid = this;

			return returnValue;
		}

		/// <summary>
		/// Queries the associated project to see if this data object is being referenced (is in use somewhere).
		/// </summary>
		/// <param name="project">The <see cref="Project"/> entity object.</param>
		/// <returns>"True" when this data object is being referenced, "False" otherwise.</returns>
		/// <remarks>
		/// This is a convenience member that will internally query all objects adorned with property "ReferenceKey".
		/// </remarks>
		public bool IsReferenced(Project project)
		{
			// Only active circuits are checked. A circuit with no process fluid is not counted as
			// a reference.
			return project.ActiveCircuits(false, null).Any( c => c.ProcessFluid?.ID == this.Key);
		}

		/// <summary>
		/// Queries the specified 'Circuit' object to see it this instance of this data object is being referenced by it.
		/// </summary>
		/// <param name="circuit">Reference to the circuit object to query.</param>
		/// <returns>"True" when this data object is being referenced by the specified 'Circuit' object, "False" otherwise.</returns>
		public bool IsReferenced(Circuit circuit)
		{
			return circuit.ProcessFluid?.ID == this.Key;
		}

		/// <summary>
		/// Queries the specified context for the existence of a relationship between it and the 'Circuit' object(s) associated with it.
		/// </summary>
		/// <param name="context">The context to examine.</param>
		/// <returns>"True" when a relationship is found to exist, "False" otherwise.</returns>
		/// <remarks>
		/// This member will only produce a valid result when the <see cref="IsReferenced(IReferenceDataStore)"/> member 
		/// has been used to load the appropriate data on the context.
		/// This version will not produce the expected results, unless all relationships with the data on the backing store are up to date.
		/// </remarks>
		public bool IsReferenced(IReferenceDataStore context)
		{
			// Returns a cached flag set elsewhere. The context argument is not consulted.
			return _IsReferenced;
		}

		[Obsolete("This is being subsumed by the more generic 'Reload the IReferenceDataStore'")]
		public void RefreshDetailEntitySets(IReferenceDataStore context)
		{
		    throw new NotImplementedException();
		}

		public IUDEDataStore LoadDataStore(DataStoreFactory factory, Guid Id)
		{
			return factory.GetNewProcessFluidDataStore(Id, null);
		}

		public void ImportUDE(DataStoreFactory factory, Guid? childEntity = null)
		{
			// With a childEntity id, the store is opened for that existing entity and this fluid
			// takes its ID, so Save overwrites it. Without one, a fresh ID makes Save create a new
			// row.
			var ddc = factory.GetNewProcessFluidDataStore(childEntity, null);
			if (childEntity.HasValue)
			{
				this.ProcessFluidID = ddc.ActiveEntity.ID;
			}
			else
			{
				this.ProcessFluidID = Guid.NewGuid();
			}
			ddc.Save(this);
		}

		/// <summary>
		/// Perform a deep copy of this 'ProcessFluid' object against the specified parameters.
		/// </summary>
		public IUserDefinableEntity CopyUserDefinedEntity(Project project, User user, bool bLoadAssociations, bool bUpdateReferencingDataEntitySets)
		{
			// The copy always gets a new ID and is always marked user-defined, whatever the
			// source's flags. DisplayName, Promoted and the applicability flags are not copied.
			var returnValue = new ProcessFluid()
			{
				ProcessFluidID = Guid.NewGuid(),
				ProcessFluidName = this.ProcessFluidName,
				Description = this.Description,
				MeltingPoint = this.MeltingPoint,
				Density = this.Density,
				SpecificHeat = this.SpecificHeat,
				HeatOfFusion = this.HeatOfFusion,
				HeatOfVaporization = this.HeatOfVaporization,
				BoilingPoint = this.BoilingPoint,
				MaxTemp = this.MaxTemp,
				UserDefined = true,
				LastModified = DateTime.Now,
				ProjectID = project.ProjectID
			};

			// The Unit reference is shared with the source, not cloned.
			returnValue.Unit = this.Unit;

			if (bUpdateReferencingDataEntitySets)
			{
				// Repoints matching circuits in the project to the copy, so the original stops
				// being referenced by them.
				foreach (Circuit c in project.Circuits.Where(c => c.ProcessFluid?.ProcessFluidID == this.ProcessFluidID))
				{
					c.ProcessFluid = returnValue;
				}
			}

			// Creates the owner and wires both directions before the revision and user are set on
			// it.
			returnValue.NewOwner();
			returnValue.Owner.ClientRevision = Guid.NewGuid();
			// Restores the source timestamp, overriding the DateTime.Now from the initializer. The
			// copy therefore reports the original's modification time.
			returnValue.LastModified = this.LastModified;
			returnValue.Owner.User = user;
			// ParentID records the source fluid this copy came from.
			returnValue.ParentID = this.ID;

			return returnValue;
		}

		#endregion Generics Interface implementation

		public string ProjectName { get; set; }

		#region From MergeTool View

		public ProcessFluid()
		{
		}

		/// <summary>
		/// Assigns through the setters, so each differing value raises change notifications during
		/// import. The Unit is resolved from the data context by id.
		/// </summary>
		public ProcessFluid(Galvinia.Common.ImportExportObjects.Models.ProcessFluid ioObj, IReferenceDataStore dataContext) : this()
		{
			this.ProcessFluidID = ioObj.ProcessFluidID;
            this.ProcessFluidName = ioObj.ProcessFluidName;
            this.Description = ioObj.Description;
            this.MeltingPoint = ioObj.MeltingPoint;
            this.Density = ioObj.Density;
            this.SpecificHeat = ioObj.SpecificHeat;
            this.HeatOfFusion = ioObj.HeatOfFusion;
            this.HeatOfVaporization = ioObj.HeatOfVaporization;
            this.BoilingPoint = ioObj.BoilingPoint;
            this.MaxTemp = ioObj.MaxTemp;
            this.UserDefined = ioObj.UserDefined;
            this.LastModified = ioObj.LastModified;
            this.Unit = dataContext.GetUnitByID(ioObj.UnitID);
            this.ParentID = ioObj.ParentID;
        }

		#endregion From MergeTool View

        /// <summary>
        /// Holds the value that is set the processfluid as readable. 
        /// ReadOnly is "True" when the data object isn't user defined.
        /// </summary>
        public bool ReadOnly
        {
            get
            {
                return !this.UserDefined;
            }
        }

        /// <summary>
        /// Indicates if the melting temperature of this process fluid is applicable.
        /// </summary>
        /// <remarks>
        /// This is set internally the object is loaded from the database or when the 'SetIsMeltingPointApplicable()' is used.
        /// </remarks>
        public bool IsMeltingPointApplicable
        {
            get
            {
                return _IsMeltingPointApplicable;
            }
            set
            {
                if (_IsMeltingPointApplicable != value)
                {
                    _IsMeltingPointApplicable = value;
                    // Notifies under the custom member name only when the flag actually flips.
                    SendPropertyChanged(CustomPropertyMembers.IsMeltingPointApplicable);
                }

                // Runs on every assignment of false, even an unchanged one, so the melting data is
                // cleared each time. Assigning true does not restore cleared values.
                if (!_IsMeltingPointApplicable)
                {
                    MeltingPoint = null;
                    HeatOfFusion = null;
                }
            }
        }

        /// <summary>
        /// Indicates if the boiling temperature and heat of vaporization of this process fluid are applicable.
        /// </summary>
        /// <remarks>
        /// This is set internally the object is loaded from the database or when the 'SetIsBoilingPointApplicable()' is used.
        /// </remarks>
        public bool IsBoilingPointApplicable
        {
            get
            {
                return _IsBoilingPointApplicable;
            }
            set
            {
                if (_IsBoilingPointApplicable != value)
                {
                    _IsBoilingPointApplicable = value;
                    SendPropertyChanged(CustomPropertyMembers.IsBoilingPointApplicable);
                }

                // Runs on every assignment of false, even an unchanged one, so the boiling data is
                // cleared each time. Assigning true does not restore cleared values.
                if (!_IsBoilingPointApplicable)
                {
                    BoilingPoint = null;
                    HeatOfVaporization = null;
                }
            }
        }

        /// <summary>
        /// The Imperial members require Unit to be set, otherwise they throw. A metric density is
        /// divided by 16.01846, converting kg/m3 to lb/ft3: for example, 1000 kg/m3 becomes about
        /// 62.43 lb/ft3. A non-metric unit returns the value unchanged.
        /// </summary>
        public double DensityImperial
        {
            get
            {
                if (Unit.GeneralMetric)
                    return Density / Constants.KILOGRAMS_PER_CUBIC_METER_IN_ONE_POUND_PER_CUBIC_FOOT;
                return Density;
            }
        }

        public double? MeltingPointImperial
        {
            get
            {
                // A null value is passed through unchanged, so the conversion only ever sees a
                // value.
                if (MeltingPoint.HasValue)
                    return MeltingPoint.ConvertToImperial(Unit.GetTemperatureUnitsEnum());
                return MeltingPoint;
            }
        }

        public double? BoilingPointImperial
        {
            get
            {
                if (BoilingPoint.HasValue)
                    return BoilingPoint.ConvertToImperial(Unit.GetTemperatureUnitsEnum());
                return BoilingPoint;
            }
        }

        public double SpecificHeatImperial
        {
            get
            {
                // Unlike the nullable members, this always converts, using the unit's metric flag.
                return SpecificHeat.ConvertSpecificHeatToImperial(Unit.GeneralMetric);
            }
        }

        public double? HeatOfFusionImperial
        {
            get
            {
                if (HeatOfFusion.HasValue)
                    return HeatOfFusion.Value.ConvertLatentHeatToImperial(Unit.GeneralMetric);
                return HeatOfFusion;
            }
        }

        public double? HeatOfVaporizationImperial
        {
            get
            {
                if (HeatOfVaporization.HasValue)
                    return HeatOfVaporization.Value.ConvertLatentHeatToImperial(Unit.GeneralMetric);
                return HeatOfVaporization;
            }
        }

        /// <summary>
        /// Called after loading this instance.
        /// </summary>
        private void OnLoaded()
        {
            // Each pair counts as applicable only when both of its values are present. A single
            // null makes the pair inapplicable.
            _IsBoilingPointApplicable = BoilingPoint != null && HeatOfVaporization != null;
            _IsMeltingPointApplicable = MeltingPoint != null && HeatOfFusion != null;
        }

		#region Internal values - Just like with customer CustomProperties

		#region Private members

		private const double HIGH_HEAT_OF_FUSION = 1e10;
		private const double HIGH_HEAT_OF_VAPORIZATION = 1e10;

		private const double HIGH_BOILING_POINT = 100000;

		private const double HIGH_MELTING_POINT = -450;

		private bool _IsMeltingPointApplicable;
		private bool _IsBoilingPointApplicable;

		#endregion Private members

		#endregion Internal values - Just like with customer CustomProperties
	}
}
