/*
 * Converts panel data in both directions between the domain Panel in
 * Galvinia.Common.DomainObjects.DataObjects and this serializable API shape. Copy and Map(source)
 * fill the current instance from a domain panel and return it, or return null when the source is
 * null. The two differ only in their first base call, CopyTypeIDValue versus AddTypeIDValue. Map()
 * goes the other way: it creates a new domain Panel, passes it to the base instance repository,
 * and then resolves its owner, project and breakers. Owner and LastValidationResult are excluded
 * from JSON, so a panel read from a request body reaches Map() with both null.
 */
namespace Galvinia.CompuTrace.API.DTO
{
    using Newtonsoft.Json;
    using System;
    using System.Collections.Generic;
    using System.ComponentModel.DataAnnotations;
    using Galvinia.Common.DomainObjects.DataObjects;
    using Galvinia.Common.DomainObjects.DataObjects.Interfaces;
    
    
    public class Panel : Galvinia.Common.ObjectMapping.DomainKeyEntity, Galvinia.CompuTrace.Domain.Interface.IPanel
    {
        /// <summary>
        /// Fills this instance in place and returns it, so a call such as new Panel().Copy(x) can
        /// be chained; with a null source the instance is left untouched.
        /// </summary>
        public Galvinia.CompuTrace.API.DTO.Panel Copy(Galvinia.Common.DomainObjects.DataObjects.Panel source)
        {
            if ((source == null))
            {
                return null;
            }
            // This base call is the only step that differs from Map(source), so any assignment
            // added below must also be added there.
            base.CopyTypeIDValue(source);
            // A fresh list replaces any earlier Breakers, so calling Copy twice does not keep the
            // breakers from the first call; the list must exist before AddToList receives it as
            // its target.
            this.Breakers = new System.Collections.Generic.List<Galvinia.CompuTrace.API.DTO.Breaker>();
            this.ProjectID = source.ProjectID;
            this.PanelID = source.PanelID;
            this.PanelName = source.PanelName;
            this.LastModified = source.LastModified;
            this.ID = source.ID;
            this.Owner = source.Owner;
            this.Key = source.Key;
            this.Name = source.Name;
            this.ParentID = source.ParentID;
            this.IsConflictEntity = source.IsConflictEntity;
            this.PanelControllerTypeID = source.PanelControllerTypeID;
            this.TransformerSize = source.TransformerSize;
            this.MainBreakerSize = source.MainBreakerSize;
            this.InstanceID = source.InstanceID;
            // Nested owner and project go through CreateIfNotNull rather than direct assignment,
            // so the DTO graph holds DTO types instead of domain objects.
            this.PanelOwner = base.CreateIfNotNull<Galvinia.Common.DomainObjects.DataObjects.PanelOwner, Galvinia.CompuTrace.API.DTO.PanelOwner>(source.PanelOwner);
            this.Project = base.CreateIfNotNull<Galvinia.Common.DomainObjects.DataObjects.Project, Galvinia.CompuTrace.API.DTO.Project>(source.Project);
            // The source was already checked for null, so source?.Breakers is just the source's
            // own breaker list.
            base.AddToList<Galvinia.Common.DomainObjects.DataObjects.Breaker, Galvinia.CompuTrace.API.DTO.Breaker>(source?.Breakers, this.Breakers);
            return this;
        }
        
        public Panel()
        {
        }
        
        public Galvinia.CompuTrace.API.DTO.Panel Map(Galvinia.Common.DomainObjects.DataObjects.Panel source)
        {
            if ((source == null))
            {
                return null;
            }
            base.AddTypeIDValue(source);
            this.Breakers = new System.Collections.Generic.List<Galvinia.CompuTrace.API.DTO.Breaker>();
            this.ProjectID = source.ProjectID;
            this.PanelID = source.PanelID;
            this.PanelName = source.PanelName;
            this.LastModified = source.LastModified;
            this.ID = source.ID;
            this.Owner = source.Owner;
            this.Key = source.Key;
            this.Name = source.Name;
            this.ParentID = source.ParentID;
            this.IsConflictEntity = source.IsConflictEntity;
            this.PanelControllerTypeID = source.PanelControllerTypeID;
            this.TransformerSize = source.TransformerSize;
            this.MainBreakerSize = source.MainBreakerSize;
            this.InstanceID = source.InstanceID;
            this.PanelOwner = base.CreateIfNotNull<Galvinia.Common.DomainObjects.DataObjects.PanelOwner, Galvinia.CompuTrace.API.DTO.PanelOwner>(source.PanelOwner);
            this.Project = base.CreateIfNotNull<Galvinia.Common.DomainObjects.DataObjects.Project, Galvinia.CompuTrace.API.DTO.Project>(source.Project);
            base.AddToList<Galvinia.Common.DomainObjects.DataObjects.Breaker, Galvinia.CompuTrace.API.DTO.Breaker>(source?.Breakers, this.Breakers);
            return this;
        }
        
