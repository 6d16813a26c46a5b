using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using DevExpress.Utils.Menu;
using DevExpress.XtraBars;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid.Localization;
using DevExpress.XtraTreeList;
using DevExpress.XtraTreeList.Columns;
using DevExpress.XtraTreeList.Data;
using DevExpress.XtraTreeList.Menu;
using DevExpress.XtraTreeList.Nodes;
using Galvinia.Collaboration.Client;
using Galvinia.Common.BizLib.EntityProperties;
using Galvinia.Common.BizLib.EntityValidation;
using Galvinia.Common.DomainObjects.DataHelpers;
using Galvinia.Common.DomainObjects.DataObjects;
using Galvinia.Common.DomainObjects.DataObjects.Interfaces;
using Galvinia.Common.DomainObjects.DataStores;
using Galvinia.Common.Resources;
using Galvinia.Client.Main.CircuitManager;

namespace Galvinia.Client.Main.ExternalLoadCircuitControls
{
   public partial class ExternalLoadCircuitTreeControl : ExternalLoadUserControl
   {
      /// <summary>
      /// Initializes a new instance of the <see cref="ExternalLoadCircuitTreeControl"/> class.
      /// </summary>
      public ExternalLoadCircuitTreeControl()
      {
         InitializeComponent();

         // RootValue is the parent key the tree uses to pick root nodes, so records whose parent
         // key is Guid.Empty appear at the top level.
         m_treeCircuitManager.RootValue = Guid.Empty;
      }

      protected override void ParentForm_Load(object sender, EventArgs e)
      {
         base.ParentForm_Load(sender, e);

         InitializeEventHandlers();

         // Filtering starts enabled, so until "view all" is ticked the tree lists only the current
         // user's loads.
         m_treeCircuitManager.OptionsBehavior.EnableFiltering = true;

         m_treeCircuitManager.DataSource = m_bindCircuitTreeExternalLoadRecord;

         // Agent type settings must be applied before the first Rebind so the OwnerName column and
         // ownership items are set up before any rows are shown.
         SetupByAgentType(ProjectContext.Agent.AgentType);

         Rebind();
      }

      /// <summary>
      /// Initializes the event handlers.
      /// </summary>
      private void InitializeEventHandlers()
      {
         ProjectContext.ProjectDataImported += RefreshEventHandler;
         ModelContext.ExternalLoadCreated   += RefreshEventHandler;
         ModelContext.ExternalLoadDeleted   += RefreshEventHandler;
         ModelContext.ExternalLoadChanged   += RefreshEventHandler;
      }

      /// <summary>
      /// Setups the by agent type.
      /// </summary>
      /// <param name="agentType">Type of the agent.</param>
      public override void SetupByAgentType(e_AgentType agentType)
      {
         // Single agents have no ownership, so the claim item, owner column and "view all" box are
         // hidden, and only they can set a default load. Unknown agent types keep the designer
         // settings.
         switch (agentType)
         {
            case e_AgentType.Single:

               m_bbiClaimOwnership.Visibility = BarItemVisibility.Never;
               // The column is looked up by its field name "OwnerName", so that name must match
               // the designer's FieldName.
               m_treeCircuitManager.Columns["OwnerName"].Visible = false;

               m_ceViewAllCircuits.Visible = false;

               m_bbiMakeDefaultLoad.Visibility = BarItemVisibility.Always;

               break;
            case e_AgentType.Server:

               m_bbiClaimOwnership.Visibility = BarItemVisibility.Always;
               m_treeCircuitManager.Columns["OwnerName"].Visible = true;

               m_ceViewAllCircuits.Visible = true;

               m_bbiMakeDefaultLoad.Visibility = BarItemVisibility.Never;

               break;
            case e_AgentType.Client:

               m_bbiClaimOwnership.Visibility = BarItemVisibility.Always;
               m_treeCircuitManager.Columns["OwnerName"].Visible = true;

               m_ceViewAllCircuits.Visible = true;

               m_bbiMakeDefaultLoad.Visibility = BarItemVisibility.Never;

               break;
            default:
               break;
         }
      }

