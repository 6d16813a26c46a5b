/*
 * Maps three LINQ to SQL entities to their tables: Culture, DefaultMIQSpecification and
 * DesignErrorSuggestedSolution. Each one reports edits through INotifyPropertyChanging and
 * INotifyPropertyChanged, so the data context's change tracker can follow them. Every column
 * setter does the same steps in order: compare the values, raise PropertyChanging, write the
 * backing field, then raise PropertyChanged. Child collections are EntitySets whose attach and
 * detach callbacks set the child's back-reference. Foreign-key reference setters update both sides
 * of the relationship and copy the key. Culture also resolves a CultureInfo from its Name and can
 * create a missing row for the current UI culture; the solution text is localized when it is read.
 */
using Galvinia.Common.Resources;
using Galvinia.Configuration.AssemblyAttributes;
using Galvinia.Configuration.AssemblyAttributes.Extensions;

namespace Galvinia.Common.DataAccess
{
    /// <summary>
    /// Maps the Culture table. Its key is an int that GetCurrent fills with a culture's LCID, and
    /// Name holds the language code from which CultureInfo is resolved.
    /// </summary>
    [global::System.Data.Linq.Mapping.TableAttribute(Name = "Culture")]
    public class Culture : System.ComponentModel.INotifyPropertyChanging, System.ComponentModel.INotifyPropertyChanged, ICompuTraceEntity
    {

        /// <summary>
        /// One shared instance with an empty property name is reused for every PropertyChanging
        /// event, so no allocation is made per change. Listeners therefore cannot tell from it
        /// which property is about to change.
        /// </summary>
        private static System.ComponentModel.PropertyChangingEventArgs emptyChangingEventArgs = new System.ComponentModel.PropertyChangingEventArgs(string.Empty);

        private int _CultureID;

        private string _Name;

        /// <summary>
        /// Holds this culture's Project rows. The constructor creates it with the attach and detach
        /// callbacks, so it is never null.
        /// </summary>
        private System.Data.Linq.EntitySet<Project> _Projects_CultureID;

        /// <summary>
        /// Lists the mapped columns in declaration order; the numbers are fixed ordinals starting
        /// at zero.
        /// </summary>
        public enum PropertyMembers
        {
            CultureID = 0,
            Name = 1, 
        }

        /// <summary>
        /// Turns both change events off while it is false. For Culture it also stops Name changes
        /// from refreshing CultureInfo. The constructor sets it to true.
        /// </summary>
        public bool PropertyChangeEventsEnabled { get; set; }

        public event System.ComponentModel.PropertyChangingEventHandler PropertyChanging;

        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;

        /// <summary>
        /// Raised before a field is written, so a tracker listening to PropertyChanging can still
        /// read the old value. It does nothing if there are no subscribers or if events are
        /// disabled.
        /// </summary>
        public virtual void SendPropertyChanging()
        {
            if ((PropertyChanging != null && PropertyChangeEventsEnabled))
            {
                this.PropertyChanging(this, emptyChangingEventArgs);
            }
        }

