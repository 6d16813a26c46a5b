/*
 * Carries a catalog part that can be chosen for a project, with its descriptions, part numbers,
 * sensor flags and related components, between the shared data-object model and the API layer.
 * Copy and Map(source) fill every DTO property from a DataObjects.SelectableCatalogPart and turn
 * each nested object into a DTO through CreateIfNotNull. Map() is narrower: it writes back only a
 * few identifiers and text fields, registers the new data object, maps CatalogPart and
 * ComponentField, and looks up Project by ProjectID through GetInstanceRepositoryObject. This
 * means a value sent in through Copy is not always sent back out by Map().
 */
using System;
using Galvinia.CompuTrace.Domain.Interface;
using Galvinia.Common.DomainObjects.DataObjects;
using Galvinia.Common.ObjectMapping;
using DataObjects = Galvinia.Common.DomainObjects.DataObjects;
using Interfaces = Galvinia.Common.DomainObjects.DataObjects.Interfaces;

namespace Galvinia.CompuTrace.API.DTO
{
    public class SelectableCatalogPart : DomainKeyEntity, ISelectableCatalogPart
    {
        /// <summary>
        /// Returns null for a null source and leaves this instance unchanged; otherwise it calls
        /// CopyTypeIDValue, assigns every property and returns this instance.
        /// </summary>
        public SelectableCatalogPart Copy(DataObjects.SelectableCatalogPart source)
        {
            if (source == null) { return null; }
            
            CopyTypeIDValue(source);
            
            this.ComponentFieldID = source.ComponentFieldID;
            this.DescriptionResourceKey = source.DescriptionResourceKey;
            this.DescriptionShortResourceKey = source.DescriptionShortResourceKey;
            // Nested objects, including the four Component slots, are each converted separately
            // through CreateIfNotNull, so the DTO never holds the source's data-object instances.
            this.CatalogPartLocalControlGroup = this.CreateIfNotNull<DataObjects.CatalogPartLocalControlGroup, CatalogPartLocalControlGroup>(source.CatalogPartLocalControlGroup);
            this.ProjectID = source.ProjectID;
            this.IsSensorRequired = source.IsSensorRequired;
            this.IsSensorApplicable = source.IsSensorApplicable;
            this.DisplayValue = source.DisplayValue;
            // End, power, splice and tee components all share the Component type and are mapped on
            // their own, so setting one has no effect on the others.
            this.EndComponent = this.CreateIfNotNull<DataObjects.Component, Component>(source.EndComponent);
            this.PowerComponent = this.CreateIfNotNull<DataObjects.Component, Component>(source.PowerComponent);
            this.SpliceComponent = this.CreateIfNotNull<DataObjects.Component, Component>(source.SpliceComponent);
            this.TeeComponent = this.CreateIfNotNull<DataObjects.Component, Component>(source.TeeComponent);
            this.ComponentField = this.CreateIfNotNull<DataObjects.ComponentField, ComponentField>(source.ComponentField);
            this.ComponentFieldName = source.ComponentFieldName;
            this.SelectableCatalogPartID = source.SelectableCatalogPartID;
            this.CatalogPart = this.CreateIfNotNull<DataObjects.CatalogPart, CatalogPart>(source.CatalogPart);
            this.Description = source.Description;
            this.DescriptionShort = source.DescriptionShort;
            this.CatalogNumber = source.CatalogNumber;
            this.PartNumber = source.PartNumber;
            this.SelectableCatalogPartDisplayName = source.SelectableCatalogPartDisplayName;
            this.Project = this.CreateIfNotNull<DataObjects.Project, Project>(source.Project);
            this.CatalogPartID = source.CatalogPartID;
            this.InstanceID = source.InstanceID;
            
            return this;
        }

        public SelectableCatalogPart()
        {
            
        }
        
        /// <summary>
        /// Has the same assignments as Copy, but starts with AddTypeIDValue instead of
        /// CopyTypeIDValue.
        /// </summary>
        public SelectableCatalogPart Map(DataObjects.SelectableCatalogPart source)
        {
            if (source == null) { return null; }
            
            AddTypeIDValue(source);
            
            this.ComponentFieldID = source.ComponentFieldID;
            this.DescriptionResourceKey = source.DescriptionResourceKey;
            this.DescriptionShortResourceKey = source.DescriptionShortResourceKey;
            this.CatalogPartLocalControlGroup = this.CreateIfNotNull<DataObjects.CatalogPartLocalControlGroup, CatalogPartLocalControlGroup>(source.CatalogPartLocalControlGroup);
            this.ProjectID = source.ProjectID;
            this.IsSensorRequired = source.IsSensorRequired;
            this.IsSensorApplicable = source.IsSensorApplicable;
            this.DisplayValue = source.DisplayValue;
            this.EndComponent = this.CreateIfNotNull<DataObjects.Component, Component>(source.EndComponent);
            this.PowerComponent = this.CreateIfNotNull<DataObjects.Component, Component>(source.PowerComponent);
            this.SpliceComponent = this.CreateIfNotNull<DataObjects.Component, Component>(source.SpliceComponent);
            this.TeeComponent = this.CreateIfNotNull<DataObjects.Component, Component>(source.TeeComponent);
            this.ComponentField = this.CreateIfNotNull<DataObjects.ComponentField, ComponentField>(source.ComponentField);
            this.ComponentFieldName = source.ComponentFieldName;
            this.SelectableCatalogPartID = source.SelectableCatalogPartID;
            this.CatalogPart = this.CreateIfNotNull<DataObjects.CatalogPart, CatalogPart>(source.CatalogPart);
            this.Description = source.Description;
            this.DescriptionShort = source.DescriptionShort;
            this.CatalogNumber = source.CatalogNumber;
            this.PartNumber = source.PartNumber;
            this.SelectableCatalogPartDisplayName = source.SelectableCatalogPartDisplayName;
            this.Project = this.CreateIfNotNull<DataObjects.Project, Project>(source.Project);
            this.CatalogPartID = source.CatalogPartID;
            this.InstanceID = source.InstanceID;
            return this;
        }
        
