using System;
using Galvinia.Common.DomainObjects.DataObjects.Interfaces;

namespace Galvinia.Common.DomainObjects.DataObjects.ReferenceObjects
{
    /// <summary>
    /// [< 6.1.17.0]: This interface is implemented by: HeatSinkListItem, InsulationTypeListItem,
    /// PipeSizeListItem, PipeTypeListItem, ProcessFluidListItem. The combined QueryList
    /// contains items of these types, which is why an interface is needed.
    /// </summary>
    public interface IUDEListItem
    {
        Guid ID { get; set; }
        string ReferenceName { get; set; }
        string DisplayName { get; set; }
        string Description { get; set; }
        string Details { get; set; }
        /// <summary>
        /// Project and ProjectChildEntity link an item to project-scoped copies; IsCopied and
        /// IsUpdated track that copy state.
        /// </summary>
        ProjectListItem Project { get; set; }
        IOwner Owner { get; set; }
        bool Recommended { get; set; }
        bool IsUpdated { get; set; }
        bool IsCopied { get; set; }
        Guid? ProjectChildEntity { get; set; }
        /// <summary>
        /// Read-only, unlike the other members, so the update permission is decided by the
        /// implementation.
        /// </summary>
        bool CanUpdate { get; }
    }
}
