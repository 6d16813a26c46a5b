/*
 * A named breaker entity with its own and its parent's Guid IDs, plus a read-only panel and panel
 * owner.
 */
using System;

namespace Galvinia.Common.DataAccess.Interfaces
{
    public interface IPanelBreakerEntity
    {
        Guid ID { get; }
        Guid ParentID { get; }
        String Name { get; set; }

        Panel Panel { get; }
        PanelOwner PanelOwner { get; }
    }
}
