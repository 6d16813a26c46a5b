using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Diagnostics;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Galvinia.Client.Main.CustomControls;
using Galvinia.Client.Model;
using Galvinia.Client.Model.Reports.CustomReports;
using Galvinia.Collaboration.Client;
using Galvinia.Common.Base;
using Galvinia.Common.DomainObjects.DataObjects;
using Galvinia.Common.DomainObjects.DataObjects.Interfaces;
using DevExpress.XtraTreeList.Nodes;
using Panel = Galvinia.Common.DomainObjects.DataObjects.Panel;

namespace Galvinia.Client.Main.PanelBreakerControls
{
    public class PanelBreakersForm : CompuTraceForm
    {
        #region Windows Form Designer generated code
        private System.ComponentModel.IContainer components;
        private System.Windows.Forms.BindingSource m_bindIHeaterSetTreeRecord;
        private DevExpress.XtraLayout.LayoutControl m_lcPanelCircuitBreakers;
        private DevExpress.XtraTreeList.TreeList m_treeCircuits;
        private DevExpress.XtraTreeList.TreeList m_treePanelBreakers;
        private DevExpress.XtraLayout.LayoutControlGroup m_lcgRoot;
        private DevExpress.XtraLayout.LayoutControlItem m_lciPanelBreakersTree;
        private DevExpress.XtraLayout.EmptySpaceItem m_esiCenter;
        private DevExpress.XtraLayout.LayoutControlItem m_lciCircuitsTree;
        private DevExpress.XtraTreeList.Columns.TreeListColumn colName;
        private DevExpress.XtraTreeList.Columns.TreeListColumn colRecordType;
        private DevExpress.XtraTreeList.Columns.TreeListColumn colMaximumCurrent;
        private NumericTextEdit m_nteNumberOfBreakers;
        private DevExpress.XtraEditors.SimpleButton m_btnAddPanel;
        private DevExpress.XtraLayout.LayoutControlGroup m_lcgAddNewPanel;
        private DevExpress.XtraLayout.LayoutControlItem m_lciNumberOfBreakers;
        private DevExpress.XtraLayout.LayoutControlItem m_lciAddPanel;
        private DevExpress.XtraLayout.LayoutControlGroup m_lcgPanelBreakers;
        private DevExpress.XtraLayout.LayoutControlGroup m_lcgCircuits;
        private DevExpress.XtraTreeList.Columns.TreeListColumn colBreakerSize;
        private System.Windows.Forms.BindingSource m_bindIPanelBreakerTreeRecord;
        private DevExpress.XtraTreeList.Columns.TreeListColumn pbcolName;
        private DevExpress.XtraTreeList.Columns.TreeListColumn pbcolRecordType;
        private DevExpress.XtraTreeList.Columns.TreeListColumn pbcolBreakerSize;
        private DevExpress.XtraTreeList.Columns.TreeListColumn pbcolMaximumCurrent;
        private DevExpress.XtraTreeList.Columns.TreeListColumn pbcolAssignedRecordName;
        private DevExpress.XtraBars.BarManager m_BarManager;
        private DevExpress.XtraBars.BarDockControl barDockControlTop;
        private DevExpress.XtraBars.BarDockControl barDockControlBottom;
        private DevExpress.XtraBars.BarDockControl barDockControlLeft;
        private DevExpress.XtraBars.BarDockControl barDockControlRight;
        private DevExpress.XtraBars.PopupMenu m_menuPanel;
        private DevExpress.XtraBars.BarButtonItem m_bbiClaimOwnership;
        private DevExpress.XtraBars.BarButtonItem m_bbiAddBreaker;
        private DevExpress.XtraBars.BarButtonItem m_bbiDeletePanel;
        private DevExpress.XtraBars.BarButtonItem m_bbiDeleteBreaker;
        private DevExpress.XtraBars.BarButtonItem m_bbiUnlinkAssignedCircuit;
        private DevExpress.XtraBars.PopupMenu m_menuBreaker;
        private RepositoryItemCompuTraceTextEdit m_txtName;
        private CompuTraceCheckEdit m_chkViewAllPanels;
        private DevExpress.XtraLayout.LayoutControlItem m_lciViewAllPanels;
        private DevExpress.XtraTreeList.Columns.TreeListColumn pbcolOwnerName;
        private DevExpress.XtraTreeList.Columns.TreeListColumn pbcolIsCurrentUserOwner;
        private DevExpress.XtraEditors.SimpleButton m_btnExportBreakers;
        private DevExpress.XtraLayout.LayoutControlItem m_lciExportBreakers;
        private DevExpress.XtraTreeList.Columns.TreeListColumn pbcolControlPoint;

        public PanelBreakersForm(IProjectContext projectContext)
            : base(projectContext, false)
        {
            InitializeComponent();

            // Setup parentage for root values.
            m_treeCircuits.RootValue = new Guid();
            m_treePanelBreakers.RootValue = new Guid();
        }

        /// <summary>
        /// On load.
        /// </summary>
        /// <param name="e">params.</param>
        protected override void OnLoad(EventArgs e)
        {
            Rebind();

            m_treeCircuits.ExpandAll();
            m_treePanelBreakers.OptionsBehavior.EnableFiltering = true;
            SetupByAgentType(DomainProjectContext.Agent.AgentType);

            base.OnLoad(e);
        }

        public override void SetupByAgentType(e_AgentType agentType)
        {
            switch (agentType)
            {
                case e_AgentType.Design:
                    m_lciViewAllPanels.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
                    m_treePanelBreakers.Columns["OwnerName"].Visible = false;
                    break;
                case e_AgentType.Panel:
                    m_lciViewAllPanels.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Always;
                    m_treePanelBreakers.Columns["OwnerName"].Visible = true;
                    break;
                case e_AgentType.PanelAndDesign:
                    m_lciViewAllPanels.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Always;
                    m_treePanelBreakers.Columns["OwnerName"].Visible = true;
                    break;
                default:
                    break;
            }
        }

        private IEnumerable<IHeaterSetTreeRecord> GetHeaterSetTreeDataSource()
        {
            foreach (ExternalLoadCircuit externalLoadCircuit in DomainProjectContext.ProjectDataStore.Project.ActiveExternalLoads(false))
            {
                yield return new HeaterSetTreeRecord(externalLoadCircuit);
            }

            foreach (Circuit circuit in DomainProjectContext.ProjectDataStore.Project.ActiveCircuits(false, null))
            {
                if (circuit.VerifyHasCompleteDesign() && circuit.HasSuccessfulDesign)
                {
                    yield return new HeaterSetTreeRecord(circuit.DesignCircuit);

                    bool allHeaterSetsOnSingleBreaker = circuit.AllHeaterSetsOnSingleBreaker;
                    if (!allHeaterSetsOnSingleBreaker)
                    {
                        foreach (Connection connection in circuit.Connections)
                        {
                            yield return new HeaterSetTreeRecord(connection.DesignConnection);

                            foreach (DesignHeaterSet designHeaterSet in connection.DesignConnection.DesignHeaterSets)
                            {
                                yield return new HeaterSetTreeRecord(designHeaterSet);
                            }
                        }
                    }
                }
            }
        }

