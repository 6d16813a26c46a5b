/*
 * Holds one record made of three integer ids: TClassCompatibilityID, ElectricalStandardsClassID
 * and TClassID. It converts that record to and from the DomainObjects data object of the same
 * name. Copy and Map(source) read the ids from a data object and return this for chaining. Map()
 * builds a new data object with the same three ids. No method here loads the TClass record that
 * TClassID refers to. The DTO carries only the integer.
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
//GalviniaTable {E4553AE61-E18E-47AA-92E2-E0D3D4004101} 
    public class TClassCompatibility : DomainKeyEntity, ITClassCompatibility
    {


        /* 
         * Copy the content of the "source" into this objects properties. 
         * This is a convenient for copying value type attributes without coping references.
         */
        public  TClassCompatibility Copy(Galvinia.Common.DomainObjects.DataObjects.TClassCompatibility source)
        {

            // A null source yields null, not this, so a caller chaining off the constructor must
            // check the result.
            if (source == null) return null;

            // This base call is the only point where Copy and Map(source) differ: Map(source)
            // calls AddTypeIDValue here instead.
            base.CopyTypeIDValue(source);

            InstanceID =  source.InstanceID;
            // The three ids are copied without any check. For example, a source with TClassID 0 is
            // copied as 0 and is not rejected.
            TClassCompatibilityID = source.TClassCompatibilityID;
            ElectricalStandardsClassID = source.ElectricalStandardsClassID;
            TClassID = source.TClassID;
            return this;
        }

        public TClassCompatibility() { }
        public TClassCompatibility Map(Galvinia.Common.DomainObjects.DataObjects.TClassCompatibility source)
        {

            if (source == null) return null;

            base.AddTypeIDValue(source);

            InstanceID =  source.InstanceID;
            TClassCompatibilityID = source.TClassCompatibilityID;
            ElectricalStandardsClassID = source.ElectricalStandardsClassID;
            TClassID = source.TClassID;
            return this;
        }
        public  Galvinia.Common.DomainObjects.DataObjects.TClassCompatibility Map()
        {
                // The initializer sets all three ids. InstanceID and the status flags are not
                // carried to the new object by this method.
                Galvinia.Common.DomainObjects.DataObjects.TClassCompatibility target = (new Galvinia.Common.DomainObjects.DataObjects.TClassCompatibility()
                                                  {
                                                      ElectricalStandardsClassID  = this.ElectricalStandardsClassID,
        	                                          TClassCompatibilityID  = this.TClassCompatibilityID,
        	                                          TClassID  = this.TClassID,
                                                  });

            // The new object is registered before LastValidationResult is assigned to it, and
            // nothing the call returns is used.
            AddTargetToInstanceRepository<TClassCompatibility, Galvinia.Common.DomainObjects.DataObjects.TClassCompatibility>(target);
            target.LastValidationResult = this.LastValidationResult; // Acitvates the mapping function for LastValidationResult
                        

            return target;
        }
    
    /// <summary>
    /// Copy and Map(source) take InstanceID from the source, so a DTO filled from a data object
    /// keeps that object's InstanceID.
    /// </summary>
    public  System.Guid InstanceID { get; set;  }
                        
        public override bool IsNew { get ; set; }
            public override bool IsSelfDirty { get; set; }
                public override bool IsDirty { get; set; }
            public bool PropertyChangeEventsEnabled { get; set; }
            public override bool IsDeleted { get; set; }
            public System.Guid CorrelationID { get; set; }
            public bool IsReference { get; set; }
            public bool IsReferenceDto { get; set; }
        
        /// <summary>
        /// Newtonsoft.Json does not serialize this property. Map() passes it to the data object.
        /// </summary>
        [JsonIgnore]public Galvinia.Common.DomainObjects.DataObjects.Interfaces.IValidationResult LastValidationResult { get; set; }
                    
                
                                    
                                            
                            
                    

    



        // -------  the class's properties ---------
		public int TClassCompatibilityID { get; set;  }

		/// <summary>
		/// This id and TClassID are plain integers with no navigation property beside them, so the
		/// related records have to be looked up separately.
		/// </summary>
		public int ElectricalStandardsClassID { get; set;  }

		public int TClassID { get; set;  }


    }
}
