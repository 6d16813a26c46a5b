/*
 * Keeps the segment data pane in step with the active segment held by ModelContext. Once the
 * parent form loads, it subscribes to circuit, connection and segment change events and calls
 * Rebind. Rebind points the binding sources at the current segment and reloads each lookup list:
 * pipe types, pipe sizes, insulation types and sizes, insulation dimensions and weather barriers.
 * Later property changes cause either a full Rebind or a reload of only the affected list. The
 * second insulation layer's rows are shown or hidden from the circuit's analysis type and the
 * segment's NumberOfInsulationLayers. The edit buttons open modal dialogs whose Closed events
 * reuse the data-modified handlers to refresh the lookups.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;

using DevExpress.XtraLayout;

using Galvinia.Client.Main.CustomControls;
using Galvinia.Client.Main.Dialogs;
using Galvinia.Client.Model;
using Galvinia.Common.BizLib.EntityProperties.Definitions;
using Galvinia.Common.DomainObjects.DataHelpers;
using Galvinia.Common.DomainObjects.DataObjects;
using Galvinia.Common.Resources;

namespace Galvinia.Client.Main.SegmentPanelControls
{
    /// <summary>
    /// Encapsulates the UI for capturing the segment input data. (AKA: The "Segment Data" container panel)
    /// </summary>
    public partial class SegmentInputDataPane : DomainHeatTraceUserControl
    {
        #region Private Members

        /// <summary>
        /// Backing field for NonPipeTouchingInsulationLayerVisible; it is written only through that
        /// property's setter.
        /// </summary>
        private bool _NonPipeTouchingInsulationLayerVisible;

        #endregion

        #region Protected Members

        protected bool NonPipeTouchingInsulationLayerVisible
        {
            get { return _NonPipeTouchingInsulationLayerVisible; }
            set
            {
                _NonPipeTouchingInsulationLayerVisible = value;

                // Segment values are cleared only when the layer is hidden and a model context
                // exists; the label and visibility updates below run either way. A property that
                // is already null is not written.
                if (!value && ModelContext != null)
                {
                    if (ModelContext.Segment.NonPipeTouchingInsulationType != null)
                        ModelContext.Segment.NonPipeTouchingInsulationType = null;

                    if (ModelContext.Segment.NonPipeTouchingInsulationDimension != null)
                        ModelContext.Segment.NonPipeTouchingInsulationDimension = null;
                }
                // The pipe-touching rows stay visible in both modes; only their captions switch
                // between the one-layer and two-layer wording.
                m_lciPipeTouchingInsulationType.Text = value ? ExternalMessages.UI_Segment_PipeTouchingInsulationTypeTwoLayer : ExternalMessages.UI_Segment_PipeTouchingInsulationTypeOneLayer;
                m_lciPipeTouchingInsulationDimension.Text = value ? ExternalMessages.UI_Segment_PipeTouchingInsulationDimensionTwoLayer : ExternalMessages.UI_Segment_PipeTouchingInsulationDimensionOneLayer;
                // These four layout items make up the outer layer (type, edit button, dimension,
                // unit label) and always share one visibility state.
                m_lciNonPipeTouchingInsulationType.SetVisibility(value);
                m_lciNonPipeTouchingInsulationTypeButton.SetVisibility(value);
                m_lciNonPipeTouchingInsulationDimension.SetVisibility(value);
                m_lciDoubleInsulationThickness.SetVisibility(value);
            }
        }

        #endregion

        public SegmentInputDataPane()
        {
            // This must run first, because the call below reaches the radio group items and layout
            // items that it creates.
            InitializeComponent();
            // by default, hide the insulation layer controls
            SetInsulationLayerVisibility(false, decimal.One);
        }

        /// <summary>
        /// Handlers are attached here rather than in the constructor, and Rebind runs last so the
        /// first binding sees every subscription in place.
        /// </summary>
        protected override void ParentForm_Load(object sender, EventArgs e)
        {
            base.ParentForm_Load(sender, e);

            ModelContext.ActiveCircuitPropertyChanged += ProjectContext_CircuitPropertyChanged;
            ModelContext.ActiveConnectionPropertyChanged += ProjectContext_ConnectionPropertyChanged;
            ModelContext.SegmentChanged += ProjectContext_SegmentChanged;
            ModelContext.ActiveSegmentPropertyChanged += ProjectContext_SegmentPropertyChanged;
            ModelContext.UserDefinedPipeTypeDataModified += ProjectContext_UserDefinedPipeTypeDataModified;
            ModelContext.UserDefinedInsulationTypeDataModified += ProjectContext_UserDefinedInsulationTypeDataModified;
            Rebind();
        }

        void ProjectContext_CircuitPropertyChanged(object sender, System.ComponentModel.PropertyChangedEventArgs e)
        {
            // TryParseEnum yields null for property names outside the enum, so unrelated
            // notifications fall through without any work.
            Circuit.PropertyMembers? mbr = EnumHelper.TryParseEnum<Circuit.PropertyMembers>(e.PropertyName);
            if (mbr.HasValue)
            {
                switch (mbr.Value)
                {
                    case Circuit.PropertyMembers.AnalysisType:
                        // if one of the circuit's analysis style changes, the layer ui should update (if the analysis
                        // type is double layer or the user selects a new analysis style)
                        this.SetInsulationLayerVisibility();
                        break;

                    case Circuit.PropertyMembers.PipeTemperatureMinimum:
                    case Circuit.PropertyMembers.AmbientTemperatureMinimum:
                        // with temperature changes, consequences arise from changes of frost protection analysis
                        Rebind();
                        break;
                }
            }
        }

        void ProjectContext_ConnectionPropertyChanged(object sender, System.ComponentModel.PropertyChangedEventArgs e)
        {
            Connection.PropertyMembers? connMbr = EnumHelper.TryParseEnum<Connection.PropertyMembers>(e.PropertyName);
            if (connMbr.HasValue)
            {
                switch (connMbr.Value)
                {
                    case Connection.PropertyMembers.Cable:
                    case Connection.PropertyMembers.IsCableFamilyUserSelected:
                    case Connection.PropertyMembers.VoltageType:
                        // modifying connection selections may effect the cable childs displayed or enable the ui
                        Rebind();
                        break;
                }
            }
        }

        void ProjectContext_SegmentChanged(object sender, Common.DomainObjects.DataHelpers.EntityChangedEventArgs e)
        {
            Rebind();
        }

        void ProjectContext_SegmentPropertyChanged(object sender, System.ComponentModel.PropertyChangedEventArgs e)
        {
            // Most segment changes reload only the affected list. Names outside PropertyMembers
            // are tried against CustomPropertyMembers in the else branch.
            Segment.PropertyMembers? segMbr = EnumHelper.TryParseEnum<Segment.PropertyMembers>(e.PropertyName);
            if (segMbr.HasValue)
            {
                switch (segMbr.Value)
                {
                    case Segment.PropertyMembers.PipeSize:
                        LoadPipeSizes();
                        break;

                    // Both dimension lists are built from the segment, so a new insulation size
                    // refreshes the inner and the outer layer together.
                    case Segment.PropertyMembers.InsulationSize:
                        LoadInsulationDimensions(true);
                        LoadInsulationDimensions(false);
                        break;

                    case Segment.PropertyMembers.PipeTouchingInsulationType:
                        LoadInsulationDimensions(true);
                        break;

                    // Visibility is re-evaluated before the outer list is reloaded, so the outer
                    // rows are hidden or shown before their data changes.
                    case Segment.PropertyMembers.NonPipeTouchingInsulationType:
                        SetInsulationLayerVisibility();
                        LoadInsulationDimensions(false);
                        break;
                    
                    // These changes need a full Rebind, which covers visibility, unit labels and
                    // every lookup list.
                    case Segment.PropertyMembers.PipeLength:
                    case Segment.PropertyMembers.NumberOfInsulationLayers:
                        Rebind();
                        break;
                }
            }
            else
            {
                Segment.CustomPropertyMembers? customMbr = EnumHelper.TryParseEnum<Segment.CustomPropertyMembers>(e.PropertyName);
                if (customMbr.HasValue)
                {
                    switch (customMbr.Value)
                    {
                        case Segment.CustomPropertyMembers.IsDoubleLayerInsulation:
                            // if nla state changes, require visibility change in controls
                            SetInsulationLayerVisibility();
                            break;
                    }
                }
            }
        }

        /// <summary>
        /// Each list is reloaded, then the lookup's DataSource is set to null and back. This makes
        /// the editor re-read the binding source instead of keeping its previous rows.
        /// </summary>
        void ProjectContext_UserDefinedPipeTypeDataModified(object sender, EventArgs e)
        {
            this.LoadPipeTypes();
            this.m_luePipeType.Properties.DataSource = null;
            this.m_luePipeType.Properties.DataSource = this.m_bindPipeType;
            this.LoadPipeSizes();
            this.m_luePipeSize.Properties.DataSource = null;
            this.m_luePipeSize.Properties.DataSource = this.m_bindPipeSize;
        }

        void ProjectContext_UserDefinedInsulationTypeDataModified(object sender, EventArgs e)
        {
            // Both insulation-type lookups share m_bindInsulationType, so a single
            // LoadInsulationTypes call serves both before each editor is reset.
            this.LoadInsulationTypes();
            this.m_luePipeTouchingInsulationType.Properties.DataSource = null;
            this.m_luePipeTouchingInsulationType.Properties.DataSource = this.m_bindInsulationType;
            this.m_lueNonPipeTouchingInsulationType.Properties.DataSource = null;
            this.m_lueNonPipeTouchingInsulationType.Properties.DataSource = this.m_bindInsulationType;
            this.LoadInsulationDimensions(true);
            this.m_luePipeTouchingInsulationDimension.Properties.DataSource = null;
            this.m_luePipeTouchingInsulationDimension.Properties.DataSource = this.m_bindPipeTouchingInsulationDimension;
            this.LoadInsulationDimensions(false);
            this.m_lueNonPipeTouchingInsulationDimension.Properties.DataSource = null;
            this.m_lueNonPipeTouchingInsulationDimension.Properties.DataSource = this.m_bindNonPipeTouchingInsulationDimension;
        }

        /// <summary>
        /// Shared by both insulation-type buttons. The Closed handler reloads the lists once the
        /// dialog closes, whether or not anything was edited.
        /// </summary>
        void m_btnInsulationType_Click(object sender, EventArgs e)
        {
            using (InsulationTypesForm frm = new InsulationTypesForm(ModelContext))
            {
                frm.Closed += ProjectContext_UserDefinedInsulationTypeDataModified;
                frm.ShowDialog();
            }
        }

        /// <summary>
        /// Same pattern as the insulation dialog. This dialog also receives ReferenceDataStore, and
        /// closing it reloads pipe types and sizes.
        /// </summary>
        void m_btnEditPipeTypes_Click(object sender, EventArgs e)
        {
            using (PipeTypesForm frm = new PipeTypesForm(ModelContext, ReferenceDataStore))
            {
                frm.Closed += ProjectContext_UserDefinedPipeTypeDataModified;
                frm.ShowDialog();
            }
        }

        /// <summary>
        /// The unit binding is set first so the unit editors take the project's unit systems.
        /// Insulation types and sizes and weather barriers load even when no segment is active.
        /// </summary>
        protected override void Rebind()
        {
            m_bindUnit.DataSource = ModelContext.ProjectDataStore.Project.Unit;
            LoadInsulationTypes();
            LoadInsulationSizes();
            LoadWeatherBarriers();

            bool bSegmentIsNotNull;

            if (ModelContext.Segment != null)
            {
                m_bindSegment.DataSource = ModelContext.Segment;
                this.m_bindCable.DataSource = SegmentProperties.Default.GetDataSourceList<Cable>(ModelContext.Segment, new List<Cable>());

                bSegmentIsNotNull = true;
                // The explanatory message shows only when the segment is forced to reuse the
                // previous segment's cable. The whole heater group follows CanUserSelectCable.
                this.m_lblCableSelectionDisabledMessage.ContentVisible = ModelContext.Segment.ForceSameCableAsPreviousSegment;
                this.m_lcgHeater.Enabled = ModelContext.Segment.CanUserSelectCable;

                // make all visible UI elements conform to the current unit system
                SetMIQTagNumberVisibility();
                SetInsulationLayerVisibility();
                LoadUnitSpecifications();
                LoadPipeTypes();
                LoadPipeSizes();
                LoadInsulationTypes();
                LoadInsulationDimensions(true);
                LoadInsulationDimensions(false);
                // bSegmentIsNotNull is always true in this branch, so these lines enable the pipe
                // and insulation areas.
                this.m_lciPipeType.Enabled = bSegmentIsNotNull;
                this.m_lcgPipeData.Enabled = bSegmentIsNotNull;
                this.m_lcgInsulation.Enabled = bSegmentIsNotNull;
            }
            else
            {
                // Binding to the types keeps every control bound to a property schema while no
                // segment row exists.
                m_bindSegment.DataSource = typeof(Segment);
                m_bindCable.DataSource = typeof(Cable);
                bSegmentIsNotNull = false;
                this.m_lciPipeType.Enabled = bSegmentIsNotNull;
                this.m_lblCableSelectionDisabledMessage.ContentVisible = false;
            }
        }

        private void SetMIQTagNumberVisibility()
        {
            // The MIQ tag row appears only when the cable family is user-selected and is also an
            // MIQ family; any other combination hides it.
            if (ModelContext.Connection.IsCableFamilyUserSelected && ModelContext.Connection.IsMIQCableFamilySelected)
            {
                m_lciMIQTagNumber.SetVisibility(true);
            }
            else
            {
                m_lciMIQTagNumber.SetVisibility(false);
            }
        }

        private void LoadUnitSpecifications()
        {
            // Only editors that are also IValidatedUnitEditor, and whose validated property is an
            // IEntityUnitProperty, get their unit specification initialized; all other editors are
            // skipped.
            foreach (IValidatedEditor ve in this.Controls.GetChildrenOfType<IValidatedEditor>())
            {
                IValidatedUnitEditor vue = ve as IValidatedUnitEditor;

                var property = ve.GetValidatedProperty() as Common.BizLib.EntityProperties.IValidatableProperty;

                if (property != null)
                {
                    var uProperty = property as Common.BizLib.EntityProperties.IEntityUnitProperty;

                    // validated unit editor must have a calculated unit property
                    if (vue != null && uProperty != null)
                    {
                        vue.InitializeUnitSpecification();
                    }
                }
            }
        }

        /// <summary>
        /// Reads the circuit's analysis type. A double-layer analysis forces the segment to 2
        /// layers before the UI is updated. Does nothing while ModelContext.Segment is null.
        /// </summary>
        private void SetInsulationLayerVisibility()
        {
            if (ModelContext.Segment == null) return;
            // A missing circuit or analysis type counts as single-layer analysis.
            bool bIsDoubleLayerInsulationAnalysisType = ModelContext.Circuit?.AnalysisType?.IsDoubleLayerInsulation ?? false;
            if (bIsDoubleLayerInsulationAnalysisType)
            {
                ModelContext.Segment.NumberOfInsulationLayers = 2;
            }
            SetInsulationLayerVisibility(bIsDoubleLayerInsulationAnalysisType, ModelContext.Segment.NumberOfInsulationLayers);
        }

        private void SetInsulationLayerVisibility(bool bIsDoubleLayerInsulationAnalysisType, decimal NumLayers)
        {
            // Under double-layer analysis the one-layer radio item is disabled, so the user cannot
            // switch the segment back to one layer.
            this.m_rgTwoLayerInsulation.Properties.Items.GetItemByValue(decimal.One).Enabled = !bIsDoubleLayerInsulationAnalysisType;
            // Only exactly 2 layers shows the outer layer. For example, the constructor passes 1,
            // so the outer rows start hidden.
            NonPipeTouchingInsulationLayerVisible = (NumLayers == 2);
        }

        private void LoadPipeTypes()
        {
            // Entries without a ProjectID are shared across projects and always kept.
            // Project-specific entries are kept only for the current project, so other projects'
            // user-defined pipe types never appear.
            m_bindPipeType.DataSource = SegmentProperties.Default.GetDataSourceList<PipeType>(ModelContext.Segment, ReferenceDataStore.PipeTypes).Where(ude =>
            {
                if (ude.ProjectID != null) return ude.ProjectID == ProjectDataStore.Project.ProjectID;

                return true;
            }).ToList();
        }

        private void LoadPipeSizes()
        {
            m_bindPipeSize.DataSource = SegmentProperties.Default.GetDataSourceList<PipeSize>(ModelContext.Segment, new List<PipeSize>());
            m_lblPipeSizeUnitLabel.Text = UnitSpecifications.GetUnitSymbol(
                UnitSpecifications.GetUnit(PipeSize.PropertyMembers.NominalDiameter),
                ModelContext.ProjectDataStore.Project.Unit);
        }

        private void LoadInsulationTypes()
        {
            // The candidate list is derived for the PipeTouchingInsulationType member, but the
            // same binding source also feeds the outer-layer type lookup.
            m_bindInsulationType.DataSource = SegmentProperties.Default.GetDataSourceList<InsulationType>(Segment.PropertyMembers.PipeTouchingInsulationType, ModelContext.Segment, ReferenceDataStore.InsulationTypes).Where(ude =>
            {
                if (ude.ProjectID != null) return ude.ProjectID == ProjectDataStore.Project.ProjectID;

                return true;
            }).ToList();
        }

        private void LoadInsulationSizes()
        {
            // With no segment, the full reference list is bound. With a segment, the binding is
            // replaced only after the segment reports reloaded sizes; otherwise the current list
            // stays.
            Segment segment = ModelContext?.Segment;
            // there is a small notion that the insulations widget may be consulted prior to context being assigned
            if (segment == null)
            {
                this.m_bindInsulationSize.DataSource = ReferenceDataStore.InsulationSizes.ToList();
            }
            else
            {
                if (segment.InsulationSizesHaveBeenReloaded)
                {
                    this.m_bindInsulationSize.DataSource = segment.InsulationSizes;
                }
            }
        }

        private void LoadInsulationDimensions(bool bIsPipeTouching)
        {
            // Without a segment the early return leaves both dimension lists as they were.
            if (ModelContext.Segment == null) return;

            CompuTraceLookUpEdit luedim = bIsPipeTouching ? this.m_luePipeTouchingInsulationDimension : this.m_lueNonPipeTouchingInsulationDimension;
            Segment.PropertyMembers dsMbr = bIsPipeTouching ? Segment.PropertyMembers.PipeTouchingInsulationDimension : Segment.PropertyMembers.NonPipeTouchingInsulationDimension;
            // This list is null when the chosen layer has no insulation type, and it is passed to
            // GetDataSourceList as is.
            List<InsulationDimension> backingList = bIsPipeTouching ? this.ModelContext.Segment.PipeTouchingInsulationType?.InsulationDimensions : this.ModelContext.Segment.NonPipeTouchingInsulationType?.InsulationDimensions;
            IEnumerable<InsulationDimension> insdims = SegmentProperties.Default.GetDataSourceList<InsulationDimension>(dsMbr, ModelContext.Segment, backingList);
            ((BindingSource)luedim.Properties.DataSource).DataSource = insdims;
            // The line above writes into the BindingSource the lookup was given in the designer.
            // The lookup is then marked available only if at least one dimension exists; for
            // example, an empty list makes it unavailable.
            luedim.IsAvailable = insdims.Any();

            // Both thickness unit labels are refreshed on every call, whichever layer was
            // reloaded.
            this.m_lblDoubleInsulationThicknessUnitLabel.Text = UnitSpecifications.GetUnitSymbol(
                UnitSpecifications.GetUnit(InsulationDimension.PropertyMembers.Thickness),
                ModelContext.ProjectDataStore.Project.Unit);
            this.m_lblSingleInsulationThicknessUnitLabel.Text = UnitSpecifications.GetUnitSymbol(
                UnitSpecifications.GetUnit(InsulationDimension.PropertyMembers.Thickness),
                ModelContext.ProjectDataStore.Project.Unit);
        }

        private void LoadWeatherBarriers()
        {
            // Weather barriers are bound straight from the reference store, with no project
            // filter, unlike pipe and insulation types.
            m_bindWeatherBarrier.DataSource = ReferenceDataStore.WeatherBarriers;
        }

        private void m_luePipeTouchingInsulationType_Leave(object sender, EventArgs e)
        {
            // Leaving the pipe-touching type lookup reloads insulation sizes. With a segment, this
            // changes the binding only once the segment has reloaded its sizes.
            LoadInsulationSizes();
        }
    }
}
