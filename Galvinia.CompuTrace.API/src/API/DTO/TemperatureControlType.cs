/*
 * Holds one record with two integer ids, a name, an optional sort order, two boolean flags and an
 * enum value, and converts it to and from the DomainObjects data object of the same name. Copy and
 * Map(source) read all of these plus InstanceID from a data object and return this. Map() builds a
 * new data object from a smaller set of fields. The two relationship lists at the end are not
 * filled by any method here, so they are null unless a caller assigns them.
 */
namespace Galvinia.CompuTrace.API.DTO
{
    using Galvinia.Common.ObjectMapping;

    using Galvinia.CompuTrace.Domain.Interface;

    using System.Collections.Generic;
    
    using Galvinia.Common.Base;
    using Galvinia.Common.DomainObjects;                                              
    using Galvinia.Common.ObjectMapping;
    
    using Newtonsoft.Json;
    using System;
    using System.Collections.Generic;
    
    using Galvinia.Common.DomainObjects;                                              
//GalviniaTable {E7A809B33-21BD-4D16-9131-C51B4679DD13} 
    public class TemperatureControlType : DomainKeyEntity, ITemperatureControlType
    {


        /* 
         * Copy the content of the "source" into this objects properties. 
         * This is a convenient for copying value type attributes without coping references.
         */
        public  TemperatureControlType Copy(Galvinia.Common.DomainObjects.DataObjects.TemperatureControlType source)
        {

            // A null source gives null rather than this, so a constructor-chained call has to be
            // checked before use.
            if (source == null) return null;

            // Copy and Map(source) differ only here: Map(source) calls AddTypeIDValue in place of
            // CopyTypeIDValue.
            base.CopyTypeIDValue(source);

            TemperatureControlTypeID = source.TemperatureControlTypeID;
            TemperatureControlTypeName = source.TemperatureControlTypeName;
            SortOrder = source.SortOrder;
            // TemperatureControlTypeID and ID are copied as two separate integers. Neither method
            // requires them to be equal, so a source with 3 and 7 keeps 3 and 7.
            ID = source.ID;
            // EnumValue is copied independently of both integer ids, with no check that they
            // agree.
            EnumValue = source.EnumValue;
            IsLocalControlApplicable = source.IsLocalControlApplicable;
            IsControlledDesign = source.IsControlledDesign;
            InstanceID =  source.InstanceID;
            return this;
        }

        public TemperatureControlType() { }
        public TemperatureControlType Map(Galvinia.Common.DomainObjects.DataObjects.TemperatureControlType source)
        {

            if (source == null) return null;

            base.AddTypeIDValue(source);

            TemperatureControlTypeID = source.TemperatureControlTypeID;
            TemperatureControlTypeName = source.TemperatureControlTypeName;
            SortOrder = source.SortOrder;
            ID = source.ID;
            EnumValue = source.EnumValue;
            IsLocalControlApplicable = source.IsLocalControlApplicable;
            IsControlledDesign = source.IsControlledDesign;
            InstanceID =  source.InstanceID;
            return this;
        }
        public  Galvinia.Common.DomainObjects.DataObjects.TemperatureControlType Map()
        {
                // Map() writes only SortOrder, TemperatureControlTypeID and
                // TemperatureControlTypeName. ID, EnumValue, IsLocalControlApplicable,
                // IsControlledDesign and InstanceID are read in by Copy and Map(source), but this
                // method does not write them to the new object.
                Galvinia.Common.DomainObjects.DataObjects.TemperatureControlType target = (new Galvinia.Common.DomainObjects.DataObjects.TemperatureControlType()
                                                  {
                                                      SortOrder  = this.SortOrder,
        	                                          TemperatureControlTypeID  = this.TemperatureControlTypeID,
        	                                          TemperatureControlTypeName  = this.TemperatureControlTypeName,
                                                  });

            // The target is registered before LastValidationResult is set on it. Anything the call
            // returns is ignored.
            AddTargetToInstanceRepository<TemperatureControlType, Galvinia.Common.DomainObjects.DataObjects.TemperatureControlType>(target);
            target.LastValidationResult = this.LastValidationResult; // Acitvates the mapping function for LastValidationResult
                        

            return target;
        }
    
                    // -------  the class's properties ---------
                    /// <summary>
                    /// Auto-Generated Primary Key
                    /// </summary>
        public  int TemperatureControlTypeID { get; set; }
                        
        public  string TemperatureControlTypeName { get; set; }
                        
        /// <summary>
        /// SortOrder is nullable. A type without a sort order keeps null through every conversion
        /// here instead of becoming 0.
        /// </summary>
        public System.Nullable<int> SortOrder { get; set; }
                        
        public  int ID { get; set; }
                        
        public  bool IsLocalControlApplicable { get; set; }
                        
        /// <summary>
        /// This flag and IsLocalControlApplicable are independent booleans, and no code here ties
        /// one to the other.
        /// </summary>
        public  bool IsControlledDesign { get; set; }
                        

    public  System.Guid InstanceID { get; set;  }
                        
        public override bool IsNew { get ; set; }
            public override bool IsSelfDirty { get; set; }
                public override bool IsDirty { get; set; }
            public bool PropertyChangeEventsEnabled { get; set; }
            public override bool IsDeleted { get; set; }
            public System.Guid CorrelationID { get; set; }
            public bool IsReference { get; set; }
            public bool IsReferenceDto { get; set; }
        
                // ------------- ENUM ---------------------
        public Galvinia.Common.Base.e_TemperatureControl EnumValue { get; set; }
        /// <summary>
        /// Newtonsoft.Json skips this property when serializing. Map() is what hands it to the data
        /// object.
        /// </summary>
        [JsonIgnore]public Galvinia.Common.DomainObjects.DataObjects.Interfaces.IValidationResult LastValidationResult { get; set; }
                                            
                // ----- Relationships -----

                            
		        public List<Compatibility> Compatibilities_TemperatureControlTypeID { get; set; }
				
				
		        /// <summary>
		        /// Like the compatibility list above, this list is never set by Copy or either Map.
		        /// </summary>
		        public List<Circuit> Circuits_TemperatureControlTypeID { get; set; }
				
		

    }
}
