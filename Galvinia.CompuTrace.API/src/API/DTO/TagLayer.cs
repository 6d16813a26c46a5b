/*
 * Holds one record with an integer id, a name, a layer number and an optional display ordinal, and
 * converts it to and from the DomainObjects data object of the same name. Copy and Map(source)
 * read those fields plus InstanceID from a data object and return this. Map() builds a new data
 * object from the four record fields. The same conversion is also reached through the record that
 * embeds a TagLayer, which calls into it for its nested object.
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
//Table {EBC4661DF-1476-476A-ADD4-CE19EE9E5C15} 
    public class TagLayer : DomainKeyEntity, ITagLayer
    {


        /* 
         * Copy the content of the "source" into this objects properties. 
         * This is a convenient for copying value type attributes without coping references.
         */
        public  TagLayer Copy(Galvinia.Common.DomainObjects.DataObjects.TagLayer source)
        {

            // A null source gives null instead of this, so constructor chaining can yield null and
            // must be checked.
            if (source == null) return null;

            // Copy and Map(source) are the same apart from this call, which Map(source) replaces
            // with AddTypeIDValue.
            base.CopyTypeIDValue(source);

            TagLayerID = source.TagLayerID;
            Name = source.Name;
            LayerNumber = source.LayerNumber;
            // DisplayOrdinal is nullable, so a missing ordinal in the source stays null here
            // rather than turning into 0.
            DisplayOrdinal = source.DisplayOrdinal;
            InstanceID =  source.InstanceID;
            return this;
        }

        public TagLayer() { }
        public TagLayer Map(Galvinia.Common.DomainObjects.DataObjects.TagLayer source)
        {

            if (source == null) return null;

            base.AddTypeIDValue(source);

            TagLayerID = source.TagLayerID;
            Name = source.Name;
            LayerNumber = source.LayerNumber;
            DisplayOrdinal = source.DisplayOrdinal;
            InstanceID =  source.InstanceID;
            return this;
        }
        public  Galvinia.Common.DomainObjects.DataObjects.TagLayer Map()
        {
                // All four record fields go into the new object, but InstanceID does not. The
                // returned data object does not get this DTO's InstanceID from this method.
                Galvinia.Common.DomainObjects.DataObjects.TagLayer target = (new Galvinia.Common.DomainObjects.DataObjects.TagLayer()
                                                  {
                                                      DisplayOrdinal  = this.DisplayOrdinal,
        	                                          LayerNumber  = this.LayerNumber,
        	                                          Name  = this.Name,
        	                                          TagLayerID  = this.TagLayerID,
                                                  });

            // The target is registered first, and LastValidationResult is set after. The call's
            // result is not used.
            AddTargetToInstanceRepository<TagLayer, Galvinia.Common.DomainObjects.DataObjects.TagLayer>(target);
            target.LastValidationResult = this.LastValidationResult; // Acitvates the mapping function for LastValidationResult
                        

            return target;
        }
    
                                    /// <summary>
                                    /// A unique identifier (sequential int) for the TagLayer
                                    /// </summary>
        public  int TagLayerID { get; set; }
                        
                                    public  string Name { get; set; }
                                    public  int LayerNumber { get; set; }
                                    /// <summary>
                                    /// Unlike the layer number, which always holds an int, this can
                                    /// be null. Code that sorts by it needs a rule for records
                                    /// without an ordinal.
                                    /// </summary>
                                    public System.Nullable<int> DisplayOrdinal { get; set; }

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
                /// This property is skipped by Newtonsoft.Json. Map() copies it onto the data
                /// object.
                /// </summary>
                [JsonIgnore]public Galvinia.Common.DomainObjects.DataObjects.Interfaces.IValidationResult LastValidationResult { get; set; }
                    
                
                                    
                                            
                            
                    

    



    }
}
