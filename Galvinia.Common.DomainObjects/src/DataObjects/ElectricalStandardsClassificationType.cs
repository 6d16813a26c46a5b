/*
 * Represents one electrical standards classification type row as a domain object that raises
 * change notifications. It is built from ElectricalStandardsClassificationTypeModel by
 * CreateFromModel or the model constructor. Construction copies the key, name and label text
 * straight into fields, so no notifications fire. Later writes through the public setters call
 * SendPropertyChanging before and SendPropertyChanged after storing a value that differs. Name and
 * label text are kept as raw strings and looked up in ExternalMessages on every read. The integer
 * key also drives EnumValue, IsDivisions and the IKeyEntity ID.
 */
using Galvinia.Common.DomainObjects.DataModels.Reference;

namespace Galvinia.Common.DomainObjects.DataObjects
{
    public class ElectricalStandardsClassificationType : DataObjectsPropertyEvents<ElectricalStandardsClassificationType>, Galvinia.Common.DomainObjects.Interfaces.IKeyEntity<int>
    {
        #region Public - Create helper
        public ElectricalStandardsClassificationType()
        {
        }

        /// <summary>
        /// Convert a model into a Domain Object <see cref="ElectricalStandardsClassificationType"/>.
        /// </summary>
        /// <param name="other">A model <see cref="ElectricalStandardsClassificationType"/>.</param>
        /// <returns>A Domain Object representation of this <paramref name="other"/> model or <see langword="null"/> if the model is <see langword="null"/>.</returns>
        public static ElectricalStandardsClassificationType CreateFromModel(ElectricalStandardsClassificationTypeModel other)
        {
            // A null model yields null instead of reaching the constructor, which would throw
            // NullReferenceException on its first read of other.
            if (other != null)
            {
                return new ElectricalStandardsClassificationType(other);
            }

            return null;
        }

        /// <summary>
        /// Convert a model into a Domain Object <see cref="ElectricalStandardsClassificationType"/>.
        /// </summary>
        /// <param name="other">A model <see cref="ElectricalStandardsClassificationType"/>.</param>
        public ElectricalStandardsClassificationType(ElectricalStandardsClassificationTypeModel other)
        {
            // Writes the backing fields directly rather than through the properties, so neither
            // SendPropertyChanging nor SendPropertyChanged runs while the model is copied. The
            // agency reference stays null.
            _ClassificationTypeLabelText = other.ClassificationTypeLabelText;
            _ClassificationTypeName = other.ClassificationTypeName;
            _ElectricalStandardsClassificationTypeID = other.ElectricalStandardsClassificationTypeID;
        }
        #endregion

        #region Internal - Set fields methods
        /// <summary>
        /// Sets the entity on the child class storage
        /// </summary>
        /// <param name="electricalStandardsAgency"><see cref="Galvinia.Common.DomainObjects.DataObjects.ElectricalStandardsAgency"/></param>
        internal void SetElectricalStandardsAgency(Galvinia.Common.DomainObjects.DataObjects.ElectricalStandardsAgency electricalStandardsAgency)
        {
                // Stores the agency reference with no equality test and no change notifications,
                // the same as the public ElectricalStandardsAgencies_ClassificationTypeID setter.
                this._ElectricalStandardsAgencies_ClassificationTypeID = electricalStandardsAgency;
        }
        #endregion

        #region Assign Properties
        public int ElectricalStandardsClassificationTypeID
        {
            get
            {
                return this._ElectricalStandardsClassificationTypeID;
            }

            set
            {
                // Only a different value triggers the changing/changed pair, so assigning the
                // current ID again raises nothing. SendPropertyChanging runs before the field is
                // written and SendPropertyChanged after, with the property name passed as text.
                if (this._ElectricalStandardsClassificationTypeID != value)
                {
                    bool events = this.PropertyChangeEventsEnabled;
                    this.SendPropertyChanging();
                    this._ElectricalStandardsClassificationTypeID = value;
                    this.SendPropertyChanged("ElectricalStandardsClassificationTypeID");
                    if (events) { }
                }
            }
        }

