/*
 * Defines a named local control group with its control type, an optional image and switch type, a
 * required sensor count and a power connection flag. It owns three child lists: the local controls
 * in the group, its sensor compatibilities and its compatibility entries. The copy constructor
 * copies the seven scalars from an ICatalogPartLocalControlGroup and then calls AddToList once per
 * list.
 */
using System;
using Galvinia.CompuTrace.Data.DTO.Interface;
using Galvinia.CompuTrace.Repository.DataModel;
using System.ComponentModel.DataAnnotations;
using System.Collections.Generic;

namespace Galvinia.CompuTrace.Data.DTO
{
	/// <summary>
	///     DTO entity for CatalogPartLocalControlGroup
	/// </summary>
	public class CatalogPartLocalControlGroup : DomainKeyEntity, ICatalogPartLocalControlGroup, INullableGuid
	{
		#region Default Constructor

		/// <summary>
		///     Default Constructor for entity CatalogPartLocalControlGroup
		/// </summary>
		public CatalogPartLocalControlGroup()
		{
		}

		/// <summary>
		///     Constructor accepting other ICatalogPartLocalControlGroup
		/// </summary>
		/// <param name="source">ICatalogPartLocalControlGroup source</param>
		public CatalogPartLocalControlGroup(ICatalogPartLocalControlGroup source) {
            // A null source leaves the two optional keys null, the integers 0, HasPowerConnection
            // false and all three lists empty.
            if(source == null) { return; }
			this.CatalogPartLocalControlGroupID = source.CatalogPartLocalControlGroupID;

			this.ControlGroupName = source.ControlGroupName;

			// Nullable keys are copied as they are, so a source without an image or switch type
			// gives null here too.
			this.CatalogPartImageID = source.CatalogPartImageID;

			this.ControlTypeID = source.ControlTypeID;

			this.ControlSwitchTypeID = source.ControlSwitchTypeID;

			this.RequiredSensorQuantity = source.RequiredSensorQuantity;

			this.HasPowerConnection = source.HasPowerConnection;

			this.CatalogPartLocalControls =this.AddToList<CatalogPartLocalControl, CatalogPartLocalControl>(source?.CatalogPartLocalControls, this.CatalogPartLocalControls);

			this.CatalogPartSensorCompatibilities =this.AddToList<CatalogPartSensorCompatibility, CatalogPartSensorCompatibility>(source?.CatalogPartSensorCompatibilities, this.CatalogPartSensorCompatibilities);

			this.CompatibilityLocalControlGroupEntries =this.AddToList<CompatibilityLocalControlGroupEntry, CompatibilityLocalControlGroupEntry>(source?.CompatibilityLocalControlGroupEntries, this.CompatibilityLocalControlGroupEntries);

		}
		#endregion

		#region Public Properties
			[Required]
        public virtual Int32 CatalogPartLocalControlGroupID { get; set; }

			[Required]
			[MaxLength(50)]
        public virtual String ControlGroupName { get; set; }

        public virtual Int32? CatalogPartImageID { get; set; }

			[Required]
        public virtual Int32 ControlTypeID { get; set; }

        public virtual Int32? ControlSwitchTypeID { get; set; }

			/// <summary>
			/// Any integer is accepted, including 0 or a negative count, since Required cannot fail
			/// on an Int32 and no range attribute is set.
			/// </summary>
			[Required]
        public virtual Int32 RequiredSensorQuantity { get; set; }

			[Required]
        public virtual Boolean HasPowerConnection { get; set; }

		//Table Association List members need to be initialized
			public virtual List<CatalogPartLocalControl> CatalogPartLocalControls { get; set; } = new List<CatalogPartLocalControl>();

			/// <summary>
			/// Each of these lists starts empty so a default-constructed group can be filled
			/// without null checks.
			/// </summary>
			public virtual List<CatalogPartSensorCompatibility> CatalogPartSensorCompatibilities { get; set; } = new List<CatalogPartSensorCompatibility>();

			public virtual List<CompatibilityLocalControlGroupEntry> CompatibilityLocalControlGroupEntries { get; set; } = new List<CompatibilityLocalControlGroupEntry>();

		#endregion
	}
}
