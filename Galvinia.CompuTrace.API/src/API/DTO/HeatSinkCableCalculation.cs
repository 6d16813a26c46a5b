/*
 * Converts a heat sink cable calculation lookup record between its data-object form and this
 * serializable API form. Copy and Map(source) copy the same five fields from a data object and
 * return this. They differ only in the first helper called, CopyTypeIDValue or AddTypeIDValue.
 * Map() creates a new data object, sets its description and key, passes it to
 * AddTargetToInstanceRepository and then assigns the validation result.
 */
using Newtonsoft.Json;
using System;
using System.Data.Linq;
using System.Linq;
using Galvinia.Common.DomainObjects.DataObjects.Interfaces;
using Galvinia.Common.ObjectMapping;
using Galvinia.CompuTrace.Domain.Interface;

namespace Galvinia.CompuTrace.API.DTO
{
    /// <summary>
    /// Class object HeatSinkCableCalculation
    /// </summary>
    public class HeatSinkCableCalculation : DomainKeyEntity, IHeatSinkCableCalculation
    {
        #region Copy From Dta object

        /// <summary>
        /// Sets the properties for the HeatSinkCableCalculation class from a given HeatSinkCableCalculation object.
        /// </summary>
        /// <param name="source">The class object to copy to the dto.</param>
        public HeatSinkCableCalculation Copy(Galvinia.Common.DomainObjects.DataObjects.HeatSinkCableCalculation source)
		{

            // A null source returns null, and this instance keeps its previous values.
            if (source == null)
            {
                return null;
            }

            CopyTypeIDValue(source);

			HeatSinkCableCalculationID = source.HeatSinkCableCalculationID;
			Description = source.Description;
			// EnumValue is read from the source here. Map() does not write it back.
			EnumValue = source.EnumValue;
			ID = source.ID;
			InstanceID = source.InstanceID;

            return this;
		}


        #endregion
        #region Map to Data Object

        /// <summary>
        /// Sets the properties for the HeatSinkCableCalculation class from a given HeatSinkCableCalculation obje
        /// </summary>
        /// <param name="source">The source object to copy to the dto.</param>
        public HeatSinkCableCalculation Map(Galvinia.Common.DomainObjects.DataObjects.HeatSinkCableCalculation source)
        {
            if (source == null)
            {
                return null;
            }

            AddTypeIDValue(source);

			HeatSinkCableCalculationID = source.HeatSinkCableCalculationID;
			Description = source.Description;
			EnumValue = source.EnumValue;
			ID = source.ID;
			InstanceID = source.InstanceID;

            return this;
        }

        /// <summary>
        /// Creates a new HeatSinkCableCalculation object from this dto.
        /// </summary>
        /// <returns>HeatSinkCableCalculation</returns>
        public Galvinia.Common.DomainObjects.DataObjects.HeatSinkCableCalculation Map()
        {
            Galvinia.Common.DomainObjects.DataObjects.HeatSinkCableCalculation retObj = new Galvinia.Common.DomainObjects.DataObjects.HeatSinkCableCalculation();

			// Only Description and HeatSinkCableCalculationID are set on the new object.
			// EnumValue, ID and InstanceID are not assigned.
			retObj.Description = Description;
			retObj.HeatSinkCableCalculationID = HeatSinkCableCalculationID;

            // The new object is passed to the helper before LastValidationResult is assigned to
            // it.
            AddTargetToInstanceRepository<HeatSinkCableCalculation, Galvinia.Common.DomainObjects.DataObjects.HeatSinkCableCalculation>(retObj);

			retObj.LastValidationResult = LastValidationResult;

            return retObj;
        }
        #endregion
		#region Dto Class Properties

        public int HeatSinkCableCalculationID {
			get;
			set;
		}

        public string Description {
			get;
			set;
		}

        /// <summary>
        /// ID is an int here, while the other DTOs alongside use Guid IDs.
        /// </summary>
        public int ID {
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

        /// <summary>
        /// No method here assigns this back-reference. It has no JsonIgnore, so it is serialized
        /// whenever something else sets it.
        /// </summary>
        public HeatSink HeatSinks_HeatSinkCableCalculationID {
			get;
			set;
		}

        public Galvinia.Common.Base.e_HeatSinkCableCalculation EnumValue {
			get;
			set;
		}

        [JsonIgnore]
        public IValidationResult LastValidationResult {
			get;
			set;
		}

        #endregion
    }
}
