/*
 * Converts a heat sink record between its data-object form and this serializable API form,
 * including owner, cable-calculation, type and unit references and a list of pipe properties. Copy
 * and Map(source) fill the instance from a data object through the same scalar and reference
 * steps. They differ in two ways: the helper called first (CopyTypeIDValue or AddTypeIDValue), and
 * only Copy rebuilds the pipe-property list. Map() builds a new data object from a subset of the
 * scalar fields. It passes that object to AddTargetToInstanceRepository and then maps the four
 * references.
 */
using Newtonsoft.Json;
using System;
using System.Collections.Generic;
using System.Data.Linq;
using System.Linq;
using Galvinia.Common.DomainObjects.DataObjects.Interfaces;
using Galvinia.Common.ObjectMapping;
using Galvinia.CompuTrace.Domain.Interface;

namespace Galvinia.CompuTrace.API.DTO
{
    /// <summary>
    /// Class object HeatSink
    /// </summary>
    public class HeatSink : DomainKeyEntity, IHeatSink
    {
        #region Copy From Dta object

        /// <summary>
        /// Sets the properties for the HeatSink class from a given HeatSink object.
        /// </summary>
        /// <param name="source">The class object to copy to the dto.</param>
        public HeatSink Copy(Galvinia.Common.DomainObjects.DataObjects.HeatSink source)
		{

            // A null source returns null, and neither the fields nor the list are touched.
            if (source == null)
            {
                return null;
            }

            CopyTypeIDValue(source);

			// A fresh empty list replaces the current one, so items from an earlier Copy on this
			// instance are dropped. It is created before any other field and filled at the end of
			// the method.
			HeatSinkPipeProperties_HeatSinkID = new List<HeatSinkPipeProperty>();
			HeatSinkCableCalculationID = source.HeatSinkCableCalculationID;
			HeatSinkTypeID = source.HeatSinkTypeID;
			UnitID = source.UnitID;
			HeatSinkID = source.HeatSinkID;
			HeatSinkName = source.HeatSinkName;
			DisplayName = source.DisplayName;
			Description = source.Description;
			UserDefined = source.UserDefined;
			IsNotchedSupport = source.IsNotchedSupport;
			LastModified = source.LastModified;
			DescriptionShort = source.DescriptionShort;
			ParentID = source.ParentID;
			Promoted = source.Promoted;
			ProjectID = source.ProjectID;
			// _IsReferenced, ReadOnly, HeatSinkTypeName, IsSupport, IsValve, Key and Owner are
			// copied in here. Map() never writes them back to a data object.
			_IsReferenced = source._IsReferenced;
			ReadOnly = source.ReadOnly;
			HeatSinkTypeName = source.HeatSinkTypeName;
			IsSupport = source.IsSupport;
			IsValve = source.IsValve;
			ID = source.ID;
			Key = source.Key;
			Owner = source.Owner;
			Name = source.Name;
			ProjectName = source.ProjectName;
			InstanceID = source.InstanceID;
			// Each of the four references becomes its own nested DTO through CreateIfNotNull,
			// built from the matching source reference.
			HeatSinkOwner = CreateIfNotNull<Galvinia.Common.DomainObjects.DataObjects.HeatSinkOwner, HeatSinkOwner>(source.HeatSinkOwner);
			HeatSinkCableCalculation = CreateIfNotNull<Galvinia.Common.DomainObjects.DataObjects.HeatSinkCableCalculation, HeatSinkCableCalculation>(source.HeatSinkCableCalculation);
			HeatSinkType = CreateIfNotNull<Galvinia.Common.DomainObjects.DataObjects.HeatSinkType, HeatSinkType>(source.HeatSinkType);
			Unit = CreateIfNotNull<Galvinia.Common.DomainObjects.DataObjects.Unit, Unit>(source.Unit);
            // AddToList receives the source's pipe-property collection and the new list created at
            // the top of this method.
            AddToList(source?.HeatSinkPipeProperties_HeatSinkID, HeatSinkPipeProperties_HeatSinkID);

            return this;
		}


