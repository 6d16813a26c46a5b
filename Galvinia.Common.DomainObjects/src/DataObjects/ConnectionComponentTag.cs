/*
 * Wraps one component tag as a change-notifying domain object that is tied to a parent
 * ConnectionComponent and a ComponentType. It can be built from an import record, which resolves
 * the ComponentType from the reference store, or from a ConnectionComponentTagModel, which keeps
 * only raw ids. Id getters prefer the linked object's key and fall back to the stored id, so a
 * model-built tag reports its ids before SetComponentType or SetConnectionComponent link the
 * objects. Setting ConnectionComponent moves the tag between the parents' ConnectionComponentTags
 * lists.
 */
namespace Galvinia.Common.DomainObjects.DataObjects {
	using System;
	using System.Data.Linq;
	using System.Data.Linq.Mapping;
	using System.Collections.Generic;
	using System.Linq;
	using System.Linq.Expressions;
    using Galvinia.Common.DomainObjects.Attributes;
    using Galvinia.Common.ImportExportObjects.Models;
    using Galvinia.Common.DomainObjects.Interfaces;
    using Galvinia.Common.DomainObjects.DataStores;
    using Galvinia.Common.DomainObjects.DataModels.Project;

    public class ConnectionComponentTag : DataObjectsPropertyEvents<ConnectionComponentTag>, ICircuitStatus, ICircuitEntity, IKeyEntity<Guid>
    {
		public ConnectionComponentTag()
		{
		}

        public ConnectionComponentTag(Galvinia.Common.ImportExportObjects.Models.ConnectionComponentTag cct, IReferenceDataStore dataStore)
        {
            // PropertyChangeEventsEnabled is switched off while the imported values are assigned
            // and switched back on at the end.
            PropertyChangeEventsEnabled = false;
            ConnectionComponentTagID = cct.ConnectionComponentTagID;
            Tag = cct.Tag;
            TagNumber = cct.TagNumber;
            // SingleOrDefault leaves ComponentType null when no reference type has this id, and
            // throws if more than one does.
            ComponentType = dataStore.ComponentTypes.SingleOrDefault(x => x.ComponentTypeID == cct.ComponentTypeID);
            PropertyChangeEventsEnabled = true;
        }

        public static ConnectionComponentTag CreateFromModel(ConnectionComponentTagModel other)
        {
            return other == null ? null : new ConnectionComponentTag(other);
        }

        /// <summary>
        /// Writes backing fields directly, so no setter logic runs and both navigation objects stay
        /// null until the internal Set methods attach them.
        /// </summary>
        public ConnectionComponentTag(ConnectionComponentTagModel other)
        {
            _componentTypeID = other.ComponentTypeID;
            _connectionComponentID = other.ConnectionComponentID;
            _ConnectionComponentTagID = other.ConnectionComponentTagID;
            _Tag = other.Tag;
            _TagNumber = other.TagNumber;
        }

        private int? _componentTypeID;

        public int? ComponentTypeID
        {
            // With no ComponentType linked and _componentTypeID 5, this returns 5; once a type
            // with id 7 is linked, it returns 7.
            get => _ComponentType?.ComponentTypeID ?? _componentTypeID;
        }

        private Guid _connectionComponentID;

        public Guid ConnectionComponentID
        {
            // The setter only changes the fallback id, which is ignored while a
            // ConnectionComponent is linked.
            get => _ConnectionComponent?.ConnectionID ?? _connectionComponentID;
            set => _connectionComponentID = value;
        }

        /// <summary>
        /// Assigns the field directly: no change events, unlike the ComponentType setter.
        /// </summary>
        internal void SetComponentType(ComponentType componentType)
        {
            _ComponentType = componentType;
        }

        /// <summary>
        /// Assigns the field directly, without raising events and without adding this tag to the
        /// component's ConnectionComponentTags.
        /// </summary>
        internal void SetConnectionComponent(ConnectionComponent connectionComponent)
        {
            _ConnectionComponent = connectionComponent;
        }

        public enum PropertyMembers
        {
			ConnectionComponentTagID,
			Tag,
			TagNumber,
			ComponentType,
			ConnectionComponent
		}

		#region Data implementation

		private Guid _ConnectionComponentTagID;
		private string _Tag;
		private int _TagNumber;
		private ComponentType _ComponentType;
		private ConnectionComponent _ConnectionComponent;

		public Guid ConnectionComponentTagID
		{
			get => this._ConnectionComponentTagID;

			set
			{
				// Assigning the current value does nothing, so events fire only on a real change.
				if (this._ConnectionComponentTagID != value)
				{
					this.SendPropertyChanging();
					this._ConnectionComponentTagID = value;
					this.SendPropertyChanged("ConnectionComponentTagID");
				}
			}
		}

		public string Tag
		{
			get => this._Tag;

			set
			{
				if (this._Tag != value)
				{
					this.SendPropertyChanging();
					this._Tag = value;
					this.SendPropertyChanged("Tag");
				}
			}
		}

		public int TagNumber
		{
			get => this._TagNumber;

			set
			{
				if (this._TagNumber != value)
				{
					this.SendPropertyChanging();
					this._TagNumber = value;
					this.SendPropertyChanged("TagNumber");
				}
			}
		}

		public ComponentType ComponentType
		{
			get => this._ComponentType;

			set
			{
				if (this._ComponentType != value)
				{
					this.SendPropertyChanging();
					var previousValue = this._ComponentType;
					if (previousValue != null)
					{
						this._ComponentType = null;
					}
				    this._ComponentType = value;
					this.SendPropertyChanged("ComponentType");
				}
			}
		}

		[Parent]
		public ConnectionComponent ConnectionComponent
		{
			get => this._ConnectionComponent;

			set
			{
				// The field is cleared before calling Remove, so this tag reports no parent while
				// the old list is updated. Assigning null detaches the tag from the old parent's
				// list and adds it to no new one.
				if (this._ConnectionComponent != value)
				{
					this.SendPropertyChanging();
					var previousValue = this._ConnectionComponent;
					if (previousValue != null)
					{
						this._ConnectionComponent = null;
						previousValue.ConnectionComponentTags.Remove(this);
					}
                    this._ConnectionComponent = value;
                    value?.ConnectionComponentTags.Add(this);
					this.SendPropertyChanged("ConnectionComponent");
				}
			}
		}

		/// <summary>
		/// Plain auto-property: setting it raises no change events.
		/// </summary>
		public ProjectCircuitStatus CircuitStatus { get; set; }

		/// <summary>
		/// Key exposed through IKeyEntity&lt;Guid&gt;; it always matches ConnectionComponentTagID.
		/// </summary>
		public Guid ID => this.ConnectionComponentTagID;
		#endregion
	}
}
