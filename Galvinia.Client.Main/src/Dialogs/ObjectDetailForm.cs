using DevExpress.XtraEditors;
using System;
using System.ComponentModel;
using System.Linq;
using System.Windows.Forms;
using Galvinia.Client.Main.CustomControls;
using Galvinia.Client.Main.Utilities;
using Galvinia.Client.Model;
using Galvinia.Client.Model.EditableEntities;
using Galvinia.Common.Base;
using Galvinia.Common.Base.Units;
using Galvinia.Common.DomainObjects.DataHelpers;
using Galvinia.Common.DomainObjects.DataObjects;
using Galvinia.Common.DomainObjects.DataObjects.Interfaces;
using Galvinia.Common.DomainObjects.DataStores;
using Galvinia.Common.DomainObjects.Interfaces;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid;

namespace Galvinia.Client.Main.Dialogs
{
	public abstract partial class ObjectDetailForm : HeatTraceForm
	{
		/// <summary>
		/// Gets the detail object that is being modified by this form.
		/// </summary>
		public IUserDefinableEntity DetailObject { get; protected set; }

		/// <summary>
		/// Gets or sets the reference data store which this particular detail object will belong to if it is saved.
		/// </summary>
		protected IUDEDataStore UDEDataStore { get; set; }

		/// <summary>
		/// Hide the default constructor from being exposed for UI.
		/// </summary>
		private ObjectDetailForm()
		{
			// Kept only so the designer can construct the form; runtime callers use the
			// constructor that takes a data store.
			InitializeComponent();
		}

		/// <summary>
		/// Initializes a new instance of the ObjectDetailForm class.
		/// </summary>
		/// <param name="ngObjectKey">The Key of the object to modify or null to create a new one.</param>
		/// <param name="projectContext">The current project context to work within.</param>
		/// <param name="udeDataStore">The data store to update into.</param>
		public ObjectDetailForm(Guid? ngObjectKey, IHeatTraceContext projectContext, IUDEDataStore udeDataStore)
			: base(projectContext, false)
		{
			InitializeComponent();

			// UDEDataStore must be assigned before GetDetailObject, because the default
			// GetDetailObject reads UDEDataStore.ActiveEntity.
			UDEDataStore = udeDataStore;
			// When the data store has no active entity, a new object is created through
			// CreateNewDetailObject, so DetailObject is not null here unless an override returns
			// null.
			DetailObject = GetDetailObject();

			// Setup the button visibility, depending on the state of the object
			this.m_btnSave.Enabled = DetailObject.UserDefined;

			// Setup the client/server labels
			this.m_lblUDECommitWarning.Visible = DomainProjectContext.IsServerProject;
			// Both warnings are shown only for server projects and stay hidden for local ones.
			this.m_lblEntitiesLockedWarning.Visible = DomainProjectContext.IsServerProject;

			// Setup the events
			DetailObject.PropertyChanged += DetailObject_PropertyChanged;
		}

		/// <summary>
		/// Save and Cancel go below the derived form's layout, in its bottom right corner.
		/// </summary>
		protected override void OnLoad(EventArgs e)
		{
			m_btnCancel.Location = new System.Drawing.Point(ClientSize.Width - m_btnCancel.Width - 8, ClientSize.Height - m_btnCancel.Height - 8);
			m_btnSave.Location = new System.Drawing.Point(m_btnCancel.Left - m_btnSave.Width - 6, m_btnCancel.Top);
			base.OnLoad(e);
		}

