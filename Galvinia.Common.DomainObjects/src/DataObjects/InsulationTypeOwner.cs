/*
 * Records ownership and sync state for an InsulationType: the owning User, server and client
 * revision Guids, the server revision date and a hash value. The model constructor copies IDs and
 * revisions straight into fields without change events. The other constructor takes an EntityOwner
 * and an InsulationType, goes through the property setters via ImportOwner, then points the
 * insulation type back at this owner. InsulationTypeID, UserID and ID prefer the attached
 * navigation objects and fall back to the copied IDs. A model-built owner therefore reports its
 * keys before User and InsulationType are attached through the internal Set methods.
 */
using System;
using System.Data.Linq;
using System.Data.Linq.Mapping;
using System.Data.SqlClient;
using System.Data.Common;
using Galvinia.Common.DomainObjects.Interfaces;
using Galvinia.Common.ImportExportObjects.Models;
using Galvinia.Common.DomainObjects.DataObjects.Interfaces;
using Galvinia.Common.Resources;
using Galvinia.Common.DomainObjects.DataModels.Reference;

namespace Galvinia.Common.DomainObjects.DataObjects
{
    /// <summary>
    /// Insulation Type Owner Domain Object
    /// </summary>
    public partial class InsulationTypeOwner : DataObjectsPropertyEvents<InsulationTypeOwner>, IKeyEntity<Guid>, IOwner
    {
        private Guid _insulationTypeID;

        private Guid _userID;

        private Nullable<Guid> _ServerRevision;

        private Nullable<DateTime> _ServerRevisionDate;

        private Link<Binary> _HashValue;

        private Nullable<Guid> _ClientRevision;

        private User _User;

        private InsulationType _InsulationType;

        public static InsulationTypeOwner CreateFromModel(InsulationTypeOwnerModel other)
        {
            // A null model yields null instead of an empty owner.
            return other is null ? null : new InsulationTypeOwner(other);
        }

        public InsulationTypeOwner(InsulationTypeOwnerModel other)
        {
            // HashValue, User and InsulationType are not copied; they stay unset until assigned,
            // and the key getters use the copied IDs meanwhile.
            _ClientRevision = other.ClientRevision;
            _insulationTypeID = other.InsulationTypeID;
            _ServerRevision = other.ServerRevision;
            _ServerRevisionDate = other.ServerRevisionDate;
            _userID = other.UserID;
        }

		public Guid InsulationTypeID
        {
            // Example: an owner built from a model with InsulationTypeID G reports G until an
            // InsulationType is attached; after that the attached object's ID is returned, even if
            // it differs from G.
            get => InsulationType?.InsulationTypeID ?? _insulationTypeID;
        }

		public Guid UserID
        {
            // Same fallback as InsulationTypeID: the attached User's UserID wins, otherwise the ID
            // copied from the model.
            get => User?.UserID ?? _userID;
        }

		/// <summary>
		/// Assigns the field without change events and without setting the insulation type's
		/// InsulationTypeOwner back to this object.
		/// </summary>
		internal void SetInsulationType(InsulationType insulationType)
        {
            _InsulationType = insulationType;
		}

		internal void SetUser(User user)
        {
            _User = user;
		}


    #region Domain Object Members

		public Nullable<Guid> ServerRevision
		{
			get
			{
				return this._ServerRevision;
			}
			set
			{
                Nullable<Guid> prevValue = this._ServerRevision;
                Nullable<Guid> newValue = value;
                // Nullable comparison: null equals null and differs from any Guid. Setting null
                // over null does nothing, while setting a Guid over null runs the Changing hook,
                // the base change notifications and the Changed hook in that order.
                if ((prevValue == newValue) == false)
				{
                    this.OnServerRevisionChanging(value);
                    this.SendPropertyChanging();
					this._ServerRevision = value;
					this.SendPropertyChanged("ServerRevision");
                    this.OnServerRevisionChanged();
                }
			}
		}

		public Nullable<DateTime> ServerRevisionDate
		{
			get
			{
				return this._ServerRevisionDate;
			}
			set
			{
                Nullable<DateTime> prevValue = this._ServerRevisionDate;
                Nullable<DateTime> newValue = value;
                if ((prevValue == newValue) == false)
				{
                    this.OnServerRevisionDateChanging(value);
                    this.SendPropertyChanging();
					this._ServerRevisionDate = value;
					this.SendPropertyChanged("ServerRevisionDate");
                    this.OnServerRevisionDateChanged();
                }
			}
		}
		
