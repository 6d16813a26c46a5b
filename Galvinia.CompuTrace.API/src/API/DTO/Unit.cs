/*
 * Moves a unit-system configuration between the domain Unit and this API object. Copy and
 * Map(source) each run the base type-ID step, copy seventeen fields and then assign InstanceID
 * from the source. Map() goes the other way with only six fields, registers the new domain Unit
 * through the base instance repository and only after that attaches LastValidationResult. The five
 * child lists at the bottom are not touched by any of these methods. LastValidationResult is also
 * kept out of JSON.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.ComponentModel.DataAnnotations;

#pragma warning disable 1591

namespace Galvinia.CompuTrace.API.DTO
{	
	/// <summary>
	/// Unit data transfer object (dto).
	/// </summary>
	public partial class Unit : Galvinia.Common.ObjectMapping.DomainKeyEntity, Galvinia.CompuTrace.Domain.Interface.IUnit
	{

        /// <summary>
        /// Returns null for a null source, before any field is read. Otherwise it fills this
        /// instance and returns it, so a fresh DTO can be built in one expression.
        /// </summary>
        public Unit Copy(Galvinia.Common.DomainObjects.DataObjects.Unit source)
        {
            if (source == null) return null;

            // this is important to call first as it make sure that this.TypeID and this.InstanceID are populated from source.
            this.CopyTypeIDValue(source);
            this.UnitID = source.UnitID;
            this.PipeMetric = source.PipeMetric;
            this.InsulationMetric = source.InsulationMetric;
            this.TemperatureMetric = source.TemperatureMetric;
            this.GeneralMetric = source.GeneralMetric;
            this.EnumValue = source.EnumValue;
            this.PipeUnitSystem = source.PipeUnitSystem;
            this.InsulationUnitSystem = source.InsulationUnitSystem;
            this.TemperatureUnitSystem = source.TemperatureUnitSystem;
            this.GeneralUnitSystem = source.GeneralUnitSystem;
            this.InvariantUnitSystem = source.InvariantUnitSystem;
            this.PipeAndInsulationUnitSystemDisplay = source.PipeAndInsulationUnitSystemDisplay;
            this.TemperatureUnitSystemDisplay = source.TemperatureUnitSystemDisplay;
            this.GeneralUnitSystemDisplay = source.GeneralUnitSystemDisplay;
            this.PipeAndInsulationUnits = source.PipeAndInsulationUnits;
            this.InsulationUnitEnum = source.InsulationUnitEnum;
            this.UnitCategories = source.UnitCategories;
            // This line sets InstanceID again after the ID call at the top, so this value is the one that stays.
            this.InstanceID = source.InstanceID;
            return this;
        }
			
		
		public Unit()
		{

        }

		/// <summary>
		/// Assigns the same seventeen fields as Copy, plus the closing InstanceID assignment, so
		/// the source's InstanceID is the value that stays. Only the first step differs: it calls
		/// AddTypeIDValue.
		/// </summary>
		public Unit Map(Galvinia.Common.DomainObjects.DataObjects.Unit source)

		{
			if (source == null) return null;

			// this is important to call first as it make sure that this.TypeID and this.InstanceID are populated from source.
			this.AddTypeIDValue(source);
			this.UnitID = source.UnitID;
			this.PipeMetric = source.PipeMetric;
			this.InsulationMetric = source.InsulationMetric;
			this.TemperatureMetric = source.TemperatureMetric;
			this.GeneralMetric = source.GeneralMetric;
			this.EnumValue = source.EnumValue;
			this.PipeUnitSystem = source.PipeUnitSystem;
			this.InsulationUnitSystem = source.InsulationUnitSystem;
			this.TemperatureUnitSystem = source.TemperatureUnitSystem;
			this.GeneralUnitSystem = source.GeneralUnitSystem;
			this.InvariantUnitSystem = source.InvariantUnitSystem;
			this.PipeAndInsulationUnitSystemDisplay = source.PipeAndInsulationUnitSystemDisplay;
			this.TemperatureUnitSystemDisplay = source.TemperatureUnitSystemDisplay;
			this.GeneralUnitSystemDisplay = source.GeneralUnitSystemDisplay;
			this.PipeAndInsulationUnits = source.PipeAndInsulationUnits;
			this.InsulationUnitEnum = source.InsulationUnitEnum;
			this.UnitCategories = source.UnitCategories;
			this.InstanceID = source.InstanceID;
			return this;
		}
		

		/// <summary>
		/// Only UnitID, the four Metric flags and PipeAndInsulationUnits reach the new domain Unit.
		/// EnumValue, the five UnitSystem values, the three display strings, InsulationUnitEnum,
		/// UnitCategories and InstanceID are not set on it, so they do not survive a DTO-to-domain
		/// trip through this method.
		/// </summary>
		public Galvinia.Common.DomainObjects.DataObjects.Unit Map()
		{
			var target = new Galvinia.Common.DomainObjects.DataObjects.Unit();
			target.GeneralMetric = this.GeneralMetric;
			target.InsulationMetric = this.InsulationMetric;
			
			target.PipeAndInsulationUnits = this.PipeAndInsulationUnits;
			target.PipeMetric = this.PipeMetric;
			target.TemperatureMetric = this.TemperatureMetric;
			target.UnitID = this.UnitID;
			
			// The target is registered while it holds only the six scalar fields.
			// LastValidationResult is attached after registration, just before the target is
			// returned.
			AddTargetToInstanceRepository<Unit, Galvinia.Common.DomainObjects.DataObjects.Unit>(target);
			target.LastValidationResult = this.LastValidationResult;
			return target;
		}
		

		
		
		public int UnitID { get; set; }				
		

		
		
		public bool PipeMetric { get; set; }				
		

		
		
		public bool InsulationMetric { get; set; }				
		

		
		
		public bool TemperatureMetric { get; set; }				
		

		
		
		public bool GeneralMetric { get; set; }				
		

		
		
		public string PipeAndInsulationUnitSystemDisplay { get; set; }				
		

		
		
		public string TemperatureUnitSystemDisplay { get; set; }				
		

		
		
		public string GeneralUnitSystemDisplay { get; set; }				
		

		
		
		public decimal PipeAndInsulationUnits { get; set; }				
		

        public System.Guid InstanceID
        { get; set;}

        /// <summary>
        /// IsNew, IsSelfDirty, IsDirty and IsDeleted override the base members as plain stored
        /// values. None of Copy, Map(source) or Map() sets them, so they hold whatever a caller
        /// last assigned, or false.
        /// </summary>
        public override bool IsNew
		{
			get;
			set;
        }

		public override bool IsSelfDirty
		{
			get;
			set;
        }

        /// <summary>
		/// Determine if the entity has been changed.
		/// </summary>
		/// <returns>true if change; otherwise false</returns>
		public override bool IsDirty
		{
			get;
			set;
        }

        public bool PropertyChangeEventsEnabled { get; set; }

        public override bool IsDeleted
		{
			get;
			set;
        }

        public System.Guid CorrelationID
        { get; set;}

        public bool IsReference
        { get; set;}

        public bool IsReferenceDto
        { get; set;}

        /// <summary>
        /// EnumValue and the fields through UnitCategories are filled by Copy and Map(source), but
        /// Map() never copies them back to the domain Unit.
        /// </summary>
        public Galvinia.Common.Base.e_Unit EnumValue { get; set; }
        public Galvinia.Common.Base.Units.UnitSystem PipeUnitSystem { get; set; }
        public Galvinia.Common.Base.Units.UnitSystem InsulationUnitSystem { get; set; }
        public Galvinia.Common.Base.Units.UnitSystem TemperatureUnitSystem { get; set; }
        public Galvinia.Common.Base.Units.UnitSystem GeneralUnitSystem { get; set; }
        public Galvinia.Common.Base.Units.UnitSystem InvariantUnitSystem { get; set; }
        public Galvinia.Common.Base.e_MillimetersOrInchesUnit InsulationUnitEnum { get; set; }
        public Galvinia.Common.Base.Units.e_ApplicableUnitCategories UnitCategories { get; set; }		
		/// <summary>
		/// Newtonsoft.Json leaves this property out when it writes or reads JSON. Map() passes it
		/// on to the domain target; Copy and Map(source) leave it unchanged.
		/// </summary>
		[Newtonsoft.Json.JsonIgnore()]
		public Galvinia.Common.DomainObjects.DataObjects.Interfaces.IValidationResult LastValidationResult { get; set;}



        /// <summary>
        /// These five lists are never filled or read by Copy, Map(source) or Map(). They stay null
        /// unless a caller assigns them.
        /// </summary>
        public List<Galvinia.CompuTrace.API.DTO.HeatSink> HeatSinks_UnitID { get; set;}
        public List<Galvinia.CompuTrace.API.DTO.InsulationType> InsulationTypes_UnitID { get; set;}
        public List<Galvinia.CompuTrace.API.DTO.PipeType> PipeTypes_UnitID { get; set;}
        public List<Galvinia.CompuTrace.API.DTO.ProcessFluid> ProcessFluids_UnitID { get; set;}
        public List<Galvinia.CompuTrace.API.DTO.Project> Projects_UnitID { get; set;}

	}
}
