/*
 * Maps one row of the HeatSinkOwner table for LINQ to SQL, tying a heat sink to the user who owns
 * it. The heat sink key doubles as this row's primary key, and the user key is a second foreign
 * key. Each setter raises PropertyChanging before the store and PropertyChanged after it, and both
 * are muted while PropertyChangeEventsEnabled is false. The key setters refuse a new value once
 * the matching reference has been loaded or assigned. The reference setters update the other side
 * of the link and copy its key here.
 */
#pragma warning disable 1591
namespace Galvinia.Common.DataAccess {
	using System.Data.Linq;
	using System.Data.Linq.Mapping;
	using System.Data;
	using System.Collections.Generic;
	using System.Linq.Expressions;
	using System.ComponentModel;
	using System;

	[global::System.Data.Linq.Mapping.TableAttribute(Name = "HeatSinkOwner")]
	public class HeatSinkOwner : Galvinia.Common.DataAccess.Interfaces.IKeyEntity<System.Guid>, Galvinia.Common.DataAccess.Interfaces.IOwner, INotifyPropertyChanging, INotifyPropertyChanged, ICompuTraceEntity {
		/// <summary>
		/// One shared instance with an empty property name is passed for every changing
		/// notification, so no object is allocated per change.
		/// </summary>
		private static System.ComponentModel.PropertyChangingEventArgs emptyChangingEventArgs = new System.ComponentModel.PropertyChangingEventArgs(String.Empty);

		/// <summary>
		/// Returns the HeatSink reference, which is null when no heat sink is loaded or assigned.
		/// </summary>
		public Galvinia.Common.DataAccess.Interfaces.IOwnedEntity OwnedEntity => this.HeatSink;

		/// <summary>
		/// Set to true in the constructor. While false, both Send methods raise nothing for any
		/// subscriber.
		/// </summary>
		public bool PropertyChangeEventsEnabled { get; set; }

		public event PropertyChangingEventHandler PropertyChanging;

		public event PropertyChangedEventHandler PropertyChanged;

		#region Property IDs
		/// <summary>
		/// Numbering starts at zero and runs in declaration order, so ClientRevision is 5 and User
		/// is 7.
		/// </summary>
		public enum PropertyMembers {
			HeatSinkID = 0,
			UserID, 
			ServerRevision, 
			ServerRevisionDate, 
			HashValue, 
			ClientRevision,
			HeatSink,
			User
		}
		#endregion

		#region Data 
		private global::System.Guid _HeatSinkID;

		private global::System.Guid _UserID;

		private System.Nullable<global::System.Guid> _ServerRevision;

		private System.Nullable<global::System.DateTime> _ServerRevisionDate;

		/// <summary>
		/// Held in a Link so the value can be loaded on demand. The property reads and writes it
		/// through Link.Value.
		/// </summary>
		private Link<global::System.Data.Linq.Binary> _HashValue;

		private System.Nullable<global::System.Guid> _ClientRevision;

		// EntityRef
		private EntityRef<HeatSink> _HeatSink;

		private EntityRef<User> _User;
		#endregion data

		public HeatSinkOwner() {
			this.PropertyChangeEventsEnabled = true;
			this._HeatSink = default(EntityRef<HeatSink>);
			this._User = default(EntityRef<User>);
		}

