/*
 * Lets the user edit one pipe type and its list of pipe sizes. The constructor binds the base
 * form's DetailObject to the detail control and the error provider. Load wraps the sizes in a
 * sorted list of EditablePipeSize objects and binds that list to the grid. Its ListChanging
 * handler copies grid adds and removes back onto the same pipe type. ValidateForm gates saving on
 * that shared object, and CreateNewDetailObject supplies a new user-defined pipe type when one is
 * being created.
 */
using Galvinia.Common.DomainObjects.Interfaces;
namespace Galvinia.Client.Main.Dialogs
{
    using System;
    using System.Collections.Generic;
    using System.ComponentModel;
    using System.Data;
    using System.Drawing;
    using System.Windows.Forms;
    using Galvinia.Common.DomainObjects.DataObjects;
    using Galvinia.Common.DomainObjects.DataStores;
    using Galvinia.Client.Model;
    using Galvinia.Client.Main.CustomControls;
    using Galvinia.Server.Tools.Common;
    using Entrance;
    using Entrance.Custom;
    using System.Linq;
    using Galvinia.Client.Model.EditableEntities;

    /// <summary>
    /// Detail form for PipeType entities.
    /// </summary>
    public class PipeTypeDetailForm : ObjectDetailForm
    {
        private System.ComponentModel.IContainer components;
        /// <summary>
        /// Edits the pipe type's own fields, and ValidateForm reads the pipe type back through this
        /// control's PipeType property.
        /// </summary>
        private PipeTypeDetailControl m_ctlPipeTypeDetail;
        private DevExpress.XtraEditors.GroupControl m_gbPipeSizes;
        private Galvinia.Client.Main.CustomControls.CompuTraceGridControl m_gridPipeSizes;
        private Galvinia.Client.Main.CustomControls.CompuTraceGridView m_gvPipeSizes;
        /// <summary>
        /// Typed to EditablePipeSize at design time, so the grid columns can bind by field name
        /// before any real list exists.
        /// </summary>
        private System.Windows.Forms.BindingSource m_bindEditablePipeSize;
        private DevExpress.XtraGrid.Columns.GridColumn colPipeSizeID;
        private DevExpress.XtraGrid.Columns.GridColumn colNominalDiameter;
        private DevExpress.XtraGrid.Columns.GridColumn colActualInnerDiameter;
        private DevExpress.XtraGrid.Columns.GridColumn colActualOuterDiameter;
        /// <summary>
        /// Shared with the detail control through its ErrorProvider property, so field errors on
        /// the pipe type show beside that control's editors.
        /// </summary>
        private DevExpress.XtraEditors.DXErrorProvider.DXErrorProvider m_dxepPipeType;
        private System.Windows.Forms.BindingSource m_bindPipeType;
        private BindingSource pipeSizesBindingSource;
        private DevExpress.XtraEditors.GroupControl m_gbPipeTypeDetail;

        /// <summary>
        /// Builds the editor for one pipe type. DetailObject must already be a PipeType here, or
        /// the cast below throws.
        /// </summary>
        public PipeTypeDetailForm(Guid? ngObjectKey, IHeatTraceContext projectContext, IUDEDataStore pipeTypeDataStore)
            : base(ngObjectKey, projectContext, pipeTypeDataStore)
        {
            // Must run first, because every statement below works on controls that
            // InitializeComponent creates.
            InitializeComponent();            
            
            // The size grid checks each edited row through ValidateGridViewRow when the view
            // validates it, before the row is committed.
            m_gvPipeSizes.ValidateRow += ValidateGridViewRow;

            InitializeColumnUnits(m_gvPipeSizes);

            // The control gets the form's reference and project stores before its PipeType is
            // assigned below.
            m_ctlPipeTypeDetail.ReferenceDataStore = ReferenceDataStore;
            m_ctlPipeTypeDetail.ProjectDataStore = ProjectDataStore;

            PipeType pipeType = (PipeType)DetailObject;
            // Binding the pipe type also feeds the error provider, whose DataSource is
            // m_bindPipeType.
            m_bindPipeType.DataSource = pipeType;
            // The control and m_bindPipeType now share one PipeType instance, so edits made in the
            // control are the values that the error provider and ValidateForm see.
            m_ctlPipeTypeDetail.PipeType = pipeType;
        }

