/*
 * A WinForms user control that shows the circuit currently held by ModelContext on four tabs
 * (input data, design results, reference drawings and equipment coordinates), under a title strip
 * with the circuit name, its owner and a claim button. Three BindingSources feed DXErrorProviders,
 * and the HasErrors flags of those providers back the validity properties. When the parent form
 * loads, the control subscribes to model context events; most handlers call Rebind, which points
 * each binding source at the current object, or at its type when there is none. The ownership
 * controls are shown or hidden by agent type.
 */
using System;
using System.Windows.Forms;
using DevExpress.XtraEditors.DXErrorProvider;
using DevExpress.XtraGrid;
using Galvinia.Client.Main.CustomControls;
using Galvinia.Client.Model;
using Galvinia.Collaboration.Client;
using Galvinia.Common.DomainObjects.DataHelpers;
using Galvinia.Common.DomainObjects.DataObjects;
using Galvinia.Common.DomainObjects.DataObjects.EventArguments;

namespace Galvinia.Client.Main.CircuitPanelControls
{
	/// <summary>
	/// Overall Circuit tab.
	/// </summary>
	public class CircuitPanel : DomainHeatTraceUserControl
	{
		/// <summary>
		/// The main layout panel.
		/// </summary>
		private TableLayoutPanel m_tlpCircuitPanelLayout;

		/// <summary>
		/// The main tab control (Data input/design results).
		/// </summary>
		private CompuTraceTabControl m_tcCircuitPanelTabs;

		/// <summary>
		/// The input data tab.
		/// </summary>
		private CompuTraceTabPage m_tabInputData;
		/// <summary>
		/// Reports errors through m_dxepCircuit, and Rebind calls its own rebind step after the
		/// parent's sources are updated.
		/// </summary>
		private CircuitInputDataPane m_ctlCircuitInputData;
		
		/// <summary>
		/// The results tab.
		/// </summary>
		private CompuTraceTabPage m_tabDesignResults;
		private DevExpress.XtraEditors.LabelControl m_lblCircuitTitle;
		private System.Windows.Forms.FlowLayoutPanel m_flpCircuitTitle;
		private DevExpress.XtraEditors.LabelControl m_lblCircuitName;
		/// <summary>
		/// Binds the circuit name and owner labels and is the data source for both m_dxepCircuit
		/// and m_dxepRefDwg. It holds either the active Circuit or the Circuit type.
		/// </summary>
		private System.Windows.Forms.BindingSource m_bindCircuit;
		/// <summary>
		/// Shared by the input data pane, the equipment coordinates pane and this control's
		/// ErrorProvider, so errors from any of them make IsCircuitValid false.
		/// </summary>
		private DXErrorProvider m_dxepCircuit;
		private DXErrorProvider m_dxepConnection;
		private System.Windows.Forms.BindingSource m_bindConnection;
		/// <summary>
		/// Uses m_dxepDesignCircuit, and IsConnectionComponentValid reads its result directly from
		/// this pane.
		/// </summary>
		private CircuitDesignResultsPane m_ctlCircuitDesignResults;
		private CompuTraceTabPage m_tabReferenceDrawings;
		private CompuTraceTabPage m_tabEquipmentCoordinates;
		private CircuitReferenceDrawingsPane m_ctlCircuitReferenceDrawings;
		private DXErrorProvider m_dxepDesignCircuit;
		private System.Windows.Forms.BindingSource m_bindDesignCircuit;
		private CircuitEquipmentCoordinatesPane m_ctlCircuitEquipmentCoordinates;
		/// <summary>
		/// SetupByAgentType decides whether this button is visible, and Rebind decides whether it
		/// is enabled.
		/// </summary>
		private DevExpress.XtraEditors.SimpleButton m_btnClaimCircuitOwnership;
		private DevExpress.XtraEditors.LabelControl m_lblCircuitOwnerTitle;
		private DevExpress.XtraEditors.LabelControl m_lblCurrentOwner;
        private DXErrorProvider m_dxepRefDwg;

		/// <summary>
		/// Gets whether the current circuit is valid.
		/// </summary>
		[System.ComponentModel.Browsable(false)]
		public override bool IsValid { get { return IsCircuitValid && IsConnectionValid && IsConnectionComponentValid; } }

