/*
 * Shows and edits a single ProcessFluid in a dialog built on ObjectDetailForm. The constructor
 * gives the embedded ProcessFluidDetailControl the project's reference and project data stores
 * plus the UDE data store passed in. It then points both the binding source and the control at the
 * entity the base form exposes as DetailObject. On load, the control is made read-only when that
 * entity is missing or flagged read-only. CreateNewDetailObject builds a new user-defined fluid
 * tied to the current project.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using Galvinia.Client.Model;
using Galvinia.Common.DomainObjects.DataObjects;
using Galvinia.Common.DomainObjects.DataStores;
using Galvinia.Common.DomainObjects.Interfaces;
using Galvinia.Common.Base;
using Galvinia.Common.Controls;
using Galvinia.Common.BizLib;
using Galvinia.Collaboration.Common.Data;
using DevExpress.XtraEditors.DXErrorProvider;
using Galvinia.Client.Main.Properties;

namespace Galvinia.Client.Main.Dialogs
{
    public class ProcessFluidDetailForm : ObjectDetailForm
    {
        #region constructors/disposer/initialisation
        /// <summary>
        /// Initializes a new instance of the ProcessFluidDetailForm class. 
        /// NOTE: Pass the ngObjectKey = NULL to make a new entity.
        /// </summary>
        public ProcessFluidDetailForm(Guid? ngObjectKey, IHeatTraceContext projectContext, IUDEDataStore detailDataContext)
            : base(ngObjectKey, projectContext, detailDataContext)
        {
            // The control fields are created here, so this call must come before any of them are
            // touched below.
            InitializeComponent();

            // setup defaults
            m_ctlProcessFluid.ReferenceDataStore = projectContext.ReferenceDataStore;
            m_ctlProcessFluid.ProjectDataStore = projectContext.ProjectDataStore;
            m_ctlProcessFluid.UDEDataStore = detailDataContext;

            // live mode
            ProcessFluid processFluid = (ProcessFluid)DetailObject;
            // Replaces the design-time type source with the live entity, which the error provider
            // also reads through.
            m_bindProcessFluid.DataSource = processFluid;
            m_ctlProcessFluid.ProcessFluid = processFluid;
        }

        private void ProcessFluidDetailForm_Load(object sender, EventArgs e)
        {
            // The 'as' cast means a null or non-ProcessFluid DetailObject leaves pmp null, and the
            // short-circuit then makes the control read-only.
            ProcessFluid pmp = DetailObject as ProcessFluid;
            m_ctlProcessFluid.ReadOnly = pmp == null || pmp.ReadOnly;
        }

        /// <summary>
        /// Create a new instance of an entity.
        /// </summary>
        protected override IUserDefinableEntity CreateNewDetailObject()
        {
            // Gets a fresh Guid and is marked user-defined, taking Unit and ProjectID from the
            // current project so it belongs to that project.
            ProcessFluid processFluid = new ProcessFluid()
            {
                ProcessFluidID = Guid.NewGuid(),
                UserDefined = true,
                Unit = DomainProjectContext.ProjectDataStore.Project.Unit,
                ProjectID = DomainProjectContext.ProjectDataStore.Project.ProjectID
            };

            // make me the owner
            CreateOwner(processFluid);

            // return new entity
            return processFluid;
        }
        #endregion

        #region Windows Form Designer generated code
        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private System.ComponentModel.IContainer components;

        private ProcessFluidDetailControl m_ctlProcessFluid;
        private DevExpress.XtraEditors.GroupControl m_gcProcessFluidData;
        private DevExpress.XtraEditors.DXErrorProvider.DXErrorProvider m_dxepProcessFluid;
        private System.Windows.Forms.BindingSource m_bindProcessFluid;

        /// <summary>
        /// The BeginInit/EndInit and Suspend/ResumeLayout pairs bracket the property setup. Each
        /// SetChildIndex(..., 0) moves that control to the front, so the locked-entities warning,
        /// set last, ends up on top.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ProcessFluidDetailForm));
            this.m_ctlProcessFluid = new Galvinia.Client.Main.Dialogs.ProcessFluidDetailControl();
            this.m_dxepProcessFluid = new DevExpress.XtraEditors.DXErrorProvider.DXErrorProvider(this.components);
            this.m_bindProcessFluid = new System.Windows.Forms.BindingSource(this.components);
            this.m_gcProcessFluidData = new DevExpress.XtraEditors.GroupControl();
            ((System.ComponentModel.ISupportInitialize)(this.m_dxepProcessFluid)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_bindProcessFluid)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_gcProcessFluidData)).BeginInit();
            this.m_gcProcessFluidData.SuspendLayout();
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
            // m_ctlProcessFluid
            // 
            resources.ApplyResources(this.m_ctlProcessFluid, "m_ctlProcessFluid");
            this.m_ctlProcessFluid.ErrorProvider = this.m_dxepProcessFluid;
            this.m_ctlProcessFluid.Name = "m_ctlProcessFluid";
            // 
            // m_dxepProcessFluid
            // 
            this.m_dxepProcessFluid.ContainerControl = this;
            this.m_dxepProcessFluid.DataSource = this.m_bindProcessFluid;
            // 
            // m_bindProcessFluid
            // 
            this.m_bindProcessFluid.DataSource = typeof(Galvinia.Common.DomainObjects.DataObjects.ProcessFluid);
            // 
            // m_gcProcessFluidData
            // 
            resources.ApplyResources(this.m_gcProcessFluidData, "m_gcProcessFluidData");
            this.m_gcProcessFluidData.Controls.Add(this.m_ctlProcessFluid);
            this.m_gcProcessFluidData.Name = "m_gcProcessFluidData";
            // 
            // ProcessFluidDetailForm
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.m_gcProcessFluidData);
            this.Name = "ProcessFluidDetailForm";
            this.Load += new System.EventHandler(this.ProcessFluidDetailForm_Load);
            this.Controls.SetChildIndex(this.m_gcProcessFluidData, 0);
            this.Controls.SetChildIndex(this.m_btnCancel, 0);
            this.Controls.SetChildIndex(this.m_btnSave, 0);
            this.Controls.SetChildIndex(this.m_lblUDECommitWarning, 0);
            this.Controls.SetChildIndex(this.m_lblEntitiesLockedWarning, 0);
            ((System.ComponentModel.ISupportInitialize)(this.m_dxepProcessFluid)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_bindProcessFluid)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_gcProcessFluidData)).EndInit();
            this.m_gcProcessFluidData.ResumeLayout(false);
            this.m_gcProcessFluidData.PerformLayout();
            this.ResumeLayout(false);

        }
        #endregion
    }
}