        public string ClassificationTypeName
        {
            get
            {
                // The stored text is used as a key into ExternalMessages, and a null field returns
                // null without any lookup. For example, a stored key "Foo" with a resource entry
                // reads back as that entry's text. A key with no entry makes GetString return
                // null, so "Foo" itself comes back.
                return this._ClassificationTypeName == null ? null : Galvinia.Common.Resources.ExternalMessages.ResourceManager.GetString(this._ClassificationTypeName) ?? this._ClassificationTypeName;
            }

            set
            {
                // Compares against the raw field, not the resolved text the getter returns.
                // Writing back a value read from the getter therefore counts as a change whenever
                // a resource entry replaced the key.
                if (this._ClassificationTypeName != value)
                {
                    bool events = this.PropertyChangeEventsEnabled;
                    this.SendPropertyChanging();
                    this._ClassificationTypeName = value;
                    this.SendPropertyChanged("ClassificationTypeName");
                    if (events) { }
                }
            }
        }

        public string ClassificationTypeLabelText
        {
            get
            {
                // Resolved the same way as ClassificationTypeName: the resource text if GetString
                // finds one, otherwise the stored string.
                return this._ClassificationTypeLabelText == null ? null : Galvinia.Common.Resources.ExternalMessages.ResourceManager.GetString(this._ClassificationTypeLabelText) ?? this._ClassificationTypeLabelText;
            }

            set
            {
                if (this._ClassificationTypeLabelText != value)
                {
                    bool events = this.PropertyChangeEventsEnabled;
                    this.SendPropertyChanging();
                    this._ClassificationTypeLabelText = value;
                    this.SendPropertyChanged("ClassificationTypeLabelText");
                    if (events) { }
                }
            }
        }

        public Galvinia.Common.DomainObjects.DataObjects.ElectricalStandardsAgency ElectricalStandardsAgencies_ClassificationTypeID
        {
            get
            {
                return this._ElectricalStandardsAgencies_ClassificationTypeID;
            }

            set
            {
                this._ElectricalStandardsAgencies_ClassificationTypeID = value;
            }
        }

        /// <summary>
        /// Only signals a pending change on this object and leaves the agency entity untouched; the
        /// detach counterpart below does the same.
        /// </summary>
        private void attach_ElectricalStandardsAgencies_ClassificationTypeID(ElectricalStandardsAgency entity)
        {
            this.SendPropertyChanging();
        }

        private void detach_ElectricalStandardsAgencies_ClassificationTypeID(ElectricalStandardsAgency entity)
        {
            this.SendPropertyChanging();
        }
        #endregion

        #region EnumValue Get Only Properties
        public Galvinia.Common.Base.e_ElectricalStandardsClassificationType EnumValue
        {
            get
            {
                // Converts the integer key through EnumHelper.ToEnum on every read, so EnumValue
                // and IsDivisions follow any later change to
                // ElectricalStandardsClassificationTypeID.
                return System.EnumHelper.ToEnum<Galvinia.Common.Base.e_ElectricalStandardsClassificationType>(this.ElectricalStandardsClassificationTypeID);
            }
        }

        public bool IsDivisions
        {
            get
            {
                return this.EnumValue == Galvinia.Common.Base.e_ElectricalStandardsClassificationType.Divisions;
            }
        }
        #endregion

        #region Field Declarations

        private int _ElectricalStandardsClassificationTypeID;

        private string _ClassificationTypeName;

        private string _ClassificationTypeLabelText;

        private Galvinia.Common.DomainObjects.DataObjects.ElectricalStandardsAgency _ElectricalStandardsAgencies_ClassificationTypeID;

        #endregion
        
        /// <summary>
        /// The enumeration representing all the columns and methods in the database table ElectricalStandardsClassificationType.
        /// </summary>
        public enum PropertyMembers
        {
            /// <summary>
            /// Lists only the three scalar columns; the agency reference has no member.
            /// </summary>
            ElectricalStandardsClassificationTypeID = 0,


            ClassificationTypeName = 1,


            ClassificationTypeLabelText = 2,
        }

		/// <summary>
		/// Satisfies IKeyEntity&lt;int&gt; by forwarding to
		/// ElectricalStandardsClassificationTypeID, so it has no storage of its own.
		/// </summary>
		public int ID { get { return this.ElectricalStandardsClassificationTypeID; } }
    }

}
