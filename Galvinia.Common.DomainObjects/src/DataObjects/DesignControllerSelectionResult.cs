/*
 * Represents a design controller selection result, its ID and description, with change
 * notifications, and holds the connection components that point to it. The model constructor first
 * runs the parameterless one, so every instance starts with an empty component list, then copies
 * the ID and description into backing fields without raising events. The description getter
 * returns localized text from ExternalMessages when the stored value is a known resource key, or
 * the stored value otherwise. Attach and detach set or clear each connection component's back
 * reference.
 */
using System.Collections.Generic;

namespace Galvinia.Common.DomainObjects.DataObjects
{
    public class DesignControllerSelectionResult : DataObjectsPropertyEvents<DesignControllerSelectionResult>, DomainObjects.Interfaces.IKeyEntity<int>
    {
        public static DesignControllerSelectionResult CreateFromModel(Galvinia.Common.DomainObjects.DataModels.Reference.DesignControllerSelectionResultModel other)
        {
            if (other != null)
                return new DesignControllerSelectionResult(other);

            return null;
        }

        private int _DesignControllerSelectionResultID;
        private string _ResultDescription;

        private List<Galvinia.Common.DomainObjects.DataObjects.ConnectionComponent> _ConnectionComponents_DesignControllerSelectionResultID = new List<Galvinia.Common.DomainObjects.DataObjects.ConnectionComponent>();

        /// <summary>
        /// A null model throws when read; CreateFromModel maps null to null instead.
        /// </summary>
        public DesignControllerSelectionResult(Galvinia.Common.DomainObjects.DataModels.Reference.DesignControllerSelectionResultModel other) : this()
        {
            _DesignControllerSelectionResultID = other.DesignControllerSelectionResultID;
            _ResultDescription = other.ResultDescription;
        }

        public DesignControllerSelectionResult()
        {
            this._ConnectionComponents_DesignControllerSelectionResultID = new List<Galvinia.Common.DomainObjects.DataObjects.ConnectionComponent>();
        }

        public int DesignControllerSelectionResultID
        {
            get
            {
                return this._DesignControllerSelectionResultID;
            }
            set
            {
                if ((this._DesignControllerSelectionResultID != value))
                {
                    this.SendPropertyChanging();

                    this._DesignControllerSelectionResultID = value;

                    this.SendPropertyChanged(PropertyMembers.DesignControllerSelectionResultID.ToString());
                }
            }
        }

        public string ResultDescription
        {
            get
            {
                // Null returns early because ResourceManager.GetString throws
                // ArgumentNullException on a null name.
                if (_ResultDescription == null)
                    return _ResultDescription;

                return Galvinia.Common.Resources.ExternalMessages.ResourceManager.GetString(_ResultDescription) ?? _ResultDescription;
            }
            set
            {
                // Compares with the stored key, not the localized text; writing back a localized
                // string replaces the key with that text.
                if ((this._ResultDescription != value))
                {
                    this.SendPropertyChanging();

                    this._ResultDescription = value;

                    this.SendPropertyChanged(PropertyMembers.ResultDescription.ToString());
                }
            }
        }

        public List<Galvinia.Common.DomainObjects.DataObjects.ConnectionComponent> ConnectionComponents_DesignControllerSelectionResultID
        {
            get
            {
                return this._ConnectionComponents_DesignControllerSelectionResultID;
            }
            // No notification, and null is accepted, after which readers get null.
            set
            {
                this._ConnectionComponents_DesignControllerSelectionResultID = value;
            }
        }
        /// <summary>
        /// Raises changing on this result, then sets the component's
        /// DesignControllerSelectionResult to it; detach sets it to null.
        /// </summary>
        private void attach_ConnectionComponents_DesignControllerSelectionResultID(Galvinia.Common.DomainObjects.DataObjects.ConnectionComponent entity)
        {
            this.SendPropertyChanging();
            entity.DesignControllerSelectionResult = this;
        }
        private void detach_ConnectionComponents_DesignControllerSelectionResultID(Galvinia.Common.DomainObjects.DataObjects.ConnectionComponent entity)
        {
            this.SendPropertyChanging();
            entity.DesignControllerSelectionResult = null;
        }
        /// <summary>
        /// IKeyEntity&lt;int&gt; key, the same as DesignControllerSelectionResultID.
        /// </summary>
        public int ID
        {
            get { return this.DesignControllerSelectionResultID; }
        }

        public enum PropertyMembers
        {
            DesignControllerSelectionResultID
            , ResultDescription
        }
    }
}
