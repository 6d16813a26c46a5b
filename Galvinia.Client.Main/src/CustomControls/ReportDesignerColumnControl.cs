/*
 * Lets the user pick and order report grid columns in two lists, hidden columns on the left and
 * shown ones on the right. RebindControl splits the columns by Visible. Each button then changes
 * VisibleIndex and the report grid view's Visible flags, and calls Rebind to rebuild both list
 * sources. Order lives only in VisibleIndex, and the move buttons expect it to equal each column's
 * row in the right list.
 */
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraGrid.Columns;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;

namespace Galvinia.Client.Main.CustomControls
{
    using Galvinia.Client.Main.Reports.ReportDesigner;

    public partial class ReportDesignerColumnControl : DomainHeatTraceUserControl
    {
        public ReportDesignerColumnControl()
        {
            InitializeComponent();
        }

        public IEnumerable<GridColumn> AllDataSource
        { get; set; }

        public IList<GridColumn> SelectedColumns
        { get; set; }

        public IEnumerable<GridColumn> AddDataSource
        { get; set; }


        public IEnumerable<GridColumn> AllStaticDataSource
        { get; set; }

        public void RebindControl(IList<GridColumn> columns)
        {
            // A deferred query over the given list, so each enumeration re-reads Visible: a column
            // hidden by remove shows up again, and one shown by add drops out.
            AllStaticDataSource = columns.Where(cls => cls.Visible == false).OrderBy(cls => cls.VisibleIndex);
            AllDataSource = AllStaticDataSource;
            SelectedColumns = columns.Where(cls => cls.Visible == true).ToList();
            Rebind();
        }

        protected override void Rebind()
        {
            AddDataSource = SelectedColumns.OrderBy(cls => cls.VisibleIndex);
            // Also a deferred filter, so the left list excludes anything already in
            // SelectedColumns, whatever its Visible flag.
            AllDataSource = AllStaticDataSource.Where(asds => !AddDataSource.Any(ads => ads.Equals(asds)));

            m_lstAllColumns.DataSource = AllDataSource;
            m_lstSelectedColumns.DataSource = AddDataSource;
        }

        private void RefreshAll()
        {
            m_lstAllColumns.Refresh();
            m_lstSelectedColumns.Refresh();
        }

        private void m_sbAddColumn_Click(object sender, EventArgs e)
        {
            for (int i = 0; i < m_lstAllColumns.SelectedItems.Count; i++)
            {
                GridColumn column = m_lstAllColumns.SelectedItems[i] as GridColumn;
                // Count enumerates SelectedColumns, which already holds columns added earlier in
                // this loop. With three selected, adding two gives them VisibleIndex 3 and 4, at
                // the end.
                column.VisibleIndex = AddDataSource.Count();

                SelectedColumns.Add(column);

                GridColumn gridCol = ReportGridEventManager.m_ReportGridView.Columns.FirstOrDefault(clm => clm == column);
                if (gridCol != null)
                    gridCol.Visible = true;
            }
            RefreshAll();
            Rebind();
        }

        private void sp_RemoveColumn_Click(object sender, EventArgs e)
        {
            for (int i = 0; i < m_lstSelectedColumns.SelectedItems.Count; i++)
            {
                GridColumn column = m_lstSelectedColumns.SelectedItems[i] as GridColumn;
                column.VisibleIndex = -1;
                SelectedColumns.Remove(column);

                GridColumn gridCol = ReportGridEventManager.m_ReportGridView.Columns.FirstOrDefault(clm => clm == column);
                gridCol.Visible = false;
            }
            RefreshAll();
            Rebind();
        }

        private void m_spMoveUp_Click(object sender, EventArgs e)
        {
            // SelectedIndex is -1 with no selection and 0 on the first row, so both give a
            // negative target and nothing moves.
            int selectedIndex = m_lstSelectedColumns.SelectedIndex - 1;
            if (selectedIndex >= 0)
            {
               GridColumn column = m_lstSelectedColumns.SelectedItem as GridColumn;

               // Swaps with the row above. With the selection on row 2, the column at VisibleIndex
               // 1 becomes 2 and the selected column becomes 1.
               foreach (GridColumn col in SelectedColumns)
               {
                   if (col.VisibleIndex == m_lstSelectedColumns.SelectedIndex - 1)
                   {
                       col.VisibleIndex += 1;
                       break;
                   }
               }

                column.VisibleIndex -= 1;
                // Taken before Rebind replaces the list source, so the moved column can be
                // reselected.
                int index = m_lstSelectedColumns.SelectedIndex - 1;

                Rebind();
                m_lstSelectedColumns.SelectedIndex = index;
            }
        }

        private void m_spMoveDown_Click(object sender, EventArgs e)
        {
            if (m_lstSelectedColumns.SelectedIndex >= 0 && m_lstSelectedColumns.SelectedIndex + 1 < SelectedColumns.Count)
            {
               GridColumn column = m_lstSelectedColumns.SelectedItem as GridColumn;

               // Mirror of move up. With the selection on row 0, the column at 1 drops to 0 and
               // the selected column rises to 1.
               foreach (GridColumn col in SelectedColumns)
               {
                   if (col.VisibleIndex == m_lstSelectedColumns.SelectedIndex + 1)
                   {
                       col.VisibleIndex -= 1;
                       break;
                   }
               }

                column.VisibleIndex += 1;
                int index = m_lstSelectedColumns.SelectedIndex + 1;
         
                Rebind();
                m_lstSelectedColumns.SelectedIndex = index;
            }
        }
    }
}