        /// <summary>
        /// UpdateCheck.Never leaves the key out of the optimistic concurrency comparison when the
        /// row is updated.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_HeatSinkID", DbType = "UniqueIdentifier NOT NULL", IsPrimaryKey = true, UpdateCheck = UpdateCheck.Never)]
        public global::System.Guid HeatSinkID {
			get {
				return this._HeatSinkID;
			}
			set {
				if ((this._HeatSinkID != value)) {
					// Once a heat sink is loaded or assigned, the key may change only through the
					// HeatSink property, so the key and the reference cannot disagree.
					if (this._HeatSink.HasLoadedOrAssignedValue) {
						throw new global::System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					this.SendPropertyChanging();
					this._HeatSinkID = value;
					this.SendPropertyChanged("HeatSinkID");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_UserID", DbType="UniqueIdentifier NOT NULL", CanBeNull=false)]
		public global::System.Guid UserID {
			get {
				return this._UserID;
			}
			set {
				if ((this._UserID != value)) {
					// Same guard as HeatSinkID: once a User is loaded or assigned, change the
					// owner through the User property.
					if (this._User.HasLoadedOrAssignedValue) {
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					this.SendPropertyChanging();
					this._UserID = value;
					this.SendPropertyChanged("UserID");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ServerRevision", DbType="UniqueIdentifier")]
		public System.Nullable<global::System.Guid> ServerRevision {
			get {
				return this._ServerRevision;
			}
			set {
				// The lifted != treats two nulls as equal, so setting null over null raises no
				// events.
				if ((this._ServerRevision != value)) {
					this.SendPropertyChanging();
					this._ServerRevision = value;
					this.SendPropertyChanged("ServerRevision");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ServerRevisionDate", DbType="DateTime")]
		public System.Nullable<global::System.DateTime> ServerRevisionDate {
			get {
				return this._ServerRevisionDate;
			}
			set {
				if ((this._ServerRevisionDate != value)) {
					this.SendPropertyChanging();
					this._ServerRevisionDate = value;
					this.SendPropertyChanged("ServerRevisionDate");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_HashValue", DbType="Binary(128)", UpdateCheck=UpdateCheck.Never)]
		public global::System.Data.Linq.Binary HashValue {
			get {
				return this._HashValue.Value;
			}
			set {
				// Binary's own equality operator decides whether anything changed.
				if ((this._HashValue.Value != value)) {
					this.SendPropertyChanging();
					this._HashValue.Value = value;
					this.SendPropertyChanged("HashValue");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ClientRevision", DbType="UniqueIdentifier")]
		public System.Nullable<global::System.Guid> ClientRevision {
			get {
				return this._ClientRevision;
			}
			set {
				if ((this._ClientRevision != value)) {
					this.SendPropertyChanging();
					this._ClientRevision = value;
					this.SendPropertyChanged("ClientRevision");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="HeatSink_HeatSinkOwner", Storage="_HeatSink", ThisKey="HeatSinkID", OtherKey="HeatSinkID", IsForeignKey=true)]
		public HeatSink HeatSink {
			get {
				return this._HeatSink.Entity;
			}
			set {
				global::Galvinia.Common.DataAccess.HeatSink previousValue = this._HeatSink.Entity;
				// Also runs when nothing has been loaded or assigned yet, even if the values
				// compare equal, so the assignment is still recorded.
				if (((previousValue != value) 
							|| (this._HeatSink.HasLoadedOrAssignedValue == false))) {
					this.SendPropertyChanging();
					if ((previousValue != null)) {
						// This side is cleared before the old heat sink's back reference is reset.
						this._HeatSink.Entity = null;
						previousValue.HeatSinkOwner = null;
					}
					this._HeatSink.Entity = value;
					if ((value != null)) {
						value.HeatSinkOwner = this;
						// Writes the field directly. The HeatSinkID setter would throw here
						// because the reference now holds a value.
						this._HeatSinkID = value.HeatSinkID;
					}
					else {
						// Clearing the heat sink leaves the key at Guid.Empty, for example
						// 00000000-0000-0000-0000-000000000000.
						this._HeatSinkID = default(global::System.Guid);
					}
					this.SendPropertyChanged("HeatSink");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="User_HeatSinkOwner", Storage="_User", ThisKey="UserID", OtherKey="UserID", IsForeignKey=true)]
		public User User {
			get {
				return this._User.Entity;
			}
			set {
				global::Galvinia.Common.DataAccess.User previousValue = this._User.Entity;
				if (((previousValue != value) 
							|| (this._User.HasLoadedOrAssignedValue == false))) {
					this.SendPropertyChanging();
					if ((previousValue != null)) {
						this._User.Entity = null;
						// A user can own many rows, so the link is kept as a collection: this row
						// leaves the old user's set and joins the new user's set.
						previousValue.HeatSinkOwners_UserID.Remove(this);
					}
					this._User.Entity = value;
					if ((value != null)) {
						value.HeatSinkOwners_UserID.Add(this);
						// Bypasses the UserID setter for the same reason as the heat sink key.
						this._UserID = value.UserID;
					}
					else {
						this._UserID = default(global::System.Guid);
					}
					this.SendPropertyChanged("User");
				}
			}
		}

		public virtual void SendPropertyChanging() {
			// Copying the handler to a local keeps an unsubscribe between the null check and the
			// call from clearing it.
			System.ComponentModel.PropertyChangingEventHandler h = this.PropertyChanging;
			if (h != null && PropertyChangeEventsEnabled) {
				h(this, emptyChangingEventArgs);
			}
		}
		
		public virtual void SendPropertyChanged(String propertyName) {
			System.ComponentModel.PropertyChangedEventHandler h = this.PropertyChanged;
			if (h != null && PropertyChangeEventsEnabled) {
				// Unlike the changing event, each changed event gets new args carrying the
				// property name.
				h(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
			}
		}
	}
}
#pragma warning restore 1591
