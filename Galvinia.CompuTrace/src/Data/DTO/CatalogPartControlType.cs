/*
 * Names one control type and holds the local control groups and component selections that belong
 * to it. The copy constructor copies the key and name, then rebuilds both child lists through the
 * AddToList helper, passing each source list together with this object's empty list and keeping
 * the result.
 */
using System;
using Galvinia.CompuTrace.Data.DTO.Interface;
using Galvinia.CompuTrace.Repository.DataModel;
using System.ComponentModel.DataAnnotations;
using System.Collections.Generic;

namespace Galvinia.CompuTrace.Data.DTO
{
	/// <summary>
	///     DTO entity for CatalogPartControlType
	/// </summary>
	public class CatalogPartControlType : DomainKeyEntity, ICatalogPartControlType, INullableGuid
	{
		#region Default Constructor

		/// <summary>
		///     Default Constructor for entity CatalogPartControlType
		/// </summary>
		public CatalogPartControlType()
		{
		}

		/// <summary>
		///     Constructor accepting other ICatalogPartControlType
		/// </summary>
		/// <param name="source">ICatalogPartControlType source</param>
		public CatalogPartControlType(ICatalogPartControlType source) {
            // A null source leaves ControlTypeName null and both lists empty but non-null.
            if(source == null) { return; }
			this.CatalogPartControlTypeID = source.CatalogPartControlTypeID;

			this.ControlTypeName = source.ControlTypeName;

			this.CatalogPartLocalControlGroups =this.AddToList<CatalogPartLocalControlGroup, CatalogPartLocalControlGroup>(source?.CatalogPartLocalControlGroups, this.CatalogPartLocalControlGroups);

			this.ComponentControlTypeSelections =this.AddToList<ComponentControlTypeSelection, ComponentControlTypeSelection>(source?.ComponentControlTypeSelections, this.ComponentControlTypeSelections);

		}
		#endregion

		#region Public Properties
			[Required]
        public virtual Int32 CatalogPartControlTypeID { get; set; }

			/// <summary>
			/// The name must be non-blank and at most 50 characters to pass validation.
			/// </summary>
			[Required]
			[MaxLength(50)]
        public virtual String ControlTypeName { get; set; }

		//Table Association List members need to be initialized
			public virtual List<CatalogPartLocalControlGroup> CatalogPartLocalControlGroups { get; set; } = new List<CatalogPartLocalControlGroup>();

			/// <summary>
			/// Initialized here so callers can add selections to a default-constructed instance
			/// without a null check.
			/// </summary>
			public virtual List<ComponentControlTypeSelection> ComponentControlTypeSelections { get; set; } = new List<ComponentControlTypeSelection>();

		#endregion
	}
}