        /// <summary>
        /// Creates a new data object and writes back only CatalogNumber, Description, PartNumber,
        /// the display name and the two IDs. Resource keys, DescriptionShort, DisplayValue, the
        /// sensor flags, ComponentFieldID and ComponentFieldName, the local control group, the four
        /// components and InstanceID are not carried to the target.
        /// </summary>
        public DataObjects.SelectableCatalogPart Map()
        {
            var target = new DataObjects.SelectableCatalogPart();
            target.CatalogNumber = this.CatalogNumber;
            target.Description = this.Description;
            target.PartNumber = this.PartNumber;
            target.SelectableCatalogPartDisplayName = this.SelectableCatalogPartDisplayName;
            target.SelectableCatalogPartID = this.SelectableCatalogPartID;
            target.CatalogPartID = this.CatalogPartID;
            // The target is registered before CatalogPart, ComponentField and Project are filled
            // in, so those nested steps run with this target already registered.
            AddTargetToInstanceRepository<SelectableCatalogPart,DataObjects.SelectableCatalogPart>(target);
            target.CatalogPart = MapIfNotNull<CatalogPart, DataObjects.CatalogPart>(this.CatalogPart);
            target.ComponentField = MapIfNotNull<ComponentField, DataObjects.ComponentField>(this.ComponentField);
            target.LastValidationResult = this.LastValidationResult;
            // Project is not mapped from this.Project. It is fetched from the instance repository
            // by ProjectID, so a DTO whose Project is set but whose ProjectID does not match gets
            // the repository's object, or whatever the lookup returns for that ID.
            target.Project = this.GetInstanceRepositoryObject<DataObjects.Project>(this.ProjectID, false);
            return target;
        }
        
        public int ComponentFieldID{ get; set; }
        
        public string DescriptionResourceKey{ get; set; }
        
        public string DescriptionShortResourceKey{ get; set; }
        
        public CatalogPartLocalControlGroup CatalogPartLocalControlGroup { get; set; } 
        
        /// <summary>
        /// Nullable, and passed to the repository lookup in Map() as it is, null included.
        /// </summary>
        public Guid? ProjectID{ get; set; }
        
        public bool IsSensorRequired{ get; set; }
        
        public bool IsSensorApplicable{ get; set; }
        
        public string DisplayValue{ get; set; }
        
        public Component EndComponent { get; set; } 
        
        public Component PowerComponent { get; set; } 
        
        public Component SpliceComponent { get; set; } 
        
        public Component TeeComponent { get; set; } 
        
        public ComponentField ComponentField { get; set; } 
        
        public string ComponentFieldName{ get; set; }
        
        public Guid SelectableCatalogPartID{ get; set; }
        
        /// <summary>
        /// Excluded from Newtonsoft.Json serialization, so a client never receives CatalogPart.
        /// After deserialization it is null, which makes Map() set the target's CatalogPart from a
        /// null DTO property.
        /// </summary>
        [Newtonsoft.Json.JsonIgnore] public CatalogPart CatalogPart { get; set; } 
        
        public string Description{ get; set; }
        
        public string DescriptionShort{ get; set; }
        
        public string CatalogNumber{ get; set; }
        
        public string PartNumber{ get; set; }
        
        public string SelectableCatalogPartDisplayName{ get; set; }
        
        public Project Project { get; set; } 
        
        public Guid InstanceID { get; set; }
		
		/// <summary>
		/// Nullable, so a part with no catalog part ID round-trips as null rather than zero.
		/// </summary>
		public int? CatalogPartID { get; set; }

		public override bool IsNew { get; set; }

		public override bool IsSelfDirty { get; set; }

		public override bool IsDirty { get; set; }
		
		public bool PropertyChangeEventsEnabled { get; set; }

		public override bool IsDeleted { get; set; }
		
		public Guid CorrelationID { get; set; }
		
		public bool IsReference { get; set; }
		
		public bool IsReferenceDto { get; set; }
		
		[Newtonsoft.Json.JsonIgnore] public Interfaces.IValidationResult LastValidationResult { get; set; }
    }
}
