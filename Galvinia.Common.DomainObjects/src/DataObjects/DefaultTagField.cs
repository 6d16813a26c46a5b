/*
 * Wraps a reference row that pairs an integer ID with a name, and derives from the ID a typed enum
 * value and a localized display text. Loading through CreateFromModel or the model constructor
 * copies straight into the fields, while later edits go through setters that notify only on a real
 * change.
 */
using System.Diagnostics;
using Galvinia.Common.Base;

namespace Galvinia.Common.DomainObjects.DataObjects
{
    /// <summary>
    /// Shows the enum form while debugging rather than the raw ID.
    /// </summary>
    [DebuggerDisplay("DefaultFieldType: {EnumValue}")]
    public class DefaultTagField : DataObjectsPropertyEvents<DefaultTagField>, DomainObjects.Interfaces.IKeyEntity<int>
    {
        private int _DefaultTagFieldID;
        private string _DefaultTagFieldName;

        public DefaultTagField()
        {
        }

        /// <summary>
        /// A null model returns null, whereas the constructor throws on one.
        /// </summary>
        public static DefaultTagField CreateFromModel(Galvinia.Common.DomainObjects.DataModels.Reference.DefaultTagFieldModel other)
        {
            if (other != null)
                return new DefaultTagField(other);

            return null;
        }

        public DefaultTagField(Galvinia.Common.DomainObjects.DataModels.Reference.DefaultTagFieldModel other)
        {
            // Writing the fields directly keeps the load from raising change events.
            this._DefaultTagFieldID = other.DefaultTagFieldID;
            this._DefaultTagFieldName = other.DefaultTagFieldName;
        }

        public int DefaultTagFieldID
        {
            get
            {
                return this._DefaultTagFieldID;
            }
            set
            {
                if ((this._DefaultTagFieldID != value))
                {
                    this.SendPropertyChanging();

                    this._DefaultTagFieldID = value;

                    // The event name comes from the enum member's name, so renaming a
                    // PropertyMembers entry changes the name that listeners receive.
                    this.SendPropertyChanged(PropertyMembers.DefaultTagFieldID.ToString());
                }
            }
        }

        public string DefaultTagFieldName
        {
            get
            {
                return this._DefaultTagFieldName;
            }
            set
            {
                if ((this._DefaultTagFieldName != value))
                {
                    this.SendPropertyChanging();

                    this._DefaultTagFieldName = value;

                    this.SendPropertyChanged(PropertyMembers.DefaultTagFieldName.ToString());
                }
            }
        }

        /// <summary>
        /// The enum is derived from DefaultTagFieldID on every read, so changing the ID changes
        /// EnumValue and DisplayName. No separate notification is sent for them.
        /// </summary>
        public Galvinia.Common.Base.e_DefaultTagField EnumValue
        {
            get { return this.DefaultTagFieldID.ToEnum<Galvinia.Common.Base.e_DefaultTagField>(); }
        }

        /// <summary>
        /// The text comes from the enum's localized description, not from DefaultTagFieldName.
        /// </summary>
        public string DisplayName
        {
            get { return this.EnumValue.GetLocalizedDescription(); }
        }

        /// <summary>
        /// Reads through the DefaultTagFieldID getter, so the key always matches it.
        /// </summary>
        public int ID
        {
            get { return this.DefaultTagFieldID; }
        }

        /// <summary>
        /// These members have no explicit numbers, and here they are used only for their names.
        /// </summary>
        public enum PropertyMembers
        {
            DefaultTagFieldID
            , DefaultTagFieldName
        }
    }
}
