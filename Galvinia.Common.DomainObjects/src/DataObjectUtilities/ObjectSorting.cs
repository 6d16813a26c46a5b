/*
 * Builds multi-key orderings from per-column sort settings. ObjectSorting keeps one SortInfo
 * record per column in a dictionary, and Set creates or updates that record. A derived Sort walks
 * the records in SortIndex order and chains ThenBy or ThenByDescending for each one.
 * CircuitTreeSorting applies this to Circuit sequences, starting from a constant key so that every
 * configured column acts as a successive tie-breaker.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using Galvinia.Common.DomainObjects.DataObjects;
using Galvinia.Common.DomainObjects.DataObjects.ReferenceObjects;

namespace Galvinia.Common.DomainObjects.DataObjectUtilities
{
    public abstract class ObjectSorting<T, U, V> where U : SortInfo<T>, new()
    {
        /// <summary>
        /// Keyed by column, so each column has at most one setting no matter how often Set is
        /// called for it.
        /// </summary>
        protected Dictionary<T, U> SortInfo;

        protected ObjectSorting()
        {
            SortInfo = new Dictionary<T, U>();
        }

        /// <summary>
        /// Calling Set again for a column overwrites its index and order in place instead of adding
        /// a second key. Passing SortOrder.None disables the column's key without removing its
        /// entry.
        /// </summary>
        public void Set(T column, int sortIndex, SortOrder sortOrder)
        {
            if (SortInfo.ContainsKey(column))
            {
                SortInfo[column].SortOrder = sortOrder;
                SortInfo[column].SortIndex = sortIndex;
            }
            else
            {
                U si = new U {SortIndex = sortIndex, SortObject = column, SortOrder = sortOrder};
                SortInfo.Add(column, si);
            }
        }

        public abstract IOrderedEnumerable<V> Sort(IEnumerable<V> enumerable);
    }

    /// <summary>
    /// Sort setting for one column: SortIndex is its rank among keys, where lower values are
    /// applied first and so dominate.
    /// </summary>
    public abstract class SortInfo<T>
    {
        public T SortObject { get; set; }
        public int SortIndex { get; set; }
        public SortOrder SortOrder { get; set; }
    }

    /// <summary>
    /// Concrete subclass needed because the new() constraint on U rules out the abstract SortInfo
    /// itself.
    /// </summary>
    public class CircuitTreeSortInfo : SortInfo<e_CircuitTreeSortObject>{}

    public class CircuitTreeSorting : ObjectSorting<e_CircuitTreeSortObject, CircuitTreeSortInfo, Circuit>
    {
        public IOrderedEnumerable<Circuit> SortCircuit(IEnumerable<Circuit> circuitList)
        {
            return Sort(circuitList);
        }

        public override IOrderedEnumerable<Circuit> Sort(IEnumerable<Circuit> list)
        {
            // default sort
            IOrderedEnumerable<Circuit> output = list.OrderBy(l => 0);

            // Entries are applied in ascending SortIndex. For example, Name at index 0 Ascending
            // and Owner at index 1 Descending sorts by name and breaks ties by owner display name,
            // descending.
            foreach (var si in SortInfo.OrderBy(si => si.Value.SortIndex))
            {
                if (si.Value.SortOrder == SortOrder.None) continue;

                switch (si.Value.SortObject)
                {
                    case e_CircuitTreeSortObject.Drawing:
                        break;
                    case e_CircuitTreeSortObject.Rev:
                        break;
                    case e_CircuitTreeSortObject.Sheet:
                        break;
                    case e_CircuitTreeSortObject.Sheets:
                        break;
                    case e_CircuitTreeSortObject.Name:
                        output = si.Value.SortOrder == SortOrder.Ascending ? output.ThenBy(c => c.Name) : output.ThenByDescending(c => c.Name);
                        break;
                    case e_CircuitTreeSortObject.Owner:
                        output = si.Value.SortOrder == SortOrder.Ascending ? output.ThenBy(c => c.CircuitOwnerUser.DisplayName) : output.ThenByDescending(c => c.CircuitOwnerUser.DisplayName);
                        break;
                    case e_CircuitTreeSortObject.Conflict:
                        // Booleans order false before true, so Ascending lists non-conflicting
                        // circuits first.
                        output = si.Value.SortOrder == SortOrder.Ascending ? output.ThenBy(c => c.IsConflictEntity) : output.ThenByDescending(c => c.IsConflictEntity);
                        break;
                    case e_CircuitTreeSortObject.Order:
                        output = si.Value.SortOrder == SortOrder.Ascending ? output.ThenBy(c => c.CircuitOrder) : output.ThenByDescending(c => c.CircuitOrder);
                        break;
                    default:
                        // The switch runs inside Sort itself, so an unlisted enum value throws
                        // when Sort is called, not when the result is enumerated.
                        throw new ArgumentOutOfRangeException();
                }
            }

            // The ordering is deferred. Keys are evaluated against the source sequence only when
            // the caller enumerates the result.
            return output;
        }
    }
}
