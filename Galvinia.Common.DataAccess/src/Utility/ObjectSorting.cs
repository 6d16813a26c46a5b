/*
 * Keeps one sort entry per column, keyed by the column, and leaves the actual ordering to derived
 * classes through Sort.
 */
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;

namespace Galvinia.Common.DataAccess.Utility
{
  public abstract class ObjectSorting< T, U, V > where U : SortInfo< T >, new()
  {
    protected Dictionary< T, U > SortInfo;

    public abstract IOrderedEnumerable< V > Sort( IEnumerable< V > enumerable );

    protected ObjectSorting()
    {
      SortInfo = new Dictionary< T, U >();
    }

    public void Set( T column, int sortIndex, SortOrder sortOrder )
    {
      // Setting a column again overwrites its order and index in place instead of adding a second
      // entry. New entries are created through U's parameterless constructor.
      if( SortInfo.ContainsKey( column ) )
      {
        SortInfo[ column ].SortOrder = sortOrder;
        SortInfo[ column ].SortIndex = sortIndex;
      }
      else
      {
        var sortInfo = new U { SortIndex = sortIndex, SortObject = column, SortOrder = sortOrder };
        SortInfo.Add( column, sortInfo );
      }
    }
  }

  public abstract class SortInfo< T >
  {
    public T SortObject { get; set; }

    public int SortIndex { get; set; }

    public SortOrder SortOrder { get; set; }
  }
}
