/*
 * Converts a control-type selection between the API type and the shared data object. Copy and
 * Map(source) take the enum value, keys, name and InstanceID and build the nested
 * CatalogPartControlType through CreateIfNotNull; they differ only in the first base call. Map()
 * writes the selection's key and name to a new data object, registers it and then maps
 * CatalogPartControlType back.
 */
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;

namespace Galvinia.CompuTrace.API.DTO
{
    public class ComponentControlTypeSelection : Galvinia.Common.ObjectMapping.DomainKeyEntity, Galvinia.CompuTrace.Domain.Interface.IComponentControlTypeSelection
    {
        public ComponentControlTypeSelection Copy(Galvinia.Common.DomainObjects.DataObjects.ComponentControlTypeSelection source)
        {
        if (source == null) return null; 
        base.CopyTypeIDValue(source);
          this.EnumValue = source.EnumValue;
          // The property is int?, so it can hold null, which is distinct from a zero key.
          this.CatalogPartControlTypeID = source.CatalogPartControlTypeID;
          this.ComponentControlTypeSelectionID = source.ComponentControlTypeSelectionID;
          this.ControlTypeSelectionName = source.ControlTypeSelectionName;
          this.ID = source.ID;
          this.InstanceID = source.InstanceID;
        this.CatalogPartControlType = this.CreateIfNotNull<Galvinia.Common.DomainObjects.DataObjects.CatalogPartControlType, DTO.CatalogPartControlType>(source.CatalogPartControlType);
        return this; 
        }

        public ComponentControlTypeSelection()
        {
        }

        public ComponentControlTypeSelection Map(Galvinia.Common.DomainObjects.DataObjects.ComponentControlTypeSelection source)
        {
        if (source == null) return null; 
        base.AddTypeIDValue(source);
          this.EnumValue = source.EnumValue;
          this.CatalogPartControlTypeID = source.CatalogPartControlTypeID;
          this.ComponentControlTypeSelectionID = source.ComponentControlTypeSelectionID;
          this.ControlTypeSelectionName = source.ControlTypeSelectionName;
          this.ID = source.ID;
          this.InstanceID = source.InstanceID;
        this.CatalogPartControlType = this.CreateIfNotNull<Galvinia.Common.DomainObjects.DataObjects.CatalogPartControlType, DTO.CatalogPartControlType>(source.CatalogPartControlType);
        return this; 
        }

        public Galvinia.Common.DomainObjects.DataObjects.ComponentControlTypeSelection Map()
    {
        Galvinia.Common.DomainObjects.DataObjects.ComponentControlTypeSelection result = 
          new Galvinia.Common.DomainObjects.DataObjects.ComponentControlTypeSelection();
          // EnumValue, CatalogPartControlTypeID, ID and InstanceID are not written outward. The
          // control type travels only as the mapped CatalogPartControlType object, so the link
          // back to it depends on that object being set.
          result.ComponentControlTypeSelectionID = this.ComponentControlTypeSelectionID;
          result.ControlTypeSelectionName = this.ControlTypeSelectionName;
        // Registration precedes the nested mapping, which matches the order used by the other DTOs
        // in this folder.
        base.AddTargetToInstanceRepository<ComponentControlTypeSelection, Galvinia.Common.DomainObjects.DataObjects.ComponentControlTypeSelection>(result); 
        result.CatalogPartControlType = this.MapIfNotNull<DTO.CatalogPartControlType, Galvinia.Common.DomainObjects.DataObjects.CatalogPartControlType>(this.CatalogPartControlType);
        result.LastValidationResult = this.LastValidationResult;
        return result; 
        }
        public int? CatalogPartControlTypeID { get; set; }
        public int ComponentControlTypeSelectionID { get; set; }
        public string ControlTypeSelectionName { get; set; }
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
        /// EnumValue is copied in alongside ControlTypeSelectionName, and nothing here checks that
        /// the two agree.
        /// </summary>
        public Galvinia.Common.Base.e_ComponentControlTypeSelection EnumValue { get; set; }
        public DTO.CatalogPartControlType CatalogPartControlType { get; set; }
        /// <summary>
        /// This property is ignored by JSON, but Map() still passes the same instance to the data
        /// object.
        /// </summary>
        [Newtonsoft.Json.JsonIgnore]
        public Galvinia.Common.DomainObjects.DataObjects.Interfaces.IValidationResult LastValidationResult { get; set; }
        /// <summary>
        /// Neither list is filled by Copy or Map, so both stay null on instances built through them
        /// unless assigned afterward.
        /// </summary>
        public List<DTO.ConnectionComponent> ConnectionComponents_LocalControlTypeSelectionID { get; set; }
        public List<DTO.DefaultComponent> DefaultComponents_LocalControlTypeSelectionID { get; set; }
    }
}