		/// <summary>
		/// Initialize the units to format the appropriate units for the grid
		/// associated with this dialog. It is done for each property because
		/// the user can set unit symbol preferences for each one individually.
		/// </summary>
		protected void InitializeColumnUnits(CompuTraceGridView view)
		{
			// Columns with no unit specification for their property keep their default editor and
			// format.
			foreach (GridColumn column in view.Columns)
			{
				UnitSpecification spec = UnitSpecifications.TryGetUnitSpecification(column.GetColumnPropertyMember(view.CompuTraceEntityPropertyMembersType), UnitSystem.Imperial);
				if (spec != null)
				{
					// The specification is looked up in the English system and then switched to
					// the system the detail object's unit preferences choose for that property.
					spec.UnitSystem = DetailObject.Unit.GetUnitSystem(spec.UnitProjectPreference);

					// set the unit in the grid column
					column.SetUnitSymbol(spec.UnitType, spec.UnitSystem, spec.UnitScale);

					//Sets up unit conversion and formatting for the column:
					column.ColumnEdit = new RepositoryItemNumericTextEdit() { NumberType = spec.NumberType };
					column.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
					column.DisplayFormat.FormatString = spec.NumberType.GetDisplayFormat();
				}
			}
		}

		/// <summary>
		/// Set the unit symbol for a grid column by letting the proper unit system be 
		/// identified based on the property associated with that column. This helps 
		/// when multiple units may be setup for the same unit type with varying properties.
		/// </summary>
		protected void SetUnitSymbol<T>(GridColumn column, UnitType eUnitType, UnitScale eUnitScale) where T : struct
		{
			// Determine the unit system based on the column property
			T property = column.GetColumnPropertyMember<T>();
			// T must be an enum type. Any other struct makes the cast to Enum throw
			// InvalidCastException. The unit system comes from the project's unit preferences, not
			// the detail object's.
			UnitSystem system = this.DomainProjectContext.ProjectDataStore.Project.Unit.GetUnitSystem((Enum)(object)property);

			// Set the unit using the unit type, system, and scale
			column.SetUnitSymbol(eUnitType, system, eUnitScale);
		}

		#region Private Event Handlers

		/// <summary>
		/// Called when the user clicks the save button.
		/// </summary>
		private void m_btnSave_Click(object sender, EventArgs e)
		{
			// Check to see if the object can actually be saved, and if all requirements are met
			if (DetailObject.UserDefined == false || ValidateForm() == false)
				return;

			// If the key is Guid.Empty, then it's a new object, so add it to the data structure.
			if (DetailObject.Key == Guid.Empty)
				ReferenceDataStore.GetTable(DetailObject.GetType()).Add(DetailObject);

			// A key of Guid.Empty marks a new object. It is added to the reference table before
			// the save is attempted.
			try
			{
				using (new WaitCursor())
				{
					DetailObject.LastModified = DateTime.UtcNow; // This field is not editable by the client
					DetailObject.UpdateClientRevision(DomainProjectContext.CurrentUser.UserID);

					// Commit the data
					UDEDataStore.Save(DetailObject);
				}
			}
			catch (Common.DomainObjects.DataObjects.GalviniaDataException ex)
			{
				// A duplicate name in the unique index is reported and the dialog stays open so
				// the user can rename. Any other data exception is rethrown.
				if (ex.ExceptionType == Common.DomainObjects.DataObjects.GalviniaDataExceptionType.DuplicateEntryInUniqueIndex)
				{
					Messages.Show(Messages.DuplicateItemReference);
					return;
				}

				// Otherwise, re-throw the exception to be handled by the HeatTraceApplicationContext
				throw;
			}
			catch (Exception s)
			{
				Messages.Show(Messages.UnknownException);
				Logging.LogException(s);
				return;
			}

			DialogResult = DialogResult.OK;
			this.Close();
		}

		/// <summary>
		/// Marks the detail object to indicate it has dirty data.
		/// </summary>
		private void DetailObject_PropertyChanged(object sender, PropertyChangedEventArgs e)
		{
			OnDetailObjectPropertyChanged(e);
		}
		#endregion

		#region Event Handler Methods
		/// <summary>
		/// Raised after a property changed event has occurred for the detail object.
		/// </summary>
		/// <param name="e"></param>
		protected virtual void OnDetailObjectPropertyChanged(PropertyChangedEventArgs e)
		{
			// Validate any form properties
			ValidateAll();
		}
		#endregion