      /// <summary>
      /// Gets the data source.
      /// </summary>
      /// <returns></returns>
      private IEnumerable<CircuitTreeExternalLoadRecord> GetDataSource()
      {
         foreach (var externalLoad in ProjectContext.ProjectDataStore.Project.ActiveExternalLoads(false))
         {
            yield return new CircuitTreeExternalLoadRecord(externalLoad, ModelContext);
         }
      }

      /// <summary>
      /// Refreshes the event handler.
      /// </summary>
      /// <param name="sender">The sender.</param>
      /// <param name="e">The <see cref="System.EventArgs"/> instance containing the event data.</param>
      private void RefreshEventHandler(object sender, EventArgs e)
      {
         Rebind();
      }

      /// <summary>
      /// Binds this instance.
      /// </summary>
      protected override void Rebind()
      {
         m_bindProject.DataSource = ProjectDataStore.Project;
         // The same project is set again, so the count label is refreshed by hand.
         m_bindProject.ResetBindings(false);

         // The active load's ID is taken before the data source is replaced, because rebinding
         // rebuilds every node and the old focus cannot be relied on afterwards.
         Guid gActiveExternalLoadID = Guid.Empty;

         if (ModelContext.ExternalLoadCircuit != null)
         {
            gActiveExternalLoadID = ModelContext.ExternalLoadCircuit.ExternalLoadCircuitID;
         }

         // Edits still pending on the records about to be replaced are cancelled first, so the old
         // list does not commit half-edited values once it is discarded.
         if (m_bindCircuitTreeExternalLoadRecord.DataSource is BindingList<CircuitTreeExternalLoadRecord>)
         {
            foreach (var item in (BindingList<CircuitTreeExternalLoadRecord>)m_bindCircuitTreeExternalLoadRecord.DataSource)
            {
               item.CancelEdit();
            }
         }

         // The enumerator is materialized so the BindingList holds a fixed snapshot of wrapper
         // records rather than re-running the yield each time it is read.
         var source = GetDataSource().ToList();
         m_bindCircuitTreeExternalLoadRecord.DataSource = new BindingList<CircuitTreeExternalLoadRecord>(source);
         m_treeCircuitManager.ExpandAll();

         // If filtering left the focused node hidden, another load is picked and the saved ID is
         // not restored; otherwise focus goes back to the load that was active before the rebind.
         if(!SelectVisibleLoad())
         {
            UpdateFocusedLoad(gActiveExternalLoadID);
         }
      }

      /// <summary>
      /// A Guid.Empty ID means no load was active, so focus is left unchanged.
      /// </summary>
      private void UpdateFocusedLoad(Guid gExternalLoad)
      {
         if (gExternalLoad != Guid.Empty)
         {
            var node = m_treeCircuitManager.FindNodeByKeyID(gExternalLoad); // Circuit could have been deleted, therefore the focused node could be null
            // Focus is set only when it actually changes, so FocusedNodeChanged is not raised
            // again for a node that is already focused.
            if (node != null && (node != m_treeCircuitManager.FocusedNode))
            {
               m_treeCircuitManager.FocusedNode = node;
            }
         }
      }

      /// <summary>
      /// Handles the Click event of the m_btnNewCircuit control.
      /// </summary>
      /// <param name="sender">The source of the event.</param>
      /// <param name="e">The <see cref="System.EventArgs"/> instance containing the event data.</param>
      private void m_btnNewCircuit_Click(object sender, EventArgs e)
      {
         ModelContext.CreateExternalLoad();
         // The tree is rebuilt at once so the new load appears without waiting for a model event.
         Rebind();
      }

      /// <summary>
      /// Handles the FocusedNodeChanged event of the m_treeCircuitManager control.
      /// </summary>
      /// <param name="sender">The source of the event.</param>
      /// <param name="e">The <see cref="DevExpress.XtraTreeList.FocusedNodeChangedEventArgs" /> instance containing the event data.</param>
      private void m_treeCircuitManager_FocusedNodeChanged(object sender, FocusedNodeChangedEventArgs e)
      {
         // The guard stops focus changes raised while the project is updating its active data from
         // calling ChangeActiveLoad again and feeding back into that update.
         if (e.Node == null || ProjectContext.UpdatingActiveData) return;

         TreeListNode node = e.Node;
         ICircuitTreeRecord record = (ICircuitTreeRecord)m_treeCircuitManager.GetDataRecordByNode(node);

         if (record == null) return;

         record = (ICircuitTreeRecord)m_treeCircuitManager.GetDataRecordByNode(node);

         if (record is CircuitTreeExternalLoadRecord)
         {
            ModelContext.ChangeActiveLoad(record.ID);
         }
      }

