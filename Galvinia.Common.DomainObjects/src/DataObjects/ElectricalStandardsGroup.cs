/*
 * Represents one electrical standards group row as a domain object that raises change
 * notifications. It is tied to an ElectricalStandardsClass and holds lists of cable-family and
 * catalog-part certification compatibilities, external load circuits and circuits. The model
 * constructor copies the key, the class foreign key and the group name. The class reference starts
 * null and is filled by SetElectricalStandardsClass or the public setter. Attach and detach
 * methods for circuits and external load circuits set or clear each entity's
 * ElectricalStandardsGroup back-reference. AgencyName and ClassName read through the class
 * reference.
 */
using System.Collections.Generic;
using Galvinia.Common.DomainObjects.DataModels.Reference;

namespace Galvinia.Common.DomainObjects.DataObjects
{
    public class ElectricalStandardsGroup : DataObjectsPropertyEvents<ElectricalStandardsGroup>, Galvinia.Common.DomainObjects.Interfaces.IKeyEntity<int>
    {
        #region Public - Create helper
        public ElectricalStandardsGroup()
        {
        }

        /// <summary>
        /// Convert a model into a Domain Object <see cref="ElectricalStandardsGroup"/>.
        /// </summary>
        /// <param name="other">A model <see cref="ElectricalStandardsGroup"/>.</param>
        /// <returns>A Domain Object representation of this <paramref name="other"/> model or <see langword="null"/> if the model is <see langword="null"/>.</returns>
        public static ElectricalStandardsGroup CreateFromModel(ElectricalStandardsGroupModel other)
        {
            // A null model yields null instead of reaching the constructor, which would throw
            // NullReferenceException on its first read of other.
            if (other != null)
            {
                return new ElectricalStandardsGroup(other);
            }

            return null;
        }

        /// <summary>
        /// Convert a model into a Domain Object <see cref="ElectricalStandardsGroup"/>.
        /// </summary>
        /// <param name="other">A model <see cref="ElectricalStandardsGroup"/>.</param>
        public ElectricalStandardsGroup(ElectricalStandardsGroupModel other)
        {
            // The foreign key goes through its private setter and the other values go into fields.
            // None of these raise notifications, and the class reference stays null.
            this.ElectricalStandardsClassID = other.ElectricalStandardsClassID;
            _ElectricalStandardsGroupID = other.ElectricalStandardsGroupID;
            _GroupName = other.GroupName;
        }
        #endregion

        #region Foreign Key Values
        /// <summary>
        /// Only the model constructor sets this here. Assigning ElectricalStandardsClass through
        /// either path leaves the number as it was.
        /// </summary>
        public int ElectricalStandardsClassID { get; private set; }
        #endregion

        #region Internal - Set fields methods
        /// <summary>
        /// Sets the entity on the child class storage
        /// </summary>
        /// <param name="electricalStandardsClass"><see cref="Galvinia.Common.DomainObjects.DataObjects.ElectricalStandardsClass"/></param>
        internal void SetElectricalStandardsClass(Galvinia.Common.DomainObjects.DataObjects.ElectricalStandardsClass electricalStandardsClass)
        {
                // Stores the class reference directly, skipping the equality test, the clearing
                // step and the notifications of the public setter.
                this._ElectricalStandardsClass = electricalStandardsClass;
        }
        #endregion

        #region Assign Properties
        public int ElectricalStandardsGroupID
        {
            get
            {
                return this._ElectricalStandardsGroupID;
            }

            set
            {
                // Only a different value triggers SendPropertyChanging before the write and
                // SendPropertyChanged after, so assigning the current ID raises nothing.
                if (this._ElectricalStandardsGroupID != value)
                {
                    bool events = this.PropertyChangeEventsEnabled;
                    this.SendPropertyChanging();
                    this._ElectricalStandardsGroupID = value;
                    this.SendPropertyChanged("ElectricalStandardsGroupID");
                    if (events) { }
                }
            }
        }

        public string GroupName
        {
            get
            {
                // The stored text is used as a key into ExternalMessages; when GetString returns
                // null the raw text is returned, and a null field returns null without a lookup.
                return this._GroupName == null ? null : Galvinia.Common.Resources.ExternalMessages.ResourceManager.GetString(this._GroupName) ?? this._GroupName;
            }

            set
            {
                // Compares the raw field, not the resolved text. Assigning the text just read from
                // the getter counts as a change whenever a resource entry replaced the key.
                if (this._GroupName != value)
                {
                    bool events = this.PropertyChangeEventsEnabled;
                    this.SendPropertyChanging();
                    this._GroupName = value;
                    this.SendPropertyChanged("GroupName");
                    if (events) { }
                }
            }
        }

        public System.Collections.Generic.List<CableFamilyCertificationCompatibility> CableFamilyCertificationCompatibilities
        {
            get
            {
                return this._CableFamilyCertificationCompatibilities;
            }

            // Replaces the whole list with no notification and no null check; the other list
            // setters here behave the same.
            set
            {
                this._CableFamilyCertificationCompatibilities = value;
            }
        }

