/*
 * Edits one heat sink and its table of pipe-size property rows in a dialog built on
 * ObjectDetailForm. The constructor takes the detail object from the base class and binds it to
 * the header control and to the error provider's binding source. The Load handler wraps the heat
 * sink's pipe properties in a sorted binding list for the grid, then sets read-only state and
 * column visibility. Rows that the grid inserts or removes are carried back into the heat sink's
 * own collection by the ListChanging handler. ValidateForm adds a check on top of the base checks,
 * so a heat sink with no rows cannot be saved.
 */
using DevExpress.XtraEditors.DXErrorProvider;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using Entrance.Custom;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using Galvinia.Client.Model;
using Galvinia.Common.Base;
using Galvinia.Common.DomainObjects;
using Galvinia.Common.DomainObjects.DataObjects;
using Galvinia.Common.DomainObjects.DataStores;
using Galvinia.Common.DomainObjects.Interfaces;
using System.ComponentModel;

using Galvinia.Client.Model.EditableEntities;
namespace Galvinia.Client.Main.Dialogs
{
    public class HeatSinkDetailForm : ObjectDetailForm
    {
        /// <summary>
        /// Owns the error provider and both binding sources, which InitializeComponent creates with
        /// this container; Dispose releases them through it.
        /// </summary>
        private System.ComponentModel.IContainer components;
        private HeatSinkDetailControl m_ctlHeatSinkDetail;
        private DevExpress.XtraEditors.GroupControl m_gbHeatSinkDefinition;
        private Galvinia.Client.Main.CustomControls.CompuTraceGridControl m_gridHeatSinkPipeProperties;
        private Galvinia.Client.Main.CustomControls.CompuTraceGridView m_gvHeatSinkPipeProperties;
        /// <summary>
        /// The grid's design-time data source, which gives the columns their schema. When the
        /// detail object is a heat sink, Load replaces the grid's DataSource with a binding list of
        /// wrappers, so this source is no longer used for display.
        /// </summary>
        private System.Windows.Forms.BindingSource m_bindEditableHeatSinkPipeProperty;
        private DevExpress.XtraGrid.Columns.GridColumn colHeatSinkPipePropertyID;
        private DevExpress.XtraGrid.Columns.GridColumn colPipeSize;
        private DevExpress.XtraGrid.Columns.GridColumn colHeaterLength;
        private DevExpress.XtraGrid.Columns.GridColumn colTotalWatts;
        private DevExpress.XtraGrid.Columns.GridColumn colEquivalentPipeLength;
        private DevExpress.XtraGrid.Columns.GridColumn colFaceToFaceDimension;
        private DevExpress.XtraGrid.Columns.GridColumn colFlangeDiameter;
        private DevExpress.XtraGrid.Columns.GridColumn colStemDiameter;
        private DevExpress.XtraGrid.Columns.GridColumn colFinThermalConductivity;
        private DevExpress.XtraGrid.Columns.GridColumn colMaxRecommendedLength;
        private DevExpress.XtraGrid.Columns.GridColumn colNotchLength;
        private DevExpress.XtraGrid.Columns.GridColumn colNotchDepth;
        private DevExpress.XtraGrid.Columns.GridColumn colSupportLength;
        private DevExpress.XtraGrid.Columns.GridColumn colSupportThickness;
        /// <summary>
        /// Reads its errors from m_bindHeatSink and is handed to the detail control as that
        /// control's ErrorProvider.
        /// </summary>
        private DevExpress.XtraEditors.DXErrorProvider.DXErrorProvider m_dxepHeatSink;
        /// <summary>
        /// Typed as HeatSink in the designer; the constructor replaces that type with the actual
        /// heat sink instance.
        /// </summary>
        private System.Windows.Forms.BindingSource m_bindHeatSink;
        private DevExpress.XtraGrid.Columns.GridColumn colDeprecated;

        /// <summary>
        /// Returns null when the detail object is not a HeatSink or has no calculation method set.
        /// </summary>
        protected e_HeatSinkCableCalculation? HeatSinkCableCalculation
        {
            get
            {
                HeatSink heatSink = DetailObject as HeatSink;
                if (heatSink != null && heatSink.HeatSinkCableCalculation != null)
                {
                    // The ID is cast to the enum by its numeric value, so an ID of 1 becomes the
                    // member whose underlying value is 1. C# does not check the cast, so an ID
                    // with no matching member still yields an enum value.
                    return (e_HeatSinkCableCalculation)heatSink.HeatSinkCableCalculation.HeatSinkCableCalculationID;
                }

                return null;
            }
        }