      /// <summary>
      /// Handles the GetStateImage event of the m_treeCircuitManager control.
      /// </summary>
      /// <param name="sender">The source of the event.</param>
      /// <param name="e">The <see cref="DevExpress.XtraTreeList.GetStateImageEventArgs" /> instance containing the event data.</param>
      private void m_treeCircuitManager_GetStateImage(object sender, GetStateImageEventArgs e)
      {
         ICircuitTreeRecord record = (ICircuitTreeRecord)m_treeCircuitManager.GetDataRecordByNode(e.Node);
         // When a node has no record, the default image is kept.
         if (record != null) e.NodeImageIndex = record.ImageIndex;
      }

      /// <summary>
      /// Handles the PopupMenuShowing event of the m_treeCircuitManager control.
      /// </summary>
      /// <param name="sender">The source of the event.</param>
      /// <param name="e">The <see cref="DevExpress.XtraTreeList.PopupMenuShowingEventArgs" /> instance containing the event data.</param>
      private void m_treeCircuitManager_PopupMenuShowing(object sender, PopupMenuShowingEventArgs e)
      {
         TreeListNodeMenu menu = e.Menu as TreeListNodeMenu;
         if (menu != null)
         {
            // The tree's own node menu is suppressed so only the bar popup below is shown for a
            // node.
            e.Allow = false;

            ICircuitTreeRecord record = (ICircuitTreeRecord)m_treeCircuitManager.GetDataRecordByNode(menu.Node);
            // ShowPopup expects screen coordinates, while e.Point is relative to the tree.
            Point point = m_treeCircuitManager.PointToScreen(e.Point);

            if (record.RecordType == CircuitTreeRecordType.ExternalLoadCircuit)
            {
               CircuitTreeExternalLoadRecord loadRecord = (CircuitTreeExternalLoadRecord)record;

               // Only the owner may delete a load, and claiming is offered only to users who do
               // not already own it.
               m_bbiDeleteExternalLoad.Enabled = loadRecord.IsCurrentUserOwner;
               m_bbiClaimOwnership.Enabled = !loadRecord.IsCurrentUserOwner;
               m_bbiGenerateBOM.Enabled = false;
               m_bbiGenerateBOM.Visibility = BarItemVisibility.Never;

               // The record is attached to the item links so the ItemClick handlers can read it
               // back through GetRecordEntity and GetRecordID.
               m_menuExternalLoad.SetBarItemLinksTag(record);

               // Show popup menu 
               m_menuExternalLoad.ShowPopup(point);
            }
         }
         else
         {
            // For menus that are not node menus, such as the column header menu, the expand,
            // collapse and tree list entries are hidden. Each lookup can return null when the menu
            // lacks that item.
            DXMenuItem expandMenuItem = ((DXPopupMenu)e.Menu).GetItemByStringId(GridStringId.MenuGroupExpand);
            if (expandMenuItem != null)
            {
               expandMenuItem.Visible = false;
            }
            DXMenuItem collapseMenuItem = ((DXPopupMenu)e.Menu).GetItemByStringId(GridStringId.MenuGroupCollapse);
            if (collapseMenuItem != null)
            {
               collapseMenuItem.Visible = false;
            }
            DXMenuItem treeListMenuItem = ((DXPopupMenu)e.Menu).GetItemByStringId(GridStringId.TreeListMenu);
            if (treeListMenuItem != null)
            {
               treeListMenuItem.Visible = false;
            }
         }
      }

      /// <summary>
      /// Handles the ItemClick event of the m_bbiMakeDefaultExternalLoad control.
      /// </summary>
      /// <param name="sender">The source of the event.</param>
      /// <param name="e">The <see cref="DevExpress.XtraBars.ItemClickEventArgs"/> instance containing the event data.</param>
      private void m_bbiMakeDefaultExternalLoad_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
      {
         ProjectDataStore.Project.DefaultExternalLoad = e.GetRecordEntity<ExternalLoadCircuit>();
      }