		/// <summary>
		/// Gets whether the current circuit is valid overall.
		/// </summary>
		[System.ComponentModel.Browsable(false)]
        public bool IsCircuitValid { get { return !m_dxepCircuit.HasErrors; } }

        /// <summary>
        /// Reads m_dxepRefDwg, which is bound to the same m_bindCircuit as m_dxepCircuit. IsValid
        /// does not include this check.
        /// </summary>
        [System.ComponentModel.Browsable(false)]
        public bool IsCircuitDrawingsValid { get { return !m_dxepRefDwg.HasErrors; } }

		/// <summary>
		/// Gets whether the circuit's connections are valid.
		/// </summary>
		[System.ComponentModel.Browsable(false)]
		public bool IsConnectionValid { get { return !m_dxepConnection.HasErrors; } }

		/// <summary>
		/// Gets whether the circuit's connection components are valid.
		/// </summary>
		[System.ComponentModel.Browsable(false)]
		public bool IsConnectionComponentValid { get { return m_ctlCircuitDesignResults.IsConnectionComponentValid; } }

		/// <summary>
		/// Constructor.
		/// </summary>
		public CircuitPanel()
		{
			// This only builds the controls; the event subscriptions and the first Rebind wait for
			// ParentForm_Load.
			InitializeComponent();
		}

		/// <summary>
		/// When the parent is finished loading, setup UI and bind events.
		/// </summary>
		/// <param name="sender"></param>
		/// <param name="e"></param>
		protected override void ParentForm_Load(object sender, EventArgs e)
		{
			// do the base class actions
			base.ParentForm_Load(sender, e);

			// bind events
			ModelContext.CircuitChanged += ProjectContext_EntityChanged;
			// Circuit and connection changes share one handler, and both simply rebind.
			ModelContext.ConnectionChanged += ProjectContext_EntityChanged;
			ModelContext.CircuitDesigned += ProjectContext_CircuitDesigned;
			ModelContext.CircuitDesignStatusChanged += ProjectContext_CircuitDesignStatusChanged;
			ModelContext.ActiveCircuitPropertyChanged += ProjectContext_CircuitPropertyChanged;
			ModelContext.CircuitDeleted += ModelContext_CircuitDeleted;

			// setup instance per current agent
			SetupByAgentType(((IProjectContext)ModelContext).Agent.AgentType);

			// force rebind
			Rebind();
		}

        /// <summary>
        /// Handle circuit deleted.
        /// </summary>
        private void ModelContext_CircuitDeleted(object sender, EntityDeletedEventArgs e) { Rebind(); }

		/// <summary>
		/// Setup the UI based on the current agent.
		/// </summary>
		public override void SetupByAgentType(e_AgentType agentType)
		{
			// CompuTrace leaves the ownership controls as the designer set them, Standard hides
			// them, and User and SuperUser show them. Any other value changes nothing.
			switch (agentType)
			{
				case e_AgentType.CompuTrace: break;
				case e_AgentType.Standard:
					m_lblCircuitOwnerTitle.Visible = false;
					m_lblCurrentOwner.Visible = false;
					m_btnClaimCircuitOwnership.Visible = false;
					break;
				case e_AgentType.User:
				case e_AgentType.SuperUser:
					m_lblCircuitOwnerTitle.Visible = true;
					m_lblCurrentOwner.Visible = true;
					m_btnClaimCircuitOwnership.Visible = true;
					break;
			}
		}

		/// <summary>
		/// Handles circuit or connection changes.
		/// </summary>
		private void ProjectContext_EntityChanged(object sender, EntityChangedEventArgs e) { Rebind(); }

		/// <summary>
		/// Handles the circuit being designed.
		/// </summary>
		private void ProjectContext_CircuitDesigned(object sender, CircuitDesignedEventArgs e) { CircuitDesigned(); }
		public void CircuitDesigned()
		{
			// A null circuit yields false through ??, so the tab switches to results only when a
			// circuit exists and is designed.
			if (ModelContext.Circuit?.IsDesigned ?? false) m_tcCircuitPanelTabs.SelectedTabPage = m_tabDesignResults;
		}

		/// <summary>
		/// Handles a circuit's design status changing.
		/// </summary>
		private void ProjectContext_CircuitDesignStatusChanged(object sender, CircuitDesignStatusChangedEventArgs e) {Rebind();}

