/*
 * Holds one record of cable category limits and channel heights, indexed by ArrayPosition, and
 * converts it to and from the DomainObjects data object of the same name. Unlike the coefficient
 * records, it has no ClassName or FieldName key. Copy and Map(source) fill this instance from a
 * data object and return it for chaining. Map() builds a new data object from this instance. The
 * three methods move the same ten limit and height fields, so a field added to the class has to be
 * added to all three to round-trip.
 */
namespace Galvinia.CompuTrace.API.DTO
{
    using Galvinia.Common.ObjectMapping;

    using Galvinia.CompuTrace.Domain.Interface;


    using Galvinia.Common.Base;
    using Galvinia.Common.DomainObjects;
    using Galvinia.Common.ObjectMapping;

    using Newtonsoft.Json;
    using System;

    using Galvinia.Common.DomainObjects;
    //Library TableTypeClass {E5230756A-82F0-49CF-B973-3F9087448151}
    public class STATICDATA_SeriesCableCategory_CT : DomainKeyEntity, ISTATICDATA_SeriesCableCategory_CT
    {


        /* 
         * Copy the content of the "source" into this objects properties. 
         * This is a convenient for copying value type attributes without coping references.
         */
        public  STATICDATA_SeriesCableCategory_CT Copy(Galvinia.Common.DomainObjects.DataObjects.STATICDATA_SeriesCableCategory_CT source)
        {

            // When source is null, the method returns null instead of this. Code that chains this
            // call off the constructor gets null back and has to test for it.
            if (source == null) return null;

            // Of the steps in Copy, this base call is the only one that differs from Map(source),
            // which calls AddTypeIDValue instead.
            base.CopyTypeIDValue(source);

            // ArrayPosition, InstanceID, the cable limits and channel heights come from the source.
            ArrayPosition = source.ArrayPosition;
            cable_num_start = source.cable_num_start;
            cable_num_end = source.cable_num_end;
            actual_channel_height = source.actual_channel_height;
            spiral_channel_height = source.spiral_channel_height;
            hazardous_temp_limit = source.hazardous_temp_limit;
            cable_cover = source.cable_cover;
            max_conductor_temp = source.max_conductor_temp;
            max_sheath_temp = source.max_sheath_temp;
            op_amps_limit = source.op_amps_limit;
            startup_amps_limit = source.startup_amps_limit;
            // Neither Copy nor Map(source) checks the values it takes. For example, a source with
            // cable_num_start 5 and cable_num_end 2 is copied exactly as given.
            InstanceID = source.InstanceID;
            return this;
        }

        public STATICDATA_SeriesCableCategory_CT() { }
        public STATICDATA_SeriesCableCategory_CT Map(Galvinia.Common.DomainObjects.DataObjects.STATICDATA_SeriesCableCategory_CT source)
        {

            if (source == null) return null;

            // Everything after this call matches Copy field for field, including InstanceID.
            base.AddTypeIDValue(source);

            ArrayPosition = source.ArrayPosition;
            cable_num_start = source.cable_num_start;
            cable_num_end = source.cable_num_end;
            actual_channel_height = source.actual_channel_height;
            spiral_channel_height = source.spiral_channel_height;
            hazardous_temp_limit = source.hazardous_temp_limit;
            cable_cover = source.cable_cover;
            max_conductor_temp = source.max_conductor_temp;
            max_sheath_temp = source.max_sheath_temp;
            op_amps_limit = source.op_amps_limit;
            startup_amps_limit = source.startup_amps_limit;
            InstanceID = source.InstanceID;
            return this;
        }
        /// <summary>
        /// Returns a new data object on each call, so edits made to the result later do not reach
        /// this DTO.
        /// </summary>
        public  Galvinia.Common.DomainObjects.DataObjects.STATICDATA_SeriesCableCategory_CT Map()
        {
                // A new data object is created on every call, and ArrayPosition and the cable
                // category fields are set in the initializer.
                Galvinia.Common.DomainObjects.DataObjects.STATICDATA_SeriesCableCategory_CT target = (new Galvinia.Common.DomainObjects.DataObjects.STATICDATA_SeriesCableCategory_CT()
                {
                    ArrayPosition = this.ArrayPosition,
                    cable_num_start = this.cable_num_start,
                    cable_num_end = this.cable_num_end,
                    actual_channel_height = this.actual_channel_height,
                    spiral_channel_height = this.spiral_channel_height,
                    hazardous_temp_limit = this.hazardous_temp_limit,
                    cable_cover = this.cable_cover,
                    max_conductor_temp = this.max_conductor_temp,
                    max_sheath_temp = this.max_sheath_temp,
                    op_amps_limit = this.op_amps_limit,
                    startup_amps_limit = this.startup_amps_limit,
                });

            // The target is registered first, and LastValidationResult is set only afterwards. The
            // call's result is ignored, and the object created above is returned.
            AddTargetToInstanceRepository<STATICDATA_SeriesCableCategory_CT, Galvinia.Common.DomainObjects.DataObjects.STATICDATA_SeriesCableCategory_CT>(target);
            target.LastValidationResult = this.LastValidationResult; // Acitvates the mapping function for LastValidationResult


            return target;
        }

        public  int ArrayPosition { get; set; }

        /// <summary>
        /// Copy and both Map methods assign these fields.
        /// </summary>
        public  int cable_num_start { get; set; }
        /// <summary>
        /// cable_num_end and cable_cover are integers, while the temperature, current and height
        /// limits are doubles. The type of each field has to match on the data object for the plain
        /// assignments in the three methods to compile.
        /// </summary>
        public  int cable_num_end { get; set; }
        public  double actual_channel_height { get; set; }
        public  double spiral_channel_height { get; set; }
        public  double hazardous_temp_limit { get; set; }
        public  int cable_cover { get; set; }
        public  double max_conductor_temp { get; set; }
        public  double max_sheath_temp { get; set; }
        public  double op_amps_limit { get; set; }
        public  double startup_amps_limit { get; set; }

        public  System.Guid InstanceID { get; set;  }

        /// <summary>
        /// Copy and the Map methods in this class do not assign these override flags or the flags
        /// after them. Their values come only from whoever sets them directly.
        /// </summary>
        public override bool IsNew { get ; set; }
        public override bool IsSelfDirty { get; set; }
        public override bool IsDirty { get; set; }
        public bool PropertyChangeEventsEnabled { get; set; }
        public override bool IsDeleted { get; set; }
        public System.Guid CorrelationID { get; set; }
        public bool IsReference { get; set; }
        public bool IsReferenceDto { get; set; }

    /// <summary>
    /// The JsonIgnore attribute keeps this property out of JSON written by Newtonsoft.Json. Map()
    /// is the route by which it reaches the data object.
    /// </summary>
    [JsonIgnore]public Galvinia.Common.DomainObjects.DataObjects.Interfaces.IValidationResult LastValidationResult { get; set; }





    }
}
