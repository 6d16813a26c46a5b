/*
 * Handles the report designer grid's events. It swaps in the custom column picker when focus moves
 * between master and detail views, and it prepares each newly registered view from a stored layout
 * or from defaults. It keeps views of one level in step when their columns change, and it turns
 * the visible columns into a custom report. Layout changes go into the shared
 * ReportDesignerPersistenceManager, which OnViewRegistered reads back, so a view registered again
 * for the same level gets the columns chosen earlier. The static m_ReportGridView holds the view
 * whose column picker OnLoad or OnFocusChanged set up most recently.
 */
using DevExpress.XtraGrid.Views.Grid;
using System.Windows.Forms;
using Galvinia.Client.Main.CustomControls;
using System.IO;
using System;
using System.Collections.Generic;
using System.Linq;
using Galvinia.Client.Model.Reports.CustomReports;
using static Galvinia.Client.Model.Reports.CustomReports.CustomGridReport;
using Galvinia.Common.DomainObjects.DataObjects;
using Galvinia.Common.Resources;
using DevExpress.XtraGrid.Views.Layout;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Columns;

namespace Galvinia.Client.Main.Reports.ReportDesigner
{
    public sealed class ReportGridEventManager
    {
        private const int START_ROW = 1;
        private readonly ReportDesignerPersistenceManager m_PersistenceManager = null;
        /// <summary>
        /// Public and static, so other code can reach the view bound to the column picker without a
        /// reference to this manager; it is replaced each time OnLoad or OnFocusChanged builds a
        /// picker.
        /// </summary>
        public static GridView m_ReportGridView;

        public ReportGridEventManager(ReportDesignerPersistenceManager persistenceManager)
        {
            m_PersistenceManager = persistenceManager;
        }

        public void OnFocusChanged(ReportGridControl gcReportGrid, GridView lastFocusedView, GridView focusedView)
        {
            // Same view, or both null: the open customization form is left as it is.
            if (lastFocusedView == focusedView) { return; }

            if (lastFocusedView != null) { lastFocusedView.HideCustomization(); }
            if (focusedView != null)
            {
                gcReportGrid.ShowCustomizationDialog(focusedView);
                // Replaces the form's first control with the report designer's column control. The
                // cast that follows reads Controls[0], which finds the new control only if the
                // removed control was the form's only one.
                focusedView.CustomizationForm.Controls.RemoveAt(0);
                focusedView.CustomizationForm.Controls.Add(new ReportDesignerColumnControl());
                m_ReportGridView = focusedView;
                (focusedView.CustomizationForm.Controls[0] as ReportDesignerColumnControl).RebindControl(gcReportGrid.SelectedColumnsFromCustomizationForm(focusedView));
            }
        }

        public void OnLoad(ReportGridControl gcReportGrid)
        {
            // Same set-up as OnFocusChanged, done for the main view when the designer loads;
            // ExpandView is then called with no view.
            gcReportGrid.ShowCustomizationDialog(gcReportGrid.MainView as GridView);
            (gcReportGrid.MainView as GridView).CustomizationForm.Controls.RemoveAt(0);
            (gcReportGrid.MainView as GridView).CustomizationForm.Controls.Add(new ReportDesignerColumnControl());
            m_ReportGridView = gcReportGrid.MainView as GridView;
            ((gcReportGrid.MainView as GridView).CustomizationForm.Controls[0]
                as ReportDesignerColumnControl).RebindControl(gcReportGrid.SelectedColumnsFromCustomizationForm(gcReportGrid.MainView as GridView));
            
            gcReportGrid.ExpandView(null);
        }

        /// <summary>
        /// After ClearPersistenceData, ContainsLevelData is false for every level, so any view
        /// registered later gets default column visibilities instead of an old layout.
        /// </summary>
        public void OnResetRequested(ReportGridControl gcReportGrid)
        {
            gcReportGrid.ResetGrid();
            m_PersistenceManager.ClearPersistenceData();
            gcReportGrid.CollapseGrid();
            gcReportGrid.ExpandView(null);
        }

        public void OnExpandRequested(ReportGridControl gcReportGrid)
        {
            gcReportGrid.ExpandView(null);
        }

        /// <summary>
        /// A stored layout for the view's level takes precedence over defaults. Either way,
        /// SetViewToInitialState and LoadColumnDisplayProperties run afterwards and act on the
        /// restored or default columns. The handlers are attached once for each registered view, so
        /// every view that is registered gets its own subscriptions.
        /// </summary>
        public void OnViewRegistered(ReportGridControl gcReportGrid, GridView gvNewView, EventHandler columnPositionChangedHandler, ColumnEventHandler columnWidthChangedHandler)
        {
            if (gvNewView != null)
            {
                if (m_PersistenceManager.ContainsLevelData(gvNewView.LevelName))
                {
                    m_PersistenceManager.RestoreLayoutData(gvNewView);
                }
                else
                {
                    gcReportGrid.SetDefaultColumnVisibilities(gvNewView);
                }

                gcReportGrid.SetViewToInitialState(gvNewView);
                gcReportGrid.LoadColumnDisplayProperties(gvNewView);
                gvNewView.ColumnWidthChanged += columnWidthChangedHandler;
                gvNewView.ColumnPositionChanged += columnPositionChangedHandler;
                // Cells are not editable and the row indicator column is hidden in designer views.
                gvNewView.OptionsBehavior.ReadOnly = true;
                gvNewView.OptionsView.ShowIndicator = false;
            }
        }