        /// <summary>
        /// Builds a new domain Panel from this DTO. Only the eight scalar fields below are written;
        /// ProjectID, ID, Key, ParentID, InstanceID and Owner are not assigned to result here.
        /// </summary>
        public Galvinia.Common.DomainObjects.DataObjects.Panel Map()
        {
            Galvinia.Common.DomainObjects.DataObjects.Panel result = new Galvinia.Common.DomainObjects.DataObjects.Panel();
            result.IsConflictEntity = this.IsConflictEntity;
            result.LastModified = this.LastModified;
            result.MainBreakerSize = this.MainBreakerSize;
            result.Name = this.Name;
            result.PanelControllerTypeID = this.PanelControllerTypeID;
            result.PanelID = this.PanelID;
            result.PanelName = this.PanelName;
            result.TransformerSize = this.TransformerSize;
            // result is handed to the instance repository after the scalars are set and before any
            // nested mapping; keep this order, because the calls below run against the same base
            // repository.
            base.AddTargetToInstanceRepository<Galvinia.CompuTrace.API.DTO.Panel, Galvinia.Common.DomainObjects.DataObjects.Panel>(result);
            result.PanelOwner = base.MapIfNotNull<Galvinia.CompuTrace.API.DTO.PanelOwner, Galvinia.Common.DomainObjects.DataObjects.PanelOwner>(this.PanelOwner);
            // The validation result is assigned as the same interface reference, not mapped.
            result.LastValidationResult = this.LastValidationResult;
            // The project is looked up in the repository by ProjectID, with false as the second
            // argument, and the Project DTO property is not read; only ProjectID determines this
            // link.
            result.Project = base.GetInstanceRepositoryObject<Galvinia.Common.DomainObjects.DataObjects.Project>(this.ProjectID, false);
            // result cannot be null at this point, so result?.Breakers is the new domain panel's
            // Breakers collection, which receives the mapped breakers.
            base.AddToList<Galvinia.CompuTrace.API.DTO.Breaker, Galvinia.Common.DomainObjects.DataObjects.Breaker>(this.Breakers, result?.Breakers);
            return result;
        }
        
        public System.Guid ProjectID
        {
            get;
            set;
        }
        
        public System.Guid PanelID
        {
            get;
            set;
        }
        
        public string PanelName
        {
            get;
            set;
        }
        
        public System.DateTime LastModified
        {
            get;
            set;
        }
        
        public System.Guid ID
        {
            get;
            set;
        }
        
        public System.Guid Key
        {
            get;
            set;
        }
        
        public string Name
        {
            get;
            set;
        }
        
        public System.Guid ParentID
        {
            get;
            set;
        }
        
        public bool IsConflictEntity
        {
            get;
            set;
        }
        
        /// <summary>
        /// Nullable sizes and the controller type are copied as-is by all three mapping methods, so
        /// null stays null in both directions.
        /// </summary>
        public System.Nullable<int> PanelControllerTypeID
        {
            get;
            set;
        }
        
        public System.Nullable<double> TransformerSize
        {
            get;
            set;
        }
        
        public System.Nullable<double> MainBreakerSize
        {
            get;
            set;
        }
        
        public System.Guid InstanceID
        {
            get;
            set;
        }
        
        /// <summary>
        /// These base overrides are plain stored flags. None of the mapping methods sets them, so
        /// they stay false unless a caller or the JSON deserializer sets them.
        /// </summary>
        public override bool IsNew
        {
            get;
            set;
        }
        
        public override bool IsSelfDirty
        {
            get;
            set;
        }
        
        public override bool IsDirty
        {
            get;
            set;
        }
        
        public bool PropertyChangeEventsEnabled
        {
            get;
            set;
        }
        
        public override bool IsDeleted
        {
            get;
            set;
        }
        
        public System.Guid CorrelationID
        {
            get;
            set;
        }
        
        public bool IsReference
        {
            get;
            set;
        }
        
        public bool IsReferenceDto
        {
            get;
            set;
        }
        
        /// <summary>
        /// This property is serialized with the panel. PanelOwner.Panel is JsonIgnore, so the JSON
        /// output does not loop from panel to owner and back to the panel.
        /// </summary>
        public Galvinia.CompuTrace.API.DTO.PanelOwner PanelOwner
        {
            get;
            set;
        }
        
        public Galvinia.CompuTrace.API.DTO.Project Project
        {
            get;
            set;
        }
        
        /// <summary>
        /// Copy and Map(source) set this from the source, but it is kept out of JSON and Map() does
        /// not pass it on.
        /// </summary>
        [JsonIgnore()]
        public Galvinia.Common.DomainObjects.DataObjects.Interfaces.IOwner Owner
        {
            get;
            set;
        }
        
        [JsonIgnore()]
        public Galvinia.Common.DomainObjects.DataObjects.Interfaces.IValidationResult LastValidationResult
        {
            get;
            set;
        }
        
        /// <summary>
        /// Copy and Map(source) replace this list whenever the source is non-null; Map() reads it
        /// as the source for the domain breakers.
        /// </summary>
        public System.Collections.Generic.List<Galvinia.CompuTrace.API.DTO.Breaker> Breakers
        {
            get;
            set;
        }
    }
}
