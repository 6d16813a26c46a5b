/*
 * Lists insulation types from all projects in the shared all-projects grid, with the base form set
 * up for the InsulationType type. The designer binds the grid to InsulationTypeListItem. Grid rows
 * come from a fresh list store reached through the context's Agent. No detail form is ever
 * returned, and GetNewDataStore creates an insulation type store keyed by the entity's ID.
 */
using Galvinia.Client.Model;
using Galvinia.Common.DomainObjects.DataObjects;
using Galvinia.Common.DomainObjects;
using System.Collections;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using Galvinia.Collaboration.Common.DataTransfer;
using DevExpress.XtraGrid.Columns;
using System.Linq;


using Galvinia.Common.DomainObjects.DataObjects.ReferenceObjects;
using Galvinia.Common.DomainObjects.DataStores;
using Galvinia.Common.DomainObjects.Interfaces;


namespace Galvinia.Client.Main.Dialogs
{
    public partial class InsulationTypeAllProjectForm : ObjectListAllProjectsForm
    {

        public InsulationTypeAllProjectForm(IHeatTraceContext projectContext)
            : base(typeof(Galvinia.Common.DomainObjects.DataObjects.InsulationType), projectContext)
        {
            InitializeComponent();
        }

        protected override System.Collections.IList GetGridItems()
        {
            // The store's insulation types are copied into a list, which meets the IList that the
            // base grid expects.
            return DomainProjectContext.Agent.GetNewInsulationTypeListDataStore().InsulationTypes.ToList();
        }

        /// <summary>
        /// The pick list only imports entities; like the other all-projects lists it opens no detail form.
        /// </summary>
        protected override ObjectDetailForm CreateObjectDetailForm(System.Guid? ngObjectKey, IHeatTraceContext projectContext, IUDEDataStore detailDataContext)
        {
            return null;
        }

        protected override IUDEDataStore GetNewDataStore(IUserDefinableEntity entity)
        {
            Galvinia.Common.DomainObjects.DataObjects.InsulationType insulationType = entity as Galvinia.Common.DomainObjects.DataObjects.InsulationType;
            // The as-cast gives null for a non-InsulationType entity, and ?.ID then passes a null
            // key instead of throwing.
            return DomainProjectContext.Agent.DataStoreFactory.GetNewInsulationTypeDataStore(insulationType?.ID, null);
        }
    }
}