		#region Validation Methods
		/// <summary>
		/// Validates all of the controls which belong to this form.
		/// </summary>
		protected virtual bool ValidateAll()
		{
			// The &= operator does not short-circuit, so every validating child control is
			// validated even after one fails.
			bool validated = true;

			IValidatingControl[] validatingControls = Controls.GetChildrenOfType<IValidatingControl>().ToArray();
			foreach (IValidatingControl validatingControl in validatingControls)
				validated &= validatingControl.ValidateAll();

			return validated;
		}

		/// <summary>
		/// Called when the user is attempting to save the design form.
		/// </summary>
		/// <returns></returns>
		protected virtual bool ValidateForm()
		{
			// The single & runs both ValidateChildren and ValidateAll, so all errors are shown at
			// once.
			bool validated = true;

			// Validate this form
			validated &= ValidateChildren() & ValidateAll();

			return validated;
		}
		#endregion

		#region Protected Methods
		/// <summary>
		/// Creates an owner for the Entity if it is not already created and assigns
		/// the correct user as the owner.
		/// </summary>
		/// <param name="entity"></param>
		protected virtual void CreateOwner(IOwnedEntity entity)
		{
			// Each call creates a fresh owner with a new ClientRevision for the current user.
			entity.NewOwner();
			entity.Owner.User = DomainProjectContext.CurrentUser;
			entity.Owner.ClientRevision = Guid.NewGuid();
		}
		#endregion

		#region Event Handlers
		protected virtual void ValidateGridViewRow(object sender, ValidateRowEventArgs e)
		{
			CompuTraceGridView gridView = (CompuTraceGridView)sender;
			// The row is accepted only when every editable value passes validation against the
			// project data store.
			e.Valid = gridView.ValidateEditableEntityRowValues(e.RowHandle, ProjectDataStore);
		}

		protected virtual void EmbeddedNavigator_ButtonClick(object sender, NavigatorButtonClickEventArgs e)
		{
			// Only Remove is intercepted. Other navigator buttons keep their default behaviour.
			if (e.Button.ButtonType == NavigatorButtonType.Remove)
			{
				GridControlNavigator navigator;
				if ((navigator = sender as GridControlNavigator) != null)
				{
					CompuTraceGridControl control;
					if ((control = navigator.NavigatableControl as CompuTraceGridControl) != null)
					{
						IEditableDetailEntity editableDetailEntity;
						if ((editableDetailEntity = ((ColumnView)control.FocusedView)?.GetFocusedRow() as IEditableDetailEntity) != null)
						{
							IUserDefinableDetailEntity entityToDelete;
							// Setting Handled cancels the removal. Entities that are not
							// user-definable detail entities, or are not referenced by the
							// project, are removed normally.
							if ((entityToDelete = editableDetailEntity.Entity as IUserDefinableDetailEntity) != null &&
								entityToDelete.IsReferenced(ProjectDataStore.Project))
							{
								Messages.Show(Messages.CannotDeleteItemInUse);
								e.Handled = true;
							}
						}
					}
				}
			}
		}
		#endregion

		#region Overridable Methods
		/// <summary>
		/// Returns the IUserDefinedEntity the edit dialog will modify. The default is to 
		/// return the active entity from the data context or create a new one if there
		/// was no active entities.
		/// </summary>
		protected virtual IUserDefinableEntity GetDetailObject()
		{
			// When there is no active entity, the dialog is editing a new object.
			return UDEDataStore.ActiveEntity ?? this.CreateNewDetailObject();
		}

		/// <summary>
		/// Creates an instance of an object that implements IUserDefinableEntity for
		/// this particular edit dialog.
		/// </summary>
		/// <returns></returns>
		protected abstract IUserDefinableEntity CreateNewDetailObject();
		#endregion
	}
}
