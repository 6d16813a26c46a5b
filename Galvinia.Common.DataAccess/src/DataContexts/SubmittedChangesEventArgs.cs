/*
 * Carries, as event data, the flat list of entity types touched by a submit, each paired with its
 * LINQ to SQL ChangeAction.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Data.Linq;
using System.Linq;

namespace Galvinia.Common.DataAccess.DataContexts
{
  public class EntityTypeChange
  {
    public Type EntityType { get; private set; }
    public ChangeAction Change { get; private set; }

    public EntityTypeChange( Type entityType, ChangeAction change )
    {
      EntityType = entityType;
      Change = change;
    }
  }

  public class SubmittedChangesEventArgs : EventArgs
  {
    #region Properties

    public ReadOnlyCollection< EntityTypeChange > EntityTypeChanges { get; private set; }

    #endregion // Properties

    #region Constructors

    public SubmittedChangesEventArgs(
      IEnumerable< Type > deletedTypes, IEnumerable< Type > insertedTypes, IEnumerable< Type > updatedTypes )
    {
      // Entries follow a fixed order: all deletes, then inserts, then updates. A type in both the
      // deleted and updated lists gives two entries, for example Circuit once as Delete and once
      // as Update. Each list is enumerated once and must not be null.
      var entityTypeChanges = new List< EntityTypeChange >();

      entityTypeChanges.AddRange( deletedTypes.Select( t => new EntityTypeChange( t, ChangeAction.Delete ) ) );
      entityTypeChanges.AddRange( insertedTypes.Select( t => new EntityTypeChange( t, ChangeAction.Insert ) ) );
      entityTypeChanges.AddRange( updatedTypes.Select( t => new EntityTypeChange( t, ChangeAction.Update ) ) );

      EntityTypeChanges = new ReadOnlyCollection< EntityTypeChange >( entityTypeChanges );
    }

    #endregion // Constructors
  }
}
