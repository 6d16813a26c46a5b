/*
 * Wraps one ComponentControlTypeSelection reference row as a bindable object. CreateFromModel or
 * the model constructor copies the ID, the name and CatalogPartControlTypeID straight into backing
 * fields. After that, the scalar setters call SendPropertyChanging before and SendPropertyChanged
 * after each real change. The name is stored as a raw key and resolved through ExternalMessages on
 * every read. The linked CatalogPartControlType object is not filled from the model; it arrives
 * later through SetCatalogPartControlType or its public setter, and two lists carry related
 * ConnectionComponent and DefaultComponent rows.
 */
using Newtonsoft.Json;
using System.ComponentModel;
using System.Diagnostics;
using Galvinia.Common.Base;
using Galvinia.Common.DomainObjects.DataModels.Reference;
using Galvinia.Common.DomainObjects.Interfaces;
using Galvinia.Common.Resources;

namespace Galvinia.Common.DomainObjects.DataObjects
{
    /// <summary>
    /// Layout Tracer Manual: .... What controls the kind of information required for user to select
    /// 
    /// Used in Reftable and Tagtable.
    /// </summary>
    [DebuggerDisplay("ComponentControlTypeSelection: {EnumValue}")]
    public class ComponentControlTypeSelection : DataObjectsPropertyEvents<ComponentControlTypeSelection>, IKeyEntity<int>
    {
        public enum PropertyMembers
        {
            ComponentControlTypeSelectionID,
            ControlTypeSelectionName,
            CatalogPartControlType,
        }

        /// <summary>
        /// Computed from ComponentControlTypeSelectionID on each read with no backing field, so it
        /// follows ID changes but raises no notification of its own. It uses ToEnumOrDefault where
        /// the sibling types use ToEnum, and it lacks the JsonIgnore they put on theirs.
        /// </summary>
        public e_ComponentControlTypeSelection EnumValue
        {
            get { return ComponentControlTypeSelectionID.ToEnumOrDefault<e_ComponentControlTypeSelection>(); }
        }

        private int _ComponentControlTypeSelectionID;
        private string _ControlTypeSelectionName;
        private CatalogPartControlType _CatalogPartControlType;

        public ComponentControlTypeSelection()
        {
        }

        /// <summary>
        /// Set only by the model constructor and held apart from the CatalogPartControlType
        /// reference, so assigning either one leaves the other unchanged.
        /// </summary>
        [JsonProperty]
        public int? CatalogPartControlTypeID { get; private set; }
        /// <summary>
        /// Stores the linked object directly, skipping the public setter, so no change
        /// notifications are raised.
        /// </summary>
        internal void SetCatalogPartControlType(CatalogPartControlType catalogPartControlType)
        {
            this._CatalogPartControlType = catalogPartControlType;
        }

        public static ComponentControlTypeSelection CreateFromModel(ComponentControlTypeSelectionModel other)
        {
            // A null model maps to null here; the constructor below dereferences its argument
            // without a check and would throw.
            if (other == null) return null;
            return new ComponentControlTypeSelection(other);
        }

        public ComponentControlTypeSelection(ComponentControlTypeSelectionModel other)
        {
            // Writes go to the backing fields, not the public setters, so building from a model
            // raises no change events and leaves the linked object and both lists at their initial
            // values.
            CatalogPartControlTypeID = other.CatalogPartControlTypeID;
            this._ComponentControlTypeSelectionID = other.ComponentControlTypeSelectionID;
            this._ControlTypeSelectionName = other.ControlTypeSelectionName;

        }

        [JsonProperty]
        [DefaultValue(0)]
        public int ComponentControlTypeSelectionID
        {
            get
            {
                return this._ComponentControlTypeSelectionID;
            }
            set
            {
                // Equal values are ignored, so reassigning the current ID raises neither
                // notification.
                if ((this._ComponentControlTypeSelectionID != value))
                {
                    this.SendPropertyChanging();
                    this._ComponentControlTypeSelectionID = value;
                    this.SendPropertyChanged("ComponentControlTypeSelectionID");
                }
            }
        }

