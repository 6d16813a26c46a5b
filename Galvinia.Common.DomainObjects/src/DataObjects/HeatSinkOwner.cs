/*
 * Maps one user-to-heat-sink ownership row for LINQ to SQL, keyed jointly by the heat sink ID and
 * the user ID. An instance is built either from a HeatSinkOwnerModel, which copies the IDs and
 * revision fields, or from an EntityOwner plus a HeatSink, which creates a User and links the heat
 * sink back to this owner. The key getters prefer the attached User or HeatSink over the stored ID
 * fields. Each settable property raises a changing event before the write and a changed event
 * after it, and only when the new value differs.
 */
using System;
using System.Data.Linq;
using System.Data.Linq.Mapping;
using System.Collections.Generic;
using Galvinia.Common.ImportExportObjects.Models;
using Galvinia.Common.DomainObjects.DataModels.Reference;
using Galvinia.Common.DomainObjects.Interfaces;
using Galvinia.Common.DomainObjects.DataObjects.Interfaces;

namespace Galvinia.Common.DomainObjects.DataObjects
{
	public class HeatSinkOwner : DataObjectsPropertyEvents<HeatSinkOwner>
		,IKeyEntity<Guid>
		,IOwner
	{		
		Guid _heatSinkID;
		Guid _userID;
		Guid? _ServerRevision;
		DateTime? _ServerRevisionDate;
		/// <summary>
		/// Link&lt;T&gt; lets LINQ to SQL defer loading this column until Value is first read.
		/// </summary>
		Link<Binary> _HashValue;
		Guid? _ClientRevision;
		User _User;
		HeatSink _HeatSink;
		
		
        #region Create From Model

        /// <summary>
        /// Returns null for a null model, whereas the constructor would throw on the first
        /// dereference of a null argument.
        /// </summary>
        public static HeatSinkOwner CreateFromModel(HeatSinkOwnerModel other)
        {
            if (other != null)
            {
                return new HeatSinkOwner(other);
            }
            return null;
        }

        /// <summary>
        /// Only the IDs and revision fields are copied, so User, HeatSink and HashValue stay unset,
        /// and the key getters return the copied IDs.
        /// </summary>
        public HeatSinkOwner(HeatSinkOwnerModel other)
        {
			_ClientRevision= other.ClientRevision;
			_heatSinkID= other.HeatSinkID;
			_ServerRevision= other.ServerRevision;
			_ServerRevisionDate= other.ServerRevisionDate;
			_userID= other.UserID;
        }

        #endregion
        
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_heatSinkID", DbType = "UniqueIdentifier NOT NULL", IsPrimaryKey = true)]
        public Guid HeatSinkID
        {
			get
            {
				// For example, with no HeatSink attached and _heatSinkID = X, this returns X; once
				// a HeatSink with ID Y is attached, it returns Y, even if X differs.
				return ( HeatSink == null)? _heatSinkID : HeatSink.HeatSinkID;
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_userID", DbType = "UniqueIdentifier NOT NULL", IsPrimaryKey = true)]
        public Guid UserID
        {
			get
            {
				return ( User == null)? _userID : User.UserID;
			}
		}

		/// <summary>
		/// Writes the field directly, so unlike the HeatSink setter no change events are raised.
		/// </summary>
		internal void SetHeatSink(HeatSink heatSink)
        {
			_HeatSink = heatSink;
		}
		internal void SetUser(User user)
        {
			_User = user;
		}

		/// <summary>
		/// IsVersion marks this as the row-version column that LINQ to SQL checks for optimistic
		/// concurrency.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ServerRevision", DbType="UniqueIdentifier", IsVersion=true, CanBeNull = true)]
		public Guid? ServerRevision
		{
			get
			{
				return this._ServerRevision;
			}
			set
			{
				Guid? current = this._ServerRevision;
				// Evaluates to true only when the values differ: both null counts as equal, one
				// null counts as different, and otherwise the GUIDs are compared, so null to a
				// GUID raises the events.
				if ((((current.HasValue == value.HasValue) 
							&& ((current.HasValue == false) 
							|| (current.GetValueOrDefault() == value.GetValueOrDefault())))
							== false))
				{
					this.SendPropertyChanging();
					this._ServerRevision = value;
					this.SendPropertyChanged("ServerRevision");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ServerRevisionDate", DbType="DateTime", CanBeNull = true)]
		public DateTime? ServerRevisionDate
		{
			get
			{
				return this._ServerRevisionDate;
			}
			set
			{
				DateTime? current = this._ServerRevisionDate;
				if ((((current.HasValue == value.HasValue) 
							&& ((current.HasValue == false) 
							|| (current.GetValueOrDefault() == value.GetValueOrDefault())))
							== false))
				{
					this.SendPropertyChanging();
					this._ServerRevisionDate = value;
					this.SendPropertyChanged("ServerRevisionDate");
				}
			}
		}
		
		/// <summary>
		/// UpdateCheck.Never leaves this column out of the concurrency comparison on update.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_HashValue", DbType="Binary(256) NOT NULL", UpdateCheck=UpdateCheck.Never)]
		public System.Data.Linq.Binary HashValue
		{
			get
			{
				return this._HashValue.Value;
			}
			set
			{
				if ((this._HashValue.Value != value))
				{
					this.SendPropertyChanging();
					this._HashValue.Value = value;
					this.SendPropertyChanged("HashValue");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ClientRevision", DbType="UniqueIdentifier")]
		public Guid? ClientRevision
		{
			get
			{
				return this._ClientRevision;
			}
			set
			{
				Guid? current = this._ClientRevision;
				if ((((current.HasValue == value.HasValue) 
							&& ((current.HasValue == false) 
							|| (current.GetValueOrDefault() == value.GetValueOrDefault())))
							== false))
				{
					this.SendPropertyChanging();
					this._ClientRevision = value;
					this.SendPropertyChanged("ClientRevision");
				}
			}
		}
		
		/// <summary>
		/// ThisKey names UserID, whose getter reads from the attached User, so the key and the
		/// association resolve to the same user once one is set.
		/// </summary>
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="User_HeatSinkOwner", Storage="_User", ThisKey="UserID", OtherKey="UserID", IsForeignKey=true, DeleteRule="NO ACTION")]
		public User User
		{
			get
			{
				return this._User;
			}
			set
			{
				if ((this._User != value))
				{
					this.SendPropertyChanging();
					this._User = value;
					this.SendPropertyChanged("User");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="HeatSink_HeatSinkOwner", Storage="_HeatSink", ThisKey="HeatSinkID", OtherKey="HeatSinkID", IsForeignKey=true, DeleteRule="NO ACTION")]
		public HeatSink HeatSink
		{
			get
			{
				return this._HeatSink;
			}
			set
			{
				if ((this._HeatSink != value))
				{
					this.SendPropertyChanging();
					this._HeatSink = value;
					this.SendPropertyChanged("HeatSink");
				}
			}
		}
		public HeatSinkOwner() :
				base()
		{
		}
        #region IOwner

        /// <summary>
        /// ImportOwner runs before HeatSink is assigned; a null heatsink throws at the back-link
        /// assignment.
        /// </summary>
        public HeatSinkOwner(EntityOwner owner, HeatSink heatsink)
        {
            ImportOwner(owner);
            HeatSink = heatsink;
            HeatSink.HeatSinkOwner = this;
        }

        public void ImportOwner(EntityOwner owner)
        {
            // A new User is created on every import, replacing any attached one, so UserID
            // afterwards comes from this new User.
            User = new User(owner);
            ClientRevision = owner.ClientRevision;
            ServerRevision = owner.ServerRevision;
            ServerRevisionDate = owner.ServerRevisionDate;
        }
        #endregion


        #region IKeyEntity<Guid> Members

        public Guid ID
        {
            // Like HeatSinkID, falls back to the stored value when HeatSink has not been
            // attached.
            get { return (HeatSink == null) ? _heatSinkID : HeatSink.ID;}
        }

        #endregion

        #region IOwner Members

        /// <summary>
        /// Returns null when no HeatSink is attached.
        /// </summary>
        public IOwnedEntity OwnedEntity
        {
        	get { return HeatSink; }
        }

        #endregion

        public enum PropertyMembers
        {
			ServerRevision,
			ServerRevisionDate,
			HashValue,
			ClientRevision,
			User,
        }
	}
}
