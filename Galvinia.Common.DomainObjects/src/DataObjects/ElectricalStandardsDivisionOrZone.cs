/*
 * Holds one division-or-zone row of the electrical standards data as a domain object that raises
 * change notifications. It links to a class, to a division-or-zone set and to two lists of
 * certification compatibilities. The model constructor copies the scalar columns and the two
 * foreign-key IDs but leaves both navigation references null. Callers fill those references
 * through SetElectricalStandardsClass and SetElectricalStandardsDivisionOrZoneSet or through the
 * public setters. AgencyName and ClassName read through the class reference, so it must be
 * assigned first. The foreign-key IDs are written only by the model constructor; assigning the
 * navigation references leaves them unchanged.
 */
using Galvinia.Common.DomainObjects.DataModels.Reference;

namespace Galvinia.Common.DomainObjects.DataObjects
{
    public class ElectricalStandardsDivisionOrZone : DataObjectsPropertyEvents<ElectricalStandardsDivisionOrZone>, Galvinia.Common.DomainObjects.Interfaces.IKeyEntity<int>
    {
        #region Public - Create helper
        public ElectricalStandardsDivisionOrZone()
        {
        }

        /// <summary>
        /// Convert a model into a Domain Object <see cref="ElectricalStandardsDivisionOrZone"/>.
        /// </summary>
        /// <param name="other">A model <see cref="ElectricalStandardsDivisionOrZone"/>.</param>
        /// <returns>A Domain Object representation of this <paramref name="other"/> model or <see langword="null"/> if the model is <see langword="null"/>.</returns>
        public static ElectricalStandardsDivisionOrZone CreateFromModel(ElectricalStandardsDivisionOrZoneModel other)
        {
            // A null model yields null instead of reaching the constructor, which would throw
            // NullReferenceException on its first read of other.
            if (other != null)
            {
                return new ElectricalStandardsDivisionOrZone(other);
            }

            return null;
        }

        /// <summary>
        /// Convert a model into a Domain Object <see cref="ElectricalStandardsDivisionOrZone"/>.
        /// </summary>
        /// <param name="other">A model <see cref="ElectricalStandardsDivisionOrZone"/>.</param>
        public ElectricalStandardsDivisionOrZone(ElectricalStandardsDivisionOrZoneModel other)
        {
            // Uses direct field writes for the scalar columns and the private-set auto-properties
            // for the two foreign keys. None of these paths raise change notifications. The
            // navigation references keep their default of null and the compatibility lists stay
            // empty.
            _DivisionOrZoneName = other.DivisionOrZoneName;
            this.ElectricalStandardsClassID = other.ElectricalStandardsClassID;
            _ElectricalStandardsDivisionOrZoneID = other.ElectricalStandardsDivisionOrZoneID;
            this.ElectricalStandardsDivisionOrZoneSetID = other.ElectricalStandardsDivisionOrZoneSetID;
            _IsDivisionOrZone1 = other.IsDivisionOrZone1;
            _IsDivisionOrZone2 = other.IsDivisionOrZone2;
            _IsMIQHazardous = other.IsMIQHazardous;
        }
        #endregion

        #region Foreign Key Values
        /// <summary>
        /// Only code inside this class can set it, and here only the model constructor does.
        /// Assigning ElectricalStandardsClass leaves this number as it was; for example, ID 3 from
        /// the model stays 3 whatever class object is attached later.
        /// </summary>
        public int ElectricalStandardsClassID { get; private set; }

        public int ElectricalStandardsDivisionOrZoneSetID { get; private set; }
        #endregion

        #region Internal - Set fields methods
        /// <summary>
        /// Sets the entity on the child class storage
        /// </summary>
        /// <param name="electricalStandardsDivisionOrZoneSet"><see cref="Galvinia.Common.DomainObjects.DataObjects.ElectricalStandardsDivisionOrZoneSet"/></param>
        internal void SetElectricalStandardsDivisionOrZoneSet(Galvinia.Common.DomainObjects.DataObjects.ElectricalStandardsDivisionOrZoneSet electricalStandardsDivisionOrZoneSet)
        {
                // Stores the set reference directly, skipping the equality test and the change
                // notifications of the public ElectricalStandardsDivisionOrZoneSet setter.
                this._ElectricalStandardsDivisionOrZoneSet = electricalStandardsDivisionOrZoneSet;
        }
        /// <summary>
        /// Sets the entity on the child class storage
        /// </summary>
        /// <param name="electricalStandardsClass"><see cref="Galvinia.Common.DomainObjects.DataObjects.ElectricalStandardsClass"/></param>
        internal void SetElectricalStandardsClass(Galvinia.Common.DomainObjects.DataObjects.ElectricalStandardsClass electricalStandardsClass)
        {
                // Stores the class reference directly, with no notifications and no update to
                // ElectricalStandardsClassID.
                this._ElectricalStandardsClass = electricalStandardsClass;
        }
        #endregion