        /// <summary>
        /// First copies the changed view's column layout to every other view of the same level,
        /// then stores that layout under the level name, so one entry serves all views of a level.
        /// A null column is ignored.
        /// </summary>
        public void OnColumnChanged(GridColumn column)
        {
            if (column != null)
            {
                MakeAllColumnsIdentical(column);
                m_PersistenceManager.SaveLayoutData(column.View);
            }
        }

        /// <summary>
        /// Views without a DataSource are skipped, and the rest are read from the lowest
        /// DetailLevel up. A DataSource type that has been seen once is not read again. Example:
        /// views at levels 0 (List&lt;A&gt;), 1 (List&lt;B&gt;) and 1 (List&lt;B&gt;) give A's
        /// visible columns, then B's, once. ObjectType is the first generic argument of the
        /// DataSource type, so each data source must be a generic type such as a list.
        /// </summary>
        public void CreateCustomReport(ReportGridControl gcReportGrid, Project project)
        {
            var viewList = from vc in gcReportGrid.ViewCollection
                           let v = vc as GridView
                           where v != null && v.DataSource != null
                           orderby v.DetailLevel
                           select v;
            var columnList = new List<CustomReportColumn>();
            var typeList = new List<System.String>();
            foreach (var view in viewList)
            {
                if (!typeList.Contains((view.DataSource).GetType().ToString()))
                {
                    typeList.Add((view.DataSource).GetType().ToString());

                    // In the order the grid shows them, as the column picker moved them.
                    foreach (GridColumn customReportColumn in view.VisibleColumns)
                    {
                        if (customReportColumn.Visible)
                        {
                            columnList.Add(new CustomReportColumn()
                            {
                                Name = customReportColumn.FieldName,
                                ObjectType = (view.DataSource).GetType().GetGenericArguments()[0]
                            });

                        }
                    }
                }
            }

            ReportSaveManager.SaveAndViewReport(new CustomGridReport(project, columnList));
        }

        public void OnExport(ReportGridControl gcReportGrid, Project project)
        {
            CreateCustomReport(gcReportGrid, project);
        }

        /// <summary>
        /// Returns the chosen path, or null when the dialog is closed without OK.
        /// </summary>
        private string GetExcelSaveFileName()
        {
            SaveFileDialog saveFileDialog = SetUpExcelSaveFileDialog();

            if (saveFileDialog.ShowDialog() == DialogResult.OK)
            {
                return saveFileDialog.FileName;
            }
            return null;
        }

        /// <summary>
        /// Starts in the user's Personal folder with the last loaded template name as the file
        /// name. CheckFileExists is off so a new file name can be typed, while CheckPathExists
        /// requires the folder to exist.
        /// </summary>
        private SaveFileDialog SetUpExcelSaveFileDialog()
        {
            SaveFileDialog saveFileDialog = new SaveFileDialog();
            saveFileDialog.Filter = ExternalMessages.REPORT_ReportSaveFileDialog_FilterString;
            saveFileDialog.FilterIndex = 1;
            saveFileDialog.CheckFileExists = false;
            saveFileDialog.CheckPathExists = true;
            saveFileDialog.AutoUpgradeEnabled = true;
            saveFileDialog.AddExtension = true;
            saveFileDialog.ValidateNames = true;
            saveFileDialog.InitialDirectory = Environment.GetFolderPath(Environment.SpecialFolder.Personal);
            saveFileDialog.ShowHelp = true;
            saveFileDialog.FileName = m_PersistenceManager.LastLoadedReportTemplateName;
            return saveFileDialog;
        }

        /// <summary>
        /// Builds an .xlsx path in a fixed subfolder of the temp folder. The current tick count
        /// before the underscore keeps names from repeated calls apart, and the last loaded
        /// template name follows it.
        /// </summary>
        private string GetFullTempPath()
        {
            return String.Format("{0}{1}\\{2}_{3}.xlsx", Path.GetTempPath(), "CompuTrace Design Suite", DateTime.Now.Ticks, m_PersistenceManager.LastLoadedReportTemplateName);
        }

        /// <summary>
        /// Synchronize in Visual mode copies the sender's column layout onto the other views. The
        /// sender itself is skipped, and only views with the same LevelName are touched.
        /// </summary>
        private static void MakeAllColumnsIdentical(GridColumn column)
        {
            GridView senderView = (GridView)column.View;
            foreach (GridView view in senderView.GridControl.Views)
            {
                if ((view != senderView) && (view.LevelName == senderView.LevelName))
                {
                    view.Synchronize(senderView, DevExpress.XtraGrid.Views.Base.SynchronizationMode.Visual);
                }
            }
        }
    }
}