        private IEnumerable<IPanelBreakerTreeRecord> GetPanelBreakerTreeDataSource()
        {
            foreach (Panel panel in DomainProjectContext.ProjectDataStore.Project.ActivePanels(false))
            {
                yield return new APanelBreakerTreeRecord(panel, DomainProjectContext);

                foreach (Breaker breaker in panel.Breakers)
                {
                    yield return new APanelBreakerTreeRecord(breaker, DomainProjectContext);
                }
            }
        }

        protected void Rebind()
        {
            BindingList<IHeaterSetTreeRecord> existingBindingList = m_bindIHeaterSetTreeRecord.DataSource as BindingList<IHeaterSetTreeRecord>;
            if (existingBindingList != null)
            {
                foreach (IHeaterSetTreeRecord record in existingBindingList)
                {
                }
            }

            m_bindIHeaterSetTreeRecord.DataSource = new BindingList<IHeaterSetTreeRecord>(GetHeaterSetTreeDataSource().ToList());

            BindingList<IPanelBreakerTreeRecord> pbExistingBindingList = m_bindIPanelBreakerTreeRecord.DataSource as BindingList<IPanelBreakerTreeRecord>;
            if (pbExistingBindingList != null)
            {
                foreach (IPanelBreakerTreeRecord record in pbExistingBindingList)
                {
                }
            }

            m_bindIPanelBreakerTreeRecord.DataSource = new BindingList<IPanelBreakerTreeRecord>(GetPanelBreakerTreeDataSource().ToList());
        }

        private void m_btnAddPanel_Click(object sender, EventArgs e)
        {
            int? numberOfBreakers = m_nteNumberOfBreakers.IntValue;

            int panelNumber = DomainProjectContext.ProjectDataStore.Project.Panels.Count + 1;
            string panelNumberString = string.Format(Galvinia.Common.Resources.ExternalMessages.UI_NewPanelNumber_FORMAT1, panelNumber);

            Panel panel = new Panel
            {
                PanelID = Guid.NewGuid(),
                PanelName = panelNumberString,
                LastModified = DateTime.UtcNow,
                PanelOwner = new PanelOwner
                {
                    User = DomainProjectContext.CurrentUser,
                    ClientRevision = Guid.NewGuid()
                },
                Project = DomainProjectContext.ProjectDataStore.Project
            };
            panel.PanelOwner.Panel = panel;

            for (int i = 0; i < numberOfBreakers; i++)
            {
                int breakerNumber = i + 1;
                string breakerNumberString = string.Format(Galvinia.Common.Resources.ExternalMessages.UI_NewBreakerNumber_FORMAT1, breakerNumber);

                Breaker breaker = new Breaker
                {
                    BreakerID = Guid.NewGuid(),
                    BreakerNumber = breakerNumberString,
                    Panel = panel
                };
            }

            Rebind();
        }

        private void m_chkViewAllPanels_CheckedChanged(object sender, EventArgs e)
        {
            m_treePanelBreakers.OptionsBehavior.EnableFiltering = !this.m_chkViewAllPanels.Checked;
        }

        private void m_treePanelBreakers_FilterNode(object sender, DevExpress.XtraTreeList.FilterNodeEventArgs e)
        {
            IPanelBreakerTreeRecord dataRecordbyNode = (IPanelBreakerTreeRecord)this.m_treePanelBreakers.GetDataRecordByNode(e.Node);
            e.Node.Visible = dataRecordbyNode.IsCurrentUserOwner;
            e.Handled = true;
        }

        #region Export Functionality
        private void m_btnExportBreakers_Click(object sender, EventArgs e)
        {
            OnExport(m_treePanelBreakers);
        }

        private string GetFullTempPath()
        {
            return Path.GetTempPath() + @"CompuTrace Design Suite" + @"\" + DateTime.Now.Ticks + "_" + "PanelBreakerMapping" + ".xls";
        }

        private void OnExport(DevExpress.XtraTreeList.TreeList tlPanelBreakers)
        {
            string fullTempPath = GetFullTempPath();
            try
            {
                using (MemoryStream msOutput = new MemoryStream())
                {
                    DevExpress.XtraPrinting.XlsxExportOptions exportOptions = new DevExpress.XtraPrinting.XlsxExportOptions { TextExportMode = DevExpress.XtraPrinting.TextExportMode.Value };
                    tlPanelBreakers.ExportToXlsx(msOutput, exportOptions);
                    msOutput.Seek(0, SeekOrigin.Begin);

                    ReportGeneratorExportHelper.CleanUpWorksheet(msOutput, fullTempPath, false, Client.Model.Reports.Localization.ReportHeaderType.PanelBreakerMapping);
                }
            }
            catch (IOException ex)
            {
                Logging.LogException(ex);
                Messages.GetMessage(new ClientException(ex.Message, ex)).Show();
                return;
            }
            catch (Exception ex)
            {
                Logging.LogException(ex);
                Messages.Show(Messages.ReportGenerationFailed);
                return;
            }

            try
            {
                Process process = Process.Start(fullTempPath);
                if (process != null)
                {
                    ProcessHelper.SetFocusToExternalApp(process);
                }
            }
            catch (Exception ex)
            {
                Logging.LogException(ex);
                Messages.Show(Messages.OpeningReportFailed);
            }
        }
        #endregion Export Functionality

        #region "Drag and Drop Functionality"
        private void m_treeCircuits_BeforeDragNode(object sender, DevExpress.XtraTreeList.BeforeDragNodeEventArgs e)
        {
            e.CanDrag = !e.Node.HasChildren;
        }

        private void m_treePanelBreakers_DragEnter(object sender, DragEventArgs e)
        {
            if (e.Data.GetDataPresent(typeof(TreeListNode)))
                e.Effect = DragDropEffects.Link;
        }