        [JsonProperty]
        public string ControlTypeSelectionName
        {
            get
            {
                // A null key is returned as is because ResourceManager.GetString does not accept a
                // null name.
                if (_ControlTypeSelectionName == null) /// When Unknown table name == null
                    return _ControlTypeSelectionName;
                // Treats the stored text as a resource key, so a key with no entry in
                // ExternalMessages is returned verbatim. Because JsonProperty serializes this
                // getter, the JSON value is the localized text whenever an entry exists.
                return ExternalMessages.ResourceManager.GetString(_ControlTypeSelectionName) ?? _ControlTypeSelectionName;
            }
            set
            {
                // Compares against the raw stored key, not the localized text the getter returns.
                if ((this._ControlTypeSelectionName != value))
                {
                    this.SendPropertyChanging();
                    this._ControlTypeSelectionName = value;
                    this.SendPropertyChanged("ControlTypeSelectionName");
                }
            }
        }

        /// <summary>
        /// The list and its setter raise no notifications; replacing the list swaps the reference
        /// without touching any entity's back-reference.
        /// </summary>
        private System.Collections.Generic.List<ConnectionComponent> _ConnectionComponents_LocalControlTypeSelectionID = new System.Collections.Generic.List<ConnectionComponent>();
        public System.Collections.Generic.List<ConnectionComponent> ConnectionComponents_LocalControlTypeSelectionID
        {
            get
            {
                return this._ConnectionComponents_LocalControlTypeSelectionID;
            }
            set
            {
                this._ConnectionComponents_LocalControlTypeSelectionID = value;
            }
        }

        /// <summary>
        /// Raises the changing notification on this object, then points the entity back at it; the
        /// entity is not added to the list here.
        /// </summary>
        private void attach_ConnectionComponents_LocalControlTypeSelectionID(ConnectionComponent entity)
        {
            this.SendPropertyChanging();
            entity.ComponentControlTypeSelection = this;
        }

        /// <summary>
        /// Clears the entity's back-reference after the changing notification but leaves list
        /// membership to the caller.
        /// </summary>
        private void detach_ConnectionComponents_LocalControlTypeSelectionID(ConnectionComponent entity)
        {
            this.SendPropertyChanging();
            entity.ComponentControlTypeSelection = null;
        }

        /// <summary>
        /// Same pattern as the ConnectionComponent list, for DefaultComponent rows.
        /// </summary>
        private System.Collections.Generic.List<DefaultComponent> _DefaultComponents_LocalControlTypeSelectionID = new System.Collections.Generic.List<DefaultComponent>();
        public System.Collections.Generic.List<DefaultComponent> DefaultComponents_LocalControlTypeSelectionID
        {
            get
            {
                return this._DefaultComponents_LocalControlTypeSelectionID;
            }
            set
            {
                this._DefaultComponents_LocalControlTypeSelectionID = value;
            }
        }

        private void attach_DefaultComponents_LocalControlTypeSelectionID(DefaultComponent entity)
        {
            this.SendPropertyChanging();
            entity.ComponentControlTypeSelection = this;
        }

        private void detach_DefaultComponents_LocalControlTypeSelectionID(DefaultComponent entity)
        {
            this.SendPropertyChanging();
            entity.ComponentControlTypeSelection = null;
        }

        public CatalogPartControlType CatalogPartControlType
        {
            get
            {
                return this._CatalogPartControlType;
            }
            set
            {
                // Casting both sides to object forces a reference comparison, so only assigning a
                // different instance or null raises notifications.
                if (((object)this._CatalogPartControlType != (object)value))
                {
                    this.SendPropertyChanging();
                    this._CatalogPartControlType = value;
                    this.SendPropertyChanged("CatalogPartControlType");
                }
            }
        }

        /// <summary>
        /// Converts ComponentControlTypeSelectionID (hidden public interface of ComponentControlTypeSelection) into a unified int ID value.
        /// </summary>
        [JsonIgnore]
        public int ID => ComponentControlTypeSelectionID;
    }
}
