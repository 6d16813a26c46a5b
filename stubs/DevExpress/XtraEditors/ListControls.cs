// Stand-in for the DevExpress WinForms suite (DevExpress.XtraEditors.ListControls): reads the rows of a lookup
// editor's data source (lists, binding lists, DataTables) and turns their fields into cell texts.
using System;
using System.Collections;
using System.ComponentModel;
using System.Windows.Forms;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Repository;

namespace DevExpress.XtraEditors.ListControls
{
    public class LookUpListDataAdapter
    {
        IList list;
        PropertyDescriptorCollection properties;

        public LookUpListDataAdapter(RepositoryItemLookUpEditBase item) { Item = item; }

        public RepositoryItemLookUpEditBase Item { get; }

        IList List
        {
            get
            {
                if (list == null)
                {
                    var source = Item.DataSource;
                    list = source == null ? new object[0] : ListBindingHelper.GetList(source) as IList ?? ToList(ListBindingHelper.GetList(source) as IEnumerable);
                    properties = ListBindingHelper.GetListItemProperties(list);
                }
                return list;
            }
        }

        static IList ToList(IEnumerable e)
        {
            var l = new ArrayList();
            if (e != null) foreach (var o in e) l.Add(o);
            return l;
        }

        /// <summary>Forgets the rows read, so the next access reads the data source again.</summary>
        public void Refresh() { list = null; properties = null; }

        public int ItemCount => List.Count;
        public object GetRow(int recordIndex) => recordIndex >= 0 && recordIndex < List.Count ? List[recordIndex] : null;


        /// <summary>The value of a field of a row; the row itself for an empty field name.</summary>
        public object GetValueAtIndex(string fieldName, int recordIndex)
        {
            var row = GetRow(recordIndex);
            if (row == null || string.IsNullOrEmpty(fieldName)) return row;
            var _ = List;
            var p = properties?.Find(fieldName, true);
            return p != null && p.ComponentType.IsInstanceOfType(row) ? p.GetValue(row) : GetFieldValue(row, fieldName);
        }

        internal static object GetFieldValue(object row, string fieldName)
        {
            if (row == null || string.IsNullOrEmpty(fieldName)) return row;
            var p = TypeDescriptor.GetProperties(row).Find(fieldName, true);
            return p?.GetValue(row);
        }

        /// <summary>The text of a row's cell in the given column, with the column's format.</summary>
        public virtual string GetCellString(LookUpColumnInfo column, int recordIndex)
        {
            var value = GetValueAtIndex(column.FieldName, recordIndex);
            if (value == null || value is DBNull) return string.Empty;
            return column.FormatInfo.GetDisplayText(value);
        }
    }
}
