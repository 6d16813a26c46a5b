using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Views.Base;
using System;
using System.Collections;
using System.Collections.Generic;
using System.Data.Linq;
using System.Linq;
using System.Windows.Forms;
using Galvinia.Client.Main.CustomControls;
using Galvinia.Client.Main.Utilities;
using Galvinia.Client.Model;
using Galvinia.Common.Base;
using Galvinia.Common.DomainObjects.DataHelpers;
using Galvinia.Common.DomainObjects.DataObjects;
using Galvinia.Common.DomainObjects.DataObjects.Interfaces;
using Galvinia.Common.DomainObjects.DataStores;
using Galvinia.Common.DomainObjects.Interfaces;
using Galvinia.Common.Resources;

namespace Galvinia.Client.Main.Dialogs
{
	public abstract partial class ObjectListForm : HeatTraceForm
	{
		/// <summary>
		/// Gets the object type this data store represents.
		/// </summary>
		protected Type ObjectType { get; }

		/// <summary>
		/// Gets the object table type this data store represents.
		/// </summary>
		protected DataObjectUtilities.CompuTraceTableTypes ObjectTableType { get; }

		/// <summary>
		/// Hide the default constructor from being exposed for UI.
		/// </summary>
		private ObjectListForm()
		{
			InitializeComponent();
		}

		/// <summary>
		/// Initializes a new instance of the ObjectListForm class.
		/// </summary>
		/// <param name="objectType"></param>
		public ObjectListForm(Type objectType, IHeatTraceContext projectContext)
			: base(projectContext, true)
		{
			InitializeComponent();

			ObjectType = objectType;
			// The type name must match a CompuTraceTableTypes member name, or parsing fails when
			// the form is constructed.
			ObjectTableType = EnumHelper.ParseEnum<DataObjectUtilities.CompuTraceTableTypes>(objectType.Name);
		}

		/// <summary>
		/// Refreshes the data source.
		/// </summary>
		private void ObjectListForm_Load(object sender, EventArgs e)
		{
			// When the form is being viewed in design mode, do not bind
			if (DesignMode)
				return;

			// Binding is skipped in design mode, so GetGridItems is only called at runtime.
			Rebind();
		}

		/// <summary>
		/// Rebinds the list to the grid.
		/// </summary>
		private void Rebind()
		{
			// Setup the origin grid binding
			m_grid.DataSource = this.GetGridItems();
		}

		private void m_grid_ShowRowDetail(object sender, ShowRowDetailsArgs args)
		{
			ShowDetailForm((IUserDefinableEntity)args.RowObject);
		}

		void m_gridView_FocusedRowChanged(object sender, FocusedRowChangedEventArgs e)
		{
			// Delete is enabled only for user-defined rows. With no row selected it is disabled.
			m_btnDelete.Enabled = SelectedObjectIsUserDefined();
		}

		/// <summary>
		/// Checks to see if the currently selected object is flagged at UserDefined
		/// </summary>
		/// <returns>True if the object is user defined, false if object is either null, or not user defined</returns>
		private bool SelectedObjectIsUserDefined()
		{
			IUserDefinableEntity customEntity;
			if ((customEntity = m_gridView.SelectedItem as IUserDefinableEntity) != null)
				return customEntity.UserDefined;
			//Otherwise Return false as we have no object selected:
			return false;
		}

		private void m_btnNew_Click(object sender, EventArgs e)
		{
			IUserDefinableEntity entity = ShowDetailForm(null);
			Rebind();

			// Focus the object - if it is an object that was edited via copying 
			// it may not be in the list of objects shown in the grid!!
			int index = m_gridView.GetRowHandle(GetGridItems().IndexOf(entity));
			m_gridView.FocusedRowHandle = index;
		}

		private void m_btnModify_Click(object sender, EventArgs e)
		{
			ShowDetailForm((IUserDefinableEntity)m_gridView.SelectedItem);
		}

		private void m_btnDelete_Click(object sender, EventArgs e)
		{
			IUserDefinableEntity entity;
			if ((entity = (IUserDefinableEntity)m_gridView.SelectedItem) == null)
				return;

			// Entities still referenced are refused before the user is asked to confirm.
			if (entity.IsReferenced(this.ReferenceDataStore))
			{
				Messages.Show(Messages.CannotDeleteItemInUse);
				return;
			}

			if (Messages.Show(Messages.ConfirmDelete) != DialogResult.Yes)
				return;

			using (new WaitCursor())
			{
				try
				{
					// Delete the object
					DeleteObject(entity);

					// Update the reference data store to reflect the changes.
					this.ReferenceDataStore.ReloadUDEs(null);
				}
				catch (Common.DomainObjects.DataObjects.GalviniaDataException ex)
				{
					// A foreign key violation from the database is reported with the same message
					// as the in-memory reference check. The early return skips Rebind and
					// ObjectSaved.
					if (ex.ExceptionType == Common.DomainObjects.DataObjects.GalviniaDataExceptionType.DeleteForeignKeyConstraint)
					{
						Messages.Show(Messages.CannotDeleteItemInUse);
						return;
					}

					// Otherwise, re-throw the exception to be handled by the HeatTraceApplicationContext
					throw;
				}
				catch (Exception d)
				{
					// Any other failure is shown and logged. The grid is still rebound and
					// listeners are still notified.
					Messages.Show(Messages.UnknownException);
					Logging.LogException(d);
				}

				// Reload the items back into the grid
				Rebind();

				// Update the design UI
				ObjectSaved();
			}
		}

