using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using ProjectCircuitPanel.V3.DomainModel.Interface;

namespace ProjectCircuitPanel.V3.DomainModel
{
    /// <summary>
    /// List of panels implementing IList&lt;IPanel&gt; by delegating to an inner List, plus a
    /// lookup by panel Guid.
    /// </summary>
    public class Panels : IList<IPanel>
    {
        /// <summary>
        /// Replaced in the constructor, so the initial empty list only matters if that assignment
        /// is removed.
        /// </summary>
        private List<IPanel> _panels = new List<IPanel>();

        /// <summary>
        /// Initializes a Panels Collection containing the specified panels.
        /// </summary>
        public Panels(IEnumerable<IPanel> panels)
        {
            // ToList takes a snapshot, so later changes to the source sequence do not show up
            // here; a null source throws.
            _panels = panels.ToList();
        }

        /// <summary>
        /// Returns the IPanel element at the specified index.
        /// </summary>
        public IPanel this[int index] { get { return _panels[index]; } set { _panels[index] = value; } }

        /// <summary>
        /// Returns the first occurance of the IPanel element with the specified panelId
        /// </summary>
        public IPanel this[Guid panelId] { get { return _panels.Find(p => p.PanelID == panelId); } }

        /// <summary>
        /// Gets the count of IPanel elmeents in this collection.
        /// </summary>
        public int Count { get { return _panels.Count; } }

        /// <summary>
        /// Gets a flag indicating if this collection is read only.
        /// </summary>
        public bool IsReadOnly { get { return false; } }

        /// <summary>
        /// Adds a new IPanel to the collection.
        /// </summary>
        public void Add(IPanel item)
        {
            _panels.Add(item);
        }

        /// <summary>
        /// Clears all IPanel items in the collection.
        /// </summary>
        public void Clear()
        {
            _panels.Clear();
        }

        /// <summary>
        /// Indicates if the specified IPanel item is contained in this collection (other instances of the panel can exist in other collections in this domain).
        /// </summary>
        public bool Contains(IPanel item)
        {
            // Matches on ID, not on reference, so a different instance with the same ID counts as
            // contained; a null item throws here.
            return _panels.Any(p => p.ID == item.ID);
        }

        /// <summary>
        /// Copies this collection to another.
        /// </summary>
        public void CopyTo(IPanel[] array, int arrayIndex)
        {
            _panels.CopyTo(array, arrayIndex);
        }

        /// <summary>
        /// Returns an Enumerator for this collection.
        /// </summary>
        public IEnumerator<IPanel> GetEnumerator()
        {
            return _panels.GetEnumerator();
        }

        /// <summary>
        /// Returns the index of the specified IPanel item in this collection.
        /// </summary>
        public int IndexOf(IPanel item)
        {
            // Uses the list's default equality, not the ID match used by Contains, so Contains can
            // be true while IndexOf returns -1.
            return _panels.IndexOf(item);
        }

        /// <summary>
        /// Inserts the specified IPanel item at the specified index into this collection.
        /// </summary>
        public void Insert(int index, IPanel item)
        {
            _panels.Insert(index, item);
        }

        /// <summary>
        /// Removes the specified IPanel item from this collection.
        /// </summary>
        public bool Remove(IPanel item)
        {
            // Same default equality as IndexOf; removes only the first match and returns false if
            // none is found.
            return _panels.Remove(item);
        }

        /// <summary>
        /// Removes the IPanel item at the specified index from this collection.
        /// </summary>
        public void RemoveAt(int index)
        {
            _panels.RemoveAt(index);
        }

        /// <summary>
        /// Gets the Enumerator of this collection.
        /// </summary>
        IEnumerator IEnumerable.GetEnumerator()
        {
            return GetEnumerator();
        }
    }
}
