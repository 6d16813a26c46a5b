/*
 * Represents one process fluid row for LINQ to SQL, with its physical properties stored as mapped
 * columns and shown in imperial form on demand. Each mapped setter raises PropertyChanging and
 * then PropertyChanged, and both are silenced while PropertyChangeEventsEnabled is false. Three
 * associations are kept in step from this side: a one-to-one owner, the circuits that point at
 * this fluid, and the Unit whose key is copied into UnitID. Two applicability flags are not
 * stored; OnLoaded derives them from the nullable value pairs, and clearing a flag also clears its
 * pair. ReadXml and WriteXml handle the same fields in the same fixed order, and OnLoaded runs
 * last so the flags match the values read in.
 */
using System;
using System.Data.Linq;
using System.Data.Linq.Mapping;
using System.Globalization;
using System.Linq;
using System.ComponentModel;
using System.Xml.Serialization;
using Galvinia.Common.DataAccess.Interfaces;
using System.Xml;
using Galvinia.Common.Base.Serialization;
using Galvinia.Common.DataAccess.Serialization;
using Galvinia.Common.Base.Utils;
using Galvinia.Common.Base;

namespace Galvinia.Common.DataAccess
{
	/// <summary>
	/// Entity class to represent custom process fluids.
	/// </summary>
	[Table(Name="ProcessFluid")]
    public class ProcessFluid : IKeyEntity<Guid>, IOwnedEntity, INotifyPropertyChanging, INotifyPropertyChanged, ICompuTraceEntity, ILocalizableEntity, IUserDefinableEntity, IXmlSerializable
    {
        /// <summary>
        /// One shared instance with an empty property name is raised for every change, so
        /// PropertyChanging never says which property is about to change and no new args object is
        /// made per call.
        /// </summary>
        private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);

        /// <summary>
        /// These backing fields are named in the Storage settings of the mapping attributes, so
        /// LINQ to SQL writes them directly when it loads a row and skips the setters and their
        /// events.
        /// </summary>
        private Guid _ProcessFluidID;
        private string _ProcessFluidName;
        private string _Description;
        private double? _MeltingPoint;
        private double _Density;
        private double _SpecificHeat;
        private double? _HeatOfFusion;
        private double? _HeatOfVaporization;
        private double? _BoilingPoint;
        private double? _MaxTemp;
        private bool _UserDefined;
        private DateTime _LastModified;
        private int _UnitID;
        /// <summary>
        /// Holds the optional one-to-one owner and stays empty until something assigns or loads it.
        /// </summary>
        private EntityRef<ProcessFluidOwner> _ProcessFluidOwner;
        /// <summary>
        /// Created in the constructor with attach and detach callbacks, so adding a circuit to this
        /// set, or removing one, also updates that circuit's ProcessFluid reference.
        /// </summary>
        private EntitySet<Circuit> _Circuits_ProcessFluidID;
        private EntityRef<Unit> _Unit;


        #region Get Key & IOwner

        /// <summary>
        /// The key that the IsReferenced overloads compare against each circuit's ProcessFluidID.
        /// </summary>
        public Guid Key
        {
            get
            {
                return ProcessFluidID;
            }
        }


        /// <summary>
        /// Gives back the same object as ProcessFluidOwner, which is null until an owner has been
        /// assigned or loaded.
        /// </summary>
        public IOwner Owner
        {
            get
            {
                return this.ProcessFluidOwner;
            }
        }


        /// <summary>
        /// Wraps ProcessFluidName, so reading it returns the localized text when a resource entry
        /// exists for the stored value.
        /// </summary>
        public string Name
        {
            get
            {
                return ProcessFluidName;
            }
            set
            {
                ProcessFluidName = value;                
            }
        }

        #endregion


        /// <summary>
        /// When overloaded, creates a new Owner member and assigns it to the member.
        /// Note:  The Owner = NewOwner() statement in basic terms just says, create a new owner
        /// of the appropriate type and assign it to this member.  Since this member has no setter
        /// (only a getter), having the "=" sign indicates to the caller to perform their own
        /// assignment with the object returned here.
        /// </summary>
        /// <returns>An IOwner instance</returns>
        public IOwner NewOwner()
        {
            // Goes through the ProcessFluidOwner setter, so the new owner's ProcessFluid is
            // pointed back at this fluid before it is returned.
            ProcessFluidOwner owner = new ProcessFluidOwner();
            ProcessFluidOwner = owner;
            return owner;
        }