		public Binary HashValue
		{
			get
			{
				return this._HashValue.Value;
			}
			set
			{
                Binary prevValue = this._HashValue.Value;
                Binary newValue = value;
                // The check uses Binary's == operator; when the values compare unequal, the same
                // hook and notification sequence runs as in the other setters.
                if ((prevValue == newValue) == false)
				{
                    this.OnHashValueChanging(value);
                    this.SendPropertyChanging();
					this._HashValue.Value = value;
					this.SendPropertyChanged("HashValue");
                    this.OnHashValueChanged();
                }
			}
		}

		public Nullable<Guid> ClientRevision
		{
			get
			{
				return this._ClientRevision;
			}
			set
			{
                Nullable<Guid> prevValue = this._ClientRevision;
                Nullable<Guid> newValue = value;
                if ((prevValue == newValue) == false)
				{
                    this.OnClientRevisionChanging(value);
                    this.SendPropertyChanging();
					this._ClientRevision = value;
					this.SendPropertyChanged("ClientRevision");
                    this.OnClientRevisionChanged();
                }
			}
		}
		
		public User User
		{
			get
			{
				return this._User;
			}
			set
			{
				User previousValue = this._User;
                // Only the field and events change; the User is not given any reference back to
                // this owner.
                if ((previousValue != value))
				{
                    this.OnUserChanging(value);
                    this.SendPropertyChanging();
					this._User = value;
					this.SendPropertyChanged("User");
                    this.OnUserChanged();
                }
            }
        }

		public InsulationType InsulationType
		{
			get
			{
				return this._InsulationType;
			}
			set
			{
				InsulationType previousValue = this._InsulationType;
                // No back-reference is set here, which is why the constructor below assigns
                // InsulationType.InsulationTypeOwner itself.
                if ((previousValue != value))
				{
                    this.OnInsulationTypeChanging(value);
                    this.SendPropertyChanging();
					this._InsulationType = value;
					this.SendPropertyChanged("InsulationType");
                    this.OnInsulationTypeChanged();
                }
            }
        }

        public enum PropertyMembers { ServerRevision, ServerRevisionDate, HashValue, ClientRevision, User };
    }

    #endregion
	

    /// <summary>
    /// Insulation Type Owner Domain Object
    /// </summary>
    public partial class InsulationTypeOwner : DataObjectsPropertyEvents<InsulationTypeOwner>, IKeyEntity<Guid>, IOwner
    {
        #region Generated Members (Not Maintained)

        public InsulationTypeOwner() {}

        #endregion

        #region Manual Members

        public InsulationTypeOwner(EntityOwner owner, InsulationType insulationType)
        {
            // ImportOwner runs first, so User and the revisions go through their setters and raise
            // change events before the insulation type is linked.
            ImportOwner(owner);

            InsulationType = insulationType;
            // Completes the two-way link the InsulationType setter leaves one-sided;
            // insulationType is dereferenced here, so it must not be null.
            InsulationType.InsulationTypeOwner = this;
        }

        /// <summary>
        /// Allows properties to be copied between database objects as needed.
        /// </summary>
        /// <param name="owner"></param>
        public void ImportOwner(EntityOwner owner)
        {
            // A new User is built from the EntityOwner on each call, so a repeated import replaces
            // the User object rather than updating the existing one.
            User = new User(owner);
            ClientRevision = owner.ClientRevision;
            ServerRevision = owner.ServerRevision;
            ServerRevisionDate = owner.ServerRevisionDate;
        }

        #endregion

        /// <summary>
        /// All our objects have to have a UserID, currently the only exception is User
        /// </summary>
        public Guid ID
        {
            // Falls back to the insulation type ID copied from the model when no InsulationType
            // is attached.
            get => InsulationType?.ID ?? _insulationTypeID;
        }

        /// <summary>
        /// Required interface implentation.
        /// </summary>
        public IOwnedEntity OwnedEntity
        {
            // Returns the attached InsulationType, or null when none is attached, even though ID
            // can still report the model's key.
            get => InsulationType;
        }

    }
}
