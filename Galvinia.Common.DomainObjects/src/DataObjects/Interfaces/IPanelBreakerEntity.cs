namespace Galvinia.Common.DomainObjects.DataObjects.Interfaces
{
    using System;

    /// <summary>
    /// Entity Framework Database Entity interface.
    /// </summary>
    public interface IPanelBreakerEntity
    {
        /// <summary>
        /// ID and ParentID identify the breaker and the panel or panel owner it belongs to.
        /// </summary>
        Guid ID { get; }

        Guid ParentID { get; }

        string Name { get; set; }

        /// <summary>
        /// As a Database Entity this model shares a parent relationship with the related Panel object model.
        /// </summary>
        Panel Panel { get; }

        /// <summary>
        /// As a Database Entity this model shares a parent relationship with the related PanelOwner object model.
        /// </summary>
        PanelOwner PanelOwner { get; }
    }
}
