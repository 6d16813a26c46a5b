/*
 * Maps report templates between the API's ReportTemplate DTO and the DataObjects.ReportTemplate
 * entity, where a template is an integer ID, a name and a data string. Copy and Map(source) fill
 * this DTO from an entity and return it. Map() builds a new entity, hands it to
 * AddTargetToInstanceRepository and carries over the validation result.
 */
using System;
using System.Linq;
using Galvinia.CompuTrace.Domain;
using Galvinia.Common.DomainObjects;
using Galvinia.Common.DomainObjects.DataObjects;
using Galvinia.CompuTrace.Domain.Interface;
using Galvinia.Common.DomainObjects.DataObjects.Interfaces;
using Newtonsoft.Json;
using Galvinia.Common.ObjectMapping;

namespace Galvinia.CompuTrace.API.DTO
{
    public class ReportTemplate : DomainKeyEntity, IReportTemplate
    {
        
        /// <summary>
        /// Explicit Copy from a DataObjects.ReportTemplate
        /// </summary>
        public ReportTemplate Copy(Galvinia.Common.DomainObjects.DataObjects.ReportTemplate source)
        {
            // A null source returns null and assigns nothing, so new ReportTemplate().Map(null)
            // yields null rather than an empty template.
            if (source == null)
                return null;

            // This call is the only difference from Map(source), which uses AddTypeIDValue here.
            this.CopyTypeIDValue(source);
            TemplateID = source.TemplateID;
            TemplateName = source.TemplateName;
            TemplateData = source.TemplateData;
            InstanceID = source.InstanceID;
            return this;
        }
	
        /// <summary>
        /// Create an instance of a ReportTemplate
        /// </summary>
        public ReportTemplate()
        {

        }
        
        /// <summary>
        /// Explicit mapping from a - DataObjects.ReportTemplate to an instance of ReportTemplate 
        /// </summary>
        public ReportTemplate Map(Galvinia.Common.DomainObjects.DataObjects.ReportTemplate source)
        {
            if (source == null)
                return null;

            this.AddTypeIDValue(source);
            TemplateID = source.TemplateID;
            TemplateName = source.TemplateName;
            TemplateData = source.TemplateData;
            InstanceID = source.InstanceID;
            return this;
        }
       
        /// <summary>
        /// Explicit mapping from this entity type to a ReportTemplate entity type
        /// </summary>
        public Galvinia.Common.DomainObjects.DataObjects.ReportTemplate Map()
        {
	            // Copy and Map(source) both fill InstanceID, but it is not set on the destination
	            // here; only TemplateID, TemplateName and TemplateData are.
	            var destination = new Galvinia.Common.DomainObjects.DataObjects.ReportTemplate()
            {
                TemplateData = TemplateData,
                TemplateID = TemplateID,
                TemplateName = TemplateName
            };
			
            this.AddTargetToInstanceRepository<ReportTemplate, Galvinia.Common.DomainObjects.DataObjects.ReportTemplate>(destination);
			// Because LastValidationResult is JsonIgnore, a template DTO built from JSON passes
			// null here unless the value was set after deserialization.
			destination.LastValidationResult = LastValidationResult;
            return destination;
        }
        public int TemplateID
        {
            get;
            set;
        }
        public string TemplateName
        {
            get;
            set;
        }
        /// <summary>
        /// TemplateData is a plain string copied as is; none of these mappings parse or check its
        /// contents.
        /// </summary>
        public string TemplateData
        {
            get;
            set;
        }
        public System.Guid InstanceID { get; set; }
        public override bool IsNew { get; set; }
        public override bool IsSelfDirty { get; set; }
        public override bool IsDirty { get; set; }
        public bool PropertyChangeEventsEnabled { get; set; }
        public override bool IsDeleted { get; set; }
        public System.Guid CorrelationID { get; set; }
        public bool IsReference { get; set; }
        public bool IsReferenceDto { get; set; }
        [JsonIgnore]
        public IValidationResult LastValidationResult { get;  set; }
    }
}