        #endregion
        #region Map to Data Object

        /// <summary>
        /// Sets the properties for the HeatSink class from a given HeatSink obje
        /// </summary>
        /// <param name="source">The source object to copy to the dto.</param>
        public HeatSink Map(Galvinia.Common.DomainObjects.DataObjects.HeatSink source)
        {
            if (source == null)
            {
                return null;
            }

            // Unlike Copy, this path never assigns HeatSinkPipeProperties_HeatSinkID. The list
            // keeps whatever it held before, or stays null on an instance where it was never
            // assigned.
            AddTypeIDValue(source);

			HeatSinkCableCalculationID = source.HeatSinkCableCalculationID;
			HeatSinkTypeID = source.HeatSinkTypeID;
			UnitID = source.UnitID;
			HeatSinkID = source.HeatSinkID;
			HeatSinkName = source.HeatSinkName;
			DisplayName = source.DisplayName;
			Description = source.Description;
			UserDefined = source.UserDefined;
			IsNotchedSupport = source.IsNotchedSupport;
			LastModified = source.LastModified;
			DescriptionShort = source.DescriptionShort;
			ParentID = source.ParentID;
			Promoted = source.Promoted;
			ProjectID = source.ProjectID;
			_IsReferenced = source._IsReferenced;
			ReadOnly = source.ReadOnly;
			HeatSinkTypeName = source.HeatSinkTypeName;
			IsSupport = source.IsSupport;
			IsValve = source.IsValve;
			ID = source.ID;
			Key = source.Key;
			Owner = source.Owner;
			Name = source.Name;
			ProjectName = source.ProjectName;
			InstanceID = source.InstanceID;
			HeatSinkOwner = CreateIfNotNull<Galvinia.Common.DomainObjects.DataObjects.HeatSinkOwner, HeatSinkOwner>(source.HeatSinkOwner);
			HeatSinkCableCalculation = CreateIfNotNull<Galvinia.Common.DomainObjects.DataObjects.HeatSinkCableCalculation, HeatSinkCableCalculation>(source.HeatSinkCableCalculation);
			HeatSinkType = CreateIfNotNull<Galvinia.Common.DomainObjects.DataObjects.HeatSinkType, HeatSinkType>(source.HeatSinkType);
			Unit = CreateIfNotNull<Galvinia.Common.DomainObjects.DataObjects.Unit, Unit>(source.Unit);

            return this;
        }

        /// <summary>
        /// Creates a new HeatSink object from this dto.
        /// </summary>
        /// <returns>HeatSink</returns>
        public Galvinia.Common.DomainObjects.DataObjects.HeatSink Map()
        {
            // Thirteen scalar fields are written to the new object. HeatSinkCableCalculationID,
            // HeatSinkTypeID, UnitID, ID, Key, InstanceID, the Is/ReadOnly flags and the
            // pipe-property list are not assigned.
            Galvinia.Common.DomainObjects.DataObjects.HeatSink retObj = new Galvinia.Common.DomainObjects.DataObjects.HeatSink();

			retObj.Description = Description;
			retObj.DescriptionShort = DescriptionShort;
			retObj.DisplayName = DisplayName;
			retObj.HeatSinkID = HeatSinkID;
			retObj.HeatSinkName = HeatSinkName;
			retObj.IsNotchedSupport = IsNotchedSupport;
			retObj.LastModified = LastModified;
			retObj.Name = Name;
			retObj.ParentID = ParentID;
			retObj.ProjectID = ProjectID;
			retObj.ProjectName = ProjectName;
			retObj.Promoted = Promoted;
			retObj.UserDefined = UserDefined;

            // The call happens after the scalar fields are set and before the references and
            // validation result below are assigned to the new object.
            AddTargetToInstanceRepository<HeatSink, Galvinia.Common.DomainObjects.DataObjects.HeatSink>(retObj);

			retObj.HeatSinkCableCalculation = MapIfNotNull<HeatSinkCableCalculation, Galvinia.Common.DomainObjects.DataObjects.HeatSinkCableCalculation>(this.HeatSinkCableCalculation);
			retObj.HeatSinkOwner = MapIfNotNull<HeatSinkOwner, Galvinia.Common.DomainObjects.DataObjects.HeatSinkOwner>(this.HeatSinkOwner);
			retObj.HeatSinkType = MapIfNotNull<HeatSinkType, Galvinia.Common.DomainObjects.DataObjects.HeatSinkType>(this.HeatSinkType);
			// The validation result is passed to the data object as-is, without conversion.
			retObj.LastValidationResult = LastValidationResult;
			retObj.Unit = MapIfNotNull<Unit, Galvinia.Common.DomainObjects.DataObjects.Unit>(this.Unit);

            return retObj;
        }
        #endregion
		#region Dto Class Properties

