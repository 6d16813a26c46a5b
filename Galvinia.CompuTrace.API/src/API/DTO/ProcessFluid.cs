/*
 * Carries a process fluid between the domain object and the API: its physical properties in metric
 * and imperial values, plus its owner and unit. Copy and Map(source) copy every scalar from the
 * domain fluid and turn ProcessFluidOwner and Unit into DTOs. Both return this, or return null and
 * change nothing when the source is null. Map() builds a new domain fluid from a narrower set of
 * fields and registers it with the base instance repository. It then attaches the validation
 * result and the mapped owner and unit. The flag, correlation and circuit properties are plain
 * storage that none of the three methods read or set.
 */
using System;
using System.Collections.Generic;
using System.Linq.Expressions;
using System.Data.Linq;
using Galvinia.Common.DomainObjects.DataObjects.Interfaces;
using Galvinia.Common.DomainObjects.DataObjects;

using Galvinia.Common.ObjectMapping;
using Galvinia.CompuTrace.Domain.Interface;using Newtonsoft.Json;

namespace Galvinia.CompuTrace.API.DTO
{
	public  class ProcessFluid : DomainKeyEntity, IProcessFluid
	{
		public ProcessFluid      Copy(Galvinia.Common.DomainObjects.DataObjects.ProcessFluid source)        
		{
			if (source == null) { return null; }

			// Copy uses CopyTypeIDValue and Map(source) uses AddTypeIDValue. Apart from that base
			// call, the two methods assign the same fields in the same order.
			base.CopyTypeIDValue(source);
			this.UnitID    = source.UnitID;
			this.ProcessFluidID    = source.ProcessFluidID;
			// _RawProcessFluidName and _IsReferenced are copied in alongside ProcessFluidName, but
			// Map() writes back only ProcessFluidName.
			this._RawProcessFluidName    = source._RawProcessFluidName;
			this.ProcessFluidName    = source.ProcessFluidName;
			this.DisplayName    = source.DisplayName;
			this.Description    = source.Description;
			this.MeltingPoint    = source.MeltingPoint;
			this.Density    = source.Density;
			this.SpecificHeat    = source.SpecificHeat;
			this.HeatOfFusion    = source.HeatOfFusion;
			this.HeatOfVaporization    = source.HeatOfVaporization;
			this.BoilingPoint    = source.BoilingPoint;
			this.MaxTemp    = source.MaxTemp;
			this.UserDefined    = source.UserDefined;
			this.LastModified    = source.LastModified;
			this.ParentID    = source.ParentID;
			this.Promoted    = source.Promoted;
			this.ProjectID    = source.ProjectID;
			this._IsReferenced    = source._IsReferenced;
			this.ID    = source.ID;
			this.Key    = source.Key;
			this.Owner    = source.Owner;
			this.Name    = source.Name;
			this.ProjectName    = source.ProjectName;
			this.ReadOnly    = source.ReadOnly;
			this.IsMeltingPointApplicable    = source.IsMeltingPointApplicable;
			this.IsBoilingPointApplicable    = source.IsBoilingPointApplicable;
			// The imperial values are taken from the source as they are. Nothing in this class
			// converts between them and the metric fields, so each pair is only as consistent as
			// the domain object made it.
			this.DensityImperial    = source.DensityImperial;
			this.MeltingPointImperial    = source.MeltingPointImperial;
			this.BoilingPointImperial    = source.BoilingPointImperial;
			this.SpecificHeatImperial    = source.SpecificHeatImperial;
			this.HeatOfFusionImperial    = source.HeatOfFusionImperial;
			this.HeatOfVaporizationImperial    = source.HeatOfVaporizationImperial;
			this.InstanceID    = source.InstanceID;
			// The owner and unit become DTOs through the base CreateIfNotNull helper. Both are
			// serialized, unlike Owner, which has JsonIgnore.
			this.ProcessFluidOwner = CreateIfNotNull<Galvinia.Common.DomainObjects.DataObjects.ProcessFluidOwner ,Galvinia.CompuTrace.API.DTO.ProcessFluidOwner >(source.ProcessFluidOwner);
			this.Unit = CreateIfNotNull<Galvinia.Common.DomainObjects.DataObjects.Unit ,Galvinia.CompuTrace.API.DTO.Unit >(source.Unit);
			return this;
		}

        public ProcessFluid()
        {
        }

