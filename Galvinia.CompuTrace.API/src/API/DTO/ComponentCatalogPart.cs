/*
 * Converts a component's catalog-part link between the API type and the shared data object. Copy
 * and Map(source) take identifiers, text and InstanceID and build the nested CatalogPart and
 * Component through CreateIfNotNull; they differ only in the first base call. Map() carries just
 * the two keys outward, registers the result, and maps CatalogPart and Component back. Component
 * reaches this type through its ComponentCatalogParts list, and this type reaches Component again
 * through its Component property.
 */
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;

namespace Galvinia.CompuTrace.API.DTO
{
    public class ComponentCatalogPart : Galvinia.Common.ObjectMapping.DomainKeyEntity, Galvinia.CompuTrace.Domain.Interface.IComponentCatalogPart
    {
        public ComponentCatalogPart Copy(Galvinia.Common.DomainObjects.DataObjects.ComponentCatalogPart source)
        {
        if (source == null) return null; 
        base.CopyTypeIDValue(source);
          this.CatalogNumber = source.CatalogNumber;
          this.Description = source.Description;
          this.ComponentID = source.ComponentID;
          this.ComponentCatalogPartID = source.ComponentCatalogPartID;
          this.ID = source.ID;
          this.InstanceID = source.InstanceID;
        this.CatalogPart = this.CreateIfNotNull<Galvinia.Common.DomainObjects.DataObjects.CatalogPart, DTO.CatalogPart>(source.CatalogPart);
        // The owning component arrives as a DTO.Component object alongside the plain ComponentID
        // key copied above. The two are set independently, and nothing here checks that they
        // agree.
        this.Component = this.CreateIfNotNull<Galvinia.Common.DomainObjects.DataObjects.Component, DTO.Component>(source.Component);
          this.CatalogPartID = source.CatalogPartID;
        return this; 
        }

        public ComponentCatalogPart()
        {
        }

        public ComponentCatalogPart Map(Galvinia.Common.DomainObjects.DataObjects.ComponentCatalogPart source)
        {
        if (source == null) return null; 
        base.AddTypeIDValue(source);
          this.CatalogNumber = source.CatalogNumber;
          this.Description = source.Description;
          this.ComponentID = source.ComponentID;
          this.ComponentCatalogPartID = source.ComponentCatalogPartID;
          this.ID = source.ID;
          this.InstanceID = source.InstanceID;
        this.CatalogPart = this.CreateIfNotNull<Galvinia.Common.DomainObjects.DataObjects.CatalogPart, DTO.CatalogPart>(source.CatalogPart);
        this.Component = this.CreateIfNotNull<Galvinia.Common.DomainObjects.DataObjects.Component, DTO.Component>(source.Component);
          this.CatalogPartID = source.CatalogPartID;
        return this; 
        }

        public Galvinia.Common.DomainObjects.DataObjects.ComponentCatalogPart Map()
    {
        Galvinia.Common.DomainObjects.DataObjects.ComponentCatalogPart result = 
          new Galvinia.Common.DomainObjects.DataObjects.ComponentCatalogPart();
          // CatalogNumber, Description, ComponentID, ID and InstanceID are read in but not set on
          // the outgoing object; only these two keys and the nested objects go back.
          result.ComponentCatalogPartID = this.ComponentCatalogPartID;
          result.CatalogPartID = this.CatalogPartID;
        // The result is registered before CatalogPart and Component are mapped, the same order
        // Component.Map() uses for its own references.
        base.AddTargetToInstanceRepository<ComponentCatalogPart, Galvinia.Common.DomainObjects.DataObjects.ComponentCatalogPart>(result); 
        result.CatalogPart = this.MapIfNotNull<DTO.CatalogPart, Galvinia.Common.DomainObjects.DataObjects.CatalogPart>(this.CatalogPart);
        result.Component = this.MapIfNotNull<DTO.Component, Galvinia.Common.DomainObjects.DataObjects.Component>(this.Component);
        // As in Component, the validation result passes through Map() by reference but is skipped
        // by JSON serialization.
        result.LastValidationResult = this.LastValidationResult;
        return result; 
        }
        public string CatalogNumber { get; set; }
        public string Description { get; set; }
        public int ComponentID { get; set; }
        public int ComponentCatalogPartID { get; set; }
        public int ID { get; set; }
        public System.Guid InstanceID { get; set; }
      public override bool IsNew { get; set; }

      public override bool IsSelfDirty { get; set; }

      public override bool IsDirty { get; set; }

      public bool PropertyChangeEventsEnabled { get; set; }

      public override bool IsDeleted { get; set; }

      public System.Guid CorrelationID { get; set; }

      public bool IsReference { get; set; }

      public bool IsReferenceDto { get; set; }
        /// <summary>
        /// CatalogPart, Component and the validation result are left out of JSON. A serialized part
        /// therefore carries CatalogPartID and ComponentID as keys instead of nested objects, and a
        /// serialized Component does not recurse through its parts back to itself.
        /// </summary>
        [Newtonsoft.Json.JsonIgnore]
        public DTO.CatalogPart CatalogPart { get; set; }
        [Newtonsoft.Json.JsonIgnore]
        public DTO.Component Component { get; set; }
        [Newtonsoft.Json.JsonIgnore]
        public Galvinia.Common.DomainObjects.DataObjects.Interfaces.IValidationResult LastValidationResult { get; set; }
        /// <summary>
        /// These eight lists, one per role named in the suffix, are never filled or mapped by Copy
        /// or Map; with no initializer they stay null unless set elsewhere.
        /// </summary>
        public List<DTO.ConnectionComponent> ConnectionComponents_EndComponentCatalogPartID { get; set; }
        public List<DTO.ConnectionComponent> ConnectionComponents_PowerComponentCatalogPartID { get; set; }
        public List<DTO.ConnectionComponent> ConnectionComponents_SpliceComponentCatalogPartID { get; set; }
        public List<DTO.ConnectionComponent> ConnectionComponents_TeeComponentCatalogPartID { get; set; }
        public List<DTO.DefaultComponent> DefaultComponents_EndComponentCatalogPartID { get; set; }
        public List<DTO.DefaultComponent> DefaultComponents_PowerComponentCatalogPartID { get; set; }
        public List<DTO.DefaultComponent> DefaultComponents_SpliceComponentCatalogPartID { get; set; }
        public List<DTO.DefaultComponent> DefaultComponents_TeeComponentCatalogPartID { get; set; }
        public int CatalogPartID { get; set; }
    }
}
