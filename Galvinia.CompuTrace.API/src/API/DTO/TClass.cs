/*
 * Holds one record with an integer id, a name, auto-ignition temperatures in two units, two
 * display strings and an enum value, and converts it to and from the DomainObjects data object of
 * the same name. Copy and Map(source) fill this instance from a data object and return this. Map()
 * creates a new data object from it. The three relationship lists at the end are not touched by
 * any method here. They stay null unless a caller assigns them.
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
//Table {EF325AD49-ED76-4459-BA3D-50EEAA111A6F} 
    public class TClass : DomainKeyEntity, ITClass
    {


        /* 
         * Copy the content of the "source" into this objects properties. 
         * This is a convenient for copying value type attributes without coping references.
         */
        public  TClass Copy(Galvinia.Common.DomainObjects.DataObjects.TClass source)
        {

            // When source is null, the method returns null instead of this, so a result chained
            // off the constructor has to be tested.
            if (source == null) return null;

            // Copy and Map(source) differ only in this call: CopyTypeIDValue here, and
            // AddTypeIDValue in Map(source).
            base.CopyTypeIDValue(source);

            TClassID = source.TClassID;
            TClassName = source.TClassName;
            AutoIgnitionTempF = source.AutoIgnitionTempF;
            // The enum value is copied as is, next to the integer TClassID. Neither method checks
            // that the two agree.
            EnumValue = source.EnumValue;
            DisplayValueC = source.DisplayValueC;
            DisplayValueF = source.DisplayValueF;
            AutoIgnitionTempC = source.AutoIgnitionTempC;
            InstanceID =  source.InstanceID;
            return this;
        }

        public TClass() { }
        public TClass Map(Galvinia.Common.DomainObjects.DataObjects.TClass source)
        {

            if (source == null) return null;

            base.AddTypeIDValue(source);

            TClassID = source.TClassID;
            TClassName = source.TClassName;
            AutoIgnitionTempF = source.AutoIgnitionTempF;
            EnumValue = source.EnumValue;
            DisplayValueC = source.DisplayValueC;
            DisplayValueF = source.DisplayValueF;
            AutoIgnitionTempC = source.AutoIgnitionTempC;
            InstanceID =  source.InstanceID;
            return this;
        }
        /// <summary>
        /// Map() sets only AutoIgnitionTempF, TClassID and TClassName on the new object. EnumValue,
        /// DisplayValueC, DisplayValueF, AutoIgnitionTempC and InstanceID are read in by Copy and
        /// Map(source), but are not written out by this method.
        /// </summary>
        public  Galvinia.Common.DomainObjects.DataObjects.TClass Map()
        {
                Galvinia.Common.DomainObjects.DataObjects.TClass target = (new Galvinia.Common.DomainObjects.DataObjects.TClass()
                                                  {
                                                      AutoIgnitionTempF  = this.AutoIgnitionTempF,
        	                                          TClassID  = this.TClassID,
        	                                          TClassName  = this.TClassName,
                                                  });

            // The target is registered before LastValidationResult is assigned, and any return
            // value of the call is ignored.
            AddTargetToInstanceRepository<TClass, Galvinia.Common.DomainObjects.DataObjects.TClass>(target);
            target.LastValidationResult = this.LastValidationResult; // Acitvates the mapping function for LastValidationResult
                        

            return target;
        }
    
                    // -------  the class's properties ---------
                    /// <summary>
                    /// Auto-Generated Primary Key for this table
                    /// </summary>
        public  int TClassID { get; set; }
                        
        public  string TClassName { get; set; }
                        
        /// <summary>
        /// AutoIgnitionTempF and AutoIgnitionTempC are stored independently. No code here converts
        /// one into the other, so each value keeps exactly what its source held.
        /// </summary>
        public  int AutoIgnitionTempF { get; set; }
                        
        public  string DisplayValueC { get; set; }
                        
        public  string DisplayValueF { get; set; }
                        
        public  int AutoIgnitionTempC { get; set; }
                        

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
        public Galvinia.Common.Base.e_TClass EnumValue { get; set; }
        /// <summary>
        /// This property is left out of Newtonsoft.Json output. Map() is the only method here that
        /// passes it on.
        /// </summary>
        [JsonIgnore]public Galvinia.Common.DomainObjects.DataObjects.Interfaces.IValidationResult LastValidationResult { get; set; }
                                            
                // ----- Relationships -----

                            
		        public List<ExternalLoadCircuit> ExternalLoadCircuits_TClassID { get; set; }
				
				
		        /// <summary>
		        /// Like the other two lists, this one is never filled by Copy or either Map, so it
		        /// is null on any instance built only through them.
		        /// </summary>
		        public List<TClassCompatibility> TClassCompatibilities_TClassID { get; set; }
				
				
		        public List<Circuit> Circuits_TClassID { get; set; }
				
		

    }
}
