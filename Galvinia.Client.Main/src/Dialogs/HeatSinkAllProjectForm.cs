/*
 * Lists heat sinks from all projects in the shared all-projects grid, with the base form set up
 * for the HeatSink type. Grid rows come from a fresh heat sink list store obtained through the
 * context's Agent. No detail form is opened, and a data store is built per entity on request.
 */
using System;
using System.Collections;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Columns;
using System.Linq;
using Galvinia.Client.Model;
using Galvinia.Common.DomainObjects;

using Galvinia.Collaboration.Common.DataTransfer;
using Galvinia.Common.DomainObjects.DataObjects.ReferenceObjects;
using Galvinia.Common.DomainObjects.DataStores;
using Galvinia.Common.DomainObjects.Interfaces;

namespace Galvinia.Client.Main.Dialogs
{
    public partial class HeatSinkAllProjectForm : ObjectListAllProjectsForm
    {

        public HeatSinkAllProjectForm(IHeatTraceContext projectContext)
            : base(typeof(HeatSink), projectContext)
        {
            InitializeComponent();
        }

        protected override System.Collections.IList GetGridItems()
        {
            // ToList copies the store's heat sinks into a list that satisfies the IList return
            // type.
            return DomainProjectContext.Agent.GetNewHeatSinkListDataStore().HeatSinks.ToList();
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
            HeatSink heatSink = entity as HeatSink;
            // If entity is null or not a HeatSink, a null key is passed instead of throwing.
            return DomainProjectContext.Agent.DataStoreFactory.GetNewHeatSinkDataStore(heatSink == null ? (Guid?)null : heatSink.HeatSinkID, null);
        }
    }
}