		/// <summary>
		/// Handle circuit property changings.
		/// </summary>
		private void ProjectContext_CircuitPropertyChanged(object sender, System.ComponentModel.PropertyChangedEventArgs e)
		{
			// try to get member from name
            var member = EnumHelper.TryParseEnum<Circuit.CustomPropertyMembers>(e.PropertyName);
			// Property names that do not parse into Circuit.CustomPropertyMembers are ignored by
			// this handler.
			if (!member.HasValue) return;

			// do custom action based on member
			switch (member.Value)
			{
				// toggle the results tab
				case Circuit.CustomPropertyMembers.IsDesigned:
					// This toggles only the results tab and does no full rebind.
					// ModelContext.Circuit is dereferenced here without the null check that Rebind
					// performs.
					m_tabDesignResults.PageEnabled = ModelContext.Circuit.IsDesigned;
					break;

				// rebind when the design circuit or wire conductor changes
				case Circuit.CustomPropertyMembers.WireConductor:
				// Both members rebind, so that m_bindDesignCircuit is reassigned from
				// Circuit.DesignCircuit.
				case Circuit.CustomPropertyMembers.DesignCircuit:
					Rebind();
					break;
			}
		}

		/// <summary>
		/// Handles attempt to claim circuit ownership.
		/// </summary>
		private void m_btnClaimCircuitOwnership_Click(object sender, EventArgs e)
		{
			ModelContext.ClaimCurrentCircuit();
			// Rebinding refreshes the owner label and the button state, so the button becomes
			// disabled once IsActiveCircuitOwned is true.
			Rebind();
		}
        /// <summary>
        /// Rebind refreshes the circuit, then the tab ownership state, then the connection, and
        /// finally the input data pane's own bindings.
        /// </summary>
        protected override void Rebind()
        {
            if (ModelContext.Circuit != null)
            {
                m_bindCircuit.DataSource = ModelContext.Circuit;
                // Forces the bound labels and error provider to reread their values even when the
                // same Circuit instance is assigned again, for example after a claim changes
                // OwnerName. Passing false means the schema is unchanged.
                m_bindCircuit.ResetBindings(false);
                m_tabDesignResults.PageEnabled = ModelContext.Circuit.IsDesigned;
                m_bindDesignCircuit.DataSource = ModelContext.Circuit.DesignCircuit;
                // Claiming is offered only while the active circuit is not owned.
                m_btnClaimCircuitOwnership.Enabled = !ModelContext.IsActiveCircuitOwned;
            }
            else
            {
                // Assigning a Type keeps the property schema, so bindings such as "CircuitName"
                // stay valid even with no item.
                m_bindCircuit.DataSource = typeof(Circuit);
                m_bindDesignCircuit.DataSource = typeof(DesignCircuit);
                // With no circuit there is nothing to claim.
                m_btnClaimCircuitOwnership.Enabled = false;
            }

            // toggle tab access
            m_tcCircuitPanelTabs.SetIsOwnerActive(ModelContext.IsActiveCircuitOwned);

            // The connection is bound independently of the circuit branch above, so it still
            // updates when no circuit is active.
            if (ModelContext.Connection != null)
                m_bindConnection.DataSource = ModelContext.Connection;
            else
                m_bindConnection.DataSource = typeof(Connection);

            // Called last so the input pane reads the binding sources after they have already been
            // updated.
            m_ctlCircuitInputData.RebindCustomOnParentRebind();
        }
        
        #region Component Designer generated code

