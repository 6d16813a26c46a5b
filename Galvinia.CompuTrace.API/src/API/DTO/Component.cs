/*
 * Converts a component and its nested objects between the API type and the shared data object.
 * Copy and Map(source) fill the scalars, build the nested CompatibilityEntry and ComponentType
 * through CreateIfNotNull and add the catalog parts through AddToList; they differ only in the
 * first base call. Map() reverses this: it sets scalars on a new data object, registers it with
 * the instance repository, then maps the nested objects and the list. ComponentCatalogPart holds a
 * Component back reference, so the two types nest inside each other.
 */
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;

namespace Galvinia.CompuTrace.API.DTO
{
    public class Component : Galvinia.Common.ObjectMapping.DomainKeyEntity, Galvinia.CompuTrace.Domain.Interface.IComponent
    {
        public Component Copy(Galvinia.Common.DomainObjects.DataObjects.Component source)
        {
        if (source == null) return null; 
        base.CopyTypeIDValue(source);
        // The list is replaced on every call, so copying twice into one instance does not leave
        // the parts from the first source ahead of those from the second.
        this.ComponentCatalogParts = new List<DTO.ComponentCatalogPart>();
          this.ComponentTypeID = source.ComponentTypeID;
          this.ComponentID = source.ComponentID;
          this.IsParallelConfiguration = source.IsParallelConfiguration;
          this.PETK = source.PETK;
          this.SCTK = source.SCTK;
          this.ET = source.ET;
          this.MaxCableConnections = source.MaxCableConnections;
          this.AreKitsPerCablePass = source.AreKitsPerCablePass;
          this.InstanceID = source.InstanceID;
        // Nested objects go through CreateIfNotNull rather than direct assignment, so this DTO
        // holds DTO.CompatibilityEntry and DTO.ComponentType instances, not the data objects
        // themselves.
        this.CompatibilityEntry = this.CreateIfNotNull<Galvinia.Common.DomainObjects.DataObjects.CompatibilityEntry, DTO.CompatibilityEntry>(source.CompatibilityEntry);
        this.ComponentType = this.CreateIfNotNull<Galvinia.Common.DomainObjects.DataObjects.ComponentType, DTO.ComponentType>(source.ComponentType);
        base.AddToList(source?.ComponentCatalogParts, this.ComponentCatalogParts);
          this.CompatibilityEntryID = source.CompatibilityEntryID;
        return this; 
        }

        public Component()
        {
        }

        public Component Map(Galvinia.Common.DomainObjects.DataObjects.Component source)
        {
        if (source == null) return null; 
        base.AddTypeIDValue(source);
        this.ComponentCatalogParts = new List<DTO.ComponentCatalogPart>();
          this.ComponentTypeID = source.ComponentTypeID;
          this.ComponentID = source.ComponentID;
          this.IsParallelConfiguration = source.IsParallelConfiguration;
          this.PETK = source.PETK;
          this.SCTK = source.SCTK;
          this.ET = source.ET;
          this.MaxCableConnections = source.MaxCableConnections;
          this.AreKitsPerCablePass = source.AreKitsPerCablePass;
          this.InstanceID = source.InstanceID;
        this.CompatibilityEntry = this.CreateIfNotNull<Galvinia.Common.DomainObjects.DataObjects.CompatibilityEntry, DTO.CompatibilityEntry>(source.CompatibilityEntry);
        this.ComponentType = this.CreateIfNotNull<Galvinia.Common.DomainObjects.DataObjects.ComponentType, DTO.ComponentType>(source.ComponentType);
        base.AddToList(source?.ComponentCatalogParts, this.ComponentCatalogParts);
          this.CompatibilityEntryID = source.CompatibilityEntryID;
        return this; 
        }

        public Galvinia.Common.DomainObjects.DataObjects.Component Map()
    {
        Galvinia.Common.DomainObjects.DataObjects.Component result = 
          new Galvinia.Common.DomainObjects.DataObjects.Component();
          // ComponentTypeID and InstanceID are not written to the result; the component type
          // travels only as the mapped ComponentType object below.
          result.AreKitsPerCablePass = this.AreKitsPerCablePass;
          result.ComponentID = this.ComponentID;
          result.ET = this.ET;
          result.IsParallelConfiguration = this.IsParallelConfiguration;
          result.MaxCableConnections = this.MaxCableConnections;
          result.PETK = this.PETK;
          result.SCTK = this.SCTK;
          result.CompatibilityEntryID = this.CompatibilityEntryID;
        // Registration comes after the scalar fields and before the nested mapping. The catalog
        // parts mapped below can point back at a Component, so keep this call ahead of them when
        // reordering.
        base.AddTargetToInstanceRepository<Component, Galvinia.Common.DomainObjects.DataObjects.Component>(result); 
        result.ComponentType = this.MapIfNotNull<DTO.ComponentType, Galvinia.Common.DomainObjects.DataObjects.ComponentType>(this.ComponentType);
        result.CompatibilityEntry = this.MapIfNotNull<DTO.CompatibilityEntry, Galvinia.Common.DomainObjects.DataObjects.CompatibilityEntry>(this.CompatibilityEntry);
        // LastValidationResult passes through as the same reference and is JsonIgnore'd, so it
        // survives Map() but not a JSON round trip.
        result.LastValidationResult = this.LastValidationResult;
        base.AddToList(this.ComponentCatalogParts, result?.ComponentCatalogParts);
        return result; 
        }
        public int ComponentTypeID { get; set; }
        public int ComponentID { get; set; }
        public bool IsParallelConfiguration { get; set; }
        public int PETK { get; set; }
        public int SCTK { get; set; }
        public int ET { get; set; }
        public int MaxCableConnections { get; set; }

        public bool? AreKitsPerCablePass { get; set; }
        public System.Guid InstanceID { get; set; }
      /// <summary>
      /// These flag overrides are plain auto-properties. Neither Copy nor Map sets them or the
      /// other state properties below, so they keep whatever the caller or deserializer assigns.
      /// </summary>
      public override bool IsNew { get; set; }

      public override bool IsSelfDirty { get; set; }

      public override bool IsDirty { get; set; }

      public bool PropertyChangeEventsEnabled { get; set; }

      public override bool IsDeleted { get; set; }

      public System.Guid CorrelationID { get; set; }

      public bool IsReference { get; set; }

      public bool IsReferenceDto { get; set; }
        public DTO.CompatibilityEntry CompatibilityEntry { get; set; }
        public DTO.ComponentType ComponentType { get; set; }
        [Newtonsoft.Json.JsonIgnore]
        public Galvinia.Common.DomainObjects.DataObjects.Interfaces.IValidationResult LastValidationResult { get; set; }
        /// <summary>
        /// This list is serialized with the component. Because ComponentCatalogPart.Component is
        /// JsonIgnore'd, writing a component to JSON does not loop back through its parts to
        /// itself.
        /// </summary>
        public List<DTO.ComponentCatalogPart> ComponentCatalogParts { get; set; }
        public int CompatibilityEntryID { get; set; }
    }
}
