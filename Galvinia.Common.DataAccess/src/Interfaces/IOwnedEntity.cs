/*
 * A Guid-keyed, named entity with a last-modified time, an owner record, and a factory for a new
 * owner.
 */
using System;

namespace Galvinia.Common.DataAccess.Interfaces
{
    public interface IOwnedEntity
    {
        IOwner Owner { get; }
        Guid Key { get; }
        String Name { get; set; }
        DateTime LastModified { get; set; }
        IOwner NewOwner();
    }
}
