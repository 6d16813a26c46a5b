/*
 * Wraps one ComponentField reference row. CreateFromModel or the model constructor copies the ID
 * and the field-type text into backing fields without raising events, and the setters afterwards
 * notify only when a value changes. EnumValue and DisplayName are derived from ComponentFieldID on
 * every read, not from the ComponentFieldType string, so they follow the ID alone.
 */
using Newtonsoft.Json;
using System.ComponentModel;
using System.Diagnostics;
using Galvinia.Common.Base;
using Galvinia.Common.DomainObjects.DataModels.Reference;
using Galvinia.Common.DomainObjects.Interfaces;

namespace Galvinia.Common.DomainObjects.DataObjects
{
    /// <summary>
    /// Used in ConnectionComponent. For Set field order. Potentially can ignore this value for simplicity.
    /// </summary>
    [DebuggerDisplay("ComponentFieldType: {EnumValue}")]
    public class ComponentField : DataObjectsPropertyEvents<ComponentField>, IKeyEntity<int>
    {
        public enum PropertyMembers
        {
            ComponentFieldID,
            ComponentFieldType,
        }

        private int _ComponentFieldID;
        private string _ComponentFieldType;

        public ComponentField()
        {
        }

        public static ComponentField CreateFromModel(ComponentFieldModel other)
        {
            // Returns null for a null model; the constructor itself dereferences the model without
            // a check.
            if (other == null) return null;
            return new ComponentField(other);
        }

        public ComponentField(ComponentFieldModel other)
        {
            // Direct field writes, so constructing from a model raises no change events.
            this._ComponentFieldID = other.ComponentFieldID;
            this._ComponentFieldType = other.ComponentFieldType;

        }
        [JsonProperty]
        [DefaultValue(0)]
        public int ComponentFieldID
        {
            get
            {
                return this._ComponentFieldID;
            }
            set
            {
                if ((this._ComponentFieldID != value))
                {
                    this.SendPropertyChanging();
                    this._ComponentFieldID = value;
                    this.SendPropertyChanged("ComponentFieldID");
                }
            }
        }
        [JsonProperty]
        public string ComponentFieldType
        {
            get
            {
                // Unlike the name properties in the other two types, this text is returned raw
                // with no resource lookup.
                return this._ComponentFieldType;
            }
            set
            {
                if ((this._ComponentFieldType != value))
                {
                    this.SendPropertyChanging();
                    this._ComponentFieldType = value;
                    this.SendPropertyChanged("ComponentFieldType");
                }
            }
        }

        [JsonIgnore]
        public e_ComponentFieldType EnumValue
        {
            // Recomputed from ComponentFieldID on each read and excluded from JSON, so only the ID
            // carries this value when serialized.
            get { return this.ComponentFieldID.ToEnum<e_ComponentFieldType>(); }
        }

        public string DisplayName
        {
            // Chains EnumValue into GetLocalizedDescription, so the text depends only on the ID
            // and the current resources.
            get {return this.EnumValue.GetLocalizedDescription(); }
        }

        /// <summary>
        /// Converts ComponentFieldID (hidden public interface of ComponentField) into a unified int ID value.
        /// </summary>
        [JsonIgnore]
        public int ID => ComponentFieldID;
    }
}
