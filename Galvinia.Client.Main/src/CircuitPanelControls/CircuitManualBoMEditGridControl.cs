/*
 * Shows a circuit's bill of materials as an editable manual-entry grid, a read-only grid of
 * generated entries and a lookup of project-level custom templates. Handlers attached when the
 * parent form loads send model change events to Rebind, which points the editor and the template
 * list at the current circuit and then refreshes the generated list. Property-change events always
 * refresh the generated list, but a full Rebind happens only for the few properties that change
 * which rows exist. A template pick or the add button builds a special entry, then rebinds.
 */
using System;
using System.ComponentModel;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;
using Galvinia.Client.Model;
using Galvinia.Common.DomainObjects.DataObjects;
using Galvinia.Common.DomainObjects.DataObjects.EventArguments;
using Galvinia.Common.ImportExportObjects;
using Galvinia.Client.Main.CustomControls;
using Galvinia.Client.Main.ExternalLoadCircuitControls;

namespace Galvinia.Client.Main.CircuitPanelControls
{
    public class CircuitManualBoMEditGridControl : DomainHeatTraceUserControl
    {
        private System.ComponentModel.IContainer components;
        /// <summary>
        /// Editor for manual entries; Rebind points its IBoMOwner at the current circuit, or null
        /// when there is none.
        /// </summary>
        private ManualBoMEditGridControl m_gcBoMGrid;
        private CompuTraceLookUpEdit lue_TemplateBoMEntry;
        /// <summary>
        /// Feeds the template lookup; its rows come from the project configuration's custom
        /// entries.
        /// </summary>
        private BindingSource m_bindCustomBoMTemplates;
        /// <summary>
        /// Feeds the read-only m_gBOM grid with the generated entries of every segment of the
        /// circuit.
        /// </summary>
        private BindingSource m_bindBOM;
        private DevExpress.XtraGrid.GridControl m_gBOM;
        private GridView m_gBOMView;
        private GridColumn colPartNumber;
        private GridColumn colCatalogNumber;
        private GridColumn colDescriptionShort;
        private GridColumn colQuantity;
        private GridColumn colUnit;
        private GridColumn colComment;
        private DevExpress.XtraEditors.SimpleButton m_sbAddToCustomBom;
        private TableLayoutPanel m_tlpBoMEntries;
        private GridColumn colSegment;

        public CircuitManualBoMEditGridControl()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Subscriptions are made only once the parent form has loaded, and the final Rebind fills
        /// all three views before any model event arrives.
        /// </summary>
        protected override void ParentForm_Load(object sender, EventArgs e)
        {
            base.ParentForm_Load(sender, e);

            ModelContext.CircuitChanged += ModelContext_CircuitChanged;
            ModelContext.CircuitDesignStatusChanged += ModelContext_CircuitDesignStatusChanged;
            ModelContext.ConnectionTransformed += ModelContext_ConnectionTransformed;
            ModelContext.AnyConnectionPropertyChanged +=
                ModelContext_AnyConnectionPropertyChanged;
            ModelContext.AnySegmentPropertyChanged += ModelContext_AnySegmentPropertyChanged;
            ModelContext.AnyConnectionComponentPropertyChanged +=
                ModelContext_AnyConnectionComponentPropertyChanged;
            ModelContext.ActiveCircuitBOMGenerated += ModelContext_ActiveCircuitBOMGenerated;

            Rebind();
        }

        private void ModelContext_ActiveCircuitBOMGenerated(object sender, EventArgs e)
        {
            Rebind();
        }

        private void ModelContext_CircuitChanged(object sender,
            Common.DomainObjects.DataHelpers.EntityChangedEventArgs e)
        {
            Rebind();
        }

        private void ModelContext_CircuitDesignStatusChanged(object sender,
            CircuitDesignStatusChangedEventArgs e)
        {
            Rebind();
        }

        private void ModelContext_ConnectionTransformed(object sender, EventArgs e)
        {
            Rebind();
        }

        private void ModelContext_AnyConnectionPropertyChanged(object sender,
            PropertyChangedEventArgs e)
        {
            // The generated list is refreshed on every connection property change. A full rebind
            // happens only when CircuitID changes, since that can move the connection into or out
            // of the shown circuit.
            RebindLastGeneratedBom();

            if (EnumHelper.TryParseEnum<Connection.PropertyMembers>(e.PropertyName) ==
                Connection.PropertyMembers.CircuitID)
            {
                Rebind();
            }
        }

