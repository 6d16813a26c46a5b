/*
 * Records ownership and sync state for a Panel: the owning User, server and client revision Guids,
 * the server revision date, a hash value and a nullable conflict flag. The model constructor
 * copies IDs, revisions and the flag into fields without change events. The other constructor
 * takes an EntityOwner and a Panel, sets the same values through the setters, then links the panel
 * both ways. PanelID, UserID and ID prefer the attached Panel and User and fall back to the copied
 * IDs. Panel reads IsConflict through IsConflictEntity and clears ClientRevision when it marks
 * itself deleted.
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
using Galvinia.Common.DomainObjects.Attributes;
using Galvinia.Common.DomainObjects.DataModels.Project;

namespace Galvinia.Common.DomainObjects.DataObjects
{
    /// <summary>
    /// Panel Owner Domain Object
    /// </summary>
    public partial class PanelOwner : DataObjectsPropertyEvents<PanelOwner>, IKeyEntity<Guid>, IOwner
    {
        private Guid _panelID;

        private Guid _userID;

        private Nullable<Guid> _ServerRevision;

        private Nullable<DateTime> _ServerRevisionDate;

        private Link<Binary> _HashValue;

        private Nullable<Guid> _ClientRevision;

        private Nullable<bool> _IsConflict;

        private User _User;

        private Panel _Panel;

        public static PanelOwner CreateFromModel(PanelOwnerModel other)
        {
            // A null model yields null instead of an empty owner.
            return other is null ? null : new PanelOwner(other);
        }

        public PanelOwner(PanelOwnerModel other)
        {
            // HashValue, User and Panel are not copied; PanelID and UserID fall back to the copied
            // keys until User and Panel are attached.
            _ClientRevision = other.ClientRevision;
            _IsConflict = other.IsConflict;
            _panelID = other.PanelID;
            _ServerRevision = other.ServerRevision;
            _ServerRevisionDate = other.ServerRevisionDate;
            _userID = other.UserID;
        }

		public Guid PanelID
        {
            // Example: a model-built owner with PanelID P reports P until a Panel is attached;
            // after that the attached panel's PanelID is returned.
            get => Panel?.PanelID ?? _panelID;
        }

		public Guid UserID
        {
            get => User?.UserID ?? _userID;
        }

		internal void SetUser(User user)
        {
            _User = user;
		}

		/// <summary>
		/// Assigns the field without change events and without setting the panel's PanelOwner back
		/// to this object.
		/// </summary>
		internal void SetPanel(Panel panel)
        {
            _Panel = panel;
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
                // Nullable comparison: null equals null and differs from any Guid, so repeating
                // the current value raises no Changing or Changed events.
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
                // Compared with Binary's == operator; an unequal value runs the Changing hook,
                // base notifications and Changed hook in that order.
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
                // Panel's MarkDeleted sets this to null: a revision G changing to null raises the
                // events, while a value that is already null changes nothing.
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
		
		/// <summary>
		/// Three states: Panel.IsConflictEntity compares this with true, so null reads as not in
		/// conflict, but writing through IsConflictEntity stores an explicit true or false.
		/// </summary>
		public Nullable<bool> IsConflict
		{
			get
			{
				return this._IsConflict;
			}
			set
			{
                Nullable<bool> prevValue = this._IsConflict;
                Nullable<bool> newValue = value;
                if ((prevValue == newValue) == false)
				{
                    this.OnIsConflictChanging(value);
                    this.SendPropertyChanging();
					this._IsConflict = value;
					this.SendPropertyChanged("IsConflict");
                    this.OnIsConflictChanged();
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
				// Only this side changes; the User gets no reference back to this owner.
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
        
        [Parent]
		public Panel Panel
		{
			get
			{
				return this._Panel;
			}
			set
			{
                Panel previousValue = this._Panel;
                // No back-reference is set, and Panel's own PanelOwner setter does not set this
                // one either, so each side must be assigned separately.
                if ((previousValue != value))
				{
                    this.OnPanelChanging(value);
                    this.SendPropertyChanging();
					this._Panel = value;
					this.SendPropertyChanged("Panel");
                    this.OnPanelChanged();
                }
            }
        }

        public enum PropertyMembers { ServerRevision, ServerRevisionDate, HashValue, ClientRevision, User };
    }

    #endregion
	

    /// <summary>
    /// Panel Owner Domain Object
    /// </summary>
    public partial class PanelOwner : DataObjectsPropertyEvents<PanelOwner>, IKeyEntity<Guid>, IOwner
    {
        #region Generated Members (Not Maintained)

        public PanelOwner() {}

        #endregion

        #region Manual Members

        public PanelOwner(EntityOwner owner, Panel panel)
        {
            // Sets the values through the property setters, so change events fire, unlike the
            // model constructor.
            User = new User(owner);
            ClientRevision = owner.ClientRevision;
            ServerRevision = owner.ServerRevision;
            ServerRevisionDate = owner.ServerRevisionDate;

            Panel = panel;
            // Completes the two-way link, since neither setter updates the other side; panel is
            // dereferenced here and must not be null.
            panel.PanelOwner = this;
        }

        #endregion

        /// <summary>
        /// All our objects have to have a UserID, currently the only exception is User
        /// </summary>
        public Guid ID
        {
            // Falls back to the panel ID copied from the model when no Panel is attached.
            get => Panel?.ID ?? _panelID;
        }

        /// <summary>
        /// Required interface implentation.
        /// </summary>
        public IOwnedEntity OwnedEntity
        {
            // Returns the attached Panel, or null when none is attached, even though ID can still
            // report the model's panel key.
            get => Panel;
        }

    }
}