        private void m_treePanelBreakers_DragDrop(object sender, DragEventArgs e)
        {
            TreeListNode srcNode = e.Data.GetData(typeof(TreeListNode)) as TreeListNode;
            if (srcNode == null)
                return;

            DevExpress.XtraTreeList.TreeListHitInfo hitInfo = m_treePanelBreakers.CalcHitInfo(m_treePanelBreakers.PointToClient(new Point(e.X, e.Y)));
            TreeListNode destNode = hitInfo.Node;
            if (destNode == null)
                return;

            IHeaterSetTreeRecord cRecord = m_treeCircuits.GetDataRecordByNode(srcNode.RootNode) as IHeaterSetTreeRecord;
            IHeaterSetTreeRecord hsRecord = m_treeCircuits.GetDataRecordByNode(srcNode) as IHeaterSetTreeRecord;
            IPanelBreakerTreeRecord pbRecord = m_treePanelBreakers.GetDataRecordByNode(destNode) as IPanelBreakerTreeRecord;

            if (hsRecord != null && pbRecord != null && pbRecord.RecordType == PanelBreakerTreeRecordType.Breaker)
            {
                LinkTreeRecords(cRecord, hsRecord, pbRecord);
            }
        }

        private void LinkTreeRecords(IHeaterSetTreeRecord cRecord, IHeaterSetTreeRecord hsRecord, IPanelBreakerTreeRecord pbRecord)
        {
            if (pbRecord.RecordType != PanelBreakerTreeRecordType.Breaker)
                return;

            Breaker destBreaker = this.GetBreaker(pbRecord);

            if (destBreaker == null)
                return;

            if (!(destBreaker.IsOwnedByUser(DomainProjectContext.CurrentUser)))
            {
                Messages.Show(Messages.CannotLinkToBreakerInNonOwnedPanel);
                return;
            }

            if (hsRecord.RecordType == HeaterSetTreeRecordType.ExternalLoad)
            {
                ExternalLoadCircuit existingExternalLoadCircuit = DomainProjectContext.ProjectDataStore.Project.ActiveExternalLoads(false).SingleOrDefault(el => el.ExternalLoadCircuitID == hsRecord.ID);
                if (existingExternalLoadCircuit == null)
                    return;

                if (!(existingExternalLoadCircuit.IsLinkedBreakerOwnedByUser(DomainProjectContext.CurrentUser)))
                {
                    Messages.Show(Messages.CannotRemoveLinkToBreakerInNonOwnedPanel);
                    return;
                }

                destBreaker.UnlinkCircuitBreaker();
                existingExternalLoadCircuit.LinkBreaker(destBreaker);
            }
            else
            {
                Circuit existingCircuit = DomainProjectContext.ProjectDataStore.Project.ActiveCircuits(false, null).SingleOrDefault(c => c.CircuitID == cRecord.ID);
                if (existingCircuit == null)
                    return;

                if (hsRecord.RecordType == HeaterSetTreeRecordType.Circuit)
                {
                    if (!(existingCircuit.DesignCircuit.IsLinkedBreakerOwnedByUser(DomainProjectContext.CurrentUser)))
                    {
                        Messages.Show(Messages.CannotRemoveLinkToBreakerInNonOwnedPanel);
                        return;
                    }

                    destBreaker.UnlinkCircuitBreaker();
                    existingCircuit.DesignCircuit.LinkBreaker(destBreaker);
                }
                else if (hsRecord.RecordType == HeaterSetTreeRecordType.HeaterSet)
                {
                    DesignHeaterSet existingDesignHeaterSet = existingCircuit.Connections
                                                                             .Where(cxn => cxn.DesignConnection != null)
                                                                             .SelectMany(cxn => cxn.DesignConnection.DesignHeaterSets)
                                                                             .SingleOrDefault(dhs => dhs.DesignHeaterSetID == hsRecord.ID);

                    if (existingDesignHeaterSet == null)
                        return;

                    if (!(existingDesignHeaterSet.IsLinkedBreakerOwnedByUser(DomainProjectContext.CurrentUser)))
                    {
                        Messages.Show(Messages.CannotRemoveLinkToBreakerInNonOwnedPanel);
                        return;
                    }

                    destBreaker.UnlinkCircuitBreaker();
                    existingDesignHeaterSet.LinkBreaker(destBreaker);
                }
            }

            this.Rebind();
        }
        #endregion "Drag and Drop Functionality"

        #region "Context Menu Setup"

        private void m_treePanelBreakers_PopupMenuShowing(object sender, DevExpress.XtraTreeList.PopupMenuShowingEventArgs e)
        {
            DevExpress.XtraTreeList.Menu.TreeListNodeMenu treeMenu = e.Menu as DevExpress.XtraTreeList.Menu.TreeListNodeMenu;
            if (treeMenu != null)
            {
                e.Allow = false;
                IPanelBreakerTreeRecord record = (IPanelBreakerTreeRecord)this.m_treePanelBreakers.GetDataRecordByNode(treeMenu.Node);

                Point treePoint = m_treePanelBreakers.PointToScreen(e.Point);

                #region Panel Breakers Tree
                switch (record.RecordType)
                {
                    case PanelBreakerTreeRecordType.Panel:
                        m_bbiClaimOwnership.Enabled = !record.IsCurrentUserOwner;
                        m_bbiAddBreaker.Enabled = record.IsCurrentUserOwner;
                        m_bbiDeletePanel.Enabled = record.IsCurrentUserOwner;

                        foreach (DevExpress.XtraBars.BarItemLink commandBarLink in m_menuPanel.ItemLinks.OfType<DevExpress.XtraBars.BarItemLink>())
                        {
                            commandBarLink.Item.Tag = record;
                        }

                        this.m_menuPanel.ShowPopup(treePoint);

                        break;
                    case PanelBreakerTreeRecordType.Breaker:
                        m_bbiUnlinkAssignedCircuit.Enabled = true;
                        m_bbiDeleteBreaker.Enabled = record.IsCurrentUserOwner;

                        m_bbiUnlinkAssignedCircuit.Enabled &= record.IsCurrentUserOwner;
                        m_bbiUnlinkAssignedCircuit.Enabled &= !String.IsNullOrEmpty(record.AssignedRecordName);

                        foreach (DevExpress.XtraBars.BarItemLink commandBarLink in m_menuBreaker.ItemLinks.OfType<DevExpress.XtraBars.BarItemLink>())
                        {
                            commandBarLink.Item.Tag = record;
                        }

                        this.m_menuBreaker.ShowPopup(treePoint);
                        break;
                }
                #endregion Panel Breakers Tree
            }
        }

        private void m_bbiClaimOwnership_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            Panel panel = this.GetPanel(e.Link.Item);
            this.DomainProjectContext.Agent.ClaimEntity(panel);
            this.Rebind();
        }