        private void ModelContext_AnyConnectionComponentPropertyChanged(object sender,
            PropertyChangedEventArgs e)
        {
            RebindLastGeneratedBom();

            // Only a Dimensions change leads to a full rebind; other component properties just
            // refresh the generated list above.
            if (EnumHelper.TryParseEnum<ConnectionComponent.PropertyMembers>(e.PropertyName) ==
                ConnectionComponent.PropertyMembers.Dimensions)
            {
                Rebind();
            }
        }

        private void ModelContext_AnySegmentPropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            // Segments do not refresh the generated list on every change; only a Length change
            // leads to a rebind.
            if (EnumHelper.TryParseEnum<Segment.PropertyMembers>(e.PropertyName) ==
                Segment.PropertyMembers.Length)
            {
                Rebind();
            }
        }

        protected override void Rebind()
        {
            // Without a circuit the editor and template lookup are emptied, but the generated list
            // is still refreshed below.
            if (ModelContext.Circuit != null)
            {
                m_gcBoMGrid.IBoMOwner = ModelContext.Circuit;

                m_bindCustomBoMTemplates.DataSource =
                    ModelContext.Circuit.Project.ProjectConfiguration.CustomBomEntries;
                RebindLastGeneratedBom();
            }
            else
            {
                m_gcBoMGrid.IBoMOwner = null;
                m_bindCustomBoMTemplates.DataSource = null;
            }

            RebindLastGeneratedBom();
        }

        private void RebindLastGeneratedBom()
        {
            // Flattens connections, then segments, then their generated entries into one list. If
            // the circuit is null, the ?. chain leaves the source null.
            if (ModelContext.ProjectDataStore.Project.HasDesignedCircuits)
            {
                m_bindBOM.DataSource = ModelContext.Circuit?.Connections.SelectMany(cxn => cxn.Segments)
                    .SelectMany(seg => seg.BillOfMaterialsEntries).ToList();

                m_sbAddToCustomBom.Enabled = true;
            }
            else
            {
                // Binding a type instead of a list keeps the grid's column schema while showing no
                // rows. The add button is disabled, because no generated row can be picked.
                m_bindBOM.DataSource = typeof(BillOfMaterialsEntry);
                m_sbAddToCustomBom.Enabled = false;
            }
        }

        private void lue_TemplateBoMEntry_EditValueChanged(object sender, EventArgs e)
        {
            // The lookup's ValueMember is the template ID, so the full template object is taken
            // from the selected data row.
            var template = lue_TemplateBoMEntry.GetSelectedDataRow() as BillOfMaterialsCustomEntry;

            if (template != null)
            {
                var segment = ModelContext.Segment;

                // The new entry copies the template's fields with a quantity of 1. ItemNumber
                // follows the segment's existing special entries: with 3 already present it gets
                // 4.
                var bomEntry = new BillOfMaterialsSpecialEntry
                {
                    BillOfMaterialsSpecialEntryID = Guid.NewGuid(),
                    Segment = segment,
                    CatalogNumber = template.CatalogNumber,
                    Comment = template.Comment,
                    Description = template.Description,
                    PartNumber = template.PartNumber,
                    Unit = template.Unit,
                    Quantity = 1,
                    ItemNumber = segment.BillOfMaterialsSpecialEntries.Count + 1
                };

                // Clearing the selection lets a later pick of the same template register as a
                // change again.
                lue_TemplateBoMEntry.EditValue = null;
            }

            Rebind();
        }