        private void PipeTypeDetailForm_Load(object sender, EventArgs e)
        {
            // Uses as rather than a cast, so a DetailObject that is not a PipeType leaves the grid
            // unbound and the form read-only instead of throwing.
            PipeType pipeType = DetailObject as PipeType;

            if (pipeType != null)
            {
                // The grid edits a new list of EditablePipeSize wrappers sorted by nominal
                // diameter, so sizes 50, 25, 80 show as 25, 50, 80. The order of
                // pipeType.PipeSizes itself is left as it was.
                BetterBindingList<EditablePipeSize> pipeSizeBindingList = new BetterBindingList<EditablePipeSize>(
                    pipeType.PipeSizes.OrderBy(ps => ps.NominalDiameter).Select(ps => new EditablePipeSize(ps)).ToList());

                // Subscribed before the list is bound so every add or remove made in the grid
                // reaches the pipe type.
                pipeSizeBindingList.ListChanging += pipeSizeBindingList_ListChanging;

                // Replaces the designer's m_bindEditablePipeSize source with this list.
                m_gridPipeSizes.DataSource = pipeSizeBindingList;
            }

            // With no pipe type, both the detail control and the size grid are locked.
            bool readOnly = pipeType == null || pipeType.ReadOnly;

            m_ctlPipeTypeDetail.ReadOnly = readOnly;
            m_gvPipeSizes.ReadOnly = readOnly;

            //Trap navigate events so we can do the necessary validation before showing the next/previous pipeSize
            m_gridPipeSizes.EmbeddedNavigator.ButtonClick += EmbeddedNavigator_ButtonClick;
        }

        /// <summary>
        /// Mirrors grid list changes onto the pipe type. Remove drops the wrapped PipeSize from
        /// pipeType.PipeSizes. Add only gives the entity an ID and points it at this pipe type.
        /// Other change types are ignored.
        /// </summary>
        private void pipeSizeBindingList_ListChanging(object sender, ListChangingEventArgs<EditablePipeSize> e)
        {
            BetterBindingList<EditablePipeSize> bindingList = (BetterBindingList<EditablePipeSize>)sender;

            PipeSize newPipeSize = e.Item.Entity;
            PipeType pipeType = (PipeType)DetailObject;

            // Only Remove and Add have cases, so other change types pass through without touching
            // the pipe type.
            switch (e.ListChangingType)
            {
                case ListChangingType.Remove:
                {
                    pipeType.PipeSizes.Remove(newPipeSize);
                    break;
                }

                case ListChangingType.Add:
                {
                    // An existing ID is kept. Only an empty one is replaced, so a size that
                    // already has an identity keeps it.
                    if (newPipeSize.PipeSizeID == Guid.Empty)
                    {
                        newPipeSize.PipeSizeID = Guid.NewGuid();
                    }
                    
                    newPipeSize.PipeType = pipeType;

                    break;
                }
            }
        }