        public HeatSinkDetailForm(Guid? ngObjectKey, Model.IHeatTraceContext projectContext, IUDEDataStore detailDataContext)
            : base(ngObjectKey, projectContext, detailDataContext)
        {
            // Must run first, because every later step uses the grid view and detail control that
            // it creates.
            InitializeComponent();

            // The row check is wired before the column units are set, so it applies to every edit
            // in the grid.
            m_gvHeatSinkPipeProperties.ValidateRow += ValidateGridViewRow;
            InitializeColumnUnits(m_gvHeatSinkPipeProperties); 

            // Both stores come from the base class and are set on the control before its HeatSink,
            // so they are in place when the control receives the heat sink.
            m_ctlHeatSinkDetail.ReferenceDataStore = ReferenceDataStore;
            m_ctlHeatSinkDetail.ProjectDataStore = ProjectDataStore;
            // This direct cast assumes the base class has already supplied a HeatSink, either
            // loaded or built by CreateNewDetailObject.
            HeatSink heatSink = (HeatSink)DetailObject;
            // Swapping the type for the instance lets the error provider, bound to this source,
            // report on this heat sink.
            m_bindHeatSink.DataSource = heatSink;
            m_ctlHeatSinkDetail.HeatSink = heatSink;
        }

        /// <summary>
        /// If the detail object is not a HeatSink, the grid keeps its designer binding and both
        /// editors are made read-only.
        /// </summary>
        private void HeatSinkDetailForm_Load(object sender, EventArgs e)
        {
            HeatSink heatSink = DetailObject as HeatSink;
            if (heatSink != null)
            {
                // Rows are wrapped in editable entities and sorted by pipe size for display only.
                // Edits to the collection come back through ListChanging, not through this list.
                BetterBindingList<EditableHeatSinkPipeProperty> hsppBindingList =
                    new BetterBindingList<EditableHeatSinkPipeProperty>(heatSink.HeatSinkPipeProperties_HeatSinkID
                        .OrderBy(hspp => hspp.PipeSize)
                        .Select(hspp => new EditableHeatSinkPipeProperty(hspp))
                        .ToList());
        
                // The handler is attached after the list is filled, so the existing rows do not
                // raise insert events.
                hsppBindingList.ListChanging += hsppBindingList_ListChanging;
        
                m_gridHeatSinkPipeProperties.DataSource = hsppBindingList;
            }
        
            // With no heat sink there is nothing to edit, so both the detail control and the grid
            // are locked.
            bool readOnly = (heatSink == null || heatSink.ReadOnly);
        
            m_ctlHeatSinkDetail.ReadOnly = readOnly;
            m_gvHeatSinkPipeProperties.ReadOnly = readOnly;
        
            SetColumnVisibility();
            m_gridHeatSinkPipeProperties.EmbeddedNavigator.ButtonClick += EmbeddedNavigator_ButtonClick;
        }
        /// <summary>
        /// Only removal and insertion act on the entity; any other change type falls through the
        /// switch and does nothing.
        /// </summary>
        private void hsppBindingList_ListChanging(object sender, ListChangingEventArgs<EditableHeatSinkPipeProperty> e)
        {
            BetterBindingList<EditableHeatSinkPipeProperty> bindingList = (BetterBindingList<EditableHeatSinkPipeProperty>)sender;
            HeatSinkPipeProperty hspp = e.Item.Entity;
            HeatSink heatSink = (HeatSink)DetailObject;

            switch (e.ListChangingType)
            {
                case ListChangingType.BeforeRemove:
                    // Removing a grid row also detaches the entity from the heat sink's
                    // collection, so the deletion reaches the saved object and is not just a
                    // change to the display list.
                    heatSink.HeatSinkPipeProperties_HeatSinkID.Remove(hspp);
                    break;
                case ListChangingType.AfterInsert:
                    // Only rows that still have an empty key get a fresh Guid, so an entity that
                    // already carries an ID keeps it when it is inserted.
                    if (hspp.HeatSinkPipePropertyID == Guid.Empty)
                    {
                        hspp.HeatSinkPipePropertyID = Guid.NewGuid();
                    }
                    // Linking the new row to this heat sink is what makes it one of the heat
                    // sink's pipe properties, because the grid works on a separate binding list of
                    // wrappers.
                    hspp.HeatSink = heatSink;
                    break;
            }
        }

