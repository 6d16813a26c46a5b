/*
 * Converts a record holding a panel ID, a user ID, revision values and a hash between the domain
 * PanelOwner and this JSON shape. Copy and Map(source) fill the current instance and return it, or
 * return null for a null source, and differ only in CopyTypeIDValue versus AddTypeIDValue. Map()
 * creates a new domain PanelOwner and sets its revision, hash and conflict fields. It then hands
 * the object to the instance repository and maps the nested panel and user. The Panel
 * back-reference is kept out of JSON, so a deserialized owner reaches Map() with Panel null.
 */
namespace Galvinia.CompuTrace.API.DTO
{
    using Newtonsoft.Json;
    using System;
    using System.ComponentModel.DataAnnotations;
    using System.Data.Linq;
    
    
    public class PanelOwner : Galvinia.Common.ObjectMapping.DomainKeyEntity, Galvinia.CompuTrace.Domain.Interface.IPanelOwner
    {
        public Galvinia.CompuTrace.API.DTO.PanelOwner Copy(Galvinia.Common.DomainObjects.DataObjects.PanelOwner source)
        {
            if ((source == null))
            {
                return null;
            }
            // This base call is the only step that differs from Map(source); keep the assignments
            // below identical in both methods.
            base.CopyTypeIDValue(source);
            this.PanelID = source.PanelID;
            this.UserID = source.UserID;
            this.ServerRevision = source.ServerRevision;
            this.ServerRevisionDate = source.ServerRevisionDate;
            this.HashValue = source.HashValue;
            this.ClientRevision = source.ClientRevision;
            this.IsConflict = source.IsConflict;
            this.ID = source.ID;
            this.OwnedEntity = source.OwnedEntity;
            this.InstanceID = source.InstanceID;
            // User and Panel become DTOs through CreateIfNotNull. Panel.Copy builds its PanelOwner
            // the same way, so each of the two types reaches the other through these helpers.
            this.User = base.CreateIfNotNull<Galvinia.Common.DomainObjects.DataObjects.User, Galvinia.CompuTrace.API.DTO.User>(source.User);
            this.Panel = base.CreateIfNotNull<Galvinia.Common.DomainObjects.DataObjects.Panel, Galvinia.CompuTrace.API.DTO.Panel>(source.Panel);
            return this;
        }
        
        public PanelOwner()
        {
        }
        
        /// <summary>
        /// This repeats Copy field by field but starts with AddTypeIDValue; it returns null for a
        /// null source and this otherwise.
        /// </summary>
        public Galvinia.CompuTrace.API.DTO.PanelOwner Map(Galvinia.Common.DomainObjects.DataObjects.PanelOwner source)
        {
            if ((source == null))
            {
                return null;
            }
            base.AddTypeIDValue(source);
            this.PanelID = source.PanelID;
            this.UserID = source.UserID;
            this.ServerRevision = source.ServerRevision;
            this.ServerRevisionDate = source.ServerRevisionDate;
            this.HashValue = source.HashValue;
            this.ClientRevision = source.ClientRevision;
            this.IsConflict = source.IsConflict;
            this.ID = source.ID;
            this.OwnedEntity = source.OwnedEntity;
            this.InstanceID = source.InstanceID;
            this.User = base.CreateIfNotNull<Galvinia.Common.DomainObjects.DataObjects.User, Galvinia.CompuTrace.API.DTO.User>(source.User);
            this.Panel = base.CreateIfNotNull<Galvinia.Common.DomainObjects.DataObjects.Panel, Galvinia.CompuTrace.API.DTO.Panel>(source.Panel);
            return this;
        }
        
        /// <summary>
        /// Writes only the revision, hash and conflict fields; PanelID, UserID, ID, InstanceID and
        /// OwnedEntity are not assigned to result here.
        /// </summary>
        public Galvinia.Common.DomainObjects.DataObjects.PanelOwner Map()
        {
            Galvinia.Common.DomainObjects.DataObjects.PanelOwner result = new Galvinia.Common.DomainObjects.DataObjects.PanelOwner();
            result.ClientRevision = this.ClientRevision;
            result.HashValue = this.HashValue;
            result.IsConflict = this.IsConflict;
            result.ServerRevision = this.ServerRevision;
            result.ServerRevisionDate = this.ServerRevisionDate;
            // This call comes after the scalars and before the nested panel and user are mapped,
            // the same order Panel.Map() uses.
            base.AddTargetToInstanceRepository<Galvinia.CompuTrace.API.DTO.PanelOwner, Galvinia.Common.DomainObjects.DataObjects.PanelOwner>(result);
            result.LastValidationResult = this.LastValidationResult;
            // Panel is JsonIgnore, so for an owner deserialized from JSON this passes null.
            result.Panel = base.MapIfNotNull<Galvinia.CompuTrace.API.DTO.Panel, Galvinia.Common.DomainObjects.DataObjects.Panel>(this.Panel);
            result.User = base.MapIfNotNull<Galvinia.CompuTrace.API.DTO.User, Galvinia.Common.DomainObjects.DataObjects.User>(this.User);
            return result;
        }
        
        public System.Guid PanelID
        {
            get;
            set;
        }
        
        public System.Guid UserID
        {
            get;
            set;
        }
        
        /// <summary>
        /// Revision values are nullable and are copied unchanged by every mapping method, so a
        /// missing revision stays null.
        /// </summary>
        public System.Nullable<System.Guid> ServerRevision
        {
            get;
            set;
        }
        
        public System.Nullable<System.DateTime> ServerRevisionDate
        {
            get;
            set;
        }
        
        /// <summary>
        /// Binary is a reference type, so every mapping method shares the source's Binary instance
        /// rather than copying its bytes.
        /// </summary>
        public System.Data.Linq.Binary HashValue
        {
            get;
            set;
        }
        
        public System.Nullable<System.Guid> ClientRevision
        {
            get;
            set;
        }
        
        public System.Nullable<bool> IsConflict
        {
            get;
            set;
        }
        
        public System.Guid ID
        {
            get;
            set;
        }
        
        public System.Guid InstanceID
        {
            get;
            set;
        }
        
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
        
        public Galvinia.CompuTrace.API.DTO.User User
        {
            get;
            set;
        }
        
        /// <summary>
        /// This is the ignored side of the panel–owner cycle; Panel.PanelOwner is the direction
        /// that is serialized.
        /// </summary>
        [JsonIgnore()]
        public Galvinia.CompuTrace.API.DTO.Panel Panel
        {
            get;
            set;
        }
        
        /// <summary>
        /// Kept out of JSON; it is set by Copy and Map(source) but is not passed on by Map().
        /// </summary>
        [JsonIgnore()]
        public Galvinia.Common.DomainObjects.DataObjects.Interfaces.IOwnedEntity OwnedEntity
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
    }
}
