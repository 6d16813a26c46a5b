/*
 * Holds an ownership record that ties an external load circuit to a user, along with revision,
 * revision date, hash and conflict values. An instance can be built from an import/export model,
 * which fills only the IDs and scalar fields, or from an EntityOwner plus the circuit, which sets
 * the object references. The ID properties read from the linked objects when those are set and
 * otherwise fall back to the stored IDs. Each property setter raises change notifications only
 * when the new value differs from the current one.
 */
using System;
using Galvinia.Common.DomainObjects.Attributes;
using Galvinia.Common.DomainObjects.DataObjects.Interfaces;
using Galvinia.Common.ImportExportObjects.Models;
using System.Data.Linq;
using Galvinia.Common.DomainObjects.DataModels.Project;
using Galvinia.Common.DomainObjects.Interfaces;

namespace Galvinia.Common.DomainObjects.DataObjects
{
	public class ExternalLoadCircuitOwner : DataObjectsPropertyEvents<ExternalLoadCircuitOwner>, IKeyEntity<Guid>, IOwner
	{
        private Guid _externalLoadCircuitID;

        private Guid _userID;

        private System.Nullable<System.Guid> _ServerRevision;

		private System.Nullable<System.DateTime> _ServerRevisionDate;

		private Link<System.Data.Linq.Binary> _HashValue;

		private System.Nullable<System.Guid> _ClientRevision;

		private System.Nullable<bool> _IsConflict;

		private User _User;

		private ExternalLoadCircuit _ExternalLoadCircuit;

        /// <summary>
        /// Returns null for a null model, so optional models map without a check; the constructor
        /// itself would throw on null.
        /// </summary>
        public static ExternalLoadCircuitOwner CreateFromModel(ExternalLoadCircuitOwnerModel other)
        {
            if (other != null)
            {
                return new ExternalLoadCircuitOwner(other);
            }
            return null;
        }

        /// <summary>
        /// HashValue, User and ExternalLoadCircuit are left unset here, so the two IDs live only in
        /// backing fields until SetUser or SetExternalLoadCircuit is called.
        /// </summary>
        public ExternalLoadCircuitOwner(ExternalLoadCircuitOwnerModel other)
        {
            _ClientRevision = other.ClientRevision;
            _externalLoadCircuitID = other.ExternalLoadCircuitID;
            _IsConflict = other.IsConflict;
            _ServerRevision = other.ServerRevision;
            _ServerRevisionDate = other.ServerRevisionDate;
            _userID = other.UserID;
        }

        /// <summary>
        /// Example: while the circuit is unset, this returns the model's ExternalLoadCircuitID;
        /// once a circuit is set, it returns that circuit's ID instead.
        /// </summary>
        public Guid ExternalLoadCircuitID => this.ExternalLoadCircuit?.ExternalLoadCircuitID ?? _externalLoadCircuitID;

        public Guid UserID => this.User?.UserID ?? _userID;

        /// <summary>
        /// Assigns the field directly, which skips the change notifications and the back-reference
        /// that the ExternalLoadCircuit setter would add.
        /// </summary>
        internal void SetExternalLoadCircuit(ExternalLoadCircuit externalLoadCircuit)
        {
            _ExternalLoadCircuit = externalLoadCircuit;
        }

        internal void SetUser(User user)
        {
            _User = user;
        }

        public enum PropertyMembers { ServerRevision, ServerRevisionDate, HashValue, ClientRevision, User }

		public System.Nullable<System.Guid> ServerRevision
		{
			get
			{
				return _ServerRevision;
			}
			set
			{
				if (_ServerRevision != value)
				{
					SendPropertyChanging();
					_ServerRevision = value;
					SendPropertyChanged("ServerRevision");
				}
			}
		}
	
		public System.Nullable<System.DateTime> ServerRevisionDate
		{
			get
			{
				return _ServerRevisionDate;
			}
			set
			{
				if (_ServerRevisionDate != value)
				{
					SendPropertyChanging();
					_ServerRevisionDate = value;
					SendPropertyChanged("ServerRevisionDate");
				}
			}
		}
	
		public System.Data.Linq.Binary HashValue
		{
			get
			{
				return _HashValue.Value;
			}
			set
			{
				// Binary compares byte contents, so assigning an equal hash raises no
				// notification.
				if (_HashValue.Value != value)
				{
					SendPropertyChanging();
					_HashValue.Value = value;
					SendPropertyChanged("HashValue");
				}
			}
		}
	
		public System.Nullable<System.Guid> ClientRevision
		{
			get
			{
				return _ClientRevision;
			}
			set
			{
				if (_ClientRevision != value)
				{
					SendPropertyChanging();
					_ClientRevision = value;
					SendPropertyChanged("ClientRevision");
				}
			}
		}
	
		public System.Nullable<bool> IsConflict
		{
			get
			{
				return _IsConflict;
			}
			set
			{
				if (_IsConflict != value)
				{
					SendPropertyChanging();
					_IsConflict = value;
					SendPropertyChanged("IsConflict");
				}
			}
		}
	
		public User User
		{
			get
			{
				return _User;
			}
			set
			{
				// The comparison is by reference, so assigning a distinct User instance counts as
				// a change even if it holds the same data.
				if ((object)_User != (object)value)
				{
					SendPropertyChanging();
					_User = value;
					SendPropertyChanged("User");
				}
			}
		}

		[Parent]
		public ExternalLoadCircuit ExternalLoadCircuit
		{
			get
			{
				return _ExternalLoadCircuit;
			}
			set
			{
				if ((object)_ExternalLoadCircuit != (object)value)
				{
					SendPropertyChanging();
					_ExternalLoadCircuit = value;
					// Points the new circuit back at this owner so that both sides reference each
					// other; a previously linked circuit keeps its old reference.
					if (value != null)
					{
						value.ExternalLoadCircuitOwner = this;
					}
					
					SendPropertyChanged("ExternalLoadCircuit");
				}
			}
		}
        
        public ExternalLoadCircuitOwner()
        {
        }

        public ExternalLoadCircuitOwner(EntityOwner owner, ExternalLoadCircuit externalLoadCircuit)
		{
			// Only the user and the revision fields are copied from the owner; HashValue and
			// IsConflict stay unset.
			User = new User(owner);
			ClientRevision = owner.ClientRevision;
			ServerRevision = owner.ServerRevision;
			ServerRevisionDate = owner.ServerRevisionDate;
			ExternalLoadCircuit = externalLoadCircuit;
			// This repeats the link the setter already made, and it throws if externalLoadCircuit
			// is null.
			externalLoadCircuit.ExternalLoadCircuitOwner = this;
        }

		/// <summary>
		/// Like ExternalLoadCircuitID, this falls back to the loaded ID while ExternalLoadCircuit
		/// is null.
		/// </summary>
		public Guid ID => ExternalLoadCircuit?.ID ?? _externalLoadCircuitID;

		/// <summary>
		/// Exposes the linked circuit as the owned entity; this is null until a circuit is set.
		/// </summary>
		public IOwnedEntity OwnedEntity => ExternalLoadCircuit;
    }
}
