/*
 * Supplies the display text for lookup list cells. When the base adapter yields an empty string
 * and the record's raw value is null or DBNull, it substitutes placeholder text. That text is the
 * editor's NullText for its NullTextMember column, or otherwise the column's entry in
 * NullTextFieldValues.
 */
using System.Diagnostics;
namespace Galvinia.Client.Main.CustomControls
{
    using System;
    using DevExpress.Data;
    using DevExpress.XtraEditors.Controls;
    using DevExpress.XtraEditors.ListControls;
    using DevExpress.XtraEditors.Repository;
    using Galvinia.Common.BizLib;

    public class CompuTraceLookUpListDataAdapter : LookUpListDataAdapter
    {
        public CompuTraceLookUpListDataAdapter(RepositoryItemCompuTraceLookUpEdit item) : base(item)
        {
        }

        /// <summary>
        /// Narrows the base Item with as, so it yields null if the stored item is some other type.
        /// </summary>
        public new RepositoryItemCompuTraceLookUpEdit Item
        {
            get { return base.Item as RepositoryItemCompuTraceLookUpEdit; }
        }
        
        public override string GetCellString(LookUpColumnInfo column, int recordIndex)
        {
            // Kept false, so the trace calls below write nothing.
            var debug = false;
            var result = base.GetCellString(column, recordIndex);
            if (string.IsNullOrEmpty(result))
            {
                // Checked first, so this column uses NullText even if NullTextFieldValues also
                // lists it.
                if (column.FieldName == Item.NullTextMember)
                {
                    TraceHelper.WriteLineIf(debug, DebugMessageCategory.Data_DataContext,
                        "GetCellString() NullTextMember = {0}", Item.NullTextMember);

                    var value = GetValueAtIndex(column.FieldName, recordIndex);
                    // A non-null value whose text is empty, such as an empty string, keeps the
                    // empty result.
                    if (value == null || value is System.DBNull)
                        result = Item.NullText;
                }
                else if (Item.NullTextFieldValues.ContainsKey(column.FieldName) &&
                    !Item.NullTextFieldValues[column.FieldName].IsNullOrEmpty())
                {
                    // Reached only for a non-empty dictionary entry; a null or empty entry leaves
                    // the cell blank.
                    TraceHelper.WriteLineIf(debug, DebugMessageCategory.Data_DataContext,
                        "GetCellString() NullTextFieldValues[{0}] = {1}",
                        column.FieldName, Item.NullTextFieldValues[column.FieldName]);

                    var value = GetValueAtIndex(column.FieldName, recordIndex);
                    if (value == null || value is System.DBNull)
                        result = Item.NullTextFieldValues[column.FieldName];
                }
            }
            // Still empty when no rule applies or the value is not null.
            return result; 
        }
    }
}