        public ProcessFluid      Map(Galvinia.Common.DomainObjects.DataObjects.ProcessFluid source)        
		{
			if (source == null) { return null; }

			base.AddTypeIDValue(source);
            this.UnitID    = source.UnitID;
            this.ProcessFluidID    = source.ProcessFluidID;
            this._RawProcessFluidName    = source._RawProcessFluidName;
            this.ProcessFluidName    = source.ProcessFluidName;
            this.DisplayName    = source.DisplayName;
            this.Description    = source.Description;
            this.MeltingPoint    = source.MeltingPoint;
            this.Density    = source.Density;
            this.SpecificHeat    = source.SpecificHeat;
            this.HeatOfFusion    = source.HeatOfFusion;
            this.HeatOfVaporization    = source.HeatOfVaporization;
            this.BoilingPoint    = source.BoilingPoint;
            this.MaxTemp    = source.MaxTemp;
            this.UserDefined    = source.UserDefined;
            this.LastModified    = source.LastModified;
            this.ParentID    = source.ParentID;
            this.Promoted    = source.Promoted;
            this.ProjectID    = source.ProjectID;
            this._IsReferenced    = source._IsReferenced;
            this.ID    = source.ID;
            this.Key    = source.Key;
            this.Owner    = source.Owner;
            this.Name    = source.Name;
            this.ProjectName    = source.ProjectName;
            this.ReadOnly    = source.ReadOnly;
            this.IsMeltingPointApplicable    = source.IsMeltingPointApplicable;
            this.IsBoilingPointApplicable    = source.IsBoilingPointApplicable;
            this.DensityImperial    = source.DensityImperial;
            this.MeltingPointImperial    = source.MeltingPointImperial;
            this.BoilingPointImperial    = source.BoilingPointImperial;
            this.SpecificHeatImperial    = source.SpecificHeatImperial;
            this.HeatOfFusionImperial    = source.HeatOfFusionImperial;
            this.HeatOfVaporizationImperial    = source.HeatOfVaporizationImperial;
            this.InstanceID    = source.InstanceID;
            this.ProcessFluidOwner = CreateIfNotNull<Galvinia.Common.DomainObjects.DataObjects.ProcessFluidOwner, Galvinia.CompuTrace.API.DTO.ProcessFluidOwner>(source.ProcessFluidOwner);
            this.Unit = CreateIfNotNull<Galvinia.Common.DomainObjects.DataObjects.Unit, Galvinia.CompuTrace.API.DTO.Unit>(source.Unit);
                        return this;
        }

        /// <summary>
        /// Some fields are left as the new domain object's constructor sets them: UnitID, ID, Key,
        /// InstanceID, Owner, ReadOnly, the two underscore fields and all six imperial values. None
        /// of these is carried back.
        /// </summary>
        public Galvinia.Common.DomainObjects.DataObjects.ProcessFluid      Map()        
		{
			var result = new Galvinia.Common.DomainObjects.DataObjects.ProcessFluid();
				result.BoilingPoint    = this.BoilingPoint;
				result.Density    = this.Density;
				result.Description    = this.Description;
				result.DisplayName    = this.DisplayName;
				result.HeatOfFusion    = this.HeatOfFusion;
				result.HeatOfVaporization    = this.HeatOfVaporization;
				result.IsBoilingPointApplicable    = this.IsBoilingPointApplicable;
				result.IsMeltingPointApplicable    = this.IsMeltingPointApplicable;
				result.LastModified    = this.LastModified;
				result.MaxTemp    = this.MaxTemp;
				result.MeltingPoint    = this.MeltingPoint;
				result.Name    = this.Name;
				result.ParentID    = this.ParentID;
				result.ProcessFluidID    = this.ProcessFluidID;
				result.ProcessFluidName    = this.ProcessFluidName;
				result.ProjectID    = this.ProjectID;
				result.ProjectName    = this.ProjectName;
				result.Promoted    = this.Promoted;
				result.SpecificHeat    = this.SpecificHeat;
				result.UserDefined    = this.UserDefined;
			// At registration, result holds every scalar assigned above. The owner, the validation
			// result and the unit are still unset, because they are assigned after this call.
			base.AddTargetToInstanceRepository<Galvinia.CompuTrace.API.DTO.ProcessFluid, Galvinia.Common.DomainObjects.DataObjects.ProcessFluid>(result);
                // The owner and unit go back through MapIfNotNull. UnitID is not assigned here;
                // only the nested Unit DTO is handed over.
                result.ProcessFluidOwner = base.MapIfNotNull<Galvinia.CompuTrace.API.DTO.ProcessFluidOwner, Galvinia.Common.DomainObjects.DataObjects.ProcessFluidOwner >(ProcessFluidOwner);
                result.LastValidationResult = this.LastValidationResult;
                result.Unit = base.MapIfNotNull<Galvinia.CompuTrace.API.DTO.Unit, Galvinia.Common.DomainObjects.DataObjects.Unit >(Unit);
                        return result;
		}

