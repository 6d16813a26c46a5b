/*
 * Wraps one ComponentType reference row holding an ID, a configuration string, an optional
 * CableConnectionsPerCablePass count, and a name and description stored as resource keys.
 * CreateFromModel or the model constructor copies all five model values into backing fields
 * without notifications. Later setters raise SendPropertyChanging and SendPropertyChanged only on
 * a real change. The name and description getters translate their keys through ExternalMessages on
 * each read. Two lists hold related Component and ConnectionComponentTag rows, with private attach
 * and detach helpers that set or clear each entity's ComponentType back-reference.
 */
using Newtonsoft.Json;
using System;
using System.ComponentModel;
using System.Diagnostics;
using Galvinia.Common.Base;
using Galvinia.Common.DomainObjects.DataModels.Reference;
using Galvinia.Common.DomainObjects.Interfaces;
using Galvinia.Common.Resources;

namespace Galvinia.Common.DomainObjects.DataObjects
{
    /// <summary>
    /// Constants. Includes Sensing Element and Temperature Controller
    /// </summary>
    [DebuggerDisplay("ComponentType: {EnumValue}")]
    public class ComponentType : DataObjectsPropertyEvents<ComponentType>, IKeyEntity<int>
    {
        /// <summary>
        /// Names the five scalar properties; the two lists and the computed members have no entry.
        /// </summary>
        public enum PropertyMembers
        {
            ComponentTypeID,
            ComponentConfiguration,
            CableConnectionsPerCablePass,
            ComponentTypeName,
            ComponentTypeDescription,
        }

        private int _ComponentTypeID;
        private string _ComponentConfiguration;

        /// <summary>
        /// Nullable, so null and 0 are different values here, and the setter treats a move between
        /// them as a change.
        /// </summary>
        private int? _CableConnectionsPerCablePass;

        private string _ComponentTypeName;
        private string _ComponentTypeDescription;

        private System.Collections.Generic.List<Component> _Components_ComponentTypeID = new System.Collections.Generic.List<Component>();
        private System.Collections.Generic.List<ConnectionComponentTag> _ConnectionComponentTags_ComponentTypeID = new System.Collections.Generic.List<ConnectionComponentTag>();

        public ComponentType()
        {
        }

        public static ComponentType CreateFromModel(ComponentTypeModel other)
        {
            // A null model yields null instead of reaching the constructor, which would throw on
            // it.
            if (other == null) return null;
            return new ComponentType(other);
        }

        public ComponentType(ComponentTypeModel other)
        {
            // All five values go straight into backing fields, so a freshly built instance has
            // raised no events, and both lists stay empty.
            this._CableConnectionsPerCablePass = other.CableConnectionsPerCablePass;
            this._ComponentConfiguration = other.ComponentConfiguration;
            this._ComponentTypeDescription = other.ComponentTypeDescription;
            this._ComponentTypeID = other.ComponentTypeID;
            this._ComponentTypeName = other.ComponentTypeName;

        }

        [JsonProperty]
        [DefaultValue(0)]
        public int ComponentTypeID
        {
            get
            {
                return this._ComponentTypeID;
            }
            set
            {
                if ((this._ComponentTypeID != value))
                {
                    this.SendPropertyChanging();
                    this._ComponentTypeID = value;
                    this.SendPropertyChanged("ComponentTypeID");
                }
            }
        }

        [JsonProperty]
        public string ComponentConfiguration
        {
            get
            {
                return this._ComponentConfiguration;
            }
            set
            {
                if ((this._ComponentConfiguration != value))
                {
                    this.SendPropertyChanging();
                    this._ComponentConfiguration = value;
                    this.SendPropertyChanged("ComponentConfiguration");
                }
            }
        }
        /// <summary>
        /// Features of the SE || DT are to be calculated. I.E. Calculate from Junction position length etc
        /// Applies to junction types that have def Parallel Pass (Range 0-Len/Spacing)
        /// Component Type SE has Non-Null Value (1) thus Parallel Mod is REQUIRED for use.
        /// </summary>
        [JsonProperty]
        public int? CableConnectionsPerCablePass
        {
            get
            {
                return this._CableConnectionsPerCablePass;
            }
            set
            {
                // Lifted comparison on int?: null to null is no change, while null to 0 or 0 to
                // null raises both notifications.
                if ((this._CableConnectionsPerCablePass != value))
                {
                    this.SendPropertyChanging();
                    this._CableConnectionsPerCablePass = value;
                    this.SendPropertyChanged("CableConnectionsPerCablePass");
                }
            }
        }