        /// <summary>
        /// Raised after the field is written, carrying the property's name. The same two guards
        /// apply as for PropertyChanging, and the event args are allocated on each call.
        /// </summary>
        public virtual void SendPropertyChanged(string propertyName)
        {
            if ((PropertyChanged != null && PropertyChangeEventsEnabled))
            {
                this.PropertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }

        public Culture()
        {
            this.PropertyChangeEventsEnabled = true;
            // Wiring the callbacks here means every Add or Remove on the set also updates the
            // Project's Culture reference.
            this._Projects_CultureID = new System.Data.Linq.EntitySet<Project>(attach_Projects_CultureID, detach_Projects_CultureID);
        }

        /// <summary>
        /// Primary key with UpdateCheck.Never, so it takes no part in optimistic concurrency checks
        /// when an update is sent.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_CultureID", DbType = "Int NOT NULL", IsPrimaryKey = true, UpdateCheck = System.Data.Linq.Mapping.UpdateCheck.Never)]
        public int CultureID
        {
            get
            {
                return this._CultureID;
            }
            set
            {
                // Assigning an equal value returns early, so no events fire and the entity is not
                // marked as changed.
                if ((this._CultureID != value))
                {
                    this.SendPropertyChanging();
                    this._CultureID = value;
                    this.SendPropertyChanged("CultureID");
                }
            }
        }

        /// <summary>
        /// Resolves the name through the framework's cached, read-only CultureInfo lookup. A name
        /// the framework does not recognise throws CultureNotFoundException, and that exception
        /// comes out of the Name setter.
        /// </summary>
        private void OnNameChanged()
        {
            CultureInfo = System.Globalization.CultureInfo.GetCultureInfo(Name);
        }

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_Name", DbType = "VarChar(10) NOT NULL", CanBeNull = false)]
        public string Name
        {
            get
            {
                return this._Name;
            }
            set
            {
                // String comparison here is by value. Setting the same text again does nothing,
                // and in that case CultureInfo is not looked up again.
                if ((this._Name != value))
                {
                    this.SendPropertyChanging();
                    this._Name = value;
                    this.SendPropertyChanged("Name");
                    // CultureInfo is refreshed only after both events have fired, and only while
                    // events are enabled. A Name set with events off leaves CultureInfo at its
                    // previous value, which is null on a new instance.
                    if (this.PropertyChangeEventsEnabled)
                    {
                        OnNameChanged();
                    }
                }
            }
        }

        /// <summary>
        /// One-to-many link: each Project whose CultureID equals this CultureID belongs to this
        /// set.
        /// </summary>
        [global::System.Data.Linq.Mapping.AssociationAttribute(Name = "Culture_Project", Storage = "_Projects_CultureID", ThisKey = "CultureID", OtherKey = "CultureID")]
        public System.Data.Linq.EntitySet<Project> Projects_CultureID
        {
            get
            {
                return this._Projects_CultureID;
            }
            set
            {
                // Assign replaces the set's contents with the given items. The attach and detach
                // callbacks run for the items that are added or removed.
                this._Projects_CultureID.Assign(value);
            }
        }

        /// <summary>
        /// Called by the EntitySet when a Project is added. It raises PropertyChanging on this
        /// culture and then points the Project's Culture reference back here.
        /// </summary>
        private void attach_Projects_CultureID(Project entity)
        {
            this.SendPropertyChanging();
            entity.Culture = this;
        }

        /// <summary>
        /// Called when a Project is removed from the set. It clears the Project's Culture reference
        /// so that both sides agree.
        /// </summary>
        private void detach_Projects_CultureID(Project entity)
        {
            this.SendPropertyChanging();
            entity.Culture = null;
        }

        /// <summary>
        /// Can only be set from OnNameChanged. It stays null until a Name is assigned with events
        /// enabled.
        /// </summary>
        public System.Globalization.CultureInfo CultureInfo { get; private set; }

        public static Culture GetDefault(CompuTraceDataContext context)
        {
            // Takes the LCID of the culture that GetNeutralCulture returns for the configured
            // fallback culture, and uses it as the CultureID key for the lookup.
            var id = LanguageSettings.FallbackCulture.GetNeutralCulture().LCID;
            return context.Cultures.Get(id);
        }

        /// <summary>
        /// Looks up the Culture row for the thread's current culture. If there is none, it builds
        /// one and queues it for insert.
        /// </summary>
        public static Culture GetCurrent(CompuTraceDataContext context)
        {
            // The row is keyed by the LCID of the culture that GetNeutralCulture returns, not by
            // the current culture's own LCID. All cultures that map to the same result therefore
            // share one row.
            var culture = System.Globalization.CultureInfo.CurrentCulture.GetNeutralCulture();
            var id = culture.LCID;

            var result = context.Cultures.GetOrDefault(id);

            // When no row exists, a new Culture is made with that LCID as its key and the
            // two-letter ISO language name as its Name. Setting Name in the initializer also
            // resolves CultureInfo, because the constructor has already enabled events.
            if (result == null)
            {
                result = new Culture
                             {
                                 CultureID = culture.LCID,
                                 Name = culture.TwoLetterISOLanguageName
                             };

                // The row is only queued with InsertOnSubmit; it reaches the database when the
                // context next runs SubmitChanges. Until then the same context's GetOrDefault may
                // not return it, so the row could be queued again.
                context.Cultures.InsertOnSubmit(result);
            }

            return result;
        }
    }

    /// <summary>
    /// Maps the DefaultMIQSpecification table. It has a Guid key, three foreign keys (cold lead
    /// size, quick disconnect and an optional method of protection), and the child rows that link
    /// it to connections and projects.
    /// </summary>
    [global::System.Data.Linq.Mapping.TableAttribute(Name = "DefaultMIQSpecification")]
    public class DefaultMIQSpecification : System.ComponentModel.INotifyPropertyChanging, System.ComponentModel.INotifyPropertyChanged, ICompuTraceEntity
    {

        /// <summary>
        /// A shared empty-name changing args instance, used in the same way as in Culture.
        /// </summary>
        private static System.ComponentModel.PropertyChangingEventArgs emptyChangingEventArgs = new System.ComponentModel.PropertyChangingEventArgs(string.Empty);

