/*
 * Maps one row of the CableFamilyCertification table to an object through LINQ to SQL attributes:
 * its key, the key of its owning CableFamily, a catalog number format, an organics-exposure flag
 * and two child collections. Each column setter ignores equal values. Otherwise it raises
 * PropertyChanging, stores the field and raises PropertyChanged, so a change-tracking DataContext
 * hears of the edit before it lands. The CableFamily reference and the CableFamilyID key share
 * state: assigning the reference rewrites the key, and once the reference is set the key can no
 * longer be written directly. Children added or removed pass through attach/detach callbacks that
 * set their back-reference.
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

	[global::System.Data.Linq.Mapping.TableAttribute(Name="CableFamilyCertification")]
	public class CableFamilyCertification : INotifyPropertyChanging, INotifyPropertyChanged, ICompuTraceEntity
	{
		/// <summary>
		/// One instance, with an empty property name, is shared by every certification.
		/// PropertyChanging listeners learn that something will change but never which property.
		/// </summary>
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		
		private int _CableFamilyCertificationID;
		
		private int _CableFamilyID;
		
		private string _CatalogNumberFormat;
		
		private bool _IsOrganicsExposureAllowed;
		
		private EntitySet<CableFamilyCertificationCompatibility> _CableFamilyCertificationCompatibilities_CableFamilyCertificationID;
		
		private EntitySet<CablePart> _CableParts_CableFamilyCertificationID;
		
		private EntityRef<CableFamily> _CableFamily;

		#region Interface Implementations
		/// <summary>
		/// The constructor sets this to true. When it is false, both Send methods return without
		/// raising anything, so no subscriber hears of later edits, a DataContext included.
		/// </summary>
		public bool PropertyChangeEventsEnabled { get; set; }
       
		public event PropertyChangingEventHandler PropertyChanging;
		public event PropertyChangedEventHandler PropertyChanged;

		/// <summary>
		/// Lists the column and single-reference properties only; the two child collections have no
		/// entry.
		/// </summary>
		public enum PropertyMembers
        {
            CableFamilyCertificationID,
			CableFamilyID,
            CatalogNumberFormat,
            IsOrganicsExposureAllowed,
			CableFamily,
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
		/// Each EntitySet gets this object's attach and detach methods, so Add or Remove on it
		/// calls back here to set or clear the child's CableFamilyCertification. The EntityRef
		/// starts with HasLoadedOrAssignedValue false, which leaves CableFamilyID writable.
		/// </summary>
		public CableFamilyCertification()
		{
			this.PropertyChangeEventsEnabled = true;
			this._CableFamilyCertificationCompatibilities_CableFamilyCertificationID = new EntitySet<CableFamilyCertificationCompatibility>(new Action<CableFamilyCertificationCompatibility>(this.attach_CableFamilyCertificationCompatibilities_CableFamilyCertificationID), new Action<CableFamilyCertificationCompatibility>(this.detach_CableFamilyCertificationCompatibilities_CableFamilyCertificationID));
			this._CableParts_CableFamilyCertificationID = new EntitySet<CablePart>(new Action<CablePart>(this.attach_CableParts_CableFamilyCertificationID), new Action<CablePart>(this.detach_CableParts_CableFamilyCertificationID));
			this._CableFamily = default(EntityRef<CableFamily>);
		}
		
		/// <summary>
		/// The database fills this identity on insert, and AutoSync.OnInsert copies it back after
		/// the insert. UpdateCheck.Never keeps it out of optimistic-concurrency comparisons.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_CableFamilyCertificationID", AutoSync=AutoSync.OnInsert, DbType="Int NOT NULL IDENTITY", IsPrimaryKey=true, IsDbGenerated=true, UpdateCheck=UpdateCheck.Never)]
		public int CableFamilyCertificationID
		{
			get
			{
				return this._CableFamilyCertificationID;
			}
			set
			{
				if ((this._CableFamilyCertificationID != value))
				{
					this.SendPropertyChanging();
					this._CableFamilyCertificationID = value;
					this.SendPropertyChanged("CableFamilyCertificationID");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_CableFamilyID", DbType="Int NOT NULL", CanBeNull=false)]
		public int CableFamilyID
		{
			get
			{
				return this._CableFamilyID;
			}
			set
			{
				if ((this._CableFamilyID != value))
				{
					// Once the CableFamily reference has been loaded or assigned, it owns the key
					// and a direct write throws. Change the family through the CableFamily
					// property instead.
					if (this._CableFamily.HasLoadedOrAssignedValue)
					{
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					this.SendPropertyChanging();
					this._CableFamilyID = value;
					this.SendPropertyChanged("CableFamilyID");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_CatalogNumberFormat", DbType="VarChar(50) NOT NULL", CanBeNull=false)]
		public string CatalogNumberFormat
		{
			get
			{
				return this._CatalogNumberFormat;
			}
			set
			{
				if ((this._CatalogNumberFormat != value))
				{
					this.SendPropertyChanging();
					this._CatalogNumberFormat = value;
					this.SendPropertyChanged("CatalogNumberFormat");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_IsOrganicsExposureAllowed", DbType="Bit NOT NULL", CanBeNull=false)]
		public bool IsOrganicsExposureAllowed
		{
			get
			{
				return this._IsOrganicsExposureAllowed;
			}
			set
			{
				if ((this._IsOrganicsExposureAllowed != value))
				{
					this.SendPropertyChanging();
					this._IsOrganicsExposureAllowed = value;
					this.SendPropertyChanged("IsOrganicsExposureAllowed");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="CableFamilyCertification_CableFamilyCertificationCompatibility", Storage="_CableFamilyCertificationCompatibilities_CableFamilyCertificationID", ThisKey="CableFamilyCertificationID", OtherKey="CableFamilyCertificationID")]
		public EntitySet<CableFamilyCertificationCompatibility> CableFamilyCertificationCompatibilities_CableFamilyCertificationID
		{
			get
			{
				return this._CableFamilyCertificationCompatibilities_CableFamilyCertificationID;
			}
			set
			{
				// Assign replaces the contents of the existing set rather than the field itself,
				// so the constructor's attach and detach callbacks still run for each child added
				// or removed.
				this._CableFamilyCertificationCompatibilities_CableFamilyCertificationID.Assign(value);
			}
		}
		
		private void attach_CableFamilyCertificationCompatibilities_CableFamilyCertificationID(CableFamilyCertificationCompatibility entity)
		{
			// The parent raises PropertyChanging because its collection changes; the child's
			// setter then updates the child's own key.
			this.SendPropertyChanging();
			entity.CableFamilyCertification = this;
		}
		
		private void detach_CableFamilyCertificationCompatibilities_CableFamilyCertificationID(CableFamilyCertificationCompatibility entity)
		{
			this.SendPropertyChanging();
			entity.CableFamilyCertification = null;
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="CableFamilyCertification_CablePart", Storage="_CableParts_CableFamilyCertificationID", ThisKey="CableFamilyCertificationID", OtherKey="CableFamilyCertificationID")]
		public EntitySet<CablePart> CableParts_CableFamilyCertificationID
		{
			get
			{
				return this._CableParts_CableFamilyCertificationID;
			}
			set
			{
				this._CableParts_CableFamilyCertificationID.Assign(value);
			}
		}
		
		private void attach_CableParts_CableFamilyCertificationID(CablePart entity)
		{
			this.SendPropertyChanging();
			// Points the added part back at this certification; the detach method below clears
			// that link with null.
			entity.CableFamilyCertification = this;
		}
		
		private void detach_CableParts_CableFamilyCertificationID(CablePart entity)
		{
			this.SendPropertyChanging();
			entity.CableFamilyCertification = null;
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="CableFamily_CableFamilyCertification", Storage="_CableFamily", ThisKey="CableFamilyID", OtherKey="CableFamilyID", IsForeignKey=true)]
		public CableFamily CableFamily
		{
			get
			{
				return this._CableFamily.Entity;
			}
			set
			{
				CableFamily previousValue = this._CableFamily.Entity;
				// The second test lets the first assignment run even when old and new values are
				// both null. That marks the reference as assigned and so locks CableFamilyID.
				if (((previousValue != value) 
							|| (this._CableFamily.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging();
					if ((previousValue != null))
					{
						// The field is cleared before Remove so that any nested call into this
						// setter during the removal finds previousValue already null and does
						// nothing.
						this._CableFamily.Entity = null;
						previousValue.CableFamilyCertifications_CableFamilyID.Remove(this);
					}
					this._CableFamily.Entity = value;
					if ((value != null))
					{
						value.CableFamilyCertifications_CableFamilyID.Add(this);
						// Example: a family whose CableFamilyID is 7 sets this key to 7, and null
						// sets it to 0. PropertyChanged reports only "CableFamily", never
						// "CableFamilyID".
						this._CableFamilyID = value.CableFamilyID;
					}
					else
					{
						this._CableFamilyID = default(int);
					}
					this.SendPropertyChanged("CableFamily");
				}
			}
		}
	}
}
