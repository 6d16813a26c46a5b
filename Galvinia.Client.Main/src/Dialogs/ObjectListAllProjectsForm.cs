/*
 * Lists user-definable entities of one type in a read-only grid and lets the user import the
 * selected one into the current project. Subclasses supply the rows, a data store per entity and
 * the detail form. Loading binds the grid to GetGridItems. Selecting a row rebinds m_bindSource
 * and decides whether OK is enabled, and OK passes that item to the agent's ImportUDE and closes
 * with DialogResult.OK. Opening a row's details gives it a fresh data store; when that store
 * submits changes, the grid is reloaded or refreshed, the designs of active circuits are
 * invalidated and ObjectSaved raises the modified-data notice.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data.Linq;
using System.Linq;
using Galvinia.Client.Main.CustomControls;
using Galvinia.Client.Model;
using Galvinia.Common.DomainObjects.DataHelpers;
using Galvinia.Common.DomainObjects.DataObjects;
using Galvinia.Common.DomainObjects.DataObjects.Interfaces;
using Galvinia.Common.DomainObjects.DataObjects.ReferenceObjects;
using Galvinia.Common.DomainObjects.DataStores;
using Galvinia.Common.DomainObjects.Interfaces;
using Galvinia.Common.Resources;

namespace Galvinia.Client.Main.Dialogs
{
  [ToolboxItem(true)]
  public abstract partial class ObjectListAllProjectsForm : HeatTraceForm
  {
    /// <summary>
    /// Called on load, after a submitted insert, and once per candidate name in
    /// CheckNameCollisions, so it should return current data on every call.
    /// </summary>
    protected abstract IList GetGridItems();

    protected abstract ObjectDetailForm CreateObjectDetailForm(Guid? ngObjectKey, IHeatTraceContext projectContext, IUDEDataStore detailDataContext);

    protected abstract IUDEDataStore GetNewDataStore(IUserDefinableEntity obj);

    protected Type ObjectType { get; private set; }

    /// <summary>
    /// Passed to RaiseUserDefinedDataModified in ObjectSaved; the parameterless constructor leaves
    /// it at the enum default and ObjectType null.
    /// </summary>
    protected DataObjectUtilities.CompuTraceTableTypes ObjectTableType { get; private set; }

    public ObjectListAllProjectsForm()
    {
      InitializeComponent();
    }

    public ObjectListAllProjectsForm(Type objectType, IHeatTraceContext projectContext)
      : base(projectContext, true)
    {
      InitializeComponent();
      ObjectType = objectType;
      // The table type is looked up by the simple name of objectType, so that name must match a
      // CompuTraceTableTypes member.
      ObjectTableType = EnumHelper.ParseEnum<DataObjectUtilities.CompuTraceTableTypes>(objectType.Name);
    }

    private void ObjectListAllProjectsForm_Load(object sender, EventArgs e)
    {
      // In the designer there is no project context to query, so data loading is skipped.
      if (DesignMode)
        return;

      Rebind();
    }

    private void Rebind()
    {
      m_grid.DataSource = GetGridItems();
    }

    private void detailDataContext_SubmittedChanges(object sender, SubmittedChangesEventArgs e)
    {
      // An insert of this entity type reloads the whole list to pick up the new row, while an
      // update only repaints the rows already bound; changes to other types do neither.
      if (e.EntityTypeChanges.Any(c => c.Change == ChangeAction.Insert && c.EntityType == ObjectType))
        m_grid.DataSource = GetGridItems();
      else if (e.EntityTypeChanges.Any(c => c.Change == ChangeAction.Update && c.EntityType == ObjectType))
        m_grid.RefreshDataSource();

      // Every grid row must implement IUserDefinableEntity for this cast; the full list goes to
      // each active circuit's invalidation.
      IList<IUserDefinableEntity> modifiedEntities = ((IList)m_grid.DataSource).Cast<IUserDefinableEntity>().ToList();
      foreach (Circuit circuit in DomainProjectContext.ProjectDataStore.Project.ActiveCircuits(true, null))
        DomainHeatTraceContext.InvalidateDesign(circuit, modifiedEntities);

      DomainHeatTraceContext.InvalidateDesignsWithModifiedUserDefinedEntities();
      ObjectSaved();
    }

    protected virtual string GetNewEntityName(string originalName)
    {
      // With suffix S and original name "Pipe", the candidates run "PipeS", then "PipeS1",
      // "PipeS2" and so on until one is free.
      string baseName = originalName + ExternalMessages.UI_UDECopySuffix;
      string newName = baseName;
      int counter = 0;
      while (CheckNameCollisions(newName))
        newName = baseName + (++counter);

      return newName;
    }

    protected virtual bool CheckNameCollisions(string name)
    {
      // Reloads the grid items on every check and compares names with exact, case-sensitive string
      // equality.
      return GetGridItems().Cast<IUserDefinableEntity>().Any(ude => ((IOwnedEntity)ude).Name == name);
    }

    protected virtual void ObjectSaved()
    {
      DomainHeatTraceContext.RaiseUserDefinedDataModified(ObjectTableType);
    }

    private void ShowDetailForm(IUserDefinableEntity obj)
    {
      IUDEDataStore detailDataContext = GetNewDataStore(obj);
      // A null entity gives a null key.
      Guid? objectKey = obj == null ? (Guid?)null : ((IOwnedEntity)obj).Key;

      using (ObjectDetailForm detailForm = CreateObjectDetailForm(objectKey, DomainHeatTraceContext, detailDataContext))
      {
        // Subscribed before the dialog opens so that saves made in it update this list while it is
        // shown.
        detailDataContext.SubmittedChanges += detailDataContext_SubmittedChanges;
        detailForm.ShowDialog();
      }
    }

    private void m_btnOk_Click(object sender, EventArgs e)
    {
      // Imports whichever row is selected, then closes with OK so the caller can act on the
      // result.
      IUDEListItem selectedItem = (IUDEListItem)m_gridView.SelectedItem;
      DomainProjectContext.Agent.ImportUDE(selectedItem);
      DialogResult = System.Windows.Forms.DialogResult.OK;
      Close();
    }

    private void m_btnCancel_Click(object sender, EventArgs e)
    {
      DialogResult = System.Windows.Forms.DialogResult.Cancel;
      Close();
    }

    private void m_grid_ShowRowDetail(object sender, ShowRowDetailsArgs e)
    {
      IUserDefinableEntity entity = e.RowObject as IUserDefinableEntity;
      if (entity != null)
        ShowDetailForm(entity);
    }

    private void m_gridView_SelectionChanged(object sender, DevExpress.Data.SelectionChangedEventArgs e)
    {
      IUDEListItem selectedItem = (IUDEListItem)m_gridView.SelectedItem;
      m_bindSource.DataSource = selectedItem;
      // OK is usable only when a row is selected and that item reports CanUpdate.
      m_btnOk.Enabled = selectedItem != null && selectedItem.CanUpdate;
    }

    private void m_gridView_FocusedRowChanged(object sender, DevExpress.XtraGrid.Views.Base.FocusedRowChangedEventArgs e)
    {
      IUDEListItem selectedItem = (IUDEListItem)m_gridView.SelectedItem;
      // Focus changes rebind the item but leave the OK button's state to SelectionChanged.
      m_bindSource.DataSource = selectedItem;
    }
  }
}