        private System.Guid _DefaultMIQSpecificationID;

        private int _MIQColdLeadSizeID;

        private bool _IsLaserWeld;

        private bool _IsPullingEye;

        private bool _IsReverseGland;

        private bool _IsGlandThreadTypeMetric;

        private int _MIQQuickDisconnectID;

        private bool _IsAttachmentMethodTieWire;

        private string _Notes;

        /// <summary>
        /// A nullable foreign key. It is the only one of the three that may be absent, which
        /// matches its Int column with no NOT NULL.
        /// </summary>
        private System.Nullable<int> _MIQMethodOfProtectionID;

        private decimal _ColdLeadLength;

        private bool _IsColdLeadLengthMetric;

        private bool _IsColdLeadLengthCustom;

        private System.Data.Linq.EntitySet<ConnectionDefaultMIQSpecification> _ConnectionDefaultMIQSpecifications_DefaultMIQSpecificationID;

        private System.Data.Linq.EntitySet<ProjectDefaultMIQSpecification> _ProjectDefaultMIQSpecifications_DefaultMIQSpecificationID;

        /// <summary>
        /// The EntityRef holds the loaded or assigned MIQColdLeadSize. Its HasLoadedOrAssignedValue
        /// flag is what locks the raw MIQColdLeadSizeID setter.
        /// </summary>
        private System.Data.Linq.EntityRef<MIQColdLeadSize> _MIQColdLeadSize;

        private System.Data.Linq.EntityRef<MIQMethodOfProtection> _MIQMethodOfProtection;

        private System.Data.Linq.EntityRef<MIQQuickDisconnect> _MIQQuickDisconnect;

        /// <summary>
        /// Lists columns in declaration order, then the three single references. The two child
        /// EntitySets have no member here.
        /// </summary>
        public enum PropertyMembers
        {
            DefaultMIQSpecificationID = 0,
            MIQColdLeadSizeID = 1,
            IsLaserWeld = 2,
            IsPullingEye = 3,
            IsReverseGland = 4,
            IsGlandThreadTypeMetric = 5,
            MIQQuickDisconnectID = 6,
            IsAttachmentMethodTieWire = 7,
            Notes = 8,
            MIQMethodOfProtectionID = 9,
            ColdLeadLength = 10,
            IsColdLeadLengthMetric = 11,
            IsColdLeadLengthCustom = 12,
            MIQColdLeadSize = 13,
            MIQMethodOfProtection = 14,
            MIQQuickDisconnect = 15, 
        }

        public bool PropertyChangeEventsEnabled { get; set; }

        public event System.ComponentModel.PropertyChangingEventHandler PropertyChanging;

        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;

        public virtual void SendPropertyChanging()
        {
            if ((PropertyChanging != null && PropertyChangeEventsEnabled))
            {
                this.PropertyChanging(this, emptyChangingEventArgs);
            }
        }

