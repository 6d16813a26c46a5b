/*
 * Holds one label record: number, name, text, optional display ordinal, sequencing flag and a
 * TagLayerID, together with an embedded TagLayer object. It converts the record to and from the
 * DomainObjects data object of the same name. Copy and Map(source) fill the scalar fields from a
 * data object and then build the nested TagLayer DTO from the source's nested layer. Map() works
 * in reverse: it writes the scalars into a new data object and maps this DTO's TagLayer into the
 * target. Converting the nested layer relies on TagLayer's own conversion code.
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
//Table {E49A44EDD-1DE0-4ED6-8DE4-7E0EDC2B396A} 
    public class TagTemplateLabel : DomainKeyEntity, ITagTemplateLabel
    {


        /* 
         * Copy the content of the "source" into this objects properties. 
         * This is a convenient for copying value type attributes without coping references.
         */
        public  TagTemplateLabel Copy(Galvinia.Common.DomainObjects.DataObjects.TagTemplateLabel source)
        {

            // If the source is null, the method returns null rather than this, and the nested
            // layer is not touched.
            if (source == null) return null;

            // This base call is the only difference between Copy and Map(source), which calls
            // AddTypeIDValue.
            base.CopyTypeIDValue(source);

            TagTemplateLabelID = source.TagTemplateLabelID;
            LabelNumber = source.LabelNumber;
            LabelName = source.LabelName;
            LabelText = source.LabelText;
            DisplayOrdinal = source.DisplayOrdinal;
            // The scalar TagLayerID and the nested TagLayer below are assigned separately. Nothing
            // here checks that the nested layer's TagLayerID matches this value. Both are taken
            // exactly as the source holds them.
            TagLayerID = source.TagLayerID;
            IsSequencial = source.IsSequencial;
            InstanceID =  source.InstanceID;
            // The helper's name and its type arguments indicate that a TagLayer DTO is built from
            // source.TagLayer when that layer is present.
            this.TagLayer = CreateIfNotNull<Galvinia.Common.DomainObjects.DataObjects.TagLayer,TagLayer>(source.TagLayer);
            return this;
        }

        public TagTemplateLabel() { }
        public TagTemplateLabel Map(Galvinia.Common.DomainObjects.DataObjects.TagTemplateLabel source)
        {

            if (source == null) return null;

            base.AddTypeIDValue(source);

            TagTemplateLabelID = source.TagTemplateLabelID;
            LabelNumber = source.LabelNumber;
            LabelName = source.LabelName;
            LabelText = source.LabelText;
            DisplayOrdinal = source.DisplayOrdinal;
            TagLayerID = source.TagLayerID;
            IsSequencial = source.IsSequencial;
            InstanceID =  source.InstanceID;
            // Same nested step as in Copy, so Copy and Map(source) produce the same nested layer
            // from the same source.
            this.TagLayer = CreateIfNotNull<Galvinia.Common.DomainObjects.DataObjects.TagLayer,TagLayer>(source.TagLayer);
            return this;
        }
        public  Galvinia.Common.DomainObjects.DataObjects.TagTemplateLabel Map()
        {
                // The initializer carries the seven scalar fields but not InstanceID. The nested
                // layer is added further down, after registration.
                Galvinia.Common.DomainObjects.DataObjects.TagTemplateLabel target = (new Galvinia.Common.DomainObjects.DataObjects.TagTemplateLabel()
                                                  {
                                                      DisplayOrdinal  = this.DisplayOrdinal,
        	                                          IsSequencial  = this.IsSequencial,
        	                                          LabelName  = this.LabelName,
        	                                          LabelNumber  = this.LabelNumber,
        	                                          LabelText  = this.LabelText,
        	                                          TagLayerID  = this.TagLayerID,
        	                                          TagTemplateLabelID  = this.TagTemplateLabelID,
                                                  });

            // Registration comes before both LastValidationResult and TagLayer are set on the
            // target. The call's return value is ignored.
            AddTargetToInstanceRepository<TagTemplateLabel, Galvinia.Common.DomainObjects.DataObjects.TagTemplateLabel>(target);
            target.LastValidationResult = this.LastValidationResult; // Acitvates the mapping function for LastValidationResult
            // This is the reverse of the nested step in Copy: this DTO's TagLayer is mapped into a
            // data object TagLayer for the target.
            target.TagLayer = MapIfNotNull<TagLayer, Galvinia.Common.DomainObjects.DataObjects.TagLayer>(this.TagLayer);
                        

            return target;
        }
    
                                    /// <summary>
                                    /// A unique identifier (sequential int) for the TagTemplateLabel
                                    /// </summary>
        public  int TagTemplateLabelID { get; set; }
                        
                                    public  int LabelNumber { get; set; }
                                    public  string LabelName { get; set; }
                                    public  string LabelText { get; set; }
                                    /// <summary>
                                    /// DisplayOrdinal is nullable, so a label without an ordinal
                                    /// stays null through every conversion in this class.
                                    /// </summary>
                                    public System.Nullable<int> DisplayOrdinal { get; set; }
                                    public  int TagLayerID { get; set; }
                                    public  bool IsSequencial { get; set; }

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
                /// Newtonsoft.Json leaves this property out of serialized output. Map() passes it
                /// to the data object.
                /// </summary>
                [JsonIgnore]public Galvinia.Common.DomainObjects.DataObjects.Interfaces.IValidationResult LastValidationResult { get; set; }
                    
                
                                    
                                    
                                    
                                    
                                    
                                    
                        /// <summary>
                        /// This nested object is filled by Copy and Map(source) and read by Map().
                        /// Replacing it does not change TagLayerID.
                        /// </summary>
                        public TagLayer TagLayer { get; set; }
            
                                            
                            
                    

    



    }
}