      /// <summary>
      /// Handles the ItemClick event of the m_bbiCopyExternalLoad control.
      /// </summary>
      /// <param name="sender">The source of the event.</param>
      /// <param name="e">The <see cref="DevExpress.XtraBars.ItemClickEventArgs" /> instance containing the event data.</param>
      private void m_bbiCopyExternalLoad_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
      {
         ModelContext.CreateLoadFromExistingLoad(e.GetRecordEntity<ExternalLoadCircuit>());
      }

      /// <summary>
      /// Handles the ItemClick event of the m_bbiDeleteExternalLoad control.
      /// </summary>
      /// <param name="sender">The source of the event.</param>
      /// <param name="e">The <see cref="DevExpress.XtraBars.ItemClickEventArgs" /> instance containing the event data.</param>
      private void m_bbiDeleteExternalLoad_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
      {
         if (Messages.Show(Messages.ConfirmDeleteExternalLoad) == DialogResult.Yes)
         {
            var eNextLoad = m_treeCircuitManager.FindNodeByKeyID(e.GetRecordID());

            ModelContext.DeleteExternalLoad(e.GetRecordEntity<ExternalLoadCircuit>());
         }
      }

      /// <summary>
      /// Handles the ItemClick event of the m_bbiGenerateBoM control.
      /// </summary>
      /// <param name="sender">The source of the event.</param>
      /// <param name="e">The <see cref="DevExpress.XtraBars.ItemClickEventArgs" /> instance containing the event data.</param>
      private void m_bbiGenerateBoM_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
      {
      }

      /// <summary>
      /// Handles the ItemClick event of the m_bbiClaimOwnership control.
      /// </summary>
      /// <param name="sender">The source of the event.</param>
      /// <param name="e">The <see cref="DevExpress.XtraBars.ItemClickEventArgs" /> instance containing the event data.</param>
      private void m_bbiClaimOwnership_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
      {
         var load = e.GetRecordEntity<ExternalLoadCircuit>();
         ModelContext.ClaimExternalLoad(load);
      }

      /// <summary>
      /// Handles the ValidateNode event of the m_treeCircuitManager control.
      /// </summary>
      /// <param name="sender">The source of the event.</param>
      /// <param name="e">The <see cref="DevExpress.XtraTreeList.ValidateNodeEventArgs" /> instance containing the event data.</param>
      private void m_treeCircuitManager_ValidateNode(object sender, ValidateNodeEventArgs e)
      {
         TreeList tree = sender as TreeList;
         TreeListNode node = e.Node;

         e.Valid = ValidateNode(tree, node);
         // Error text is set only for an invalid node and is otherwise empty.
         e.ErrorText = e.Valid ? string.Empty : ExternalMessages.UI_ValueIsNotValid;
      }

      /// <summary>
      /// Validates the node.
      /// </summary>
      /// <param name="tree">The tree.</param>
      /// <param name="node">The node.</param>
      /// <returns></returns>
      bool ValidateNode(TreeList tree, TreeListNode node)
      {
         if (tree != null)
         {
            bool isValid = true;
            // Column errors are cleared before each check, so marks left by a previously validated
            // node do not carry over.
            tree.ClearColumnErrors();
            ICircuitTreeRecord record = (ICircuitTreeRecord)tree.GetDataRecordByNode(node);

            CircuitTreeRecordType recordType = record.RecordType;
            switch (recordType)
            {
               case CircuitTreeRecordType.Circuit:
                  Circuit structure = ((ACircuitTreeRecord<Circuit>)record).Entity;
                  // Only visible columns that have a registered validator are checked. The loop
                  // does not stop at the first failure, so every invalid column gets its own error
                  // mark while isValid gathers the overall result.
                  foreach (TreeListColumn column in tree.VisibleColumns)
                  {
                     ValidationResult validationResult = ValidationResult.Success;

                     IValidatableProperty validator = ValidatableProperties.GetProperty(structure.GetType(), column.FieldName);

                     if (validator != null)
                     {
                        validationResult = validator.Validate((ICompuTraceEntity)structure, null, (CompuTraceDataStore)ProjectDataStore);
                        isValid &= validationResult.IsValid;

                        if (!validationResult.IsValid)
                        {
                           tree.SetColumnError(column, validationResult.ErrorMessage);
                        }
                     }
                  }
                  break;
               case CircuitTreeRecordType.Segment:
                  Segment segment = ((ACircuitTreeRecord<Segment>)record).Entity;
                  foreach (TreeListColumn column in tree.VisibleColumns)
                  {
                     ValidationResult validationResult = ValidationResult.Success;

                     IValidatableProperty validator = ValidatableProperties.GetProperty(segment.GetType(), column.FieldName);

                     if (validator != null)
                     {
                        validationResult = validator.Validate((ICompuTraceEntity)segment, null, (CompuTraceDataStore)ProjectDataStore);
                        isValid &= validationResult.IsValid;

                        if (!validationResult.IsValid)
                        {
                           tree.SetColumnError(column, validationResult.ErrorMessage);
                        }
                     }
                  }
                  
                  break;

            }
            
            return isValid;
         }

         // With no tree to check against, the node is treated as valid.
         return true;
      }