        /// <summary>
        /// Set to true in the constructor; while false, neither SendPropertyChanging nor
        /// SendPropertyChanged raises its event, and that includes calls made from the association
        /// callbacks.
        /// </summary>
        public bool PropertyChangeEventsEnabled { get; set; }



#region Custom Compare Members

        /// <summary>
        /// Properties (non CompuTrace - Calculated) 
        /// </summary>
        public enum CustomPropertyMembers
        {
            /// <summary>
            /// Names for the two derived flags, which are not mapped columns; their setters pass
            /// these members when they report a change.
            /// </summary>
            IsMeltingPointApplicable,
            IsBoilingPointApplicable,

        };

#endregion



#region CompuTrace Events

        /// <summary>
        /// Property setters raise PropertyChanging before they write the field and PropertyChanged
        /// after it.
        /// </summary>
        public event PropertyChangingEventHandler PropertyChanging;
        public event PropertyChangedEventHandler PropertyChanged;


        public virtual void SendPropertyChanging()
        {
		    if ((this.PropertyChanging != null) && this.PropertyChangeEventsEnabled )
            {
			    this.PropertyChanging(this, emptyChangingEventArgs);
            }
        }


        public virtual void SendPropertyChanged(String propertyName)
        {
		    if ((this.PropertyChanged != null) && this.PropertyChangeEventsEnabled )
            {
                this.PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
		    }
        }


	    /// <summary>
	    /// Both flags are true only when both values of their pair are present. For example, a
	    /// melting point of 0 with a null heat of fusion gives false. Setting the values later does
	    /// not update the flags; they change only here or through their own setters.
	    /// </summary>
	    private void OnLoaded()
        {
            _IsBoilingPointApplicable = (this.BoilingPoint != null) && (this.HeatOfVaporization != null);
            _IsMeltingPointApplicable = (this.MeltingPoint != null) && (this.HeatOfFusion != null);
        }


        private void OnCreated()
        {
        }

#endregion


#region Class Members

        /// <summary>
        /// The circuit set must exist before anything adds circuits, because its callbacks are what
        /// keep each circuit's back-reference in step.
        /// </summary>
        public ProcessFluid()
        {
            this.PropertyChangeEventsEnabled = true;
            _ProcessFluidOwner = default(EntityRef<ProcessFluidOwner>);
            _Circuits_ProcessFluidID = new EntitySet<Circuit>(new Action<Circuit>(this.attach_Circuits_ProcessFluidID), new Action<Circuit>(this.detach_Circuits_ProcessFluidID));
            _Unit = default(EntityRef<Unit>);
            OnCreated();
        }
#endregion


#region Properties

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ProcessFluidID", DbType="UniqueIdentifier NOT NULL", IsPrimaryKey=true, UpdateCheck=UpdateCheck.Never)]
        public Guid ProcessFluidID
        {
            get
            {
                return this._ProcessFluidID;
            }
            set
            {
                if ((this._ProcessFluidID != value))
                {
                    this.SendPropertyChanging();
                    this._ProcessFluidID = value;
                    this.SendPropertyChanged("ProcessFluidID");
                }
            }
        }
        
        /// <summary>
        /// The column holds either a resource key or plain text. The getter resolves it, but the
        /// setter compares against the raw stored value, so writing the resolved text back replaces
        /// the key with that text.
        /// </summary>
        [Column(Storage="_ProcessFluidName", DbType="NVarChar(100) NOT NULL", CanBeNull=false)]
        public string ProcessFluidName
        {
            get
            {
                // Returns null early because ResourceManager.GetString throws when it is given a
                // null name.
                if( _ProcessFluidName == null )
                {
                    return _ProcessFluidName;
                }

                // When no resource entry matches, the stored string is returned unchanged. For
                // example, a user-typed name comes back exactly as it was saved.
                return Resources.ExternalMessages.ResourceManager.GetString(_ProcessFluidName) ?? _ProcessFluidName;
            }
            set
            {
                if ((this._ProcessFluidName != value))
                {
                    this.SendPropertyChanging();
                    this._ProcessFluidName = value;
                    this.SendPropertyChanged("ProcessFluidName");
                }
           }
        }
        
