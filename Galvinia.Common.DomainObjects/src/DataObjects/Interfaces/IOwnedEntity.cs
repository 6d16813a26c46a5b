namespace Galvinia.Common.DomainObjects.DataObjects.Interfaces
{
    using System;

    /// <summary>
    /// Entity Framework owned entity.
    /// </summary>
    public interface IOwnedEntity
    {
        /// <summary>
        /// Owning partial class of IOwnedEntity
        /// </summary>
        IOwner Owner { get; }

        /// <summary>
        /// Entity key (id) shared between an IOwnedEntity and IOwner
        /// </summary>
        Guid Key { get; }
        
        /// <summary>
        /// IOwnedEntity name property.
        /// </summary>
        string Name { get; set; }
        
        /// <summary>
        /// IOwnedEntity date last modified property.
        /// </summary>
        DateTime LastModified { get; set; }

        /// <summary>
        /// Creates (via AutoMapper) a new ONE-TO-ONE mapped object of type IOwner along with ALL properties of the
        /// IOwnedEntity instance
        /// </summary>
        /// <returns>IOwner</returns>
        IOwner NewOwner();
    }
}