        /// <summary>
        /// The base checks run first, so their messages appear before the row-count message.
        /// RowCount counts the rows in the grid view: with zero rows, the message is shown and
        /// false is returned.
        /// </summary>
        protected override bool ValidateForm()
        {
            if (!base.ValidateForm())
            {
                return false;
            }

            // A heat sink with no pipe-size rows is refused here, even when the base checks pass.
            if (m_gvHeatSinkPipeProperties.RowCount == 0)
            {
                Messages.Show(Messages.NoHeatSinkPipePropertiesSpecified);
                return false;
            }

            return true;
        }

        protected override IUserDefinableEntity CreateNewDetailObject()
        {
            // A new entity is marked as user defined and takes its unit and project from the
            // current project. The calculation and type default to fixed reference rows.
            HeatSink heatSink = new HeatSink()
            {
                HeatSinkID = Guid.NewGuid(),
                UserDefined = true,
                HeatSinkCableCalculation = ReferenceDataStore.HeatSinkCableCalculations.Get(1),
                HeatSinkType = ReferenceDataStore.HeatSinkTypes.Get(2),
                Unit = DomainProjectContext.ProjectDataStore.Project.Unit,
                ProjectID = DomainProjectContext.ProjectDataStore.Project.ProjectID                
            };

            // CreateOwner runs after the properties are set, so the owner is attached to a fully
            // built heat sink.
            CreateOwner(heatSink);

            return heatSink;
        }

        /// <summary>
        /// Worked example: if VisibleMembers is [PipeSize, HeaterLength], the PipeSize column gets
        /// index 0 and HeaterLength gets 1. Every other column, such as the ID and Deprecated
        /// columns, gets -1 and is hidden.
        /// </summary>
        private void SetColumnVisibility()
        {
            List<HeatSinkPipeProperty.PropertyMembers> visibleMembers = ((HeatSink)DetailObject).VisibleMembers;

            foreach (GridColumn column in m_gvHeatSinkPipeProperties.Columns)
            {
                var member = column.GetColumnPropertyMember<HeatSinkPipeProperty.PropertyMembers>();
                // IndexOf returns -1 for a member that is not in the visible list, which hides the
                // column. The column order follows the heat sink's VisibleMembers, not the
                // designer order.
                column.VisibleIndex =visibleMembers.IndexOf(member);
            }
        }

        /// <summary>
        /// The Obsolete attribute is set with error true, so any call to this method is a compile
        /// error and it cannot be used.
        /// </summary>
        [Obsolete("COMP-693: Entrance will remove all default values and allow the user to directly specify whatever size he wishes.", true)]
        private void AddNewHeatSinkPipeProperties(HeatSink heatSink)
        {
            bool pipeMetric = heatSink.Unit.PipeMetric;
            foreach (StandardPipeDiameter standardPipeDiameter in this.ReferenceDataStore.StandardPipeDiameters)
            {
                HeatSinkPipeProperty heatSinkPipeProperty = new HeatSinkPipeProperty()
                {
                    HeatSink = heatSink                            
                };
                
                // Takes DN when the heat sink's unit is pipe-metric and NominalPipeSize otherwise.
                heatSinkPipeProperty.PipeSize = pipeMetric ? standardPipeDiameter.DN : standardPipeDiameter.NominalPipeSize;
            }
        }