        /// <summary>
        /// Checks run in order: base checks, then at least one size, then the size limit. The first
        /// failure shows its message and stops the save.
        /// </summary>
        protected override bool ValidateForm()
        {
            // Base checks run first, so a base failure is reported before any pipe size message.
            if (base.ValidateForm() == false)
            {
                return false;
            }

            // Counts rows in the grid view, not pipeType.PipeSizes. An empty grid blocks saving.
            if (m_gvPipeSizes.RowCount == 0)
            {
                Messages.Show(Messages.NoPipeSizesSpecified);
                return false;
            }

            PipeType pipeType = m_ctlPipeTypeDetail.PipeType;
            // Only user-defined non-metallic types are limited. With 4 supported sizes, 4 sizes
            // pass and 5 fail. Other types have no limit here.
            if (pipeType.IsMetallic == false && pipeType.UserDefined == true)
            {
                //Too many pipe sizes were selected
                int numSizes = pipeType.PipeSizes.Count();
                // The limit is the number of entries in PipeSizes_Supported, compared against the
                // pipe type's current size count.
                int maxNumSizes = pipeType.PipeSizes_Supported.Count();
                if (numSizes > maxNumSizes)
                {
                    // The message is built for the pipe type's general and pipe unit systems.
                    Messages.PlasticPipeSizesExceedMaximum(pipeType.Unit.GeneralUnitSystem,pipeType.Unit.PipeUnitSystem).Show();
                    return false;
                }
            }

            return true;
        }

        /// <summary>
        /// A new pipe type is always user-defined and takes the current project's unit and ID, so
        /// the size limit in ValidateForm applies to it.
        /// </summary>
        protected override IUserDefinableEntity CreateNewDetailObject()
        {
            // Unit and ProjectID are copied from the open project, so a null ProjectDataStore or
            // Project throws here.
            var newDetailObject =
                new PipeType()
                {
                    PipeTypeID = Guid.NewGuid(),
                    UserDefined = true,

                    Unit = DomainProjectContext.ProjectDataStore.Project.Unit,

                    ProjectID = DomainProjectContext.ProjectDataStore.Project.ProjectID,
                };

            CreateOwner(newDetailObject);

            return newDetailObject;
        }

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            // The components container owns the error provider and the binding sources created
            // with it, so disposing it releases them. It is only done when disposing is true.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            // Called on both paths, so the base form always releases its own resources.
            base.Dispose(disposing);
        }

