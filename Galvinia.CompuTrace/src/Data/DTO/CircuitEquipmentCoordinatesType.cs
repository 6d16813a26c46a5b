/*
 * Names one kind of equipment coordinates and holds the circuit equipment coordinate records of
 * that kind. The copy constructor copies the key and the name from an
 * ICircuitEquipmentCoordinatesType, then passes the source list and this object's empty list to
 * AddToList and stores what it returns.
 */
using System;
using Galvinia.CompuTrace.Data.DTO.Interface;
using Galvinia.CompuTrace.Repository.DataModel;
using System.ComponentModel.DataAnnotations;
using System.Collections.Generic;

namespace Galvinia.CompuTrace.Data.DTO
{
	/// <summary>
	///     DTO entity for CircuitEquipmentCoordinatesType
	/// </summary>
	public class CircuitEquipmentCoordinatesType : DomainKeyEntity, ICircuitEquipmentCoordinatesType, INullableGuid
	{
		#region Default Constructor

		/// <summary>
		///     Default Constructor for entity CircuitEquipmentCoordinatesType
		/// </summary>
		public CircuitEquipmentCoordinatesType()
		{
		}

		/// <summary>
		///     Constructor accepting other ICircuitEquipmentCoordinatesType
		/// </summary>
		/// <param name="source">ICircuitEquipmentCoordinatesType source</param>
		public CircuitEquipmentCoordinatesType(ICircuitEquipmentCoordinatesType source) {
            // Returning early leaves the name null and CircuitEquipmentCoordinatesList empty but
            // not null.
            if(source == null) { return; }
			this.CircuitEquipmentCoordinatesTypeID = source.CircuitEquipmentCoordinatesTypeID;

			this.EquipmentCoordinatesTypeName = source.EquipmentCoordinatesTypeName;

			this.CircuitEquipmentCoordinatesList =this.AddToList<CircuitEquipmentCoordinates, CircuitEquipmentCoordinates>(source?.CircuitEquipmentCoordinatesList, this.CircuitEquipmentCoordinatesList);

		}
		#endregion

		#region Public Properties
			/// <summary>
			/// An ID of 0 passes validation, since Required cannot fail on an Int32.
			/// </summary>
			[Required]
        public virtual Int32 CircuitEquipmentCoordinatesTypeID { get; set; }

			/// <summary>
			/// Names that are null, blank or over 50 characters fail validation.
			/// </summary>
			[Required]
			[MaxLength(50)]
        public virtual String EquipmentCoordinatesTypeName { get; set; }

		//Table Association List members need to be initialized
			public virtual List<CircuitEquipmentCoordinates> CircuitEquipmentCoordinatesList { get; set; } = new List<CircuitEquipmentCoordinates>();

		#endregion
	}
}