		private void m_btnCopy_Click(object sender, EventArgs e)
		{
			using (new WaitCursor())
			{
				IUserDefinableEntity sourceEntity = (IUserDefinableEntity)m_gridView.SelectedItem;
				if (sourceEntity == null)
					return;

				// Get the project and user to link up with the object to copy and create a new entity:
				Project project = ProjectDataStore.Project;
				User owner = this.DomainProjectContext.CurrentUser;
				// The copy gets the current project and user as owner. Its name and the
				// UserDefined flag are set before CustomCopyEffects, so derived forms can override
				// both.
				IUserDefinableEntity entity = sourceEntity.CopyUserDefinedEntity(project, owner, false, false);

				// Mark the entity as user defined:
				entity.Name = GetNewEntityName(sourceEntity.Name);
				entity.UserDefined = true;

				// Allow the derived class to perform any additional changes to the entity
				CustomCopyEffects(entity);

				// Commit the new object to the database
				GetNewDataStore(entity).Save(entity);

				// Update the reference data store to reflect the changes.
				this.ReferenceDataStore.ReloadUDEs(null);
				// The reference data is reloaded before the grid is rebound, so the rebound list
				// is read after the copy was saved.
				m_grid.RefreshDataSource();

				// Reload the items back into the grid
				Rebind();

				// Update the design UI - in case we are creating a new object we register the type the new object belongs to.
				ObjectSaved();
			}
		}

		/// <summary>
		/// Runs when an import dialog closes, whatever its result, so the grid is refreshed even if
		/// nothing was imported.
		/// </summary>
		private void Import(object sender, FormClosedEventArgs e)
		{
			using (new WaitCursor())
			{
				// Update the reference data store to reflect the imported entity.
				this.ReferenceDataStore.ReloadUDEs(null);

				// Reload the items back into the grid
				m_grid.RefreshDataSource();
				Rebind();

				// Update the design UI
				ObjectSaved();

			}
		}

		private void m_btnOK_Click(object sender, EventArgs e)
		{
			DialogResult = DialogResult.OK;
			this.Close();
		}

		private void detailDataContext_SubmittedChanges(object sender, SubmittedChangesEventArgs e)
		{
			using (new WaitCursor())
			{
				//Filter to see if we have any items that match the object we are modifying
				List<EntityTypeChange> entityTypeChanges = e.EntityTypeChanges.Where(o => o.EntityType == this.ObjectType).ToList();

				// Quit early if there are no changes or the entity number count didn't change on any of them:
				if (!entityTypeChanges.Any() || entityTypeChanges.All(o => o.Change == ChangeAction.None))
					return;

				// Update the entities from the database - otherwise, we have the problem of someone creating an entity which conflicts with a user defined one.
				// This will also help to avoid inserting the same entity twice (on ForceUpdate, up the object tree ie. heattrace design, the same entity will try
				// to be submitted again).
				ReferenceDataStore.ReloadUDEs(this.ObjectType);
				m_grid.DataSource = this.GetGridItems();

				// Mark all circuit designs - since we no longer know which circuit designs were effected by the change 
				// we must force them all.
				IList<IUserDefinableEntity> entities = ((IList)m_grid.DataSource).Cast<IUserDefinableEntity>().ToList();
				// The changed entity set is unknown, so every active circuit is invalidated
				// against the whole list shown in the grid.
				foreach (Circuit circuit in DomainProjectContext.ProjectDataStore.Project.ActiveCircuits(true, null))
					DomainHeatTraceContext.InvalidateDesign(circuit, entities);

				DomainHeatTraceContext.InvalidateDesignsWithModifiedUserDefinedEntities();

				// Update the design UI
				ObjectSaved();
			}
		}

		/// <summary>
		/// Generates a name for the copied entity (name conflicts will always be resolved) because there is a unique index on each entity type+name
		/// </summary>
		/// <param name="originalName">The name of the entity being copied</param>
		/// <returns>New entity name that is guaranteed to be unique</returns>
		protected virtual string GetNewEntityName(string originalName)
		{
			// Candidate names are the original plus the suffix, then the original plus the suffix
			// plus 1, 2, and so on. The pre-increment makes 1 the first number tried.
			string copySuffix = ExternalMessages.UI_UDECopySuffix;
			string newName = originalName + copySuffix;
			int i = 0;

			// Resolve name collisions by appending consequetaive numbers onto the original name and checking for uniqueness until one is acquired successfully
			while (CheckNameCollisions(newName))
			{
				newName = originalName + copySuffix + ++i;
			}
			return newName;
		}

