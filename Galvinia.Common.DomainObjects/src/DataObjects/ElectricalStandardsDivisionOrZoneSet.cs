/*
 * Models one division-or-zone set row as a domain object that raises change notifications. It
 * holds an integer key and a name, plus single references to a Compatibility and to an
 * ElectricalStandardsDivisionOrZone. The model constructor copies only the key and the name into
 * fields, leaving both references null. The private attach and detach methods update the
 * division-or-zone side by assigning this set to, or clearing it from, the entity's
 * ElectricalStandardsDivisionOrZoneSet property. EnumValue maps the key through EnumHelper.ToEnum.
 */
using Galvinia.Common.DomainObjects.DataModels.Reference;

namespace Galvinia.Common.DomainObjects.DataObjects
{
    public class ElectricalStandardsDivisionOrZoneSet : DataObjectsPropertyEvents<ElectricalStandardsDivisionOrZoneSet>, Galvinia.Common.DomainObjects.Interfaces.IKeyEntity<int>
    {
        #region Public - Create helper
        public ElectricalStandardsDivisionOrZoneSet()
        {
        }

        /// <summary>
        /// Convert a model into a Domain Object <see cref="ElectricalStandardsDivisionOrZoneSet"/>.
        /// </summary>
        /// <param name="other">A model <see cref="ElectricalStandardsDivisionOrZoneSet"/>.</param>
        /// <returns>A Domain Object representation of this <paramref name="other"/> model or <see langword="null"/> if the model is <see langword="null"/>.</returns>
        public static ElectricalStandardsDivisionOrZoneSet CreateFromModel(ElectricalStandardsDivisionOrZoneSetModel other)
        {
            // A null model yields null instead of reaching the constructor, which would throw
            // NullReferenceException on its first read of other.
            if (other != null)
            {
                return new ElectricalStandardsDivisionOrZoneSet(other);
            }

            return null;
        }

        /// <summary>
        /// Convert a model into a Domain Object <see cref="ElectricalStandardsDivisionOrZoneSet"/>.
        /// </summary>
        /// <param name="other">A model <see cref="ElectricalStandardsDivisionOrZoneSet"/>.</param>
        public ElectricalStandardsDivisionOrZoneSet(ElectricalStandardsDivisionOrZoneSetModel other)
        {
            // Writes fields directly, so no change notifications run during construction.
            _DivisionOrZoneSetName = other.DivisionOrZoneSetName;
            _ElectricalStandardsDivisionOrZoneSetID = other.ElectricalStandardsDivisionOrZoneSetID;
        }
        #endregion

        #region Assign Properties
        public int ElectricalStandardsDivisionOrZoneSetID
        {
            get
            {
                return this._ElectricalStandardsDivisionOrZoneSetID;
            }

            set
            {
                // Only a different value triggers SendPropertyChanging before the write and
                // SendPropertyChanged after.
                if (this._ElectricalStandardsDivisionOrZoneSetID != value)
                {
                    bool events = this.PropertyChangeEventsEnabled;
                    this.SendPropertyChanging();
                    this._ElectricalStandardsDivisionOrZoneSetID = value;
                    this.SendPropertyChanged("ElectricalStandardsDivisionOrZoneSetID");
                    if (events) { }
                }
            }
        }

        public string DivisionOrZoneSetName
        {
            get
            {
                // Returned as stored, without the ExternalMessages lookup that the name properties
                // of the sibling classes apply.
                return this._DivisionOrZoneSetName;
            }

            set
            {
                // Because the getter returns the raw field, reading the name and writing the same
                // text back never raises notifications.
                if (this._DivisionOrZoneSetName != value)
                {
                    bool events = this.PropertyChangeEventsEnabled;
                    this.SendPropertyChanging();
                    this._DivisionOrZoneSetName = value;
                    this.SendPropertyChanged("DivisionOrZoneSetName");
                    if (events) { }
                }
            }
        }

        public Galvinia.Common.DomainObjects.DataObjects.Compatibility Compatibilities_ElectricalStandardsDivisionOrZoneSetID
        {
            get
            {
                return this._Compatibilities_ElectricalStandardsDivisionOrZoneSetID;
            }

            set
            {
                // Plain assignment with no equality test and no notifications; the
                // ElectricalStandardsDivisionOrZones reference setter below behaves the same way.
                this._Compatibilities_ElectricalStandardsDivisionOrZoneSetID = value;
            }
        }

        public Galvinia.Common.DomainObjects.DataObjects.ElectricalStandardsDivisionOrZone ElectricalStandardsDivisionOrZones_ElectricalStandardsDivisionOrZoneSetID
        {
            get
            {
                return this._ElectricalStandardsDivisionOrZones_ElectricalStandardsDivisionOrZoneSetID;
            }

            set
            {
                this._ElectricalStandardsDivisionOrZones_ElectricalStandardsDivisionOrZoneSetID = value;
            }
        }

        /// <summary>
        /// Raises this set's changing notification first. It then assigns itself through the
        /// entity's public setter, which fires the entity's own notifications only when the entity
        /// held a different set.
        /// </summary>
        private void attach_ElectricalStandardsDivisionOrZones_ElectricalStandardsDivisionOrZoneSetID(ElectricalStandardsDivisionOrZone entity)
        {
            this.SendPropertyChanging();
            entity.ElectricalStandardsDivisionOrZoneSet = this;
        }

        /// <summary>
        /// Clearing to null also runs the entity's setter, so an entity that already held null
        /// raises nothing on its side. Neither method writes this set's own single-entity reference
        /// field.
        /// </summary>
        private void detach_ElectricalStandardsDivisionOrZones_ElectricalStandardsDivisionOrZoneSetID(ElectricalStandardsDivisionOrZone entity)
        {
            this.SendPropertyChanging();
            entity.ElectricalStandardsDivisionOrZoneSet = null;
        }
        #endregion

        #region EnumValue Get Only Properties
        public Galvinia.Common.Base.e_ElectricalStandardsDivisionOrZoneSet EnumValue
        {
            get
            {
                // Converts the key through EnumHelper.ToEnum on every read, so it follows later
                // changes to ElectricalStandardsDivisionOrZoneSetID.
                return System.EnumHelper.ToEnum<Galvinia.Common.Base.e_ElectricalStandardsDivisionOrZoneSet>(this.ElectricalStandardsDivisionOrZoneSetID);
            }
        }
        #endregion

        #region Field Declarations

        private int _ElectricalStandardsDivisionOrZoneSetID;

        private string _DivisionOrZoneSetName;

        private Galvinia.Common.DomainObjects.DataObjects.Compatibility _Compatibilities_ElectricalStandardsDivisionOrZoneSetID;

        private Galvinia.Common.DomainObjects.DataObjects.ElectricalStandardsDivisionOrZone _ElectricalStandardsDivisionOrZones_ElectricalStandardsDivisionOrZoneSetID;

        #endregion
        
        /// <summary>
        /// The enumeration representing all the columns and methods in the database table ElectricalStandardsDivisionOrZoneSet.
        /// </summary>
        public enum PropertyMembers
        {
            /// <summary>
            /// Lists the two columns; the two references have no member.
            /// </summary>
            ElectricalStandardsDivisionOrZoneSetID = 0,


            DivisionOrZoneSetName = 1,
        }
		/// <summary>
		/// Satisfies IKeyEntity&lt;int&gt; by forwarding to ElectricalStandardsDivisionOrZoneSetID.
		/// </summary>
		public int ID { get { return this.ElectricalStandardsDivisionOrZoneSetID; } }
    }
}
