/*
 * Contract for an owner of BoM entries: its identity, a per-user ownership check, its owned
 * entries and valid owners, and add, remove and cancel-edit operations that take a data context.
 */
using System;
using System.Collections.Generic;

namespace Galvinia.Common.DataAccess.Interfaces
{
  public interface IBoMOwner
  {
    Guid ID { get; }
    string Name { get; }

    bool IsOwnedByUser(User user);

    IEnumerable<IBoMEntry> OwnedBoMs { get; }
    IEnumerable<IBoMOwner> ValidOwners { get; }

    IBoMEntry AddNewBoM(CompuTraceDataContext context);

    void RemoveBoM(CompuTraceDataContext context, IBoMEntry boMEntry);

    void CancelEditBoM(CompuTraceDataContext context, IBoMEntry boMEntry);
    void OwnedBoMChanging();
  }
}