        public virtual void SendPropertyChanged(string propertyName)
        {
            if ((PropertyChanged != null && PropertyChangeEventsEnabled))
            {
                this.PropertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }

        public DefaultMIQSpecification()
        {
            this.PropertyChangeEventsEnabled = true;
            // Both child sets are wired to callbacks that set or clear each child's
            // DefaultMIQSpecification reference.
            this._ConnectionDefaultMIQSpecifications_DefaultMIQSpecificationID = new System.Data.Linq.EntitySet<ConnectionDefaultMIQSpecification>(attach_ConnectionDefaultMIQSpecifications_DefaultMIQSpecificationID, detach_ConnectionDefaultMIQSpecifications_DefaultMIQSpecificationID);
            this._ProjectDefaultMIQSpecifications_DefaultMIQSpecificationID = new System.Data.Linq.EntitySet<ProjectDefaultMIQSpecification>(attach_ProjectDefaultMIQSpecifications_DefaultMIQSpecificationID, detach_ProjectDefaultMIQSpecifications_DefaultMIQSpecificationID);
            // The references start empty, and HasLoadedOrAssignedValue is false, so the raw
            // foreign-key ID setters may be used until a reference is loaded or assigned.
            this._MIQColdLeadSize = default(System.Data.Linq.EntityRef<MIQColdLeadSize>);
            this._MIQMethodOfProtection = default(System.Data.Linq.EntityRef<MIQMethodOfProtection>);
            this._MIQQuickDisconnect = default(System.Data.Linq.EntityRef<MIQQuickDisconnect>);
        }

        /// <summary>
        /// The Guid primary key is excluded from update checks. Nothing in this class generates it,
        /// so the caller must assign it before the row is inserted.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_DefaultMIQSpecificationID", DbType = "UniqueIdentifier NOT NULL", IsPrimaryKey = true, UpdateCheck = System.Data.Linq.Mapping.UpdateCheck.Never)]
        public System.Guid DefaultMIQSpecificationID
        {
            get
            {
                return this._DefaultMIQSpecificationID;
            }
            set
            {
                if ((this._DefaultMIQSpecificationID != value))
                {
                    this.SendPropertyChanging();
                    this._DefaultMIQSpecificationID = value;
                    this.SendPropertyChanged("DefaultMIQSpecificationID");
                }
            }
        }

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_MIQColdLeadSizeID", DbType = "Int NOT NULL", CanBeNull = false)]
        public int MIQColdLeadSizeID
        {
            get
            {
                return this._MIQColdLeadSizeID;
            }
            set
            {
                if ((this._MIQColdLeadSizeID != value))
                {
                    // Once the MIQColdLeadSize reference has been loaded or assigned, changing the
                    // raw ID would make it disagree with that reference, so the setter throws.
                    // Change the MIQColdLeadSize property instead; it rewrites the ID itself.
                    if (this._MIQColdLeadSize.HasLoadedOrAssignedValue)
                    {
                        throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
                    }
                    this.SendPropertyChanging();
                    this._MIQColdLeadSizeID = value;
                    this.SendPropertyChanged("MIQColdLeadSizeID");
                }
            }
        }

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_IsLaserWeld", DbType = "Bit NOT NULL", CanBeNull = false)]
        public bool IsLaserWeld
        {
            get
            {
                return this._IsLaserWeld;
            }
            set
            {
                if ((this._IsLaserWeld != value))
                {
                    this.SendPropertyChanging();
                    this._IsLaserWeld = value;
                    this.SendPropertyChanged("IsLaserWeld");
                }
            }
        }

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_IsPullingEye", DbType = "Bit NOT NULL", CanBeNull = false)]
        public bool IsPullingEye
        {
            get
            {
                return this._IsPullingEye;
            }
            set
            {
                if ((this._IsPullingEye != value))
                {
                    this.SendPropertyChanging();
                    this._IsPullingEye = value;
                    this.SendPropertyChanged("IsPullingEye");
                }
            }
        }

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_IsReverseGland", DbType = "Bit NOT NULL", CanBeNull = false)]
        public bool IsReverseGland
        {
            get
            {
                return this._IsReverseGland;
            }
            set
            {
                if ((this._IsReverseGland != value))
                {
                    this.SendPropertyChanging();
                    this._IsReverseGland = value;
                    this.SendPropertyChanged("IsReverseGland");
                }
            }
        }

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_IsGlandThreadTypeMetric", DbType = "Bit NOT NULL", CanBeNull = false)]
        public bool IsGlandThreadTypeMetric
        {
            get
            {
                return this._IsGlandThreadTypeMetric;
            }
            set
            {
                if ((this._IsGlandThreadTypeMetric != value))
                {
                    this.SendPropertyChanging();
                    this._IsGlandThreadTypeMetric = value;
                    this.SendPropertyChanged("IsGlandThreadTypeMetric");
                }
            }
        }

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_MIQQuickDisconnectID", DbType = "Int NOT NULL", CanBeNull = false)]
        public int MIQQuickDisconnectID
        {
            get
            {
                return this._MIQQuickDisconnectID;
            }
            set
            {
                if ((this._MIQQuickDisconnectID != value))
                {
                    // The same guard as MIQColdLeadSizeID. After the MIQQuickDisconnect reference
                    // is loaded or assigned, the ID can only change through that property.
                    if (this._MIQQuickDisconnect.HasLoadedOrAssignedValue)
                    {
                        throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
                    }
                    this.SendPropertyChanging();
                    this._MIQQuickDisconnectID = value;
                    this.SendPropertyChanged("MIQQuickDisconnectID");
                }
            }
        }

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_IsAttachmentMethodTieWire", DbType = "Bit NOT NULL", CanBeNull = false)]
        public bool IsAttachmentMethodTieWire
        {
            get
            {
                return this._IsAttachmentMethodTieWire;
            }
            set
            {
                if ((this._IsAttachmentMethodTieWire != value))
                {
                    this.SendPropertyChanging();
                    this._IsAttachmentMethodTieWire = value;
                    this.SendPropertyChanged("IsAttachmentMethodTieWire");
                }
            }
        }

        /// <summary>
        /// A nullable NVarChar(2000). Null and empty string count as different values in the
        /// comparison below.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_Notes", DbType = "NVarChar(2000)")]
        public string Notes
        {
            get
            {
                return this._Notes;
            }
            set
            {
                if ((this._Notes != value))
                {
                    this.SendPropertyChanging();
                    this._Notes = value;
                    this.SendPropertyChanged("Notes");
                }
            }
        }

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_MIQMethodOfProtectionID", DbType = "Int")]
        public System.Nullable<int> MIQMethodOfProtectionID
        {
            get
            {
                return this._MIQMethodOfProtectionID;
            }
            set
            {
                // This is a lifted nullable comparison. Null compared with null counts as equal,
                // so nothing happens, while null compared with 5 counts as a change.
                if ((this._MIQMethodOfProtectionID != value))
                {
                    // This optional key is locked by the same rule: the ID cannot change once the
                    // MIQMethodOfProtection reference is loaded or assigned.
                    if (this._MIQMethodOfProtection.HasLoadedOrAssignedValue)
                    {
                        throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
                    }
                    this.SendPropertyChanging();
                    this._MIQMethodOfProtectionID = value;
                    this.SendPropertyChanged("MIQMethodOfProtectionID");
                }
            }
        }

        /// <summary>
        /// Decimal(4,1) allows four digits, one of them after the point, so the column holds values
        /// from -999.9 to 999.9. An input like 12.34 is stored by the database with a single
        /// decimal place.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_ColdLeadLength", DbType = "Decimal(4,1) NOT NULL", CanBeNull = false)]
        public decimal ColdLeadLength
        {
            get
            {
                return this._ColdLeadLength;
            }
            set
            {
                if ((this._ColdLeadLength != value))
                {
                    this.SendPropertyChanging();
                    this._ColdLeadLength = value;
                    this.SendPropertyChanged("ColdLeadLength");
                }
            }
        }

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_IsColdLeadLengthMetric", DbType = "Bit NOT NULL", CanBeNull = false)]
        public bool IsColdLeadLengthMetric
        {
            get
            {
                return this._IsColdLeadLengthMetric;
            }
            set
            {
                if ((this._IsColdLeadLengthMetric != value))
                {
                    this.SendPropertyChanging();
                    this._IsColdLeadLengthMetric = value;
                    this.SendPropertyChanged("IsColdLeadLengthMetric");
                }
            }
        }

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_IsColdLeadLengthCustom", DbType = "Bit NOT NULL", CanBeNull = false)]
        public bool IsColdLeadLengthCustom
        {
            get
            {
                return this._IsColdLeadLengthCustom;
            }
            set
            {
                if ((this._IsColdLeadLengthCustom != value))
                {
                    this.SendPropertyChanging();
                    this._IsColdLeadLengthCustom = value;
                    this.SendPropertyChanged("IsColdLeadLengthCustom");
                }
            }
        }

        /// <summary>
        /// One-to-many link to ConnectionDefaultMIQSpecification rows that share this
        /// DefaultMIQSpecificationID.
        /// </summary>
        [global::System.Data.Linq.Mapping.AssociationAttribute(Name = "DefaultMIQSpecification_ConnectionDefaultMIQSpecification", Storage = "_ConnectionDefaultMIQSpecifications_DefaultMIQSpecificationID", ThisKey = "DefaultMIQSpecificationID", OtherKey = "DefaultMIQSpecificationID")]
        public System.Data.Linq.EntitySet<ConnectionDefaultMIQSpecification> ConnectionDefaultMIQSpecifications_DefaultMIQSpecificationID
        {
            get
            {
                return this._ConnectionDefaultMIQSpecifications_DefaultMIQSpecificationID;
            }
            set
            {
                this._ConnectionDefaultMIQSpecifications_DefaultMIQSpecificationID.Assign(value);
            }
        }

        /// <summary>
        /// Runs when a connection link is added to the set. It raises PropertyChanging on this
        /// entity and then points the child's reference here.
        /// </summary>
        private void attach_ConnectionDefaultMIQSpecifications_DefaultMIQSpecificationID(ConnectionDefaultMIQSpecification entity)
        {
            this.SendPropertyChanging();
            entity.DefaultMIQSpecification = this;
        }

        /// <summary>
        /// Runs when a connection link is removed. It clears the child's reference so the child no
        /// longer points at this specification.
        /// </summary>
        private void detach_ConnectionDefaultMIQSpecifications_DefaultMIQSpecificationID(ConnectionDefaultMIQSpecification entity)
        {
            this.SendPropertyChanging();
            entity.DefaultMIQSpecification = null;
        }

        /// <summary>
        /// One-to-many link to ProjectDefaultMIQSpecification rows that share this
        /// DefaultMIQSpecificationID.
        /// </summary>
        [global::System.Data.Linq.Mapping.AssociationAttribute(Name = "DefaultMIQSpecification_ProjectDefaultMIQSpecification", Storage = "_ProjectDefaultMIQSpecifications_DefaultMIQSpecificationID", ThisKey = "DefaultMIQSpecificationID", OtherKey = "DefaultMIQSpecificationID")]
        public System.Data.Linq.EntitySet<ProjectDefaultMIQSpecification> ProjectDefaultMIQSpecifications_DefaultMIQSpecificationID
        {
            get
            {
                return this._ProjectDefaultMIQSpecifications_DefaultMIQSpecificationID;
            }
            set
            {
                this._ProjectDefaultMIQSpecifications_DefaultMIQSpecificationID.Assign(value);
            }
        }

        /// <summary>
        /// Runs when a project link is added to the set. It sets the child's
        /// DefaultMIQSpecification back-reference to this entity.
        /// </summary>
        private void attach_ProjectDefaultMIQSpecifications_DefaultMIQSpecificationID(ProjectDefaultMIQSpecification entity)
        {
            this.SendPropertyChanging();
            entity.DefaultMIQSpecification = this;
        }

        /// <summary>
        /// Runs when a project link is removed from the set. It clears the child's back-reference.
        /// </summary>
        private void detach_ProjectDefaultMIQSpecifications_DefaultMIQSpecificationID(ProjectDefaultMIQSpecification entity)
        {
            this.SendPropertyChanging();
            entity.DefaultMIQSpecification = null;
        }

        /// <summary>
        /// Many-to-one foreign-key reference. Setting it keeps MIQColdLeadSizeID and the other
        /// side's DefaultMIQSpecifications_MIQColdLeadSizeID set in line with it.
        /// </summary>
        [global::System.Data.Linq.Mapping.AssociationAttribute(Name = "MIQColdLeadSize_DefaultMIQSpecification", Storage = "_MIQColdLeadSize", ThisKey = "MIQColdLeadSizeID", OtherKey = "MIQColdLeadSizeID", IsForeignKey = true)]
        public MIQColdLeadSize MIQColdLeadSize
        {
            get
            {
                return this._MIQColdLeadSize.Entity;
            }
            set
            {
                MIQColdLeadSize previousValue = this._MIQColdLeadSize.Entity;
                // The second test lets an assignment go through even when it equals the current
                // value, as long as nothing has been loaded or assigned yet. For example,
                // assigning null to an untouched reference still marks it as assigned, which locks
                // the raw ID setter.
                if (((previousValue != value) || (this._MIQColdLeadSize.HasLoadedOrAssignedValue == false)))
                {
                    this.SendPropertyChanging();
                    if ((previousValue != null))
                    {
                        // The reference is cleared before this entity is removed from the old
                        // parent's set. If that removal sets this property back to null, the
                        // setter sees no change and returns instead of looping.
                        this._MIQColdLeadSize.Entity = null;
                        previousValue.DefaultMIQSpecifications_MIQColdLeadSizeID.Remove(this);
                    }
                    this._MIQColdLeadSize.Entity = value;
                    if ((value != null))
                    {
                        // The new parent's collection is updated first. The key is then copied
                        // straight into the backing field, which skips the raw ID setter that
                        // would throw now that the reference has a value.
                        value.DefaultMIQSpecifications_MIQColdLeadSizeID.Add(this);
                        this._MIQColdLeadSizeID = value.MIQColdLeadSizeID;
                    }
                    else
                    {
                        // A null reference resets the key to 0 without raising MIQColdLeadSizeID
                        // events. Only the MIQColdLeadSize change is announced.
                        this._MIQColdLeadSizeID = default(int);
                    }
                    this.SendPropertyChanged("MIQColdLeadSize");
                }
            }
        }

        /// <summary>
        /// The same two-sided update as MIQColdLeadSize, but for the optional method of protection.
        /// </summary>
        [global::System.Data.Linq.Mapping.AssociationAttribute(Name = "MIQMethodOfProtection_DefaultMIQSpecification", Storage = "_MIQMethodOfProtection", ThisKey = "MIQMethodOfProtectionID", OtherKey = "MIQMethodOfProtectionID", IsForeignKey = true)]
        public MIQMethodOfProtection MIQMethodOfProtection
        {
            get
            {
                return this._MIQMethodOfProtection.Entity;
            }
            set
            {
                MIQMethodOfProtection previousValue = this._MIQMethodOfProtection.Entity;
                if (((previousValue != value) || (this._MIQMethodOfProtection.HasLoadedOrAssignedValue == false)))
                {
                    this.SendPropertyChanging();
                    if ((previousValue != null))
                    {
                        this._MIQMethodOfProtection.Entity = null;
                        // The old MIQMethodOfProtection gives up this entity only after the
                        // reference has been cleared, which stops the two sides from calling each
                        // other again.
                        previousValue.DefaultMIQSpecifications_MIQMethodOfProtectionID.Remove(this);
                    }
                    this._MIQMethodOfProtection.Entity = value;
                    if ((value != null))
                    {
                        value.DefaultMIQSpecifications_MIQMethodOfProtectionID.Add(this);
                        this._MIQMethodOfProtectionID = value.MIQMethodOfProtectionID;
                    }
                    else
                    {
                        // Clearing the reference sets the nullable key to null rather than 0, so
                        // the row is saved with no method of protection.
                        this._MIQMethodOfProtectionID = default(System.Nullable<int>);
                    }
                    this.SendPropertyChanged("MIQMethodOfProtection");
                }
            }
        }

        /// <summary>
        /// The same two-sided update for the required MIQQuickDisconnect reference.
        /// </summary>
        [global::System.Data.Linq.Mapping.AssociationAttribute(Name = "MIQQuickDisconnect_DefaultMIQSpecification", Storage = "_MIQQuickDisconnect", ThisKey = "MIQQuickDisconnectID", OtherKey = "MIQQuickDisconnectID", IsForeignKey = true)]
        public MIQQuickDisconnect MIQQuickDisconnect
        {
            get
            {
                return this._MIQQuickDisconnect.Entity;
            }
            set
            {
                MIQQuickDisconnect previousValue = this._MIQQuickDisconnect.Entity;
                if (((previousValue != value) || (this._MIQQuickDisconnect.HasLoadedOrAssignedValue == false)))
                {
                    this.SendPropertyChanging();
                    if ((previousValue != null))
                    {
                        this._MIQQuickDisconnect.Entity = null;
                        previousValue.DefaultMIQSpecifications_MIQQuickDisconnectID.Remove(this);
                    }
                    this._MIQQuickDisconnect.Entity = value;
                    if ((value != null))
                    {
                        // Adds this entity to the new MIQQuickDisconnect's set, then copies its
                        // key into the field directly, since the guarded ID setter would throw at
                        // this point.
                        value.DefaultMIQSpecifications_MIQQuickDisconnectID.Add(this);
                        this._MIQQuickDisconnectID = value.MIQQuickDisconnectID;
                    }
                    else
                    {
                        // A null reference resets the required key to 0. The row will then not
                        // point at any real MIQQuickDisconnect unless one is assigned before
                        // submit.
                        this._MIQQuickDisconnectID = default(int);
                    }
                    this.SendPropertyChanged("MIQQuickDisconnect");
                }
            }
        }
    }