        /// <summary>
        /// Resolved the same way as ProcessFluidName, and with the same null guard.
        /// </summary>
        [Column(Storage="_Description", DbType="NVarChar(100)")]
        public string Description
        {
            get
            {
                if( _Description == null )
                {
                    return _Description;
                }

                return Resources.ExternalMessages.ResourceManager.GetString(_Description) ?? _Description;
            }
            set
            {
                if ((this._Description != value))
                {
                    this.SendPropertyChanging();
                    this._Description = value;
                    this.SendPropertyChanged("Description");
                }
            }
        }
        
        [Column(Storage="_MeltingPoint", DbType="Float")]
        public double? MeltingPoint
        {
            get
            {
                return this._MeltingPoint;
            }
            set
            {
                if ((this._MeltingPoint != value))
                {
                    this.SendPropertyChanging();
                    this._MeltingPoint = value;
                    this.SendPropertyChanged("MeltingPoint");
                }
            }
        }
        
        [Column(Storage="_Density", DbType="Float NOT NULL", CanBeNull=false)]
        public double Density
        {
            get
            {
                return this._Density;
            }
            set
            {
                if ((this._Density != value))
                {
                    this.SendPropertyChanging();
                    this._Density = value;
                    this.SendPropertyChanged("Density");
                }
            }
        }
        
        [Column(Storage="_SpecificHeat", DbType="Float NOT NULL", CanBeNull=false)]
        public double SpecificHeat
        {
            get
            {
                return this._SpecificHeat;
            }
            set
            {
                if ((this._SpecificHeat != value))
                {
                    this.SendPropertyChanging();
                    this._SpecificHeat = value;
                    this.SendPropertyChanged("SpecificHeat");
                }
            }
        }
        
        [Column(Storage="_HeatOfFusion", DbType="Float")]
        public double? HeatOfFusion
        {
            get
            {
                return this._HeatOfFusion;
            }
            set
            {
                if ((this._HeatOfFusion != value))
                {
                    this.SendPropertyChanging();
                    this._HeatOfFusion = value;
                    this.SendPropertyChanged("HeatOfFusion");
                }
            }
        }
        
        [Column(Storage="_HeatOfVaporization", DbType="Float")]
        public double? HeatOfVaporization
        {
            get
            {
                return this._HeatOfVaporization;
            }
            set
            {
                if ((this._HeatOfVaporization != value))
                {
                    this.SendPropertyChanging();
                    this._HeatOfVaporization = value;
                    this.SendPropertyChanged("HeatOfVaporization");
                }
            }
        }
        
        [Column(Storage="_BoilingPoint", DbType="Float")]
        public double? BoilingPoint
        {
            get
            {
                return this._BoilingPoint;
            }
            set
            {
                if( _BoilingPoint != value )
                {
                    this.SendPropertyChanging();
                    this._BoilingPoint = value;
                    this.SendPropertyChanged("BoilingPoint");
                }
            }
        }
        
        [Column(Storage="_MaxTemp", DbType="Float")]
        public double? MaxTemp
        {
            get
            {
                return this._MaxTemp;
            }
            set
            {
                if ((this._MaxTemp != value))
                {
                    this.SendPropertyChanging();
                    this._MaxTemp = value;
                    this.SendPropertyChanged("MaxTemp");
                }
            }
        }
        
        /// <summary>
        /// Decides ReadOnly: a fluid is editable only while this is true.
        /// </summary>
        [Column(Storage="_UserDefined", DbType="Bit NOT NULL", CanBeNull=false)]
        public bool UserDefined
        {
            get
            {
                return this._UserDefined;
            }
            set
            {
                if ((this._UserDefined != value))
                {
                    this.SendPropertyChanging();
                    this._UserDefined = value;
                    this.SendPropertyChanged("UserDefined");
               }
            }
        }
        
