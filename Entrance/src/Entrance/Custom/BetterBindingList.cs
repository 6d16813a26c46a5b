using System.Collections.Generic;
using System.ComponentModel;

namespace Entrance.Custom
{
    /// <summary>
    /// Arguments of BetterBindingList.ListChanging: the item being added or removed and which of the two it is.
    /// </summary>
    public class ListChangingEventArgs<T> : System.EventArgs
    {
        public ListChangingEventArgs(T item, ListChangingType listChangingType)
        {
            Item = item;
            ListChangingType = listChangingType;
        }

        public T Item { get; private set; }

        public ListChangingType ListChangingType { get; private set; }
    }

    /// <summary>
    /// A BindingList that tells, through ListChanging, which item is about to be added or removed
    /// (BindingList's own ListChanged gives only an index after a removal, when the item is gone).
    /// </summary>
    public class BetterBindingList<T> : BindingList<T>
    {
        public BetterBindingList()
        {
        }

        public BetterBindingList(IList<T> list)
            : base(list)
        {
        }

        public event System.EventHandler<ListChangingEventArgs<T>> ListChanging;

        protected override void InsertItem(int index, T item)
        {
            OnListChanging(new ListChangingEventArgs<T>(item, ListChangingType.ItemAdding));
            base.InsertItem(index, item);
        }

        protected override void RemoveItem(int index)
        {
            OnListChanging(new ListChangingEventArgs<T>(this[index], ListChangingType.ItemDeleting));
            base.RemoveItem(index);
        }

        protected virtual void OnListChanging(ListChangingEventArgs<T> e)
        {
            ListChanging?.Invoke(this, e);
        }
    }
}