    /// <summary>
    /// Maps the DesignErrorSuggestedSolution table. The stored text is used as a resource key, and
    /// each row has a set of entry rows linked to it.
    /// </summary>
    [global::System.Data.Linq.Mapping.TableAttribute(Name = "DesignErrorSuggestedSolution")]
    public class DesignErrorSuggestedSolution : System.ComponentModel.INotifyPropertyChanging, System.ComponentModel.INotifyPropertyChanged, ICompuTraceEntity
    {

        private static System.ComponentModel.PropertyChangingEventArgs emptyChangingEventArgs = new System.ComponentModel.PropertyChangingEventArgs(string.Empty);

        private int _DesignErrorSuggestedSolutionID;

        private string _DesignErrorSuggestedSolutionText;

        /// <summary>
        /// The child entries for this solution. Add and Remove keep each entry's
        /// DesignErrorSuggestedSolution reference in line through the callbacks.
        /// </summary>
        private System.Data.Linq.EntitySet<DesignErrorSuggestedSolutionEntry> _DesignErrorSuggestedSolutionEntries_DesignErrorSuggestedSolutionID;

        public enum PropertyMembers
        {
            DesignErrorSuggestedSolutionID = 0,
            DesignErrorSuggestedSolutionText = 1, 
        }

        public bool PropertyChangeEventsEnabled { get; set; }