        private void m_sbAddToCustomBom_Click(object sender, EventArgs e)
        {
            // Null when no row is focused or the focused row is not a generated entry; in that
            // case only the rebind runs.
            var bomEntry = ((GridView)m_gBOM.MainView).GetFocusedRow() as BillOfMaterialsEntry;

            if (bomEntry != null)
            {
                // An entry is skipped when its catalog number starts with any cable's catalog
                // number. For example, a cable "AB" excludes an entry "AB-12".
                if (!ModelContext.Agent.DataStore.Cables.Any(c => bomEntry.CatalogNumber.StartsWith(c.CatalogNumber)))
                {
                    // The copy starts at quantity 0 and is marked as not system defined, so it is
                    // kept apart from generated entries.
                    var newBomEntry = new BillOfMaterialsSpecialEntry
                    {
                        BillOfMaterialsSpecialEntryID = Guid.NewGuid(),
                        Segment = bomEntry.Segment,
                        Quantity = 0,
                        CatalogNumber = bomEntry.CatalogNumber,
                        PartNumber = bomEntry.PartNumber,
                        Description = bomEntry.Description,
                        Unit = bomEntry.Unit,
                        SystemDefined = false
                    };
                }
            }

            Rebind();
        }

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            // components owns both BindingSources, because they were created with it as their
            // container.
            if (disposing && (components != null))
            {
                components.Dispose();
            }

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
            System.ComponentModel.ComponentResourceManager resources =
                new System.ComponentModel.ComponentResourceManager(
                    typeof(CircuitManualBoMEditGridControl));
            m_gcBoMGrid = new ManualBoMEditGridControl();
            lue_TemplateBoMEntry = new CompuTraceLookUpEdit();
            this.m_bindCustomBoMTemplates = new System.Windows.Forms.BindingSource(this.components);
            this.m_bindBOM = new System.Windows.Forms.BindingSource(this.components);
            this.m_gBOM = new DevExpress.XtraGrid.GridControl();
            this.m_gBOMView = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colSegment = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colPartNumber = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colCatalogNumber = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colDescriptionShort = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colQuantity = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colUnit = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colComment = new DevExpress.XtraGrid.Columns.GridColumn();
            this.m_sbAddToCustomBom = new DevExpress.XtraEditors.SimpleButton();
            this.m_tlpBoMEntries = new System.Windows.Forms.TableLayoutPanel();
            ((System.ComponentModel.ISupportInitialize)(this.lue_TemplateBoMEntry.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_bindCustomBoMTemplates)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_bindBOM)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_gBOM)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_gBOMView)).BeginInit();
            this.m_tlpBoMEntries.SuspendLayout();
            this.SuspendLayout();
            //
            // m_gcBoMGrid
            //
            this.m_tlpBoMEntries.SetColumnSpan(m_gcBoMGrid, 2);
            resources.ApplyResources(m_gcBoMGrid, "m_gcBoMGrid");
            m_gcBoMGrid.ErrorProvider = null;
            m_gcBoMGrid.Name = "m_gcBoMGrid";
            m_gcBoMGrid.ShowRelatedSegment = true;
            //
            // lue_TemplateBoMEntry
            //
            resources.ApplyResources(lue_TemplateBoMEntry, "lue_TemplateBoMEntry");
            this.lue_TemplateBoMEntry.CausesValidation = false;
            this.lue_TemplateBoMEntry.Name = "lue_TemplateBoMEntry";
            this.lue_TemplateBoMEntry.Properties.Buttons.AddRange(
                new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("lue_TemplateBoMEntry.Properties.Buttons"))))
        });
            this.lue_TemplateBoMEntry.Properties.Columns.AddRange(
                new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] {
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo(resources.GetString("lue_TemplateBoMEntry.Properties.Columns"), resources.GetString("lue_TemplateBoMEntry.Properties.Columns1")),
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo(resources.GetString("lue_TemplateBoMEntry.Properties.Columns2"), resources.GetString("lue_TemplateBoMEntry.Properties.Columns3"))});
            this.lue_TemplateBoMEntry.Properties.DataSource = this.m_bindCustomBoMTemplates;
            this.lue_TemplateBoMEntry.Properties.NullText = resources.GetString("lue_TemplateBoMEntry.Properties.NullText");
            this.lue_TemplateBoMEntry.Properties.ValueMember = "BillOfMaterialsCustomEntryID";
            this.lue_TemplateBoMEntry.EditValueChanged +=
                new System.EventHandler(this.lue_TemplateBoMEntry_EditValueChanged);
            //
            // m_bindCustomBoMTemplates
            //
            this.m_bindCustomBoMTemplates.DataSource = typeof(BillOfMaterialsCustomEntry);
            //
            // m_bindBOM
            //
            this.m_bindBOM.DataSource = typeof(BillOfMaterialsEntry);
            //
            // m_gBOM
            //
            this.m_tlpBoMEntries.SetColumnSpan(m_gBOM, 2);
            this.m_gBOM.DataSource = m_bindBOM;
            resources.ApplyResources(m_gBOM, "m_gBOM");
            this.m_gBOM.MainView = this.m_gBOMView;
            this.m_gBOM.Name = "m_gBOM";
            this.m_gBOM.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[]
                                            { this.m_gBOMView });
            //
            // m_gBOMView
            //
            this.m_gBOMView.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
                                         this.colSegment,
                                         this.colPartNumber,
                                         this.colCatalogNumber,
                                         this.colDescriptionShort,
                                         this.colQuantity,
                                         this.colUnit,
                                         this.colComment});
            this.m_gBOMView.GridControl = this.m_gBOM;
            this.m_gBOMView.Name = "m_gBOMView";
            this.m_gBOMView.OptionsBehavior.Editable = false;
            this.m_gBOMView.OptionsBehavior.ReadOnly = true;
            this.m_gBOMView.OptionsView.ShowGroupPanel = false;
            //
            // colSegment
            //
            resources.ApplyResources(this.colSegment, "colSegment");
            this.colSegment.FieldName = "Segment.Name";
            this.colSegment.Name = "colSegment";
            //
            // colPartNumber
            //
            this.colPartNumber.FieldName = "PartNumber";
            this.colPartNumber.Name = "colPartNumber";
            resources.ApplyResources(this.colPartNumber, "colPartNumber");
            //
            // colCatalogNumber
            //
            this.colCatalogNumber.FieldName = "CatalogNumber";
            this.colCatalogNumber.Name = "colCatalogNumber";
            resources.ApplyResources(this.colCatalogNumber, "colCatalogNumber");
            //
            // colDescriptionShort
            //
            this.colDescriptionShort.FieldName = "DescriptionShort";
            this.colDescriptionShort.Name = "colDescriptionShort";
            resources.ApplyResources(this.colDescriptionShort, "colDescriptionShort");
            //
            // colQuantity
            //
            this.colQuantity.FieldName = "Quantity";
            this.colQuantity.Name = "colQuantity";
            resources.ApplyResources(this.colQuantity, "colQuantity");
            //
            // colUnit
            //
            this.colUnit.FieldName = "Unit";
            this.colUnit.Name = "colUnit";
            resources.ApplyResources(this.colUnit, "colUnit");
            //
            // colComment
            //
            this.colComment.FieldName = "Comment";
            this.colComment.Name = "colComment";
            resources.ApplyResources(this.colComment, "colComment");
            //
            // m_sbAddToCustomBom
            //
            resources.ApplyResources(this.m_sbAddToCustomBom, "m_sbAddToCustomBom");
            this.m_sbAddToCustomBom.Name = "m_sbAddToCustomBom";
            this.m_sbAddToCustomBom.Click += new System.EventHandler(this.m_sbAddToCustomBom_Click);
            //
            // m_tlpBoMEntries
            //
            this.m_tlpBoMEntries.BackColor = System.Drawing.Color.Transparent;
            resources.ApplyResources(this.m_tlpBoMEntries, "m_tlpBoMEntries");
            this.m_tlpBoMEntries.Controls.Add(this.lue_TemplateBoMEntry,
                1,
                1);
            this.m_tlpBoMEntries.Controls.Add(this.m_gBOM,
                0,
                2);
            this.m_tlpBoMEntries.Controls.Add(this.m_gcBoMGrid,
                0,
                0);
            this.m_tlpBoMEntries.Controls.Add(this.m_sbAddToCustomBom,
                0,
                1);
            this.m_tlpBoMEntries.Name = "m_tlpBoMEntries";
            //
            // CircuitManualBoMEditGridControl
            //
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.m_tlpBoMEntries);
            this.Name = "CircuitManualBoMEditGridControl";
            ((System.ComponentModel.ISupportInitialize)(this.lue_TemplateBoMEntry.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_bindCustomBoMTemplates)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_bindBOM)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_gBOM)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_gBOMView)).EndInit();
            this.m_tlpBoMEntries.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        #endregion
    }
}