        /// <summary> 
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary> 
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            // Disposes the container that owns the binding sources and error providers, then lets
            // the base class dispose the child controls.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary> 
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(CircuitPanel));
            this.m_tlpCircuitPanelLayout = new System.Windows.Forms.TableLayoutPanel();
            this.m_tcCircuitPanelTabs = new Galvinia.Client.Main.CustomControls.CompuTraceTabControl();
            this.m_tabInputData = new Galvinia.Client.Main.CustomControls.CompuTraceTabPage();
            this.m_ctlCircuitInputData = new CircuitInputDataPane();
            this.m_dxepCircuit = new DevExpress.XtraEditors.DXErrorProvider.DXErrorProvider(this.components);
            this.m_bindCircuit = new System.Windows.Forms.BindingSource(this.components);
            this.m_dxepConnection = new DevExpress.XtraEditors.DXErrorProvider.DXErrorProvider(this.components);
            this.m_bindConnection = new System.Windows.Forms.BindingSource(this.components);
            this.m_tabDesignResults = new Galvinia.Client.Main.CustomControls.CompuTraceTabPage();
            this.m_ctlCircuitDesignResults = new CircuitDesignResultsPane();
            this.m_dxepDesignCircuit = new DevExpress.XtraEditors.DXErrorProvider.DXErrorProvider(this.components);
            this.m_bindDesignCircuit = new System.Windows.Forms.BindingSource(this.components);
            this.m_tabReferenceDrawings = new Galvinia.Client.Main.CustomControls.CompuTraceTabPage();
            this.m_ctlCircuitReferenceDrawings = new CircuitReferenceDrawingsPane();
            this.m_dxepRefDwg = new DevExpress.XtraEditors.DXErrorProvider.DXErrorProvider(this.components);
            this.m_tabEquipmentCoordinates = new Galvinia.Client.Main.CustomControls.CompuTraceTabPage();
            this.m_ctlCircuitEquipmentCoordinates = new CircuitEquipmentCoordinatesPane();
            this.m_flpCircuitTitle = new System.Windows.Forms.FlowLayoutPanel();
            this.m_lblCircuitTitle = new DevExpress.XtraEditors.LabelControl();
            this.m_lblCircuitName = new DevExpress.XtraEditors.LabelControl();
            this.m_btnClaimCircuitOwnership = new DevExpress.XtraEditors.SimpleButton();
            this.m_lblCircuitOwnerTitle = new DevExpress.XtraEditors.LabelControl();
            this.m_lblCurrentOwner = new DevExpress.XtraEditors.LabelControl();
            this.m_tlpCircuitPanelLayout.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.m_tcCircuitPanelTabs)).BeginInit();
            this.m_tcCircuitPanelTabs.SuspendLayout();
            this.m_tabInputData.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.m_dxepCircuit)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_bindCircuit)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_dxepConnection)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_bindConnection)).BeginInit();
            this.m_tabDesignResults.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.m_dxepDesignCircuit)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_bindDesignCircuit)).BeginInit();
            this.m_tabReferenceDrawings.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.m_dxepRefDwg)).BeginInit();
            this.m_tabEquipmentCoordinates.SuspendLayout();
            this.m_flpCircuitTitle.SuspendLayout();
            this.SuspendLayout();
            // 
            // m_tlpCircuitPanelLayout
            // 
            resources.ApplyResources(this.m_tlpCircuitPanelLayout, "m_tlpCircuitPanelLayout");
            this.m_tlpCircuitPanelLayout.Controls.Add(this.m_tcCircuitPanelTabs, 0, 1);
            this.m_tlpCircuitPanelLayout.Controls.Add(this.m_flpCircuitTitle, 0, 0);
            this.m_tlpCircuitPanelLayout.Name = "m_tlpCircuitPanelLayout";
            // 
            // m_tcCircuitPanelTabs
            // 
            resources.ApplyResources(this.m_tcCircuitPanelTabs, "m_tcCircuitPanelTabs");
            this.m_tcCircuitPanelTabs.Name = "m_tcCircuitPanelTabs";
            this.m_tcCircuitPanelTabs.PreloadAllTabPages = true;
            this.m_tcCircuitPanelTabs.SelectedTabPage = this.m_tabInputData;
            this.m_tcCircuitPanelTabs.TabPages.AddRange(new DevExpress.XtraTab.XtraTabPage[] {
            this.m_tabInputData,
            this.m_tabDesignResults,
            this.m_tabReferenceDrawings,
            this.m_tabEquipmentCoordinates});
            // 
            // m_tabInputData
            // 
			this.m_tabInputData.Controls.Add(this.m_ctlCircuitInputData);
			resources.ApplyResources(this.m_tabInputData, "m_tabInputData");
            this.m_tabInputData.Name = "m_tabInputData";
            // 
            // m_ctlCircuitInputData
            // 
			resources.ApplyResources(this.m_ctlCircuitInputData, "m_ctlCircuitInputData");
			this.m_ctlCircuitInputData.ErrorProvider = this.m_dxepCircuit;
			this.m_ctlCircuitInputData.Name = "m_ctlCircuitInputData";
            // 
            // m_dxepCircuit
            // 
            this.m_dxepCircuit.ContainerControl = this;
			this.m_dxepCircuit.DataSource = this.m_bindCircuit;
            // 
            // m_bindCircuit
            // 
            this.m_bindCircuit.DataSource = typeof(Circuit);
            // 
            // m_dxepConnection
            // 
            this.m_dxepConnection.ContainerControl = this;
            this.m_dxepConnection.DataSource = this.m_bindConnection;
            // 
            // m_bindConnection
            // 
            this.m_bindConnection.DataSource = typeof(Connection);
            // 
            // m_tabDesignResults
            // 
            this.m_tabDesignResults.Controls.Add(this.m_ctlCircuitDesignResults);
			resources.ApplyResources(this.m_tabDesignResults, "m_tabDesignResults");
			this.m_tabDesignResults.Name = "m_tabDesignResults";
			// 
			// m_ctlCircuitDesignResults
			// 
			resources.ApplyResources(this.m_ctlCircuitDesignResults, "m_ctlCircuitDesignResults");
			this.m_ctlCircuitDesignResults.ErrorProvider = this.m_dxepDesignCircuit;
			this.m_ctlCircuitDesignResults.Name = "m_ctlCircuitDesignResults";
			// 
			// m_dxepDesignCircuit
			// 
			this.m_dxepDesignCircuit.ContainerControl = this;
			this.m_dxepDesignCircuit.DataSource = this.m_bindDesignCircuit;
			// 
			// m_bindDesignCircuit
			// 
			this.m_bindDesignCircuit.DataSource = typeof(DesignCircuit);
			// 
			// m_tabReferenceDrawings
			// 
			this.m_tabReferenceDrawings.Controls.Add(this.m_ctlCircuitReferenceDrawings);
			resources.ApplyResources(this.m_tabReferenceDrawings, "m_tabReferenceDrawings");
			this.m_tabReferenceDrawings.Name = "m_tabReferenceDrawings";
			// 
			// m_ctlCircuitReferenceDrawings
			// 
			resources.ApplyResources(this.m_ctlCircuitReferenceDrawings, "m_ctlCircuitReferenceDrawings");
			this.m_ctlCircuitReferenceDrawings.ErrorProvider = this.m_dxepRefDwg;
			this.m_ctlCircuitReferenceDrawings.Name = "m_ctlCircuitReferenceDrawings";
			// 
			// m_dxepRefDwg
            // 
            this.m_dxepRefDwg.ContainerControl = this;
            this.m_dxepRefDwg.DataSource = this.m_bindCircuit;
            // 
            // m_tabEquipmentCoordinates
            // 
            this.m_tabEquipmentCoordinates.Controls.Add(this.m_ctlCircuitEquipmentCoordinates);
			resources.ApplyResources(this.m_tabEquipmentCoordinates, "m_tabEquipmentCoordinates");
			this.m_tabEquipmentCoordinates.Name = "m_tabEquipmentCoordinates";
			// 
			// m_ctlCircuitEquipmentCoordinates
			// 
			resources.ApplyResources(this.m_ctlCircuitEquipmentCoordinates, "m_ctlCircuitEquipmentCoordinates");
			this.m_ctlCircuitEquipmentCoordinates.ErrorProvider = this.m_dxepCircuit;
			this.m_ctlCircuitEquipmentCoordinates.Name = "m_ctlCircuitEquipmentCoordinates";
			// 
			// m_flpCircuitTitle
			// 
			this.m_flpCircuitTitle.Controls.Add(this.m_lblCircuitTitle);
			this.m_flpCircuitTitle.Controls.Add(this.m_lblCircuitName);
			this.m_flpCircuitTitle.Controls.Add(this.m_btnClaimCircuitOwnership);
			this.m_flpCircuitTitle.Controls.Add(this.m_lblCircuitOwnerTitle);
			this.m_flpCircuitTitle.Controls.Add(this.m_lblCurrentOwner);
			resources.ApplyResources(this.m_flpCircuitTitle, "m_flpCircuitTitle");
			this.m_flpCircuitTitle.Name = "m_flpCircuitTitle";
			// 
			// m_lblCircuitTitle
			// 
			this.m_lblCircuitTitle.Appearance.Font = ((System.Drawing.Font)(resources.GetObject("m_lblCircuitTitle.Appearance.Font")));
			this.m_lblCircuitTitle.Appearance.ForeColor = ((System.Drawing.Color)(resources.GetObject("m_lblCircuitTitle.Appearance.ForeColor")));
			resources.ApplyResources(this.m_lblCircuitTitle, "m_lblCircuitTitle");
			this.m_lblCircuitTitle.Name = "m_lblCircuitTitle";
			// 
			// m_lblCircuitName
			// 
			this.m_lblCircuitName.Appearance.Font = ((System.Drawing.Font)(resources.GetObject("m_lblCircuitName.Appearance.Font")));
			this.m_lblCircuitName.Appearance.ForeColor = ((System.Drawing.Color)(resources.GetObject("m_lblCircuitName.Appearance.ForeColor")));
			this.m_lblCircuitName.Appearance.TextOptions.Trimming = DevExpress.Utils.Trimming.EllipsisCharacter;
			this.m_lblCircuitName.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.m_bindCircuit, "CircuitName", true));
			resources.ApplyResources(this.m_lblCircuitName, "m_lblCircuitName");
			this.m_lblCircuitName.Name = "m_lblCircuitName";
			// 
			// m_btnClaimCircuitOwnership
			// 
			resources.ApplyResources(this.m_btnClaimCircuitOwnership, "m_btnClaimCircuitOwnership");
			this.m_btnClaimCircuitOwnership.Name = "m_btnClaimCircuitOwnership";
			this.m_btnClaimCircuitOwnership.Click += new System.EventHandler(this.m_btnClaimCircuitOwnership_Click);
			// 
			// m_lblCircuitOwnerTitle
			// 
			resources.ApplyResources(this.m_lblCircuitOwnerTitle, "m_lblCircuitOwnerTitle");
			this.m_lblCircuitOwnerTitle.Appearance.Font = ((System.Drawing.Font)(resources.GetObject("m_lblCircuitOwnerTitle.Appearance.Font")));
			this.m_lblCircuitOwnerTitle.Appearance.ForeColor = ((System.Drawing.Color)(resources.GetObject("m_lblCircuitOwnerTitle.Appearance.ForeColor")));
			this.m_lblCircuitOwnerTitle.Name = "m_lblCircuitOwnerTitle";
			// 
			// m_lblCurrentOwner
			// 
			resources.ApplyResources(this.m_lblCurrentOwner, "m_lblCurrentOwner");
			this.m_lblCurrentOwner.Appearance.Font = ((System.Drawing.Font)(resources.GetObject("m_lblCurrentOwner.Appearance.Font")));
			this.m_lblCurrentOwner.Appearance.ForeColor = ((System.Drawing.Color)(resources.GetObject("m_lblCurrentOwner.Appearance.ForeColor")));
			this.m_lblCurrentOwner.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.m_bindCircuit, "OwnerName", true));
			this.m_lblCurrentOwner.Name = "m_lblCurrentOwner";
			// 
			// CircuitPanel
			// 
			resources.ApplyResources(this, "$this");
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.Controls.Add(this.m_tlpCircuitPanelLayout);
			this.ErrorProvider = this.m_dxepCircuit;
			this.Name = "CircuitPanel";
			this.m_tlpCircuitPanelLayout.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.m_tcCircuitPanelTabs)).EndInit();
			this.m_tcCircuitPanelTabs.ResumeLayout(false);
			this.m_tabInputData.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.m_dxepCircuit)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.m_bindCircuit)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.m_dxepConnection)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.m_bindConnection)).EndInit();
			this.m_tabDesignResults.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.m_dxepDesignCircuit)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.m_bindDesignCircuit)).EndInit();
			this.m_tabReferenceDrawings.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.m_dxepRefDwg)).EndInit();
			this.m_tabEquipmentCoordinates.ResumeLayout(false);
			this.m_flpCircuitTitle.ResumeLayout(false);
			this.m_flpCircuitTitle.PerformLayout();
			this.ResumeLayout(false);

		}

		#endregion
	}
}
