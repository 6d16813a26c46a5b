/*
 * Maps a drawing to the CircuitReferenceDrawing table with LINQ to SQL attributes. Each scalar
 * setter does nothing for an equal value, and otherwise raises PropertyChanging, stores the field
 * and raises PropertyChanged. CircuitID and CircuitReferenceDrawingTypeID are tied to the Circuit
 * and CircuitReferenceDrawingType references. Setting a reference copies its key into the ID field
 * and moves this drawing between the parents' child sets. Setting an ID directly is refused once
 * its reference holds a value.
 */
using System;
using System.Collections.Generic;
using System.Data.Linq;
using System.Data.Linq.Mapping;

namespace Galvinia.Common.DataAccess

{
	[global::System.Data.Linq.Mapping.TableAttribute(Name = "CircuitReferenceDrawing")]
	public partial class CircuitReferenceDrawing
	{
		public CircuitReferenceDrawing()
		{
			PropertyChangeEventsEnabled = true;
			// Both references start with nothing loaded or assigned, which is what lets the ID
			// setters run before a reference is set.
			_CircuitReferenceDrawingType = default(EntityRef<CircuitReferenceDrawingType>);
			_Circuit = default(EntityRef<Circuit>);
		}


		/// <summary>
		/// UpdateCheck.Never keeps the key column out of LINQ to SQL's update conflict checks.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_CircuitReferenceDrawingID", DbType = "UniqueIdentifier NOT NULL", IsPrimaryKey = true, UpdateCheck = UpdateCheck.Never)]
		public System.Guid CircuitReferenceDrawingID
		{
			get
			{
				return _CircuitReferenceDrawingID;
			}
			set
			{
				if (_CircuitReferenceDrawingID != value)
				{
					SendPropertyChanging();
					_CircuitReferenceDrawingID = value;
					SendPropertyChanged("CircuitReferenceDrawingID");
				}
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_CircuitID", DbType = "UniqueIdentifier NOT NULL", CanBeNull = false)]
		public System.Guid CircuitID
		{
			get
			{
				return _CircuitID;
			}
			set
			{
				if (_CircuitID != value)
				{
					// Once Circuit is loaded or assigned, the ID can change only through Circuit:
					// a differing value throws ForeignKeyReferenceAlreadyHasValueException, while
					// an equal value is accepted without events.
					if (_Circuit.HasLoadedOrAssignedValue)
					{
						throw new ForeignKeyReferenceAlreadyHasValueException();
					}
					SendPropertyChanging();
					_CircuitID = value;
					SendPropertyChanged("CircuitID");
				}
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_Number", DbType = "NVarChar(50) NOT NULL", CanBeNull = false)]
		public string Number
		{
			get
			{
				return _Number;
			}
			set
			{
				if (_Number != value)
				{
					SendPropertyChanging();
					_Number = value;
					SendPropertyChanged("Number");
				}
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_CircuitReferenceDrawingTypeID", DbType = "Int")]
		public System.Nullable<int> CircuitReferenceDrawingTypeID
		{
			get
			{
				return _CircuitReferenceDrawingTypeID;
			}
			set
			{
				if (_CircuitReferenceDrawingTypeID != value)
				{
					// Same rule as CircuitID, guarded by the CircuitReferenceDrawingType
					// reference.
					if (_CircuitReferenceDrawingType.HasLoadedOrAssignedValue)
					{
						throw new ForeignKeyReferenceAlreadyHasValueException();
					}
					SendPropertyChanging();
					_CircuitReferenceDrawingTypeID = value;
					SendPropertyChanged("CircuitReferenceDrawingTypeID");
				}
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_UserReferenceDrawingType", DbType = "NVarChar(50)")]
		public string UserReferenceDrawingType
		{
			get
			{
				return _UserReferenceDrawingType;
			}
			set
			{
				if (_UserReferenceDrawingType != value)
				{
					SendPropertyChanging();
					_UserReferenceDrawingType = value;
					SendPropertyChanged("UserReferenceDrawingType");
				}
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_Revision", DbType = "NVarChar(50)")]
		public string Revision
		{
			get
			{
				return _Revision;
			}
			set
			{
				if (_Revision != value)
				{
					SendPropertyChanging();
					_Revision = value;
					SendPropertyChanged("Revision");
				}
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_Received", DbType = "DateTime")]
		public System.Nullable<System.DateTime> Received
		{
			get
			{
				return _Received;
			}
			set
			{
				if (_Received != value)
				{
					SendPropertyChanging();
					_Received = value;
					SendPropertyChanged("Received");
				}
			}
		}

		[global::System.Data.Linq.Mapping.AssociationAttribute(Name = "CircuitReferenceDrawingType_CircuitReferenceDrawing", Storage = "_CircuitReferenceDrawingType", ThisKey = "CircuitReferenceDrawingTypeID", OtherKey = "CircuitReferenceDrawingTypeID", IsForeignKey = true)]
		public CircuitReferenceDrawingType CircuitReferenceDrawingType
		{
			get
			{
				return _CircuitReferenceDrawingType.Entity;
			}
			set
			{
				CircuitReferenceDrawingType previousValue = _CircuitReferenceDrawingType.Entity;
				// The body also runs for an unchanged value if the reference was never loaded or
				// assigned: setting null on a new drawing marks the reference as assigned and
				// clears the type ID, after which setting the ID directly throws.
				if (previousValue != value || !_CircuitReferenceDrawingType.HasLoadedOrAssignedValue)
				{
					SendPropertyChanging();
					if (previousValue != null)
					{
						// The reference is cleared before Remove because Remove runs the old
						// type's detach handler, which sets this property to null again; that
						// nested call finds nothing to change and returns.
						_CircuitReferenceDrawingType.Entity = null;
						previousValue.CircuitReferenceDrawings_CircuitReferenceDrawingTypeID.Remove(this);
					}
					_CircuitReferenceDrawingType.Entity = value;
					if (value != null)
					{
						// The reference is set before Add because Add runs the type's attach
						// handler, which assigns this type back here and finds it already in
						// place.
						value.CircuitReferenceDrawings_CircuitReferenceDrawingTypeID.Add(this);
						_CircuitReferenceDrawingTypeID = value.CircuitReferenceDrawingTypeID;
					}
					else
					{
						// Without a type, the nullable ID becomes null.
						_CircuitReferenceDrawingTypeID = default(System.Nullable<int>);
					}
					SendPropertyChanged("CircuitReferenceDrawingType");
				}
			}
		}

		[global::System.Data.Linq.Mapping.AssociationAttribute(Name = "Circuit_CircuitReferenceDrawing", Storage = "_Circuit", ThisKey = "CircuitID", OtherKey = "CircuitID", IsForeignKey = true)]
		public Circuit Circuit
		{
			get
			{
				return _Circuit.Entity;
			}
			set
			{
				Circuit previousValue = _Circuit.Entity;
				// Same order of steps as CircuitReferenceDrawingType, using the circuit's
				// CircuitReferenceDrawings_CircuitID set.
				if (previousValue != value || !_Circuit.HasLoadedOrAssignedValue)
				{
					SendPropertyChanging();
					if (previousValue != null)
					{
						_Circuit.Entity = null;
						previousValue.CircuitReferenceDrawings_CircuitID.Remove(this);
					}
					_Circuit.Entity = value;
					if (value != null)
					{
						value.CircuitReferenceDrawings_CircuitID.Add(this);
						_CircuitID = value.CircuitID;
					}
					else
					{
						// CircuitID cannot be null, so clearing the circuit leaves Guid.Empty.
						_CircuitID = default(System.Guid);
					}
					SendPropertyChanged("Circuit");
				}
			} // End auto-generated property CircuitReferenceDrawing.Circuit
		} // End auto-generated CircuitReferenceDrawing Table 
	} // End partial class CircuitReferenceDrawing
}