        [Column(Storage="_LastModified", DbType="DateTime NOT NULL", CanBeNull=false)]
        public System.DateTime LastModified
        {
            get
            {
                return this._LastModified;
            }
            set
            {
                if ((this._LastModified != value))
                {
                    this.SendPropertyChanging();
                    this._LastModified = value;
                    this.SendPropertyChanged("LastModified");
                }
            }
        }
        
        /// <summary>
        /// Once Unit has been loaded or assigned, this key can only be changed through the Unit
        /// property, because assigning a different value here throws.
        /// </summary>
        [Column(Storage="_UnitID", DbType="Int NOT NULL", CanBeNull=false)]
        public int UnitID
        {
            get
            {
                return this._UnitID;
            }
            set
            {
                if ((this._UnitID != value))
                {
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
        
        /// <summary>
        /// One-to-one link that shares ProcessFluidID as its key; setting it from this side also
        /// updates the owner's ProcessFluid.
        /// </summary>
        [global::System.Data.Linq.Mapping.AssociationAttribute(Name="ProcessFluid_ProcessFluidOwner", Storage="_ProcessFluidOwner", ThisKey="ProcessFluidID", OtherKey="ProcessFluidID", IsUnique=true, IsForeignKey=false)]
        public ProcessFluidOwner ProcessFluidOwner
        {
            get
            {
                return this._ProcessFluidOwner.Entity;
            }
            set
            {
                ProcessFluidOwner previousValue = this._ProcessFluidOwner.Entity;
                // The HasLoadedOrAssignedValue test lets the first assignment go through even when
                // the value is null or the same as before, so the reference gets marked as
                // assigned.
                if (((previousValue != value) 
                            || (this._ProcessFluidOwner.HasLoadedOrAssignedValue == false)))
                {
                    this.SendPropertyChanging();
                    // Before the new owner is attached, the old owner is detached on both sides,
                    // so no owner is left pointing at this fluid after it has been replaced.
                    if ((previousValue != null))
                    {
                        this._ProcessFluidOwner.Entity = null;
                        previousValue.ProcessFluid = null;
                    }
                    this._ProcessFluidOwner.Entity = value;
                    if ((value != null))
                    {
                        value.ProcessFluid = this;
                    }
                    this.SendPropertyChanged("ProcessFluidOwner");
                }
            }
        }
        
        [global::System.Data.Linq.Mapping.AssociationAttribute(Name="ProcessFluid_Circuit", Storage="_Circuits_ProcessFluidID", ThisKey="ProcessFluidID", OtherKey="ProcessFluidID")]
        public EntitySet<Circuit> Circuits_ProcessFluidID
        {
            get
            {
                return this._Circuits_ProcessFluidID;
            }
            set
            {
                // EntitySet.Assign replaces the contents of the set, so each removed circuit goes
                // through the detach callback and each added one goes through the attach callback.
                this._Circuits_ProcessFluidID.Assign(value);
            }
        }
        
        /// <summary>
        /// Called by the EntitySet when a circuit joins this set; it points the circuit at this
        /// fluid so that both ends agree.
        /// </summary>
        private void attach_Circuits_ProcessFluidID(Circuit entity)
        {
            this.SendPropertyChanging();
            entity.ProcessFluid = this;
        }
        
        /// <summary>
        /// Called by the EntitySet when a circuit leaves this set; it clears the circuit's
        /// reference to this fluid.
        /// </summary>
        private void detach_Circuits_ProcessFluidID(Circuit entity)
        {
            this.SendPropertyChanging();
            entity.ProcessFluid = null;
        }
        
        /// <summary>
        /// The foreign-key side of the link: assigning a Unit moves this fluid between the units'
        /// ProcessFluids_UnitID sets and copies the unit's key.
        /// </summary>
        [global::System.Data.Linq.Mapping.AssociationAttribute(Name="Unit_ProcessFluid", Storage="_Unit", ThisKey="UnitID", OtherKey="UnitID", IsForeignKey=true)]
        public Unit Unit
        {
            get
            {
                return this._Unit.Entity;
            }
            set
            {
                Unit previousValue = this._Unit.Entity;
                if (((previousValue != value) 
                            || (this._Unit.HasLoadedOrAssignedValue == false)))
                {
                    this.SendPropertyChanging();
                    if ((previousValue != null))
                    {
                        this._Unit.Entity = null;
                        // Removing this fluid from the old unit's set first keeps it from being
                        // listed under two units at once.
                        previousValue.ProcessFluids_UnitID.Remove(this);
                    }
                    this._Unit.Entity = value;
                    if ((value != null))
                    {
                        value.ProcessFluids_UnitID.Add(this);
                        // The key field is written directly rather than through the UnitID setter,
                        // which would throw here because the reference now holds a value; so only
                        // the "Unit" change is reported.
                        this._UnitID = value.UnitID;
                    }
                    else
                    {
                        // Clearing the unit sets the key to 0.
                        this._UnitID = default(int);
                    }
                    this.SendPropertyChanged("Unit");
                }
            }
        }


        /// <summary>
        /// Indicates if any of the active circuits in the project are referencing this process fluid.
        /// </summary>
        public bool IsReferenced(Project project)
        {
            // Checks only the circuits that the project returns as active. A fluid used only by
            // inactive circuits counts as not referenced.
            return project.ActiveCircuits().Any(c => ( c.ProcessFluidID == this.Key ));
        }


        /// <summary>
        /// Indicates if the circuit is referencing this process fluid.
        /// </summary>
        public bool IsReferenced(Circuit circuit)
        {
            return circuit.ProcessFluidID == this.Key;
        }


        /// <summary>
        /// Indicates if any of the circuits in the database context is referencing this process fluid.
        /// </summary>
        public bool IsReferenced(CompuTraceDataContext context)
        {
            // Queries every circuit in the context's Circuits table, not only the circuits of one
            // project.
            return context.Circuits.Any(c => ( c.ProcessFluidID == this.Key ));
        }


        /// <summary>
        /// Loads the associated entity sets.  This is needed when the get by id is called.
        /// As that does not have all the entity sets connected, and therefore complaints
        /// that the entity is read only.
        /// </summary>
        /// <param name="context"></param>
        public void RefreshDetailEntitySets( CompuTraceDataContext context )
        {
            // OverwriteCurrentValues reloads this entity's columns from the database, so any
            // unsaved edits to this fluid are lost.
            context.Refresh( RefreshMode.OverwriteCurrentValues, this );
        }


        /// <summary>
        /// True for fluids that are not user-defined.
        /// </summary>
        public bool ReadOnly { get { return !UserDefined; } }

        #endregion       


        #region AdditionalProperties


        /// <summary>
        /// When false is assigned, MeltingPoint and HeatOfFusion are cleared every time, even if
        /// the flag was already false. Each of those setters raises its own events. Assigning true
        /// later does not bring the old values back.
        /// </summary>
        public bool IsMeltingPointApplicable
        {
            get
            {
                return _IsMeltingPointApplicable;
            }
            set
            {
                if( _IsMeltingPointApplicable != value )
                {
                    _IsMeltingPointApplicable = value;
                    this.SendPropertyChanged( CustomPropertyMembers.IsMeltingPointApplicable );
                }

                // This check sits outside the change test, so clearing happens whether or not the
                // flag actually changed.
                if ( _IsMeltingPointApplicable == false )
                {
                    MeltingPoint = null;
                    HeatOfFusion = null;
                }
            }
        }


        /// <summary>
        /// Works like IsMeltingPointApplicable, but clears BoilingPoint and HeatOfVaporization.
        /// </summary>
        public bool IsBoilingPointApplicable
        {
            get
            {
                return _IsBoilingPointApplicable;
            }
            set
            {
                if( _IsBoilingPointApplicable != value )
                {
                    _IsBoilingPointApplicable = value;
                    this.SendPropertyChanged( CustomPropertyMembers.IsBoilingPointApplicable );
                }

                // Runs outside the change test, so assigning false again still nulls both values.
                if( _IsBoilingPointApplicable == false )
                {
                    BoilingPoint = null;
                    HeatOfVaporization = null;
                }
            }
        }




        /// <summary>
        /// Requires Unit to be loaded or assigned; a null Unit throws when GeneralMetric is read.
        /// </summary>
        public double DensityImperial
        {
            get
            {
                if( Unit.GeneralMetric )
                {
                    // A metric density is divided by the factor. For example, 1000 gives about
                    // 62.43. A density that is not metric is returned as stored.
                    return Density / 16.01846d;
                }

                return Density;
            }
        }


        /// <summary>
        /// A null melting point passes through as null; otherwise the value is converted using the
        /// temperature units taken from Unit.
        /// </summary>
        public double? MeltingPointImperial
        {
            get
            {
                if( MeltingPoint.HasValue == true )
                {
                    return MeltingPoint.ConvertToImperial( CompuTraceExtensions.GetTemperatureUnitsEnum( Unit ) );
                }

                return MeltingPoint;
            }
        }

        public double? BoilingPointImperial
        {
            get
            {
                if( BoilingPoint.HasValue == true )
                {
                    return BoilingPoint.ConvertToImperial( CompuTraceExtensions.GetTemperatureUnitsEnum( Unit ) );
                }

                return BoilingPoint;
            }
        }


        /// <summary>
        /// Unlike the nullable properties, this always reads Unit.GeneralMetric, so Unit must be
        /// set.
        /// </summary>
        public double SpecificHeatImperial
        {
            get
            {
                return SpecificHeat.ConvertSpecificHeatToImperial( Unit.GeneralMetric );
            }
        }


        /// <summary>
        /// A null heat of fusion passes through as null, and Unit is read only when a value exists.
        /// </summary>
        public double? HeatOfFusionImperial
        {
            get
            {
                if( HeatOfFusion != null )
                {
                    return ( ( double )HeatOfFusion ).ConvertLatentHeatToImperial( Unit.GeneralMetric );
                }

                return HeatOfFusion;
            }
        }


        public double? HeatOfVaporizationImperial
        {
            get
            {
                if( HeatOfVaporization != null )
                {
                    return ( ( double )HeatOfVaporization ).ConvertLatentHeatToImperial( Unit.GeneralMetric );
                }

                return HeatOfVaporization;
            }
        }

        private const double HIGH_HEAT_OF_FUSION		    = 1.0E+10;		// A high heat of fusion temporarily used by the software.
        private const double HIGH_HEAT_OF_VAPORIZATION   = 1.0E+10;		// A high heat of vaporization temporarily used by the software.
        private const double HIGH_BOILING_POINT	        = 100000.0;		// A high c boiling point temporarily used by the software.
        private const double HIGH_MELTING_POINT		    = -450.0;		// A low c melting point temporarily used by the software. 


        /// <summary>
        /// These flags are not mapped columns. OnLoaded derives them and their own setters change
        /// them.
        /// </summary>
        bool _IsMeltingPointApplicable;
        bool _IsBoilingPointApplicable;

        /// <summary>
        /// Starts at 1, is replaced by the version read in ReadXml, and is written back out by
        /// WriteXml.
        /// </summary>
        private int m_nObjectVersion = 1;

        public virtual void ReadXml( XmlReader reader )
        {
            // IsEmptyElement has to be captured before Read, because Read moves the reader past
            // the start tag. An empty element leaves every field at its current value.
            var isEmptyTag = reader.IsEmptyElement;

            // go to next tag 
            reader.Read();
            if ( isEmptyTag )
                return;

            string key;
            // Reads the header that WriteXml writes with BaseXmlSerializable.WriteXml and returns
            // the key string and object version.
            BaseXmlSerializable.ReadXml( reader, out key, out m_nObjectVersion );
            // The key must be a Guid string; new Guid throws FormatException on any other format.
            ProcessFluidID = new Guid( key );

            // Elements are read one after another, so this sequence must match the write order in
            // WriteXml exactly. A field added to one method must be added at the same position in
            // the other.
            reader.ReadStartElement( mc_ProcessFluid );
            ProcessFluidName = reader.ReadElementString( PropertyMembers.ProcessFluidName );
            Description = reader.ReadElementString( PropertyMembers.Description );
            MeltingPoint = GenericSerializer.FromStringToNullableDouble( reader.ReadElementString( PropertyMembers.MeltingPoint ) );
            Density = GenericSerializer.FromStringToDouble( reader.ReadElementString( PropertyMembers.Density ) );
            SpecificHeat = GenericSerializer.FromStringToDouble( reader.ReadElementString( PropertyMembers.SpecificHeat ) );
            HeatOfFusion = GenericSerializer.FromStringToNullableDouble( reader.ReadElementString( PropertyMembers.HeatOfFusion ) );
            HeatOfVaporization = GenericSerializer.FromStringToNullableDouble( reader.ReadElementString( PropertyMembers.HeatOfVaporization ) );
            BoilingPoint = GenericSerializer.FromStringToNullableDouble( reader.ReadElementString( PropertyMembers.BoilingPoint ) );
            MaxTemp = GenericSerializer.FromStringToNullableDouble( reader.ReadElementString( PropertyMembers.MaxTemp ) );
            // Boolean.Parse accepts the "True" or "False" text that WriteXml produces and throws
            // on anything else.
            UserDefined = Boolean.Parse( reader.ReadElementString( PropertyMembers.UserDefined ) );
            // This goes through the UnitID setter, so it throws if this entity already has a Unit
            // loaded or assigned with a different key.
            UnitID = GenericSerializer.FromStringToInt( reader.ReadElementString( PropertyMembers.UnitID ) );
            LastModified = GenericSerializer.FromStringToDateTime( reader.ReadElementString( PropertyMembers.LastModified ) );

            reader.ReadEndElement(); // Must be equal

            // Runs after every value is in place, so the applicability flags reflect the values
            // that were just read.
            OnLoaded();
        }

        public virtual void WriteXml( XmlWriter writer )
        {
            // Gives the standard Guid string form that new Guid in ReadXml parses back.
            string key = Convert.ToString( ProcessFluidID, CultureInfo.InvariantCulture );
            BaseXmlSerializable.WriteXml( writer, key, m_nObjectVersion );

            writer.WriteStartElement( mc_ProcessFluid );
            // Writes the getter's result, so when a resource entry exists the localized text is
            // saved instead of the stored key.
            writer.WriteElementString( PropertyMembers.ProcessFluidName, ProcessFluidName );
            writer.WriteElementString( PropertyMembers.Description, Description );
            writer.WriteElementString( PropertyMembers.MeltingPoint, GenericSerializer.FromNumberToString( MeltingPoint ) );
            writer.WriteElementString( PropertyMembers.Density, GenericSerializer.FromNumberToString( Density ) );
            writer.WriteElementString( PropertyMembers.SpecificHeat, GenericSerializer.FromNumberToString( SpecificHeat ) );
            writer.WriteElementString( PropertyMembers.HeatOfFusion, GenericSerializer.FromNumberToString( HeatOfFusion ) );
            writer.WriteElementString( PropertyMembers.HeatOfVaporization, GenericSerializer.FromNumberToString( HeatOfVaporization ) );
            writer.WriteElementString( PropertyMembers.BoilingPoint, GenericSerializer.FromNumberToString( BoilingPoint ) );
            writer.WriteElementString( PropertyMembers.MaxTemp, GenericSerializer.FromNumberToString( MaxTemp ) );
            // Writes "True" or "False", which Boolean.Parse in ReadXml reads back.
            writer.WriteElementString( PropertyMembers.UserDefined, UserDefined.ToString() );
            writer.WriteElementString( PropertyMembers.UnitID, GenericSerializer.FromNumberToString( UnitID ) );
            writer.WriteElementString( PropertyMembers.LastModified, GenericSerializer.FromDateTimeToString( LastModified ) );

            writer.WriteEndElement(); // Must be equal
        }

        /// <summary>
        /// Returning null is the usual IXmlSerializable answer when no schema is provided.
        /// </summary>
        public System.Xml.Schema.XmlSchema GetSchema()
        {
            // would use to describe the xml
            return null;
        }

        /// <summary>
        /// xml names of serialized properties
        /// Note: Keep these strings short - they get duplicated a lot in the serialization file.
        /// </summary>
        private const string mc_ProcessFluid = "processfluid";

        /// <summary>
        /// Properties (inheritable - format specific)
        /// </summary>
        public enum PropertyMembers
        {
            /// <summary>
            /// Each member identifies one element in ReadXml and WriteXml, and both methods must
            /// pass the same member for a given field.
            /// </summary>
            ProcessFluidID,
            ProcessFluidName,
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
            UnitID,
            ProcessFluidOwner,
            Unit
        }
        #endregion

    }
}