        #region Assign Properties
        public int ElectricalStandardsDivisionOrZoneID
        {
            get
            {
                return this._ElectricalStandardsDivisionOrZoneID;
            }

            set
            {
                // Only a different value triggers the changing/changed pair, with
                // SendPropertyChanging before the write and SendPropertyChanged after, so
                // assigning the current ID again raises nothing.
                if (this._ElectricalStandardsDivisionOrZoneID != value)
                {
                    bool events = this.PropertyChangeEventsEnabled;
                    this.SendPropertyChanging();
                    this._ElectricalStandardsDivisionOrZoneID = value;
                    this.SendPropertyChanged("ElectricalStandardsDivisionOrZoneID");
                    if (events) { }
                }
            }
        }

        public string DivisionOrZoneName
        {
            get
            {
                // The stored text is used as a key into ExternalMessages; when GetString returns
                // null the raw text is returned, and a null field returns null without a lookup.
                return this._DivisionOrZoneName == null ? null : Galvinia.Common.Resources.ExternalMessages.ResourceManager.GetString(this._DivisionOrZoneName) ?? this._DivisionOrZoneName;
            }

            set
            {
                // Compares against the raw field rather than the resolved text. Writing back a
                // value read from the getter is therefore a change whenever a resource entry
                // replaced the key.
                if (this._DivisionOrZoneName != value)
                {
                    bool events = this.PropertyChangeEventsEnabled;
                    this.SendPropertyChanging();
                    this._DivisionOrZoneName = value;
                    this.SendPropertyChanged("DivisionOrZoneName");
                    if (events) { }
                }
            }
        }

        public bool IsMIQHazardous
        {
            get
            {
                return this._IsMIQHazardous;
            }

            set
            {
                // The boolean flags follow the same change-only pattern, so setting the current
                // value raises no notifications.
                if (this._IsMIQHazardous != value)
                {
                    bool events = this.PropertyChangeEventsEnabled;
                    this.SendPropertyChanging();
                    this._IsMIQHazardous = value;
                    this.SendPropertyChanged("IsMIQHazardous");
                    if (events) { }
                }
            }
        }

        public bool IsDivisionOrZone1
        {
            get
            {
                return this._IsDivisionOrZone1;
            }

            set
            {
                if (this._IsDivisionOrZone1 != value)
                {
                    bool events = this.PropertyChangeEventsEnabled;
                    this.SendPropertyChanging();
                    this._IsDivisionOrZone1 = value;
                    this.SendPropertyChanged("IsDivisionOrZone1");
                    if (events) { }
                }
            }
        }

        public bool IsDivisionOrZone2
        {
            get
            {
                return this._IsDivisionOrZone2;
            }

            set
            {
                if (this._IsDivisionOrZone2 != value)
                {
                    bool events = this.PropertyChangeEventsEnabled;
                    this.SendPropertyChanging();
                    this._IsDivisionOrZone2 = value;
                    this.SendPropertyChanged("IsDivisionOrZone2");
                    if (events) { }
                }
            }
        }

        /// <summary>
        /// The list starts empty. The setter replaces it with no notification and no null check, so
        /// assigning null makes the getter return null.
        /// </summary>
        public System.Collections.Generic.List<CableFamilyCertificationCompatibility> CableFamilyCertificationCompatibilities
        {
            get
            {
                return this._CableFamilyCertificationCompatibilities;
            }

            set
            {
                this._CableFamilyCertificationCompatibilities = value;
            }
        }

        public System.Collections.Generic.List<CatalogPartCertificationCompatibility> CatalogPartCertificationCompatibilities
        {
            get
            {
                return this._CatalogPartCertificationCompatibilities;
            }

            set
            {
                this._CatalogPartCertificationCompatibilities = value;
            }
        }

