using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using System.Collections;
using Galvinia.Client.Model;
using Galvinia.Common.DomainObjects.DataStores;
using Galvinia.Common.DomainObjects.Interfaces;

namespace Galvinia.Client.Main.Dialogs
{
    /// <summary>
    /// Insulation Types Form
    /// </summary>
    public partial class InsulationTypesForm : ObjectListForm
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="InsulationTypesForm"/> class.
        /// </summary>
        /// <param name="projectContext">The project context.</param>
        public InsulationTypesForm(IHeatTraceContext projectContext)
            : base(typeof(Common.DomainObjects.DataObjects.InsulationType), projectContext)
        {
            // Runs after the base constructor, because the designer code configures the inherited
            // grid, view, binding source and buttons.
            InitializeComponent();
        }

        /// <summary>
        /// Gets the items to populate the grid control.
        /// </summary>
        /// <returns></returns>
        protected override System.Collections.IList GetGridItems()
        {
            // ToList copies the available types into a List, which satisfies IList; the grid shows
            // that snapshot until this method runs again.
            return DomainProjectContext.ProjectDataStore.Project.GetAvailableInsulationTypes(ReferenceDataStore).ToList();
        }

        /// <summary>
        /// Deletes the object.
        /// </summary>
        /// <param name="insulationType">Type of the insulation.</param>
        protected override void DeleteObject(IUserDefinableEntity insulationType)
        {
            // Each delete gets its own data store keyed to that item's ID, so only that entity is
            // removed.
            IUDEDataStore dataStore = GetNewDataStore(insulationType);
            dataStore.Delete();
        }

        /// <summary>
        /// Creates the object detail form.
        /// </summary>
        /// <param name="ngObjectKey">The object key.</param>
        /// <param name="projectContext">The project context.</param>
        /// <param name="detailDataContext">The detail data context.</param>
        /// <returns></returns>
        protected override ObjectDetailForm CreateObjectDetailForm(Guid? ngObjectKey, IHeatTraceContext projectContext, IUDEDataStore detailDataContext)
        {
            return new InsulationTypeDetailForm(ngObjectKey, projectContext, detailDataContext);
        }

        /// <summary>
        /// Gets a new instance of the object data store.
        /// </summary>
        /// <param name="entity"><see cref="IUserDefinableEntity"/> that will be used when instantiating a datastore.</param>
        /// <returns><see cref="IUDEDataStore"/>.</returns>
        protected override IUDEDataStore GetNewDataStore(IUserDefinableEntity entity)
        {
            // A null entity gives a null key, which requests a data store not tied to any existing
            // insulation type; otherwise the store is keyed by the entity's ID.
            return DomainProjectContext.Agent.DataStoreFactory.GetNewInsulationTypeDataStore(entity == null ? (Guid?)null : entity.ID, null);
        }
        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            // When disposing is false, managed components must not be touched.
            if (disposing && (components != null))
                components.Dispose();
            base.Dispose(disposing);
        }
    }
}
