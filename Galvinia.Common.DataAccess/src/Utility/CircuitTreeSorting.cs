/*
 * Sorts circuits for a tree view by the columns recorded through ObjectSorting.Set. The columns
 * are applied in ascending SortIndex order as successive ThenBy keys. Sorting is deferred until
 * the result is enumerated.
 */
using System;
using System.Collections.Generic;
using System.Linq;

namespace Galvinia.Common.DataAccess.Utility
{
  public class CircuitTreeSortInfo : SortInfo< e_CircuitTreeSortObject > { }

  public class CircuitTreeSorting : ObjectSorting< e_CircuitTreeSortObject, CircuitTreeSortInfo, Circuit >
  {
    #region Public Methods

    public IOrderedEnumerable< Circuit > SortCircuit( IEnumerable< Circuit > circuitList )
    {
      return Sort( circuitList );
    }

    #endregion // Public Methods

    #region Overrides 

    public override IOrderedEnumerable< Circuit > Sort( IEnumerable< Circuit > list )
    {
      // A constant key gives an IOrderedEnumerable to chain ThenBy onto. Because OrderBy is
      // stable, input order is kept when no column applies.
      IOrderedEnumerable<Circuit> newList = list.OrderBy( l => 0 );

      // A lower SortIndex sorts first. For example, Order at index 0 ascending and Name at index 1
      // descending sorts by CircuitOrder, with ties broken by Name from Z to A. Columns set to
      // SortOrder.None are skipped.
      foreach( var si in SortInfo.OrderBy( pair => pair.Value.SortIndex ) )
      {
        if( si.Value.SortOrder == System.Windows.Forms.SortOrder.None )
          continue;

        switch( si.Value.SortObject )
        {
          // Drawing, Rev, Sheet and Sheets are accepted but add no key, so they leave the order
          // unchanged.
          case e_CircuitTreeSortObject.Drawing:
            break;

          case e_CircuitTreeSortObject.Rev:
            break;

          case e_CircuitTreeSortObject.Sheet:
            break;

          case e_CircuitTreeSortObject.Sheets:
            break;

          case e_CircuitTreeSortObject.Name:
            newList = ( si.Value.SortOrder == System.Windows.Forms.SortOrder.Ascending )
                        ? newList.ThenBy( c => c.Name )
                        : newList.ThenByDescending( c => c.Name );
            break;

          case e_CircuitTreeSortObject.Owner:
            newList = ( si.Value.SortOrder == System.Windows.Forms.SortOrder.Ascending )
                        ? newList.ThenBy( c => c.CircuitOwnerUser.DisplayName )
                        : newList.ThenByDescending( c => c.CircuitOwnerUser.DisplayName );
            break;

          case e_CircuitTreeSortObject.Conflict:
            newList = ( si.Value.SortOrder == System.Windows.Forms.SortOrder.Ascending )
                        ? newList.ThenBy( c => c.IsConflictEntity )
                        : newList.ThenByDescending( c => c.IsConflictEntity );
            break;

          case e_CircuitTreeSortObject.Order:
            newList = ( si.Value.SortOrder == System.Windows.Forms.SortOrder.Ascending )
                        ? newList.ThenBy( c => c.CircuitOrder )
                        : newList.ThenByDescending( c => c.CircuitOrder );
            break;

          default:
            // Any enum value not listed above throws.
            throw new ArgumentOutOfRangeException();
        }
      }

      return newList;
    }

    #endregion // Overrides
  }
}