      /// <summary>
      /// Handles the InvalidNodeException event of the m_treeCircuitManager control.
      /// </summary>
      /// <param name="sender">The source of the event.</param>
      /// <param name="e">The <see cref="DevExpress.XtraTreeList.InvalidNodeExceptionEventArgs" /> instance containing the event data.</param>
      private void m_treeCircuitManager_InvalidNodeException(object sender, InvalidNodeExceptionEventArgs e)
      {
         // NoAction keeps the user in the invalid cell without the default message box; the column
         // error marks set during validation stay visible.
         e.ExceptionMode = ExceptionMode.NoAction;
      }

      /// <summary>
      /// Handles the NodeCellStyle event of the m_treeCircuitManager control.
      /// </summary>
      /// <param name="sender">The source of the event.</param>
      /// <param name="e">The <see cref="DevExpress.XtraTreeList.GetCustomNodeCellStyleEventArgs" /> instance containing the event data.</param>
      private void m_treeCircuitManager_NodeCellStyle(object sender, GetCustomNodeCellStyleEventArgs e)
      {
         ICircuitTreeRecord record = m_treeCircuitManager.GetDataRecordByNode(e.Node) as ICircuitTreeRecord;
         if (record == null)
         {
            return;
         }

         // Each row's text colour comes from its own record; nodes without a record keep the
         // default style.
         e.Appearance.ForeColor = record.FontColor;
      }
      private bool SelectVisibleLoad()
      {        
         // Returns true only when the focused node is hidden by the filter. In that case focus is
         // cleared and the model picks some other load, so the active load is never one the user
         // cannot see.
         if (m_treeCircuitManager.FocusedNode != null && m_treeCircuitManager.FocusedNode.Visible == false)
         {
            m_treeCircuitManager.SetFocusedNode(null);
            ModelContext.SelectArbitraryLoad();

            return true;
         }

         return false;
      }
      private void m_ceViewAllCircuits_CheckedChanged(object sender, EventArgs e)
      {
         // When filtering is on, only the user's own loads are shown. Ticking "view all" turns the
         // filter off, and unticking it may hide the focused load, which is why the focus is
         // checked again.
         m_treeCircuitManager.OptionsBehavior.EnableFiltering = !m_ceViewAllCircuits.Checked;

         SelectVisibleLoad();
      }

      private void m_treeCircuitManager_FilterNode(object sender, FilterNodeEventArgs e)
      {
         //passing the root node here for filter
         var n = e.Node;
         // Visibility is decided by the root record's owner, so every child node is shown or
         // hidden together with its top-level load.
         while (n.ParentNode != null)
         {
            n = n.ParentNode;
         }

         var record = (CircuitTreeExternalLoadRecord) m_treeCircuitManager.GetDataRecordByNode(n);
         e.Node.Visible = record.IsCurrentUserOwner;
         // Setting Handled skips the tree's built-in filter, so ownership alone decides
         // visibility.
         e.Handled = true;
      }

      private void m_treeCircuitManager_ShowingEditor(object sender, System.ComponentModel.CancelEventArgs e)
      {
         var record = m_treeCircuitManager.GetDataRecordByNode(m_treeCircuitManager.FocusedNode) as ICircuitTreeRecord;
         // Editing is allowed only on records the current user owns; a node with no record is
         // never editable.
         if (record == null || !record.IsCurrentUserOwner)
         {
            e.Cancel = true;
         }
      }
   }
}