        #region Component Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(PipeTypeDetailForm));
            this.m_gbPipeTypeDetail = new DevExpress.XtraEditors.GroupControl();
            this.m_ctlPipeTypeDetail = new Galvinia.Client.Main.Dialogs.PipeTypeDetailControl();
            this.m_dxepPipeType = new DevExpress.XtraEditors.DXErrorProvider.DXErrorProvider(this.components);
            this.m_bindPipeType = new System.Windows.Forms.BindingSource(this.components);
            this.m_gbPipeSizes = new DevExpress.XtraEditors.GroupControl();
            this.m_gridPipeSizes = new Galvinia.Client.Main.CustomControls.CompuTraceGridControl();
            this.m_bindEditablePipeSize = new System.Windows.Forms.BindingSource(this.components);
            this.m_gvPipeSizes = new Galvinia.Client.Main.CustomControls.CompuTraceGridView();
            this.colPipeSizeID = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colNominalDiameter = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colActualInnerDiameter = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colActualOuterDiameter = new DevExpress.XtraGrid.Columns.GridColumn();
            this.pipeSizesBindingSource = new System.Windows.Forms.BindingSource(this.components);
            ((System.ComponentModel.ISupportInitialize)(this.m_gbPipeTypeDetail)).BeginInit();
            this.m_gbPipeTypeDetail.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.m_dxepPipeType)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_bindPipeType)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_gbPipeSizes)).BeginInit();
            this.m_gbPipeSizes.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.m_gridPipeSizes)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_bindEditablePipeSize)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_gvPipeSizes)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pipeSizesBindingSource)).BeginInit();
            this.SuspendLayout();
            resources.ApplyResources(this.m_btnCancel, "m_btnCancel");
            resources.ApplyResources(this.m_btnSave, "m_btnSave");
            resources.ApplyResources(this.m_lblUDECommitWarning, "m_lblUDECommitWarning");
            this.m_lblUDECommitWarning.Appearance.Options.UseTextOptions = true;
            this.m_lblUDECommitWarning.Appearance.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Top;
            this.m_lblUDECommitWarning.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.NoWrap;
            resources.ApplyResources(this.m_lblEntitiesLockedWarning, "m_lblEntitiesLockedWarning");
            this.m_lblEntitiesLockedWarning.Appearance.Options.UseTextOptions = true;
            this.m_lblEntitiesLockedWarning.Appearance.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Top;
            this.m_lblEntitiesLockedWarning.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.NoWrap;
            // 
            // m_gbPipeTypeDetail
            // 
            resources.ApplyResources(this.m_gbPipeTypeDetail, "m_gbPipeTypeDetail");
            this.m_gbPipeTypeDetail.Controls.Add(this.m_ctlPipeTypeDetail);
            this.m_gbPipeTypeDetail.Name = "m_gbPipeTypeDetail";
            // 
            // m_ctlPipeTypeDetail
            // 
            this.m_ctlPipeTypeDetail.ErrorProvider = this.m_dxepPipeType;
            resources.ApplyResources(this.m_ctlPipeTypeDetail, "m_ctlPipeTypeDetail");
            this.m_ctlPipeTypeDetail.Name = "m_ctlPipeTypeDetail";
            // 
            // m_dxepPipeType
            // 
            this.m_dxepPipeType.ContainerControl = this;
            this.m_dxepPipeType.DataSource = this.m_bindPipeType;
            // 
            // m_bindPipeType
            // 
            this.m_bindPipeType.DataSource = typeof(Galvinia.Common.DomainObjects.DataObjects.PipeType);
            // 
            // m_gbPipeSizes
            // 
            resources.ApplyResources(this.m_gbPipeSizes, "m_gbPipeSizes");
            this.m_gbPipeSizes.Controls.Add(this.m_gridPipeSizes);
            this.m_gbPipeSizes.Name = "m_gbPipeSizes";
            // 
            // m_gridPipeSizes
            // 
            resources.ApplyResources(this.m_gridPipeSizes, "m_gridPipeSizes");
            this.m_gridPipeSizes.DataSource = this.m_bindEditablePipeSize;
            this.m_gridPipeSizes.EmbeddedNavigator.AllowHtmlTextInToolTip = ((DevExpress.Utils.DefaultBoolean)(resources.GetObject("m_gridPipeSizes.EmbeddedNavigator.AllowHtmlTextInToolTip")));
            this.m_gridPipeSizes.EmbeddedNavigator.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("m_gridPipeSizes.EmbeddedNavigator.Anchor")));
            this.m_gridPipeSizes.EmbeddedNavigator.BackgroundImageLayout = ((System.Windows.Forms.ImageLayout)(resources.GetObject("m_gridPipeSizes.EmbeddedNavigator.BackgroundImageLayout")));
            this.m_gridPipeSizes.EmbeddedNavigator.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("m_gridPipeSizes.EmbeddedNavigator.ImeMode")));
            this.m_gridPipeSizes.EmbeddedNavigator.TextLocation = ((DevExpress.XtraEditors.NavigatorButtonsTextLocation)(resources.GetObject("m_gridPipeSizes.EmbeddedNavigator.TextLocation")));
            this.m_gridPipeSizes.EmbeddedNavigator.ToolTipIconType = ((DevExpress.Utils.ToolTipIconType)(resources.GetObject("m_gridPipeSizes.EmbeddedNavigator.ToolTipIconType")));
            this.m_gridPipeSizes.FocusedView = this.m_gvPipeSizes;
            this.m_gridPipeSizes.MainView = this.m_gvPipeSizes;
            this.m_gridPipeSizes.Name = "m_gridPipeSizes";
            this.m_gridPipeSizes.ShowOnlyPredefinedDetails = true;
            this.m_gridPipeSizes.UseEmbeddedNavigator = true;
            this.m_gridPipeSizes.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.m_gvPipeSizes});
            // 
            // m_bindEditablePipeSize
            // 
            this.m_bindEditablePipeSize.DataSource = typeof(Galvinia.Client.Model.EditableEntities.EditablePipeSize);
            // 
            // m_gvPipeSizes
            // 
            this.m_gvPipeSizes.Appearance.EvenRow.BackColor = ((System.Drawing.Color)(resources.GetObject("m_gvPipeSizes.Appearance.EvenRow.BackColor")));
            this.m_gvPipeSizes.Appearance.EvenRow.Options.UseBackColor = true;
            this.m_gvPipeSizes.Appearance.HeaderPanel.Options.UseTextOptions = true;
            this.m_gvPipeSizes.Appearance.HeaderPanel.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.m_gvPipeSizes.Appearance.HeaderPanel.TextOptions.WordWrap = DevExpress.Utils.WordWrap.NoWrap;
            this.m_gvPipeSizes.ColumnPanelRowHeight = 35;
            this.m_gvPipeSizes.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colPipeSizeID,
            this.colNominalDiameter,
            this.colActualInnerDiameter,
            this.colActualOuterDiameter});
            this.m_gvPipeSizes.CompuTraceEntityType = Galvinia.Common.DomainObjects.DataObjects.DataObjectUtilities.CompuTraceTableTypes.PipeSize;
            this.m_gvPipeSizes.GridControl = this.m_gridPipeSizes;
            this.m_gvPipeSizes.Name = "m_gvPipeSizes";
            this.m_gvPipeSizes.OptionsView.EnableAppearanceEvenRow = true;
            this.m_gvPipeSizes.OptionsView.ShowGroupPanel = false;
            this.m_gvPipeSizes.ReadOnly = false;
            // 
            // colPipeSizeID
            // 
            this.colPipeSizeID.FieldName = "PipeSizeID";
            this.colPipeSizeID.Name = "colPipeSizeID";
            this.colPipeSizeID.OptionsColumn.AllowShowHide = false;
            // 
            // colNominalDiameter
            // 
            resources.ApplyResources(this.colNominalDiameter, "colNominalDiameter");
            this.colNominalDiameter.FieldName = "NominalDiameter";
            this.colNominalDiameter.Name = "colNominalDiameter";
            // 
            // colActualInnerDiameter
            // 
            resources.ApplyResources(this.colActualInnerDiameter, "colActualInnerDiameter");
            this.colActualInnerDiameter.FieldName = "ActualInnerDiameter";
            this.colActualInnerDiameter.Name = "colActualInnerDiameter";
            // 
            // colActualOuterDiameter
            // 
            resources.ApplyResources(this.colActualOuterDiameter, "colActualOuterDiameter");
            this.colActualOuterDiameter.FieldName = "ActualOuterDiameter";
            this.colActualOuterDiameter.Name = "colActualOuterDiameter";
            // 
            // pipeSizesBindingSource
            // 
            this.pipeSizesBindingSource.DataSource = this.m_bindPipeType;
            // 
            // PipeTypeDetailForm
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.m_gbPipeSizes);
            this.Controls.Add(this.m_gbPipeTypeDetail);
            this.Name = "PipeTypeDetailForm";
            this.Load += new System.EventHandler(this.PipeTypeDetailForm_Load);
            this.Controls.SetChildIndex(this.m_gbPipeTypeDetail, 0);
            this.Controls.SetChildIndex(this.m_btnSave, 0);
            this.Controls.SetChildIndex(this.m_gbPipeSizes, 0);
            this.Controls.SetChildIndex(this.m_btnCancel, 0);
            this.Controls.SetChildIndex(this.m_lblUDECommitWarning, 0);
            this.Controls.SetChildIndex(this.m_lblEntitiesLockedWarning, 0);
            ((System.ComponentModel.ISupportInitialize)(this.m_gbPipeTypeDetail)).EndInit();
            this.m_gbPipeTypeDetail.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.m_dxepPipeType)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_bindPipeType)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_gbPipeSizes)).EndInit();
            this.m_gbPipeSizes.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.m_gridPipeSizes)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_bindEditablePipeSize)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_gvPipeSizes)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pipeSizesBindingSource)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

    }

}