        /// <summary>
        /// The components container is disposed only on an explicit dispose. The base Dispose runs
        /// in both cases.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// The BeginInit/EndInit and SuspendLayout/ResumeLayout pairs hold back initialization and
        /// layout until every property is set. Each SetChildIndex call moves a control to index 0,
        /// so the order of the calls matters: the last one, m_lblEntitiesLockedWarning, ends up in
        /// front, and the grid, moved first, ends up behind the others.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(HeatSinkDetailForm));
            this.m_ctlHeatSinkDetail = new Galvinia.Client.Main.Dialogs.HeatSinkDetailControl();
            this.m_dxepHeatSink = new DevExpress.XtraEditors.DXErrorProvider.DXErrorProvider(this.components);
            this.m_bindHeatSink = new System.Windows.Forms.BindingSource(this.components);
            this.m_gbHeatSinkDefinition = new DevExpress.XtraEditors.GroupControl();
            this.m_gridHeatSinkPipeProperties = new Galvinia.Client.Main.CustomControls.CompuTraceGridControl();
            this.m_bindEditableHeatSinkPipeProperty = new System.Windows.Forms.BindingSource(this.components);
            this.m_gvHeatSinkPipeProperties = new Galvinia.Client.Main.CustomControls.CompuTraceGridView();
            this.colDeprecated = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colHeatSinkPipePropertyID = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colPipeSize = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colHeaterLength = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colTotalWatts = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colEquivalentPipeLength = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colFaceToFaceDimension = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colFlangeDiameter = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colStemDiameter = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colSupportLength = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colSupportThickness = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colNotchLength = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colNotchDepth = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colFinThermalConductivity = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colMaxRecommendedLength = new DevExpress.XtraGrid.Columns.GridColumn();
            ((System.ComponentModel.ISupportInitialize)(this.m_dxepHeatSink)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_bindHeatSink)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_gbHeatSinkDefinition)).BeginInit();
            this.m_gbHeatSinkDefinition.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.m_gridHeatSinkPipeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_bindEditableHeatSinkPipeProperty)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_gvHeatSinkPipeProperties)).BeginInit();
            this.SuspendLayout();
            // 
            // m_btnCancel
            // 
            resources.ApplyResources(this.m_btnCancel, "m_btnCancel");
            // 
            // m_btnSave
            // 
            resources.ApplyResources(this.m_btnSave, "m_btnSave");
            // 
            // m_lblUDECommitWarning
            // 
            resources.ApplyResources(this.m_lblUDECommitWarning, "m_lblUDECommitWarning");
            this.m_lblUDECommitWarning.Appearance.Options.UseTextOptions = true;
            this.m_lblUDECommitWarning.Appearance.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.m_lblUDECommitWarning.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            // 
            // m_lblEntitiesLockedWarning
            // 
            resources.ApplyResources(this.m_lblEntitiesLockedWarning, "m_lblEntitiesLockedWarning");
            this.m_lblEntitiesLockedWarning.Appearance.Options.UseTextOptions = true;
            this.m_lblEntitiesLockedWarning.Appearance.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.m_lblEntitiesLockedWarning.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            // 
            // m_ctlHeatSinkDetail
            // 
            resources.ApplyResources(this.m_ctlHeatSinkDetail, "m_ctlHeatSinkDetail");
            this.m_ctlHeatSinkDetail.ErrorProvider = this.m_dxepHeatSink;
            this.m_ctlHeatSinkDetail.Name = "m_ctlHeatSinkDetail";
            // 
            // m_dxepHeatSink
            // 
            this.m_dxepHeatSink.ContainerControl = this;
            this.m_dxepHeatSink.DataSource = this.m_bindHeatSink;
            // 
            // m_bindHeatSink
            // 
            this.m_bindHeatSink.DataSource = typeof(Galvinia.Common.DomainObjects.DataObjects.HeatSink);
            // 
            // m_gbHeatSinkDefinition
            // 
            resources.ApplyResources(this.m_gbHeatSinkDefinition, "m_gbHeatSinkDefinition");
            this.m_gbHeatSinkDefinition.Controls.Add(this.m_ctlHeatSinkDetail);
            this.m_gbHeatSinkDefinition.Name = "m_gbHeatSinkDefinition";
            // 
            // m_gridHeatSinkPipeProperties
            // 
            resources.ApplyResources(this.m_gridHeatSinkPipeProperties, "m_gridHeatSinkPipeProperties");
            this.m_gridHeatSinkPipeProperties.DataSource = this.m_bindEditableHeatSinkPipeProperty;
            this.m_gridHeatSinkPipeProperties.FocusedView = this.m_gvHeatSinkPipeProperties;
            this.m_gridHeatSinkPipeProperties.MainView = this.m_gvHeatSinkPipeProperties;
            this.m_gridHeatSinkPipeProperties.Name = "m_gridHeatSinkPipeProperties";
            this.m_gridHeatSinkPipeProperties.ShowOnlyPredefinedDetails = true;
            this.m_gridHeatSinkPipeProperties.UseEmbeddedNavigator = true;
            this.m_gridHeatSinkPipeProperties.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.m_gvHeatSinkPipeProperties});
            // 
            // m_bindEditableHeatSinkPipeProperty
            // 
            this.m_bindEditableHeatSinkPipeProperty.DataSource = typeof(Galvinia.Client.Model.EditableEntities.EditableHeatSinkPipeProperty);
            // 
            // m_gvHeatSinkPipeProperties
            // 
            this.m_gvHeatSinkPipeProperties.ActiveFilterEnabled = false;
            this.m_gvHeatSinkPipeProperties.Appearance.EvenRow.BackColor = ((System.Drawing.Color)(resources.GetObject("m_gvHeatSinkPipeProperties.Appearance.EvenRow.BackColor")));
            this.m_gvHeatSinkPipeProperties.Appearance.EvenRow.Options.UseBackColor = true;
            this.m_gvHeatSinkPipeProperties.Appearance.HeaderPanel.Options.UseTextOptions = true;
            this.m_gvHeatSinkPipeProperties.Appearance.HeaderPanel.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.m_gvHeatSinkPipeProperties.Appearance.HeaderPanel.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.m_gvHeatSinkPipeProperties.ColumnPanelRowHeight = 60;
            this.m_gvHeatSinkPipeProperties.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colDeprecated,
            this.colHeatSinkPipePropertyID,
            this.colPipeSize,
            this.colHeaterLength,
            this.colTotalWatts,
            this.colEquivalentPipeLength,
            this.colFaceToFaceDimension,
            this.colFlangeDiameter,
            this.colStemDiameter,
            this.colSupportLength,
            this.colSupportThickness,
            this.colNotchLength,
            this.colNotchDepth,
            this.colFinThermalConductivity,
            this.colMaxRecommendedLength});
            this.m_gvHeatSinkPipeProperties.CompuTraceEntityType = Galvinia.Common.DomainObjects.DataObjects.DataObjectUtilities.CompuTraceTableTypes.HeatSinkPipeProperty;
            this.m_gvHeatSinkPipeProperties.GridControl = this.m_gridHeatSinkPipeProperties;
            this.m_gvHeatSinkPipeProperties.Name = "m_gvHeatSinkPipeProperties";
            this.m_gvHeatSinkPipeProperties.OptionsCustomization.AllowFilter = false;
            this.m_gvHeatSinkPipeProperties.OptionsCustomization.AllowGroup = false;
            this.m_gvHeatSinkPipeProperties.OptionsCustomization.AllowQuickHideColumns = false;
            this.m_gvHeatSinkPipeProperties.OptionsView.EnableAppearanceEvenRow = true;
            this.m_gvHeatSinkPipeProperties.OptionsView.ShowGroupPanel = false;
            this.m_gvHeatSinkPipeProperties.ReadOnly = false;
            // 
            // colDeprecated
            // 
            resources.ApplyResources(this.colDeprecated, "colDeprecated");
            this.colDeprecated.FieldName = "Deprecated";
            this.colDeprecated.Name = "colDeprecated";
            this.colDeprecated.OptionsColumn.AllowEdit = false;
            // 
            // colHeatSinkPipePropertyID
            // 
            this.colHeatSinkPipePropertyID.FieldName = "HeatSinkPipePropertyID";
            this.colHeatSinkPipePropertyID.Name = "colHeatSinkPipePropertyID";
            // 
            // colPipeSize
            // 
            resources.ApplyResources(this.colPipeSize, "colPipeSize");
            this.colPipeSize.FieldName = "PipeSize";
            this.colPipeSize.Name = "colPipeSize";
            // 
            // colHeaterLength
            // 
            resources.ApplyResources(this.colHeaterLength, "colHeaterLength");
            this.colHeaterLength.FieldName = "HeaterLength";
            this.colHeaterLength.Name = "colHeaterLength";
            // 
            // colTotalWatts
            // 
            resources.ApplyResources(this.colTotalWatts, "colTotalWatts");
            this.colTotalWatts.FieldName = "TotalWatts";
            this.colTotalWatts.Name = "colTotalWatts";
            // 
            // colEquivalentPipeLength
            // 
            resources.ApplyResources(this.colEquivalentPipeLength, "colEquivalentPipeLength");
            this.colEquivalentPipeLength.FieldName = "EquivalentPipeLength";
            this.colEquivalentPipeLength.Name = "colEquivalentPipeLength";
            // 
            // colFaceToFaceDimension
            // 
            resources.ApplyResources(this.colFaceToFaceDimension, "colFaceToFaceDimension");
            this.colFaceToFaceDimension.FieldName = "FaceToFaceDimension";
            this.colFaceToFaceDimension.Name = "colFaceToFaceDimension";
            // 
            // colFlangeDiameter
            // 
            resources.ApplyResources(this.colFlangeDiameter, "colFlangeDiameter");
            this.colFlangeDiameter.FieldName = "FlangeDiameter";
            this.colFlangeDiameter.Name = "colFlangeDiameter";
            // 
            // colStemDiameter
            // 
            resources.ApplyResources(this.colStemDiameter, "colStemDiameter");
            this.colStemDiameter.FieldName = "StemDiameter";
            this.colStemDiameter.Name = "colStemDiameter";
            // 
            // colSupportLength
            // 
            resources.ApplyResources(this.colSupportLength, "colSupportLength");
            this.colSupportLength.FieldName = "SupportLength";
            this.colSupportLength.Name = "colSupportLength";
            // 
            // colSupportThickness
            // 
            resources.ApplyResources(this.colSupportThickness, "colSupportThickness");
            this.colSupportThickness.FieldName = "SupportThickness";
            this.colSupportThickness.Name = "colSupportThickness";
            // 
            // colNotchLength
            // 
            resources.ApplyResources(this.colNotchLength, "colNotchLength");
            this.colNotchLength.FieldName = "NotchLength";
            this.colNotchLength.Name = "colNotchLength";
            // 
            // colNotchDepth
            // 
            resources.ApplyResources(this.colNotchDepth, "colNotchDepth");
            this.colNotchDepth.FieldName = "NotchDepth";
            this.colNotchDepth.Name = "colNotchDepth";
            // 
            // colFinThermalConductivity
            // 
            resources.ApplyResources(this.colFinThermalConductivity, "colFinThermalConductivity");
            this.colFinThermalConductivity.FieldName = "FinThermalConductivity";
            this.colFinThermalConductivity.Name = "colFinThermalConductivity";
            // 
            // colMaxRecommendedLength
            // 
            resources.ApplyResources(this.colMaxRecommendedLength, "colMaxRecommendedLength");
            this.colMaxRecommendedLength.FieldName = "MaxRecommendedLength";
            this.colMaxRecommendedLength.Name = "colMaxRecommendedLength";
            // 
            // HeatSinkDetailForm
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.m_gbHeatSinkDefinition);
            this.Controls.Add(this.m_gridHeatSinkPipeProperties);
            this.Name = "HeatSinkDetailForm";
            this.Load += new System.EventHandler(this.HeatSinkDetailForm_Load);
            this.Controls.SetChildIndex(this.m_gridHeatSinkPipeProperties, 0);
            this.Controls.SetChildIndex(this.m_gbHeatSinkDefinition, 0);
            this.Controls.SetChildIndex(this.m_btnCancel, 0);
            this.Controls.SetChildIndex(this.m_btnSave, 0);
            this.Controls.SetChildIndex(this.m_lblUDECommitWarning, 0);
            this.Controls.SetChildIndex(this.m_lblEntitiesLockedWarning, 0);
            ((System.ComponentModel.ISupportInitialize)(this.m_dxepHeatSink)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_bindHeatSink)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_gbHeatSinkDefinition)).EndInit();
            this.m_gbHeatSinkDefinition.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.m_gridHeatSinkPipeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_bindEditableHeatSinkPipeProperty)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_gvHeatSinkPipeProperties)).EndInit();
            this.ResumeLayout(false);

        }
    }
}
