/*
 * Shows one project and its nested levels as master-detail rows in a grid for the report designer.
 * PopulateGrid is the entry point: it wraps the project in a one-item list and binds it, hides
 * non-primary columns, limits what the customization form offers, sets unit systems for derived
 * properties, records whether any active circuit is Class I Div 1, and applies numeric display
 * formats. Each per-column decision builds LevelName + Separator + FieldName and looks it up in
 * ReportDesignerStaticConfiguration. LoadColumnDisplayProperties reads the ProjectContext that
 * PopulateGrid stores, so PopulateGrid has to run first.
 */
using System;
using System.Linq;
using System.ComponentModel;
using System.Collections.Generic;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.Utils;
using Data = Galvinia.Common.DomainObjects.DataObjects;
using static Galvinia.Client.Model.Reports.Localization.StandardDerivedProperties;
using Galvinia.Common.Base.Units;
using Galvinia.Common.DomainObjects.DataHelpers;

namespace Galvinia.Client.Main.Reports.ReportDesigner
{
    public class ReportGridControl : GridControl
    {
        /// <summary>
        /// Set by PopulateGrid to true when at least one active circuit reports IsClassIDiv1.
        /// </summary>
        public bool ShowClassIDiv1OnExport = false;
        /// <summary>
        /// This is null until PopulateGrid assigns it. LoadColumnDisplayProperties dereferences it
        /// whenever a unit system is Unknown.
        /// </summary>
        private Galvinia.Client.Model.IProjectContext ProjectContext;
        private System.ComponentModel.IContainer components = null;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView1;

        public ReportGridControl() : base()
        {
            InitializeComponent();
        }

        public void ResetGrid()
        {
            // Only affects the main view's columns, and only ever hides them, so a primary column
            // the user hid stays hidden.
            SetDefaultColumnVisibilities(this.MainView);
        }

        public void CollapseGrid()
        {
            ((GridView)this.MainView).CollapseAllDetails();
        }