        public int HeatSinkCableCalculationID {
			get;
			set;
		}

        public int HeatSinkTypeID {
			get;
			set;
		}

        public int UnitID {
			get;
			set;
		}

        public Guid HeatSinkID {
			get;
			set;
		}

        public string HeatSinkName {
			get;
			set;
		}

        public string DisplayName {
			get;
			set;
		}

        public string Description {
			get;
			set;
		}

        public bool UserDefined {
			get;
			set;
		}

        public bool IsNotchedSupport {
			get;
			set;
		}

        public DateTime LastModified {
			get;
			set;
		}

        public string DescriptionShort {
			get;
			set;
		}

        public Guid? ParentID {
			get;
			set;
		}

        public bool Promoted {
			get;
			set;
		}

        public Guid? ProjectID {
			get;
			set;
		}

        public bool _IsReferenced {
			get;
			set;
		}

        public bool ReadOnly {
			get;
			set;
		}

        public string HeatSinkTypeName {
			get;
			set;
		}

        public bool IsSupport {
			get;
			set;
		}

        public bool IsValve {
			get;
			set;
		}

        public Guid ID {
			get;
			set;
		}

        public Guid Key {
			get;
			set;
		}

        public string Name {
			get;
			set;
		}

        public string ProjectName {
			get;
			set;
		}

        public Guid InstanceID {
			get;
			set;
		}

        public override bool IsNew {
			get;
			set;
		}

        public override bool IsSelfDirty {
			get;
			set;
		}

        public override bool IsDirty {
			get;
			set;
		}

        public bool PropertyChangeEventsEnabled {
			get;
			set;
		}

        public override bool IsDeleted {
			get;
			set;
		}

        public Guid CorrelationID {
			get;
			set;
		}

        public bool IsReference {
			get;
			set;
		}

        public bool IsReferenceDto {
			get;
			set;
		}

        public HeatSinkOwner HeatSinkOwner {
			get;
			set;
		}

        public HeatSinkCableCalculation HeatSinkCableCalculation {
			get;
			set;
		}

        public HeatSinkType HeatSinkType {
			get;
			set;
		}

        public Unit Unit {
			get;
			set;
		}

        /// <summary>
        /// Owner is not part of the JSON. A DTO read from JSON has it null, so Copy or Map(source)
        /// is the only shown place that fills it.
        /// </summary>
        [JsonIgnore]
        public IOwner Owner {
			get;
			set;
		}

        [JsonIgnore]
        public IValidationResult LastValidationResult {
			get;
			set;
		}

        /// <summary>
        /// This list has no JsonIgnore, so it is serialized with the DTO. Map() does not carry it
        /// onto the data object it returns.
        /// </summary>
        public List<HeatSinkPipeProperty> HeatSinkPipeProperties_HeatSinkID {
			get;
			set;
		}

        #endregion
    }
}