        private void m_bbiAddBreaker_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            Panel panel = this.GetPanel(e.Link.Item);
            if (panel == null)
                return;

            int breakerNumber = panel.Breakers.Count + 1;
            string breakerNumberString = string.Format(Galvinia.Common.Resources.ExternalMessages.UI_NewBreakerNumber_FORMAT1, breakerNumber);

            Breaker breaker = new Breaker
            {
                BreakerID = Guid.NewGuid(),
                BreakerNumber = breakerNumberString,
                Panel = panel
            };

            this.Rebind();
        }

        private void m_bbiDeletePanel_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            Panel panel = this.GetPanel(e.Link.Item);
            if (panel == null)
                return;

            this.DomainProjectContext.Agent.DeletePanel(panel);
            Rebind();
        }

        private void m_bbiDeleteBreaker_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            Breaker breaker = GetBreaker(e.Link.Item);
            if (breaker == null)
                return;

            breaker.Panel.Breakers.Remove(breaker);
            Rebind();
        }

        private void m_bbiUnlinkAssignedCircuit_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            Breaker breaker = GetBreaker(e.Link.Item);
            if (breaker == null)
                return;

            breaker.UnlinkCircuitBreaker();
            Rebind();
        }

        private Panel GetPanel(Guid panelID)
        {
            return DomainProjectContext.ProjectDataStore.Project.ActivePanels(false).SingleOrDefault(p => p.PanelID == panelID);
        }

        private Panel GetPanel(IPanelBreakerTreeRecord record)
        {
            Guid panelID;
            if (record.RecordType == PanelBreakerTreeRecordType.Panel)
                panelID = record.ID;
            else if (record.RecordType == PanelBreakerTreeRecordType.Breaker)
                panelID = record.ParentID;
            else
                return null;

            return this.GetPanel(panelID);
        }

        private Panel GetPanel(DevExpress.XtraBars.BarItem barItem)
        {
            IPanelBreakerTreeRecord record = barItem.Tag as IPanelBreakerTreeRecord;
            if (record == null)
                return null;

            return this.GetPanel(record);
        }

        private Breaker GetBreaker(Panel panel, Guid breakerID)
        {
            return panel.Breakers.SingleOrDefault(b => b.BreakerID == breakerID);
        }

        private Breaker GetBreaker(IPanelBreakerTreeRecord record)
        {
            if (record.RecordType != PanelBreakerTreeRecordType.Breaker)
                return null;

            Guid panelID = record.ParentID;
            Panel panel = this.GetPanel(panelID);

            if (panel == null)
                return null;

            Guid breakerID = record.ID;
            return this.GetBreaker(panel, breakerID);
        }

        private Breaker GetBreaker(DevExpress.XtraBars.BarItem barItem)
        {
            IPanelBreakerTreeRecord record = barItem.Tag as IPanelBreakerTreeRecord;
            if (record == null)
                return null;

            return this.GetBreaker(record);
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

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Galvinia.Client.Main.PanelBreakerControls.PanelBreakersForm));
            this.m_bindIHeaterSetTreeRecord = new System.Windows.Forms.BindingSource(this.components);
            this.m_lcPanelCircuitBreakers = new DevExpress.XtraLayout.LayoutControl();
            this.m_btnExportBreakers = new DevExpress.XtraEditors.SimpleButton();
            this.m_chkViewAllPanels = new Galvinia.Client.Main.CustomControls.CompuTraceCheckEdit();
            this.m_BarManager = new DevExpress.XtraBars.BarManager(this.components);
            this.barDockControlTop = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlBottom = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlLeft = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlRight = new DevExpress.XtraBars.BarDockControl();
            this.m_bbiClaimOwnership = new DevExpress.XtraBars.BarButtonItem();
            this.m_bbiAddBreaker = new DevExpress.XtraBars.BarButtonItem();
            this.m_bbiDeletePanel = new DevExpress.XtraBars.BarButtonItem();
            this.m_bbiDeleteBreaker = new DevExpress.XtraBars.BarButtonItem();
            this.m_bbiUnlinkAssignedCircuit = new DevExpress.XtraBars.BarButtonItem();
            this.m_nteNumberOfBreakers = new Galvinia.Client.Main.CustomControls.NumericTextEdit();
            this.m_btnAddPanel = new DevExpress.XtraEditors.SimpleButton();
            this.m_treeCircuits = new DevExpress.XtraTreeList.TreeList();
            this.colName = new DevExpress.XtraTreeList.Columns.TreeListColumn();
            this.colRecordType = new DevExpress.XtraTreeList.Columns.TreeListColumn();
            this.colMaximumCurrent = new DevExpress.XtraTreeList.Columns.TreeListColumn();
            this.colBreakerSize = new DevExpress.XtraTreeList.Columns.TreeListColumn();
            this.m_treePanelBreakers = new DevExpress.XtraTreeList.TreeList();
            this.pbcolName = new DevExpress.XtraTreeList.Columns.TreeListColumn();
            this.m_txtName = new Galvinia.Client.Main.CustomControls.RepositoryItemCompuTraceTextEdit();
            this.pbcolRecordType = new DevExpress.XtraTreeList.Columns.TreeListColumn();
            this.pbcolOwnerName = new DevExpress.XtraTreeList.Columns.TreeListColumn();
            this.pbcolAssignedRecordName = new DevExpress.XtraTreeList.Columns.TreeListColumn();
            this.pbcolBreakerSize = new DevExpress.XtraTreeList.Columns.TreeListColumn();
            this.pbcolMaximumCurrent = new DevExpress.XtraTreeList.Columns.TreeListColumn();
            this.pbcolIsCurrentUserOwner = new DevExpress.XtraTreeList.Columns.TreeListColumn();
            this.pbcolControlPoint = new DevExpress.XtraTreeList.Columns.TreeListColumn();
            this.m_bindIPanelBreakerTreeRecord = new System.Windows.Forms.BindingSource(this.components);
            this.m_lcgRoot = new DevExpress.XtraLayout.LayoutControlGroup();
            this.m_esiCenter = new DevExpress.XtraLayout.EmptySpaceItem();
            this.m_lcgPanelBreakers = new DevExpress.XtraLayout.LayoutControlGroup();
            this.m_lcgAddNewPanel = new DevExpress.XtraLayout.LayoutControlGroup();
            this.m_lciNumberOfBreakers = new DevExpress.XtraLayout.LayoutControlItem();
            this.m_lciAddPanel = new DevExpress.XtraLayout.LayoutControlItem();
            this.m_lciPanelBreakersTree = new DevExpress.XtraLayout.LayoutControlItem();
            this.m_lciViewAllPanels = new DevExpress.XtraLayout.LayoutControlItem();
            this.m_lciExportBreakers = new DevExpress.XtraLayout.LayoutControlItem();
            this.m_lcgCircuits = new DevExpress.XtraLayout.LayoutControlGroup();
            this.m_lciCircuitsTree = new DevExpress.XtraLayout.LayoutControlItem();
            this.m_menuPanel = new DevExpress.XtraBars.PopupMenu(this.components);
            this.m_menuBreaker = new DevExpress.XtraBars.PopupMenu(this.components);
            ((System.ComponentModel.ISupportInitialize)(this.m_bindIHeaterSetTreeRecord)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_lcPanelCircuitBreakers)).BeginInit();
            this.m_lcPanelCircuitBreakers.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.m_chkViewAllPanels.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_BarManager)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_nteNumberOfBreakers.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_treeCircuits)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_treePanelBreakers)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_txtName)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_bindIPanelBreakerTreeRecord)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_lcgRoot)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_esiCenter)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_lcgPanelBreakers)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_lcgAddNewPanel)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_lciNumberOfBreakers)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_lciAddPanel)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_lciPanelBreakersTree)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_lciViewAllPanels)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_lciExportBreakers)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_lcgCircuits)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_lciCircuitsTree)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_menuPanel)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_menuBreaker)).BeginInit();
            this.SuspendLayout();
            // 
            // m_bindIHeaterSetTreeRecord
            // 
            this.m_bindIHeaterSetTreeRecord.DataSource = typeof(Galvinia.Client.Main.PanelBreakerControls.IHeaterSetTreeRecord);
            // 
            // m_lcPanelCircuitBreakers
            // 
            this.m_lcPanelCircuitBreakers.Controls.Add(this.m_btnExportBreakers);
            this.m_lcPanelCircuitBreakers.Controls.Add(this.m_chkViewAllPanels);
            this.m_lcPanelCircuitBreakers.Controls.Add(this.m_nteNumberOfBreakers);
            this.m_lcPanelCircuitBreakers.Controls.Add(this.m_btnAddPanel);
            this.m_lcPanelCircuitBreakers.Controls.Add(this.m_treeCircuits);
            this.m_lcPanelCircuitBreakers.Controls.Add(this.m_treePanelBreakers);
            resources.ApplyResources(this.m_lcPanelCircuitBreakers, "m_lcPanelCircuitBreakers");
            this.m_lcPanelCircuitBreakers.Name = "m_lcPanelCircuitBreakers";
            this.m_lcPanelCircuitBreakers.OptionsCustomizationForm.DesignTimeCustomizationFormPositionAndSize = new System.Drawing.Rectangle(918, 197, 250, 350);
            this.m_lcPanelCircuitBreakers.Root = this.m_lcgRoot;
            // 
            // m_btnExportBreakers
            // 
            resources.ApplyResources(this.m_btnExportBreakers, "m_btnExportBreakers");
            this.m_btnExportBreakers.Name = "m_btnExportBreakers";
            this.m_btnExportBreakers.StyleController = this.m_lcPanelCircuitBreakers;
            this.m_btnExportBreakers.Click += new System.EventHandler(this.m_btnExportBreakers_Click);
            // 
            // m_chkViewAllPanels
            // 
            resources.ApplyResources(this.m_chkViewAllPanels, "m_chkViewAllPanels");
            this.m_chkViewAllPanels.MenuManager = this.m_BarManager;
            this.m_chkViewAllPanels.Name = "m_chkViewAllPanels";
            this.m_chkViewAllPanels.Properties.Caption = resources.GetString("m_chkViewAllPanels.Properties.Caption");
            this.m_chkViewAllPanels.StyleController = this.m_lcPanelCircuitBreakers;
            this.m_chkViewAllPanels.CheckedChanged += new System.EventHandler(this.m_chkViewAllPanels_CheckedChanged);
            // 
            // m_BarManager
            // 
            this.m_BarManager.AllowCustomization = false;
            this.m_BarManager.DockControls.Add(this.barDockControlTop);
            this.m_BarManager.DockControls.Add(this.barDockControlBottom);
            this.m_BarManager.DockControls.Add(this.barDockControlLeft);
            this.m_BarManager.DockControls.Add(this.barDockControlRight);
            this.m_BarManager.Form = this;
            this.m_BarManager.Items.AddRange(new DevExpress.XtraBars.BarItem[] {
            this.m_bbiClaimOwnership,
            this.m_bbiAddBreaker,
            this.m_bbiDeletePanel,
            this.m_bbiDeleteBreaker,
            this.m_bbiUnlinkAssignedCircuit});
            this.m_BarManager.MaxItemId = 5;
            // 
            // barDockControlTop
            // 
            this.barDockControlTop.CausesValidation = false;
            resources.ApplyResources(this.barDockControlTop, "barDockControlTop");
            // 
            // barDockControlBottom
            // 
            this.barDockControlBottom.CausesValidation = false;
            resources.ApplyResources(this.barDockControlBottom, "barDockControlBottom");
            // 
            // barDockControlLeft
            // 
            this.barDockControlLeft.CausesValidation = false;
            resources.ApplyResources(this.barDockControlLeft, "barDockControlLeft");
            // 
            // barDockControlRight
            // 
            this.barDockControlRight.CausesValidation = false;
            resources.ApplyResources(this.barDockControlRight, "barDockControlRight");
            // 
            // m_bbiClaimOwnership
            // 
            resources.ApplyResources(this.m_bbiClaimOwnership, "m_bbiClaimOwnership");
            this.m_bbiClaimOwnership.Id = 0;
            this.m_bbiClaimOwnership.Name = "m_bbiClaimOwnership";
            this.m_bbiClaimOwnership.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.m_bbiClaimOwnership_ItemClick);
            // 
            // m_bbiAddBreaker
            // 
            resources.ApplyResources(this.m_bbiAddBreaker, "m_bbiAddBreaker");
            this.m_bbiAddBreaker.Id = 1;
            this.m_bbiAddBreaker.Name = "m_bbiAddBreaker";
            this.m_bbiAddBreaker.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.m_bbiAddBreaker_ItemClick);
            // 
            // m_bbiDeletePanel
            // 
            resources.ApplyResources(this.m_bbiDeletePanel, "m_bbiDeletePanel");
            this.m_bbiDeletePanel.Id = 2;
            this.m_bbiDeletePanel.Name = "m_bbiDeletePanel";
            this.m_bbiDeletePanel.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.m_bbiDeletePanel_ItemClick);
            // 
            // m_bbiDeleteBreaker
            // 
            resources.ApplyResources(this.m_bbiDeleteBreaker, "m_bbiDeleteBreaker");
            this.m_bbiDeleteBreaker.Id = 3;
            this.m_bbiDeleteBreaker.Name = "m_bbiDeleteBreaker";
            this.m_bbiDeleteBreaker.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.m_bbiDeleteBreaker_ItemClick);
            // 
            // m_bbiUnlinkAssignedCircuit
            // 
            resources.ApplyResources(this.m_bbiUnlinkAssignedCircuit, "m_bbiUnlinkAssignedCircuit");
            this.m_bbiUnlinkAssignedCircuit.Id = 4;
            this.m_bbiUnlinkAssignedCircuit.Name = "m_bbiUnlinkAssignedCircuit";
            this.m_bbiUnlinkAssignedCircuit.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.m_bbiUnlinkAssignedCircuit_ItemClick);
            // 
            // m_nteNumberOfBreakers
            // 
            resources.ApplyResources(this.m_nteNumberOfBreakers, "m_nteNumberOfBreakers");
            this.m_nteNumberOfBreakers.Name = "m_nteNumberOfBreakers";
            this.m_nteNumberOfBreakers.NumberType = Galvinia.Common.Base.Units.NumberType.Integer;
            this.m_nteNumberOfBreakers.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.False;
            this.m_nteNumberOfBreakers.Properties.DisplayFormat.FormatString = "d";
            this.m_nteNumberOfBreakers.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.m_nteNumberOfBreakers.Properties.EditFormat.FormatString = "d";
            this.m_nteNumberOfBreakers.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.m_nteNumberOfBreakers.Properties.Mask.EditMask = resources.GetString("m_nteNumberOfBreakers.Properties.Mask.EditMask");
            this.m_nteNumberOfBreakers.Properties.Mask.MaskType = ((DevExpress.XtraEditors.Mask.MaskType)(resources.GetObject("m_nteNumberOfBreakers.Properties.Mask.MaskType")));
            this.m_nteNumberOfBreakers.Properties.MaxLength = 2;
            this.m_nteNumberOfBreakers.Properties.NumberType = Galvinia.Common.Base.Units.NumberType.Integer;
            this.m_nteNumberOfBreakers.StyleController = this.m_lcPanelCircuitBreakers;
            // 
            // m_btnAddPanel
            // 
            resources.ApplyResources(this.m_btnAddPanel, "m_btnAddPanel");
            this.m_btnAddPanel.Name = "m_btnAddPanel";
            this.m_btnAddPanel.StyleController = this.m_lcPanelCircuitBreakers;
            this.m_btnAddPanel.Click += new System.EventHandler(this.m_btnAddPanel_Click);
            // 
            // m_treeCircuits
            // 
            this.m_treeCircuits.Columns.AddRange(new DevExpress.XtraTreeList.Columns.TreeListColumn[] {
            this.colName,
            this.colRecordType,
            this.colMaximumCurrent,
            this.colBreakerSize});
            this.m_treeCircuits.DataSource = this.m_bindIHeaterSetTreeRecord;
            resources.ApplyResources(this.m_treeCircuits, "m_treeCircuits");
            this.m_treeCircuits.Name = "m_treeCircuits";
            this.m_treeCircuits.OptionsBehavior.Editable = false;
            this.m_treeCircuits.OptionsBehavior.ResizeNodes = false;
            this.m_treeCircuits.OptionsDragAndDrop.DragNodesMode = DevExpress.XtraTreeList.DragNodesMode.Multiple;
            this.m_treeCircuits.BeforeDragNode += new DevExpress.XtraTreeList.BeforeDragNodeEventHandler(this.m_treeCircuits_BeforeDragNode);
            // 
            // colName
            // 
            resources.ApplyResources(this.colName, "colName");
            this.colName.FieldName = "Name";
            this.colName.Name = "colName";
            // 
            // colRecordType
            // 
            this.colRecordType.FieldName = "RecordType";
            this.colRecordType.Name = "colRecordType";
            this.colRecordType.OptionsColumn.ReadOnly = true;
            resources.ApplyResources(this.colRecordType, "colRecordType");
            // 
            // colMaximumCurrent
            // 
            resources.ApplyResources(this.colMaximumCurrent, "colMaximumCurrent");
            this.colMaximumCurrent.FieldName = "MaximumCurrent";
            this.colMaximumCurrent.Format.FormatString = "0.##";
            this.colMaximumCurrent.Format.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colMaximumCurrent.Name = "colMaximumCurrent";
            this.colMaximumCurrent.OptionsColumn.ReadOnly = true;
            // 
            // colBreakerSize
            // 
            resources.ApplyResources(this.colBreakerSize, "colBreakerSize");
            this.colBreakerSize.FieldName = "BreakerSize";
            this.colBreakerSize.Name = "colBreakerSize";
            // 
            // m_treePanelBreakers
            // 
            this.m_treePanelBreakers.AllowDrop = true;
            this.m_treePanelBreakers.Columns.AddRange(new DevExpress.XtraTreeList.Columns.TreeListColumn[] {
            this.pbcolName,
            this.pbcolRecordType,
            this.pbcolOwnerName,
            this.pbcolAssignedRecordName,
            this.pbcolBreakerSize,
            this.pbcolMaximumCurrent,
            this.pbcolIsCurrentUserOwner,
            this.pbcolControlPoint});
            this.m_treePanelBreakers.Cursor = System.Windows.Forms.Cursors.Default;
            this.m_treePanelBreakers.DataSource = this.m_bindIPanelBreakerTreeRecord;
            resources.ApplyResources(this.m_treePanelBreakers, "m_treePanelBreakers");
            this.m_treePanelBreakers.MenuManager = this.m_BarManager;
            this.m_treePanelBreakers.Name = "m_treePanelBreakers";
            this.m_treePanelBreakers.OptionsBehavior.ResizeNodes = false;
            this.m_treePanelBreakers.OptionsPrint.PrintImages = false;
            this.m_treePanelBreakers.OptionsPrint.PrintTree = false;
            this.m_treePanelBreakers.OptionsPrint.PrintTreeButtons = false;
            this.m_treePanelBreakers.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.m_txtName});
            this.m_treePanelBreakers.PopupMenuShowing += new DevExpress.XtraTreeList.PopupMenuShowingEventHandler(this.m_treePanelBreakers_PopupMenuShowing);
            this.m_treePanelBreakers.FilterNode += new DevExpress.XtraTreeList.FilterNodeEventHandler(this.m_treePanelBreakers_FilterNode);
            this.m_treePanelBreakers.DragDrop += new System.Windows.Forms.DragEventHandler(this.m_treePanelBreakers_DragDrop);
            this.m_treePanelBreakers.DragEnter += new System.Windows.Forms.DragEventHandler(this.m_treePanelBreakers_DragEnter);
            // 
            // pbcolName
            // 
            resources.ApplyResources(this.pbcolName, "pbcolName");
            this.pbcolName.ColumnEdit = this.m_txtName;
            this.pbcolName.FieldName = "Name";
            this.pbcolName.Name = "pbcolName";
            // 
            // m_txtName
            // 
            resources.ApplyResources(this.m_txtName, "m_txtName");
            this.m_txtName.MaxLength = 50;
            this.m_txtName.Name = "m_txtName";
            // 
            // pbcolRecordType
            // 
            this.pbcolRecordType.FieldName = "RecordType";
            this.pbcolRecordType.Name = "pbcolRecordType";
            this.pbcolRecordType.OptionsColumn.ReadOnly = true;
            resources.ApplyResources(this.pbcolRecordType, "pbcolRecordType");
            // 
            // pbcolOwnerName
            // 
            resources.ApplyResources(this.pbcolOwnerName, "pbcolOwnerName");
            this.pbcolOwnerName.FieldName = "OwnerName";
            this.pbcolOwnerName.Name = "pbcolOwnerName";
            this.pbcolOwnerName.OptionsColumn.AllowEdit = false;
            // 
            // pbcolAssignedRecordName
            // 
            resources.ApplyResources(this.pbcolAssignedRecordName, "pbcolAssignedRecordName");
            this.pbcolAssignedRecordName.FieldName = "AssignedRecordName";
            this.pbcolAssignedRecordName.Name = "pbcolAssignedRecordName";
            this.pbcolAssignedRecordName.OptionsColumn.AllowEdit = false;
            // 
            // pbcolBreakerSize
            // 
            resources.ApplyResources(this.pbcolBreakerSize, "pbcolBreakerSize");
            this.pbcolBreakerSize.FieldName = "BreakerSize";
            this.pbcolBreakerSize.Name = "pbcolBreakerSize";
            this.pbcolBreakerSize.OptionsColumn.AllowEdit = false;
            this.pbcolBreakerSize.OptionsColumn.ReadOnly = true;
            // 
            // pbcolMaximumCurrent
            // 
            resources.ApplyResources(this.pbcolMaximumCurrent, "pbcolMaximumCurrent");
            this.pbcolMaximumCurrent.FieldName = "MaximumCurrent";
            this.pbcolMaximumCurrent.Format.FormatString = "#.##";
            this.pbcolMaximumCurrent.Format.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.pbcolMaximumCurrent.Name = "pbcolMaximumCurrent";
            this.pbcolMaximumCurrent.OptionsColumn.AllowEdit = false;
            this.pbcolMaximumCurrent.OptionsColumn.ReadOnly = true;
            // 
            // pbcolIsCurrentUserOwner
            // 
            resources.ApplyResources(this.pbcolIsCurrentUserOwner, "pbcolIsCurrentUserOwner");
            this.pbcolIsCurrentUserOwner.FieldName = "IsCurrentUserOwner";
            this.pbcolIsCurrentUserOwner.Name = "pbcolIsCurrentUserOwner";
            // 
            // pbcolControlPoint
            // 
            resources.ApplyResources(this.pbcolControlPoint, "pbcolControlPoint");
            this.pbcolControlPoint.FieldName = "ControlPoint";
            this.pbcolControlPoint.Name = "pbcolControlPoint";
            // 
            // m_bindIPanelBreakerTreeRecord
            // 
            this.m_bindIPanelBreakerTreeRecord.DataSource = typeof(Galvinia.Client.Main.PanelBreakerControls.IPanelBreakerTreeRecord);
            // 
            // m_lcgRoot
            // 
            resources.ApplyResources(this.m_lcgRoot, "m_lcgRoot");
            this.m_lcgRoot.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            this.m_lcgRoot.GroupBordersVisible = false;
            this.m_lcgRoot.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.m_esiCenter,
            this.m_lcgPanelBreakers,
            this.m_lcgCircuits});
            this.m_lcgRoot.Location = new System.Drawing.Point(0, 0);
            this.m_lcgRoot.Name = "m_lcgRoot";
            this.m_lcgRoot.OptionsItemText.TextToControlDistance = 5;
            this.m_lcgRoot.Size = new System.Drawing.Size(1006, 396);
            this.m_lcgRoot.TextVisible = false;
            // 
            // m_esiCenter
            // 
            this.m_esiCenter.AllowHotTrack = false;
            resources.ApplyResources(this.m_esiCenter, "m_esiCenter");
            this.m_esiCenter.Location = new System.Drawing.Point(452, 0);
            this.m_esiCenter.Name = "m_esiCenter";
            this.m_esiCenter.Size = new System.Drawing.Size(10, 396);
            this.m_esiCenter.TextSize = new System.Drawing.Size(0, 0);
            // 
            // m_lcgPanelBreakers
            // 
            resources.ApplyResources(this.m_lcgPanelBreakers, "m_lcgPanelBreakers");
            this.m_lcgPanelBreakers.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.m_lcgAddNewPanel,
            this.m_lciPanelBreakersTree,
            this.m_lciViewAllPanels,
            this.m_lciExportBreakers});
            this.m_lcgPanelBreakers.Location = new System.Drawing.Point(462, 0);
            this.m_lcgPanelBreakers.Name = "m_lcgPanelBreakers";
            this.m_lcgPanelBreakers.OptionsItemText.TextToControlDistance = 5;
            this.m_lcgPanelBreakers.Size = new System.Drawing.Size(544, 396);
            // 
            // m_lcgAddNewPanel
            // 
            resources.ApplyResources(this.m_lcgAddNewPanel, "m_lcgAddNewPanel");
            this.m_lcgAddNewPanel.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.m_lciNumberOfBreakers,
            this.m_lciAddPanel});
            this.m_lcgAddNewPanel.Location = new System.Drawing.Point(0, 0);
            this.m_lcgAddNewPanel.Name = "m_lcgAddNewPanel";
            this.m_lcgAddNewPanel.OptionsItemText.TextToControlDistance = 5;
            this.m_lcgAddNewPanel.Size = new System.Drawing.Size(320, 61);
            // 
            // m_lciNumberOfBreakers
            // 
            this.m_lciNumberOfBreakers.Control = this.m_nteNumberOfBreakers;
            resources.ApplyResources(this.m_lciNumberOfBreakers, "m_lciNumberOfBreakers");
            this.m_lciNumberOfBreakers.Location = new System.Drawing.Point(0, 0);
            this.m_lciNumberOfBreakers.MaxSize = new System.Drawing.Size(0, 34);
            this.m_lciNumberOfBreakers.MinSize = new System.Drawing.Size(170, 34);
            this.m_lciNumberOfBreakers.Name = "m_lciNumberOfBreakers";
            this.m_lciNumberOfBreakers.Size = new System.Drawing.Size(197, 35);
            this.m_lciNumberOfBreakers.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.m_lciNumberOfBreakers.TextSize = new System.Drawing.Size(129, 13);
            // 
            // m_lciAddPanel
            // 
            this.m_lciAddPanel.Control = this.m_btnAddPanel;
            resources.ApplyResources(this.m_lciAddPanel, "m_lciAddPanel");
            this.m_lciAddPanel.Location = new System.Drawing.Point(197, 0);
            this.m_lciAddPanel.Name = "m_lciAddPanel";
            this.m_lciAddPanel.Size = new System.Drawing.Size(115, 35);
            this.m_lciAddPanel.TextSize = new System.Drawing.Size(0, 0);
            this.m_lciAddPanel.TextVisible = false;
            // 
            // m_lciPanelBreakersTree
            // 
            this.m_lciPanelBreakersTree.Control = this.m_treePanelBreakers;
            resources.ApplyResources(this.m_lciPanelBreakersTree, "m_lciPanelBreakersTree");
            this.m_lciPanelBreakersTree.Location = new System.Drawing.Point(0, 61);
            this.m_lciPanelBreakersTree.Name = "m_lciPanelBreakersTree";
            this.m_lciPanelBreakersTree.Size = new System.Drawing.Size(536, 309);
            this.m_lciPanelBreakersTree.TextLocation = DevExpress.Utils.Locations.Top;
            this.m_lciPanelBreakersTree.TextSize = new System.Drawing.Size(0, 0);
            this.m_lciPanelBreakersTree.TextVisible = false;
            // 
            // m_lciViewAllPanels
            // 
            this.m_lciViewAllPanels.Control = this.m_chkViewAllPanels;
            this.m_lciViewAllPanels.ControlAlignment = System.Drawing.ContentAlignment.MiddleLeft;
            resources.ApplyResources(this.m_lciViewAllPanels, "m_lciViewAllPanels");
            this.m_lciViewAllPanels.Location = new System.Drawing.Point(320, 0);
            this.m_lciViewAllPanels.Name = "m_lciViewAllPanels";
            this.m_lciViewAllPanels.Size = new System.Drawing.Size(216, 27);
            this.m_lciViewAllPanels.TextSize = new System.Drawing.Size(0, 0);
            this.m_lciViewAllPanels.TextVisible = false;
            this.m_lciViewAllPanels.TrimClientAreaToControl = false;
            // 
            // m_lciExportBreakers
            // 
            this.m_lciExportBreakers.Control = this.m_btnExportBreakers;
            resources.ApplyResources(this.m_lciExportBreakers, "m_lciExportBreakers");
            this.m_lciExportBreakers.Location = new System.Drawing.Point(320, 27);
            this.m_lciExportBreakers.Name = "m_lciExportBreakers";
            this.m_lciExportBreakers.Size = new System.Drawing.Size(216, 34);
            this.m_lciExportBreakers.TextSize = new System.Drawing.Size(0, 0);
            this.m_lciExportBreakers.TextVisible = false;
            // 
            // m_lcgCircuits
            // 
            resources.ApplyResources(this.m_lcgCircuits, "m_lcgCircuits");
            this.m_lcgCircuits.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.m_lciCircuitsTree});
            this.m_lcgCircuits.Location = new System.Drawing.Point(0, 0);
            this.m_lcgCircuits.Name = "m_lcgCircuits";
            this.m_lcgCircuits.OptionsItemText.TextToControlDistance = 5;
            this.m_lcgCircuits.Size = new System.Drawing.Size(452, 396);
            // 
            // m_lciCircuitsTree
            // 
            this.m_lciCircuitsTree.Control = this.m_treeCircuits;
            resources.ApplyResources(this.m_lciCircuitsTree, "m_lciCircuitsTree");
            this.m_lciCircuitsTree.Location = new System.Drawing.Point(0, 0);
            this.m_lciCircuitsTree.Name = "m_lciCircuitsTree";
            this.m_lciCircuitsTree.Size = new System.Drawing.Size(444, 370);
            this.m_lciCircuitsTree.TextLocation = DevExpress.Utils.Locations.Top;
            this.m_lciCircuitsTree.TextSize = new System.Drawing.Size(0, 0);
            this.m_lciCircuitsTree.TextVisible = false;
            // 
            // m_menuPanel
            // 
            this.m_menuPanel.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.m_bbiClaimOwnership),
            new DevExpress.XtraBars.LinkPersistInfo(this.m_bbiAddBreaker, true),
            new DevExpress.XtraBars.LinkPersistInfo(this.m_bbiDeletePanel, true)});
            this.m_menuPanel.Manager = this.m_BarManager;
            this.m_menuPanel.Name = "m_menuPanel";
            // 
            // m_menuBreaker
            // 
            this.m_menuBreaker.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.m_bbiDeleteBreaker),
            new DevExpress.XtraBars.LinkPersistInfo(this.m_bbiUnlinkAssignedCircuit)});
            this.m_menuBreaker.Manager = this.m_BarManager;
            this.m_menuBreaker.Name = "m_menuBreaker";
            // 
            // PanelBreakersForm
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.m_lcPanelCircuitBreakers);
            this.Controls.Add(this.barDockControlLeft);
            this.Controls.Add(this.barDockControlRight);
            this.Controls.Add(this.barDockControlBottom);
            this.Controls.Add(this.barDockControlTop);
            this.Name = "PanelBreakersForm";
            ((System.ComponentModel.ISupportInitialize)(this.m_bindIHeaterSetTreeRecord)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_lcPanelCircuitBreakers)).EndInit();
            this.m_lcPanelCircuitBreakers.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.m_chkViewAllPanels.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_BarManager)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_nteNumberOfBreakers.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_treeCircuits)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_treePanelBreakers)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_txtName)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_bindIPanelBreakerTreeRecord)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_lcgRoot)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_esiCenter)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_lcgPanelBreakers)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_lcgAddNewPanel)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_lciNumberOfBreakers)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_lciAddPanel)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_lciPanelBreakersTree)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_lciViewAllPanels)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_lciExportBreakers)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_lcgCircuits)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_lciCircuitsTree)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_menuPanel)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_menuBreaker)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }
        #endregion
        #endregion
    }
}