        public event System.ComponentModel.PropertyChangingEventHandler PropertyChanging;

        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;

        public virtual void SendPropertyChanging()
        {
            if ((PropertyChanging != null && PropertyChangeEventsEnabled))
            {
                this.PropertyChanging(this, emptyChangingEventArgs);
            }
        }

        public virtual void SendPropertyChanged(string propertyName)
        {
            if ((PropertyChanged != null && PropertyChangeEventsEnabled))
            {
                this.PropertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }

        public DesignErrorSuggestedSolution()
        {
            this.PropertyChangeEventsEnabled = true;
            this._DesignErrorSuggestedSolutionEntries_DesignErrorSuggestedSolutionID = new System.Data.Linq.EntitySet<DesignErrorSuggestedSolutionEntry>(attach_DesignErrorSuggestedSolutionEntries_DesignErrorSuggestedSolutionID, detach_DesignErrorSuggestedSolutionEntries_DesignErrorSuggestedSolutionID);
        }

        /// <summary>
        /// An int primary key excluded from update checks. Nothing here generates it, so the caller
        /// assigns it.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_DesignErrorSuggestedSolutionID", DbType = "Int NOT NULL", IsPrimaryKey = true, UpdateCheck = System.Data.Linq.Mapping.UpdateCheck.Never)]
        public int DesignErrorSuggestedSolutionID
        {
            get
            {
                return this._DesignErrorSuggestedSolutionID;
            }
            set
            {
                if ((this._DesignErrorSuggestedSolutionID != value))
                {
                    this.SendPropertyChanging();
                    this._DesignErrorSuggestedSolutionID = value;
                    this.SendPropertyChanged("DesignErrorSuggestedSolutionID");
                }
            }
        }

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_DesignErrorSuggestedSolutionText", DbType = "NChar(500) NOT NULL", CanBeNull = false)]
        public string DesignErrorSuggestedSolutionText
        {
            get
            {
                // Null is returned as it is, because ResourceManager.GetString throws
                // ArgumentNullException when given a null name.
                if (this._DesignErrorSuggestedSolutionText == null)
                {
                    return this._DesignErrorSuggestedSolutionText;
                }
                // The stored text is treated as a resource name in ExternalMessages. If the
                // resource exists, the localized string for the current UI culture comes back;
                // otherwise GetString returns null and the raw stored text is returned instead.
                return ExternalMessages.ResourceManager.GetString(this._DesignErrorSuggestedSolutionText) ?? this._DesignErrorSuggestedSolutionText;
            }
            set
            {
                // The setter compares against and writes the raw stored key, not the localized
                // text the getter returns.
                if ((this._DesignErrorSuggestedSolutionText != value))
                {
                    this.SendPropertyChanging();
                    this._DesignErrorSuggestedSolutionText = value;
                    this.SendPropertyChanged("DesignErrorSuggestedSolutionText");
                }
            }
        }

        /// <summary>
        /// One-to-many link to the DesignErrorSuggestedSolutionEntry rows that carry this
        /// solution's ID.
        /// </summary>
        [global::System.Data.Linq.Mapping.AssociationAttribute(Name = "DesignErrorSuggestedSolution_DesignErrorSuggestedSolutionEntry", Storage = "_DesignErrorSuggestedSolutionEntries_DesignErrorSuggestedSolutionID", ThisKey = "DesignErrorSuggestedSolutionID", OtherKey = "DesignErrorSuggestedSolutionID")]
        public System.Data.Linq.EntitySet<DesignErrorSuggestedSolutionEntry> DesignErrorSuggestedSolutionEntries_DesignErrorSuggestedSolutionID
        {
            get
            {
                return this._DesignErrorSuggestedSolutionEntries_DesignErrorSuggestedSolutionID;
            }
            set
            {
                this._DesignErrorSuggestedSolutionEntries_DesignErrorSuggestedSolutionID.Assign(value);
            }
        }

        /// <summary>
        /// Runs when an entry is added to the set. It raises PropertyChanging on this solution and
        /// then points the entry's reference here.
        /// </summary>
        private void attach_DesignErrorSuggestedSolutionEntries_DesignErrorSuggestedSolutionID(DesignErrorSuggestedSolutionEntry entity)
        {
            this.SendPropertyChanging();
            entity.DesignErrorSuggestedSolution = this;
        }

        /// <summary>
        /// Runs when an entry is removed from the set. It clears the entry's
        /// DesignErrorSuggestedSolution reference.
        /// </summary>
        private void detach_DesignErrorSuggestedSolutionEntries_DesignErrorSuggestedSolutionID(DesignErrorSuggestedSolutionEntry entity)
        {
            this.SendPropertyChanging();
            entity.DesignErrorSuggestedSolution = null;
        }
    }
}
