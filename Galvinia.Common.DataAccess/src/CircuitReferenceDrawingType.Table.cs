/*
 * Maps a reference drawing type to the CircuitReferenceDrawingType table. Scalar setters raise
 * change events only when the value differs. The two name getters return resource text from
 * ExternalMessages when the stored value is a resource key, and the stored text otherwise. The set
 * of drawings is kept in step with each drawing's CircuitReferenceDrawingType property through
 * attach and detach handlers.
 */
using System;
using System.Data.Linq;
using System.Data.Linq.Mapping;

namespace Galvinia.Common.DataAccess
{
	#region CircuitReferenceDrawingType Auto-Generated Properties
	[global::System.Data.Linq.Mapping.TableAttribute(Name = "CircuitReferenceDrawingType")]
	public partial class CircuitReferenceDrawingType
	{
		public CircuitReferenceDrawingType()
		{
			this.PropertyChangeEventsEnabled = true;
			// The EntitySet calls attach when a drawing is added and detach when one is removed.
			this._CircuitReferenceDrawings_CircuitReferenceDrawingTypeID = new EntitySet<CircuitReferenceDrawing>(new Action<CircuitReferenceDrawing>(this.attach_CircuitReferenceDrawings_CircuitReferenceDrawingTypeID), new Action<CircuitReferenceDrawing>(this.detach_CircuitReferenceDrawings_CircuitReferenceDrawingTypeID));
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_CircuitReferenceDrawingTypeID", DbType = "Int NOT NULL", IsPrimaryKey = true, UpdateCheck = UpdateCheck.Never)]
		public int CircuitReferenceDrawingTypeID
		{
			get
			{
				return this._CircuitReferenceDrawingTypeID;
			}
			set
			{
				if (this._CircuitReferenceDrawingTypeID != value)
				{
					this.SendPropertyChanging();
					this._CircuitReferenceDrawingTypeID = value;
					this.SendPropertyChanged("CircuitReferenceDrawingTypeID");
				}
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_ReferenceDrawingTypeName", DbType = "VarChar(50) NOT NULL", CanBeNull = false)]
		public string ReferenceDrawingTypeName
		{
			get
			{
				// A null name is returned as is, because ResourceManager.GetString rejects a null
				// key.
				if (this._ReferenceDrawingTypeName == null)
				{
					return this._ReferenceDrawingTypeName;
				}
				// GetString returns null for an unknown key, so the stored text comes back
				// unchanged. The setter compares against the raw field, so writing back a name
				// that was read stores the resolved text, not the key.
				return Galvinia.Common.Resources.ExternalMessages.ResourceManager.GetString(this._ReferenceDrawingTypeName) ?? this._ReferenceDrawingTypeName;
			}
			set
			{
				if (this._ReferenceDrawingTypeName != value)
				{
					this.SendPropertyChanging();
					this._ReferenceDrawingTypeName = value;
					this.SendPropertyChanged("ReferenceDrawingTypeName");
				}
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_ReferenceDrawingTypeNamePlural", DbType = "VarChar(50) NOT NULL", CanBeNull = false)]
		public string ReferenceDrawingTypeNamePlural
		{
			get
			{
				if (this._ReferenceDrawingTypeNamePlural == null)
				{
					return this._ReferenceDrawingTypeNamePlural;
				}
				return Galvinia.Common.Resources.ExternalMessages.ResourceManager.GetString(this._ReferenceDrawingTypeNamePlural) ?? this._ReferenceDrawingTypeNamePlural;
			}
			set
			{
				if (this._ReferenceDrawingTypeNamePlural != value)
				{
					this.SendPropertyChanging();
					this._ReferenceDrawingTypeNamePlural = value;
					this.SendPropertyChanged("ReferenceDrawingTypeNamePlural");
				}
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_IsVisible", DbType = "Bit NOT NULL", CanBeNull = false)]
		public bool IsVisible
		{
			get
			{
				return this._IsVisible;
			}
			set
			{
				if (this._IsVisible != value)
				{
					this.SendPropertyChanging();
					this._IsVisible = value;
					this.SendPropertyChanged("IsVisible");
				}
			}
		}

		[global::System.Data.Linq.Mapping.AssociationAttribute(Name = "CircuitReferenceDrawingType_CircuitReferenceDrawing", Storage = "_CircuitReferenceDrawings_CircuitReferenceDrawingTypeID", ThisKey = "CircuitReferenceDrawingTypeID", OtherKey = "CircuitReferenceDrawingTypeID")]
		public EntitySet<CircuitReferenceDrawing> CircuitReferenceDrawings_CircuitReferenceDrawingTypeID
		{
			get
			{
				return this._CircuitReferenceDrawings_CircuitReferenceDrawingTypeID;
			}
			set
			{
				// Assign fills the existing set with the given drawings, running the handlers,
				// instead of replacing the EntitySet object.
				this._CircuitReferenceDrawings_CircuitReferenceDrawingTypeID.Assign(value);
			}
		}

		private void attach_CircuitReferenceDrawings_CircuitReferenceDrawingTypeID(CircuitReferenceDrawing entity)
		{
			this.SendPropertyChanging();
			// The drawing's setter moves it out of any previous type's set and copies this row's
			// key into its type ID.
			entity.CircuitReferenceDrawingType = this;
		}

		private void detach_CircuitReferenceDrawings_CircuitReferenceDrawingTypeID(CircuitReferenceDrawing entity)
		{
			this.SendPropertyChanging();
			// A drawing removed from the set is left with no type and a null type ID.
			entity.CircuitReferenceDrawingType = null;
		}
	} //End of CircuitReferenceDrawingType Table
	#endregion CircuitReferenceDrawingType Auto-Generated Properties
}
