/*
 * Maps one CablePartTClassCompatibility row, a link row that pairs one CablePart with one
 * TClassCompatibility by their keys. Both keys are required ints, each backed by an EntityRef
 * whose setter moves this row between the parents' collections and copies the parent's key. A key
 * can be written directly only until its matching reference is loaded or assigned. Every change
 * raises PropertyChanging before and PropertyChanged after, unless PropertyChangeEventsEnabled is
 * false.
 */
namespace Galvinia.Common.DataAccess
{
	using System.Data.Linq;
	using System.Data.Linq.Mapping;
	using System.Data;
	using System.Collections.Generic;
	using System.Linq.Expressions;
	using System.ComponentModel;
	using System;

	[global::System.Data.Linq.Mapping.TableAttribute(Name="CablePartTClassCompatibility")]
	public class CablePartTClassCompatibility : INotifyPropertyChanging, INotifyPropertyChanged, ICompuTraceEntity
	{
		/// <summary>
		/// One shared instance; PropertyChanging listeners never learn which property is about to
		/// change.
		/// </summary>
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		
		private int _CablePartTClassCompatibilityID;
		
		private int _CablePartID;
		
		private int _TClassCompatibilityID;
		
		private EntityRef<CablePart> _CablePart;
		
		private EntityRef<TClassCompatibility> _TClassCompatibility;

		#region Interface Implementations
		public bool PropertyChangeEventsEnabled { get; set; }
       
		public event PropertyChangingEventHandler PropertyChanging;
		public event PropertyChangedEventHandler PropertyChanged;

		public enum PropertyMembers
        {
            CablePartTClassCompatibilityID,
			CablePartID,
			TClassCompatibilityID,
			CablePart,
			TClassCompatibility,
        }

		public virtual void SendPropertyChanging()
		{
			if ((this.PropertyChanging != null) && this.PropertyChangeEventsEnabled)
			{
				this.PropertyChanging(this, emptyChangingEventArgs);
			}
		}
		
		public virtual void SendPropertyChanged(String propertyName)
		{
			if ((this.PropertyChanged != null) && this.PropertyChangeEventsEnabled)
			{
				this.PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
			}
		}
		#endregion Interface Implementations

		/// <summary>
		/// Both references start unassigned, which keeps CablePartID and TClassCompatibilityID
		/// directly writable until a reference is set.
		/// </summary>
		public CablePartTClassCompatibility()
		{
			this.PropertyChangeEventsEnabled = true;
			this._CablePart = default(EntityRef<CablePart>);
			this._TClassCompatibility = default(EntityRef<TClassCompatibility>);
		}
		
		/// <summary>
		/// The database generates this identity on insert and it is copied back then; concurrency
		/// checks ignore it.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_CablePartTClassCompatibilityID", AutoSync=AutoSync.OnInsert, DbType="Int NOT NULL IDENTITY", IsPrimaryKey=true, IsDbGenerated=true, UpdateCheck=UpdateCheck.Never)]
		public int CablePartTClassCompatibilityID
		{
			get
			{
				return this._CablePartTClassCompatibilityID;
			}
			set
			{
				if ((this._CablePartTClassCompatibilityID != value))
				{
					this.SendPropertyChanging();
					this._CablePartTClassCompatibilityID = value;
					this.SendPropertyChanged("CablePartTClassCompatibilityID");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_CablePartID", DbType="Int NOT NULL", CanBeNull=false)]
		public int CablePartID
		{
			get
			{
				return this._CablePartID;
			}
			set
			{
				if ((this._CablePartID != value))
				{
					// After the CablePart reference is loaded or assigned, a direct key write
					// throws, so move the row to another part through the CablePart property.
					if (this._CablePart.HasLoadedOrAssignedValue)
					{
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					this.SendPropertyChanging();
					this._CablePartID = value;
					this.SendPropertyChanged("CablePartID");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_TClassCompatibilityID", DbType="Int NOT NULL", CanBeNull=false)]
		public int TClassCompatibilityID
		{
			get
			{
				return this._TClassCompatibilityID;
			}
			set
			{
				if ((this._TClassCompatibilityID != value))
				{
					if (this._TClassCompatibility.HasLoadedOrAssignedValue)
					{
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					this.SendPropertyChanging();
					this._TClassCompatibilityID = value;
					this.SendPropertyChanged("TClassCompatibilityID");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="CablePart_CablePartTClassCompatibility", Storage="_CablePart", ThisKey="CablePartID", OtherKey="CablePartID", IsForeignKey=true)]
		public CablePart CablePart
		{
			get
			{
				return this._CablePart.Entity;
			}
			set
			{
				CablePart previousValue = this._CablePart.Entity;
				// The second test lets a first assignment of null still run, which marks the
				// reference as assigned and locks CablePartID.
				if (((previousValue != value) 
							|| (this._CablePart.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging();
					if ((previousValue != null))
					{
						// The field is emptied before Remove so that a nested call into this
						// setter during removal sees previousValue null and exits.
						this._CablePart.Entity = null;
						previousValue.CablePartTClassCompatibilities_CablePartID.Remove(this);
					}
					this._CablePart.Entity = value;
					if ((value != null))
					{
						value.CablePartTClassCompatibilities_CablePartID.Add(this);
						// Example: a part whose CablePartID is 5 sets this key to 5, and null sets
						// it to 0. PropertyChanged reports only "CablePart".
						this._CablePartID = value.CablePartID;
					}
					else
					{
						this._CablePartID = default(int);
					}
					this.SendPropertyChanged("CablePart");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="TClassCompatibility_CablePartTClassCompatibility", Storage="_TClassCompatibility", ThisKey="TClassCompatibilityID", OtherKey="TClassCompatibilityID", IsForeignKey=true)]
		public TClassCompatibility TClassCompatibility
		{
			get
			{
				return this._TClassCompatibility.Entity;
			}
			set
			{
				TClassCompatibility previousValue = this._TClassCompatibility.Entity;
				if (((previousValue != value) 
							|| (this._TClassCompatibility.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging();
					if ((previousValue != null))
					{
						this._TClassCompatibility.Entity = null;
						previousValue.CablePartTClassCompatibilities_TClassCompatibilityID.Remove(this);
					}
					this._TClassCompatibility.Entity = value;
					if ((value != null))
					{
						value.CablePartTClassCompatibilities_TClassCompatibilityID.Add(this);
						this._TClassCompatibilityID = value.TClassCompatibilityID;
					}
					else
					{
						// Clearing the reference sets the required key to 0, as with CablePart
						// above.
						this._TClassCompatibilityID = default(int);
					}
					this.SendPropertyChanged("TClassCompatibility");
				}
			}
		}
	}
}
