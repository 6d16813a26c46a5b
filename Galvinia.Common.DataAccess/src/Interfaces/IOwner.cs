/*
 * Links an owned entity to a user, by ID and by object, and carries nullable server and client
 * revision Guids, a server revision date and a Binary hash value.
 */
using System;
using System.Data.Linq;
using Galvinia.Common.Base;

namespace Galvinia.Common.DataAccess.Interfaces
{
    public interface IOwner
    {
        Guid UserID { get; set; }
        User User { get; set; }
        Guid? ServerRevision { get; set; }
        Guid? ClientRevision { get; set; }
        DateTime? ServerRevisionDate { get; set; }
        Binary HashValue { get; set; }
        IOwnedEntity OwnedEntity { get; }
    }
}