        [JsonProperty]
        public string ComponentTypeName
        {
            get
            {
                // A null key is returned unchanged, since it cannot be used as a resource name.
                if (_ComponentTypeName == null) /// When Unknown table name == null
                    return _ComponentTypeName;
                // Looks the stored key up in ExternalMessages and falls back to the key itself, so
                // a key with no resource entry is returned verbatim. Serialization uses this
                // getter, so JSON carries the localized text when an entry exists.
                return ExternalMessages.ResourceManager.GetString(_ComponentTypeName) ?? _ComponentTypeName;
            }
            set
            {
                // Compares the raw key, so assigning text equal to the localized name but not to
                // the key still counts as a change.
                if ((this._ComponentTypeName != value))
                {
                    this.SendPropertyChanging();
                    this._ComponentTypeName = value;
                    this.SendPropertyChanged("ComponentTypeName");
                }
            }
        }

        [JsonProperty]
        public string ComponentTypeDescription
        {
            get
            {
                if (_ComponentTypeDescription == null) /// When Unknown table name == null
                    return _ComponentTypeDescription;
                // Same lookup and fallback as ComponentTypeName, applied to the description key.
                return ExternalMessages.ResourceManager.GetString(_ComponentTypeDescription) ?? _ComponentTypeDescription;
            }
            set
            {
                if ((this._ComponentTypeDescription != value))
                {
                    this.SendPropertyChanging();
                    this._ComponentTypeDescription = value;
                    this.SendPropertyChanged("ComponentTypeDescription");
                }
            }
        }

        /// <summary>
        /// Plain getter and setter: replacing the list raises no notification and does not reset
        /// back-references on the old or new entities.
        /// </summary>
        public System.Collections.Generic.List<Component> Components_ComponentTypeID
        {
            get
            {
                return this._Components_ComponentTypeID;
            }
            set
            {
                this._Components_ComponentTypeID = value;
            }
        }

        /// <summary>
        /// Raises the changing notification on this type before pointing the entity at it; list
        /// membership is left to the caller.
        /// </summary>
        private void attach_Components_ComponentTypeID(Component entity)
        {
            this.SendPropertyChanging();
            entity.ComponentType = this;
        }

        /// <summary>
        /// Clears the entity's back-reference after the changing notification, without removing it
        /// from the list.
        /// </summary>
        private void detach_Components_ComponentTypeID(Component entity)
        {
            this.SendPropertyChanging();
            entity.ComponentType = null;
        }

        public System.Collections.Generic.List<ConnectionComponentTag> ConnectionComponentTags_ComponentTypeID
        {
            get
            {
                return this._ConnectionComponentTags_ComponentTypeID;
            }
            set
            {
                this._ConnectionComponentTags_ComponentTypeID = value;
            }
        }

        /// <summary>
        /// Same attach pattern, applied to ConnectionComponentTag rows.
        /// </summary>
        private void attach_ConnectionComponentTags_ComponentTypeID(ConnectionComponentTag entity)
        {
            this.SendPropertyChanging();
            entity.ComponentType = this;
        }

        private void detach_ConnectionComponentTags_ComponentTypeID(ConnectionComponentTag entity)
        {
            this.SendPropertyChanging();
            entity.ComponentType = null;
        }
        [JsonIgnore]
        public e_ComponentType EnumValue
        {
            // Derived from ComponentTypeID on every read and excluded from JSON; setting the ID is
            // the only way to change it, and no notification is raised for it.
            get { return this.ComponentTypeID.ToEnum<e_ComponentType>(); }
        }

        /// <summary>
        /// Converts ComponentTypeID (hidden public interface of ComponentType) into a unified int ID value.
        /// </summary>
        [JsonIgnore]
        public int ID => ComponentTypeID;
    }
}