        public System.Collections.Generic.List<CatalogPartCertificationCompatibility> CatalogPartCertificationCompatibilities_ElectricalStandardsGroupID
        {
            get
            {
                return this._CatalogPartCertificationCompatibilities_ElectricalStandardsGroupID;
            }

            set
            {
                this._CatalogPartCertificationCompatibilities_ElectricalStandardsGroupID = value;
            }
        }

        public System.Collections.Generic.List<ExternalLoadCircuit> ExternalLoadCircuits_ElectricalStandardsGroupID
        {
            get
            {
                return this._ExternalLoadCircuits_ElectricalStandardsGroupID;
            }

            set
            {
                this._ExternalLoadCircuits_ElectricalStandardsGroupID = value;
            }
        }

        /// <summary>
        /// Signals a pending change on the group, then points the external load circuit's
        /// ElectricalStandardsGroup at this group. The list itself is not modified here.
        /// </summary>
        private void attach_ExternalLoadCircuits_ElectricalStandardsGroupID(ExternalLoadCircuit entity)
        {
            this.SendPropertyChanging();
            entity.ElectricalStandardsGroup = this;
        }

        /// <summary>
        /// Clears the back-reference after the changing notification, leaving the list unchanged.
        /// </summary>
        private void detach_ExternalLoadCircuits_ElectricalStandardsGroupID(ExternalLoadCircuit entity)
        {
            this.SendPropertyChanging();
            entity.ElectricalStandardsGroup = null;
        }

        public System.Collections.Generic.List<Circuit> Circuits_ElectricalStandardsGroupID
        {
            get
            {
                return this._Circuits_ElectricalStandardsGroupID;
            }

            set
            {
                this._Circuits_ElectricalStandardsGroupID = value;
            }
        }

        /// <summary>
        /// Same pattern for Circuit: a changing notification on the group, then the circuit's
        /// ElectricalStandardsGroup is set to this group; the list is not touched.
        /// </summary>
        private void attach_Circuits_ElectricalStandardsGroupID(Circuit entity)
        {
            this.SendPropertyChanging();
            entity.ElectricalStandardsGroup = this;
        }

        private void detach_Circuits_ElectricalStandardsGroupID(Circuit entity)
        {
            this.SendPropertyChanging();
            entity.ElectricalStandardsGroup = null;
        }

        public Galvinia.Common.DomainObjects.DataObjects.ElectricalStandardsClass ElectricalStandardsClass
        {
            get
            {
                return this._ElectricalStandardsClass;
            }

            set
            {
                // Captures the old reference before SendPropertyChanging runs, so the change test
                // and the clearing step both use the value held on entry.
                Galvinia.Common.DomainObjects.DataObjects.ElectricalStandardsClass previousValue = this._ElectricalStandardsClass;
                if (previousValue != value)
                {
                    bool events = this.PropertyChangeEventsEnabled;
                    this.SendPropertyChanging();
                    // When an old class was held, the field is cleared and then overwritten with
                    // value at once, so in either branch it ends up holding value.
                    // ElectricalStandardsClassID keeps its earlier number.
                    if (previousValue != null)
                    {
                        this._ElectricalStandardsClass = null;
                    }

                    this._ElectricalStandardsClass = value;
                    this.SendPropertyChanged("ElectricalStandardsClass");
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
                // Throws NullReferenceException while the class reference is null, as it is
                // straight after the model constructor.
                return this.ElectricalStandardsClass.AgencyName;
            }
        }

        public string ClassName
        {
            get
            {
                return this.ElectricalStandardsClass.ClassName;
            }
        }
        #endregion
        
        #region Field Declarations

        private int _ElectricalStandardsGroupID;

        private string _GroupName;

        /// <summary>
        /// Each list is created empty per instance, so callers can add to it without a null check
        /// unless a setter later assigned null.
        /// </summary>
        private System.Collections.Generic.List<CableFamilyCertificationCompatibility> _CableFamilyCertificationCompatibilities = new System.Collections.Generic.List<CableFamilyCertificationCompatibility>();

        private System.Collections.Generic.List<CatalogPartCertificationCompatibility> _CatalogPartCertificationCompatibilities_ElectricalStandardsGroupID = new System.Collections.Generic.List<CatalogPartCertificationCompatibility>();

        private System.Collections.Generic.List<ExternalLoadCircuit> _ExternalLoadCircuits_ElectricalStandardsGroupID = new System.Collections.Generic.List<ExternalLoadCircuit>();

        private System.Collections.Generic.List<Circuit> _Circuits_ElectricalStandardsGroupID = new System.Collections.Generic.List<Circuit>();

        private Galvinia.Common.DomainObjects.DataObjects.ElectricalStandardsClass _ElectricalStandardsClass;

        #endregion
        
        /// <summary>
        /// The enumeration representing all the columns and methods in the database table ElectricalStandardsGroup.
        /// </summary>
        public enum PropertyMembers
        {
            /// <summary>
            /// Includes the class navigation reference but not ElectricalStandardsClassID or any of
            /// the lists.
            /// </summary>
            ElectricalStandardsGroupID = 0,


            GroupName = 1,


            ElectricalStandardsClass = 2,
        }

		/// <summary>
		/// Satisfies IKeyEntity&lt;int&gt; by forwarding to ElectricalStandardsGroupID.
		/// </summary>
		public int ID { get { return this.ElectricalStandardsGroupID; } }
    }
}