        /// <summary>
        /// Signals a pending change on this object only and leaves the compatibility entity
        /// untouched. The set's attach methods, by contrast, assign the back-reference on the
        /// entity.
        /// </summary>
        private void attach_CatalogPartCertificationCompatibilities_ElectricalStandardsDivisionOrZoneID(CatalogPartCertificationCompatibility entity)
        {
            this.SendPropertyChanging();
        }

        private void detach_CatalogPartCertificationCompatibilities_ElectricalStandardsDivisionOrZoneID(CatalogPartCertificationCompatibility entity)
        {
            this.SendPropertyChanging();
        }

        public Galvinia.Common.DomainObjects.DataObjects.ElectricalStandardsClass ElectricalStandardsClass
        {
            get
            {
                return this._ElectricalStandardsClass;
            }

            set
            {
                // Notifications fire only when the stored reference differs from the new value.
                // ElectricalStandardsClassID is not touched.
                if (this._ElectricalStandardsClass != value)
                {
                    bool events = this.PropertyChangeEventsEnabled;
                    this.SendPropertyChanging();
                    this._ElectricalStandardsClass = value;
                    this.SendPropertyChanged("ElectricalStandardsClass");
                    if (events) { }
                }
            }
        }

        public Galvinia.Common.DomainObjects.DataObjects.ElectricalStandardsDivisionOrZoneSet ElectricalStandardsDivisionOrZoneSet
        {
            get
            {
                return this._ElectricalStandardsDivisionOrZoneSet;
            }

            set
            {
                // The set's attach and detach methods call this setter with the set itself or with
                // null, so the notifications fire only when the stored set actually changes.
                if (this._ElectricalStandardsDivisionOrZoneSet != value)
                {
                    bool events = this.PropertyChangeEventsEnabled;
                    this.SendPropertyChanging();
                    this._ElectricalStandardsDivisionOrZoneSet = value;
                    this.SendPropertyChanged("ElectricalStandardsDivisionOrZoneSet");
                    if (events) { }
                }
            }
        }
        #endregion

        #region Retrieve Only Properties
        public string AgencyName
        {
            get
            {
                // Reads through the class reference, so it throws NullReferenceException when that
                // reference is still null, as it is after the model constructor alone.
                return this.ElectricalStandardsClass.AgencyName;
            }
        }

        public string ClassName
        {
            get
            {
                // Needs the class reference assigned for the same reason as AgencyName.
                return this.ElectricalStandardsClass.ClassName;
            }
        }
        #endregion
        
        #region Field Declarations

        private int _ElectricalStandardsDivisionOrZoneID;

        private string _DivisionOrZoneName;

        private bool _IsMIQHazardous;

        private bool _IsDivisionOrZone1;

        private bool _IsDivisionOrZone2;

        /// <summary>
        /// Initialised for each instance, so entries can be added without first creating the list.
        /// </summary>
        private System.Collections.Generic.List<CableFamilyCertificationCompatibility> _CableFamilyCertificationCompatibilities = new System.Collections.Generic.List<CableFamilyCertificationCompatibility>();

        private System.Collections.Generic.List<CatalogPartCertificationCompatibility> _CatalogPartCertificationCompatibilities = new System.Collections.Generic.List<CatalogPartCertificationCompatibility>();

        private Galvinia.Common.DomainObjects.DataObjects.ElectricalStandardsClass _ElectricalStandardsClass;

        private Galvinia.Common.DomainObjects.DataObjects.ElectricalStandardsDivisionOrZoneSet _ElectricalStandardsDivisionOrZoneSet;

        #endregion
        
        /// <summary>
        /// The enumeration representing all the columns and methods in the database table ElectricalStandardsDivisionOrZone.
        /// </summary>
        public enum PropertyMembers
        {
            /// <summary>
            /// Covers the seven columns plus the two navigation references, but not the
            /// compatibility lists.
            /// </summary>
            ElectricalStandardsDivisionOrZoneID = 0,


            ElectricalStandardsClassID = 1,


            DivisionOrZoneName = 2,


            IsMIQHazardous = 3,


            IsDivisionOrZone1 = 4,


            IsDivisionOrZone2 = 5,


            ElectricalStandardsDivisionOrZoneSetID = 6,


            ElectricalStandardsClass = 7,


            ElectricalStandardsDivisionOrZoneSet = 8,
        }

		/// <summary>
		/// Satisfies IKeyEntity&lt;int&gt; by forwarding to ElectricalStandardsDivisionOrZoneID.
		/// </summary>
		public int ID { get { return this.ElectricalStandardsDivisionOrZoneID; } }
    }
}