		/// <summary>
		/// This list holds circuits keyed to this fluid. None of the mapping methods fill it or
		/// send it back, so it stays null unless a caller sets it.
		/// </summary>
		public List<Circuit> Circuits_ProcessFluidID
		{
			get;
			set;
		}
		public int 	UnitID
		{
			get;
			set;
		}

		public Guid 	ProcessFluidID
		{
			get;
			set;
		}

		public string 	_RawProcessFluidName
		{
			get;
			set;
		}

		public string 	ProcessFluidName
		{
			get;
			set;
		}

		public string 	DisplayName
		{
			get;
			set;
		}

		public string 	Description
		{
			get;
			set;
		}

		/// <summary>
		/// MeltingPoint is nullable, unlike Density and SpecificHeat. When JSON gives null or omits
		/// the value, it stays null, whereas an omitted Density deserializes as 0.
		/// </summary>
		public Nullable<double> 	MeltingPoint
		{
			get;
			set;
		}

		public double 	Density
		{
			get;
			set;
		}

		public double 	SpecificHeat
		{
			get;
			set;
		}

		public Nullable<double> 	HeatOfFusion
		{
			get;
			set;
		}

		public Nullable<double> 	HeatOfVaporization
		{
			get;
			set;
		}

		public Nullable<double> 	BoilingPoint
		{
			get;
			set;
		}

		public Nullable<double> 	MaxTemp
		{
			get;
			set;
		}

		public Boolean 	UserDefined
		{
			get;
			set;
		}

		public DateTime 	LastModified
		{
			get;
			set;
		}

		public Nullable<Guid> 	ParentID
		{
			get;
			set;
		}

		public Boolean 	Promoted
		{
			get;
			set;
		}

		public Nullable<Guid> 	ProjectID
		{
			get;
			set;
		}

		public Boolean 	_IsReferenced
		{
			get;
			set;
		}

		public ProcessFluidOwner 	ProcessFluidOwner
		{
			get;
			set;
		}

		public Unit 	Unit
		{
			get;
			set;
		}

		public Guid 	ID
		{
			get;
			set;
		}

		public Guid 	Key
		{
			get;
			set;
		}

		/// <summary>
		/// Owner is skipped by Newtonsoft, and Map() does not send it back either. Owner therefore
		/// travels only from the domain fluid into the DTO.
		/// </summary>
		[JsonIgnore]
        public IOwner 	Owner
		{
			get;
			set;
		}

		public string 	Name
		{
			get;
			set;
		}

		public string 	ProjectName
		{
			get;
			set;
		}

		public Boolean 	ReadOnly
		{
			get;
			set;
		}

		public Boolean 	IsMeltingPointApplicable
		{
			get;
			set;
		}

		public Boolean 	IsBoilingPointApplicable
		{
			get;
			set;
		}

		public double 	DensityImperial
		{
			get;
			set;
		}

		public Nullable<double> 	MeltingPointImperial
		{
			get;
			set;
		}

		public Nullable<double> 	BoilingPointImperial
		{
			get;
			set;
		}

		public double 	SpecificHeatImperial
		{
			get;
			set;
		}

		public Nullable<double> 	HeatOfFusionImperial
		{
			get;
			set;
		}

		public Nullable<double> 	HeatOfVaporizationImperial
		{
			get;
			set;
		}

		public Guid 	InstanceID
		{
			get;
			set;
		}

		/// <summary>
		/// This property is not serialized and is not filled by either inbound method. Map() passes
		/// on whatever was set in process, which is null by default.
		/// </summary>
		[JsonIgnore]
        public IValidationResult 	LastValidationResult
		{
			get;
			set;
		}

		/// <summary>
		/// These overrides replace the base flags with plain storage. No method here sets them, so
		/// they are false unless a caller assigns them.
		/// </summary>
		public override Boolean 	IsNew
		{
			get;
			set;
		}

		public override Boolean 	IsSelfDirty
		{
			get;
			set;
		}

		public override Boolean 	IsDirty
		{
			get;
			set;
		}

		public Boolean 	PropertyChangeEventsEnabled
		{
			get;
			set;
		}

		public override Boolean 	IsDeleted
		{
			get;
			set;
		}

		public Guid 	CorrelationID
		{
			get;
			set;
		}

		public Boolean 	IsReference
		{
			get;
			set;
		}

		public Boolean 	IsReferenceDto
		{
			get;
			set;
		}
}
}