		protected virtual void CustomCopyEffects(IUserDefinableEntity entity)
		{
			// Default empty method
		}

		protected virtual bool CheckNameCollisions(string name)
		{
			// Names are compared with string ==, so the comparison is ordinal and case-sensitive.
			// Only the items currently returned by GetGridItems are checked.
			return GetGridItems().Cast<IUserDefinableEntity>().Any(ude =>
			{
				return ude.Name == name;
			});
		}

		#region Event Handlers
		protected virtual void ObjectSaved()
		{
			DomainHeatTraceContext.RaiseUserDefinedDataModified(ObjectTableType);
		}
		#endregion

		#region Overridable Methods
		/// <summary>
		/// Called when the user chooses to add a new item or modify an existing one.
		/// </summary>
		/// <returns>Returns the final state of the object that was modified on the dialog.</returns>
		private IUserDefinableEntity ShowDetailForm(IUserDefinableEntity obj)
		{
			IUDEDataStore detailDataContext;
			using (new WaitCursor())
			{
				detailDataContext = GetNewDataStore(obj);
			}

			// A null key tells the detail form to create a new object.
			using (ObjectDetailForm dlg = this.CreateObjectDetailForm(obj == null ? (Guid?)null : obj.Key, DomainHeatTraceContext, detailDataContext))
			{
				// Add event to prevent the grid from being displayed a stale set of data on creating a new 
				// active object. This is caused becaues an InsertOnSubmit is called on the detail data 
				// context which marks [designsInvalid] = true, but because the detail data context is not submitted 
				// it does not actually file the InsertOnSubmit within the data context.
				detailDataContext.SubmittedChanges += detailDataContext_SubmittedChanges;

				// Display the dialog
				dlg.ShowDialog();

				// Return the object that was modified
				return dlg.DetailObject;
			}
		}

		private void m_btnImport_Click(object sender, EventArgs e)
		{

			SimpleButton btn = sender as SimpleButton;
			// Import is only wired for these four parent form types. A button on any other form
			// does nothing.
			if (btn.Parent.GetType() == typeof(PipeTypesForm))
			{
				using (PipeTypesAllProjectForm form = new PipeTypesAllProjectForm(DomainHeatTraceContext, this.ReferenceDataStore))
				{
					form.FormClosed += new FormClosedEventHandler(Import); // add method to cleanup grid, and cause entities to get saved.
					form.ShowDialog();
				}
			}

			if (btn.Parent.GetType() == typeof(InsulationTypesForm))
			{
				using (InsulationTypeAllProjectForm form = new InsulationTypeAllProjectForm(DomainHeatTraceContext))
				{
					form.FormClosed += new FormClosedEventHandler(Import); // add method to cleanup grid, and cause entities to get saved.
					form.ShowDialog();
				}
			}

			if (btn.Parent.GetType() == typeof(HeatSinksForm))
			{
				using (HeatSinkAllProjectForm form = new HeatSinkAllProjectForm(DomainHeatTraceContext))
				{
					form.FormClosed += new FormClosedEventHandler(Import); // add method to cleanup grid, and cause entities to get saved.
					form.ShowDialog();
				}
			}

			if (btn.Parent.GetType() == typeof(ProcessFluidsForm))
			{
				using (ProcessFluidsAllProjectForm form = new ProcessFluidsAllProjectForm(DomainHeatTraceContext, this.ReferenceDataStore))
				{
					form.FormClosed += new FormClosedEventHandler(Import); // add method to cleanup grid, and cause entities to get saved.
					form.ShowDialog();
				}
			}
		}

		/// <summary>
		/// Returns the collection of objects that should be shown in the grid.
		/// </summary>
		/// <returns></returns>
		protected abstract IList GetGridItems();

		/// <summary>
		/// Used to create the detail form that is used by this list form. The derived class
		/// should create a form that implements ObjectDetailForm and return it.
		/// </summary>
		/// <param name="ngObjectKey"></param>
		/// <param name="projectContext"></param>
		/// <returns></returns>
		protected abstract ObjectDetailForm CreateObjectDetailForm(Guid? ngObjectKey, IHeatTraceContext projectContext, IUDEDataStore detailDataContext);

		/// <summary>
		/// Used to delete the given object from SQL.
		/// </summary>
		/// <param name="obj"></param>
		protected abstract void DeleteObject(IUserDefinableEntity obj);

		/// <summary>
		/// Gets an instance of a new IUDEDataStore for this list item type.
		/// </summary>
		/// <param name="obj">
		/// The object that will be added to the data store after it is created or null
		/// if no object is being added.
		/// </param>
		/// <returns></returns>
		protected abstract IUDEDataStore GetNewDataStore(IUserDefinableEntity obj);
		#endregion
	}
}