        /// <summary>
        /// Expands the whole hierarchy depth-first. Passing null starts at the main view. A row is
        /// expanded only when the view shows detail tabs, and the method then recurses into each
        /// relation's detail view.
        /// </summary>
        public void ExpandView(GridView gvCurrentView)
        {
            if (gvCurrentView == null)
            {
                gvCurrentView = (GridView)this.MainView;
            }
            for (int rowHandle = 0; rowHandle < gvCurrentView.RowCount; rowHandle++)
            {
                if (gvCurrentView.IsMasterRow(rowHandle) && gvCurrentView.OptionsDetail.ShowDetailTabs)
                {
                    if (gvCurrentView.GetMasterRowExpanded(rowHandle) == false)
                    {
                        gvCurrentView.SetMasterRowExpanded(rowHandle, true);
                    }
                    var relationCount = gvCurrentView.GetRelationCount(rowHandle);
                    for (int relationIndex = 0; relationIndex < relationCount; relationIndex++)
                    {
                        // The "as" cast yields null for a detail that is not a GridView, and that
                        // detail is then skipped.
                        GridView detailGridView = gvCurrentView.GetDetailView(rowHandle, relationIndex) as GridView;
                        if (detailGridView != null)
                        {
                            ExpandView(detailGridView);
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Never sets Visible to true. For example, in the Segments view the PipeSchedule column
        /// builds "Segments_PipeSchedule", which is not a primary field, so it is hidden.
        /// </summary>
        public void SetDefaultColumnVisibilities(ColumnView view)
        {
            foreach (DevExpress.XtraGrid.Columns.GridColumn col in view.Columns)
            {
                string uniqueName = view.LevelName + ReportDesignerStaticConfiguration.Separator + col.FieldName;
                if (!ReportDesignerStaticConfiguration.PrimaryFields.Contains(uniqueName))
                {
                    col.Visible = false;
                }
            }
        }

        public void SetViewToInitialState(GridView view)
        {
            // Both steps act only on the view passed in, not on its detail views.
            RemoveColumnsFromCustomizationForm(view);
            RemoveUnwantedDetailViews(view);
        }

        public void ShowCustomizationDialog(GridView view)
        {
            view.ShowCustomization();
            // Throws KeyNotFoundException if the view's LevelName has no entry in
            // ReportGridCustomizationMessages.
            view.CustomizationForm.Text = ReportDesignerStaticConfiguration.ReportGridCustomizationMessages[view.LevelName];
            view.CustomizationForm.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            view.CustomizationForm.Width = 350;
            view.CustomizationForm.Height = 210;
        }

        public void PopulateGrid(Galvinia.Client.Model.IProjectContext projectContext)
        {
            // The list receives the derived property definitions along with the single project
            // added next.
            var projects = new Galvinia.Client.Model.Reports.Localization.LocalizableList<Data.Project>(Galvinia.Client.Model.Reports.Localization.StandardDerivedProperties.DerivedReportProperties);
            projects.Add(projectContext.ProjectDataStore.Project);
            DataSource = projects;
            // Must be assigned before LoadColumnDisplayProperties runs at the end of this method,
            // because that method reads it.
            ProjectContext = projectContext;
            SetDefaultColumnVisibilities((GridView)this.MainView);
            SetViewToInitialState((GridView)this.MainView);
            UpdateStandardDerivedProperties(projectContext);
            // Any() returns false when there are no active circuits.
            ShowClassIDiv1OnExport = projectContext.ProjectDataStore.Project.ActiveCircuits().Any(c => c.IsClassIDiv1);

            LoadColumnDisplayProperties((DevExpress.XtraGrid.Views.Grid.GridView)MainView);
        }

        public void UpdateStandardDerivedProperties(Galvinia.Client.Model.IProjectContext projectContext)
        {
            foreach (var prop in DerivedReportProperties)
            {
                // Properties without a unit specification keep no unit system and are skipped.
                if (prop.UnitSpecification != null)
                {
                    prop.UnitSpecification.UnitSystem = projectContext.ProjectDataStore.Project.Unit.GetUnitSystem(prop.UnitSpecification.UnitProjectPreference);
                }
            }
        }

        public void LoadColumnDisplayProperties(GridView view)
        {
            foreach (DevExpress.XtraGrid.Columns.GridColumn col in view.Columns)
            {
                // Tries the enums in a fixed order, Segment, Connection, DesignHeaterSet, Circuit,
                // then Project. The first non-null result wins, so this order decides which enum a
                // column maps to.
                System.Enum property = col.TryGetColumnPropertyMember<Data.Segment.PropertyMembers>();
                if (property == null)
                    property = col.TryGetColumnPropertyMember<Data.Connection.PropertyMembers>();
                if (property == null)
                    property = col.TryGetColumnPropertyMember<Data.DesignHeaterSet.PropertyMembers>();
                if (property == null)
                    property = col.TryGetColumnPropertyMember<Data.Circuit.PropertyMembers>();
                if (property == null)
                    property = col.TryGetColumnPropertyMember<Data.Project.PropertyMembers>();

                if (property != null)
                {
                    Galvinia.Common.Base.Units.UnitSpecification spec = UnitSpecifications.TryGetUnitSpecification(property);
                    if (spec != null)
                    {
                        // Fills in the system only when it is still Unknown and keeps any system
                        // already set.
                        if (spec.UnitSystem == UnitSystem.Unknown)
                        {
                            spec.UnitSystem = ProjectContext.ProjectDataStore.Project.Unit.GetUnitSystem(spec.UnitProjectPreference);
                        }
                        // Applies only to columns that have a unit specification. Other columns
                        // keep their default formatting.
                        col.DisplayFormat.FormatType = FormatType.Numeric;
                        col.DisplayFormat.FormatString = Galvinia.Common.Base.Units.UnitUtilities.FormatString(spec.NumberType);
                    }
                }
            }
        }

        #region Private Methods

        private void RemoveColumnsFromCustomizationForm(GridView view)
        {
            foreach (DevExpress.XtraGrid.Columns.GridColumn col in view.Columns)
            {
                string uniqueName = view.LevelName + ReportDesignerStaticConfiguration.Separator + col.FieldName;
                // Never sets the flag back to true, so a column hidden from the form stays hidden
                // on later calls.
                if (!ReportDesignerStaticConfiguration.ShownFields.Contains(uniqueName))
                {
                    col.OptionsColumn.ShowInCustomizationForm = false;
                }
            }

        }
        /// <summary>
        /// Selection depends only on ShownFields membership, not on whether a column is visible,
        /// and columns come back in the view's column order.
        /// </summary>
        public IList<DevExpress.XtraGrid.Columns.GridColumn> SelectedColumnsFromCustomizationForm(GridView view)
        {
            IList<DevExpress.XtraGrid.Columns.GridColumn> columns = new List<DevExpress.XtraGrid.Columns.GridColumn>();
            foreach (DevExpress.XtraGrid.Columns.GridColumn col in view.Columns)
            {
                string uniqueName = view.LevelName + ReportDesignerStaticConfiguration.Separator + col.FieldName;
                if (ReportDesignerStaticConfiguration.ShownFields.Contains(uniqueName))
                {
                    columns.Add(col);
                }
            }
            return columns;
        }

        private void RemoveUnwantedDetailViews(GridView view)
        {
            // With master view mode off, segment rows show no detail levels beneath them.
            if (view.LevelName == ReportDesignerStaticConfiguration.SegmentsLevel)
                view.OptionsDetail.EnableMasterViewMode = false;
        }
        #endregion

        protected override void Dispose(bool disposing)
        {
            // Disposes the designer container only when it exists and disposal is explicit.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Creates one GridView as MainView. The BeginInit and EndInit pairs apply its settings as
        /// a single batch.
        /// </summary>
        private void InitializeComponent()
        {
            this.gridView1 = new DevExpress.XtraGrid.Views.Grid.GridView();
            ((System.ComponentModel.ISupportInitialize)(this.gridView1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this)).BeginInit();
            this.SuspendLayout();
            this.gridView1.GridControl = this;
            this.gridView1.Name = "gridView1";
            this.MainView = this.gridView1;
            this.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridView1});
            ((System.ComponentModel.ISupportInitialize)(this.gridView1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this)).EndInit();
            this.ResumeLayout(false);
        }
    }
}
