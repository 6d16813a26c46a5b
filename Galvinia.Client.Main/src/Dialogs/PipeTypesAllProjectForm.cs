/*
 * Lists pipe types from all projects for import. Each call to GetGridItems asks the agent for a
 * new pipe type list store and copies its items into a list, and each entity gets its own store
 * keyed by its ID. No detail form is created for a row.
 */
using System;
using System.Collections;
using System.Linq;
using Galvinia.Client.Model;
using Galvinia.Common.DomainObjects.DataObjects;
using Galvinia.Common.DomainObjects.DataStores;
using Galvinia.Common.DomainObjects.Interfaces;

namespace Galvinia.Client.Main.Dialogs
{
  public partial class PipeTypesAllProjectForm
  {
    public PipeTypesAllProjectForm(IHeatTraceContext projectContext, IReferenceDataStore referenceDataStore)
      : base(typeof(PipeType), projectContext)
    {
      InitializeComponent();
    }

    protected override IList GetGridItems()
    {
      return DomainProjectContext.Agent.GetNewPipeTypeListDataStore(null).PipeTypes.ToList();
    }

    protected override ObjectDetailForm CreateObjectDetailForm(Guid? ngObjectKey, IHeatTraceContext projectContext, IUDEDataStore detailDataContext)
    {
      return null;
    }

    protected override IUDEDataStore GetNewDataStore(IUserDefinableEntity pipeType)
    {
      // A null entity passes a null ID to the factory.
      return DomainProjectContext.Agent.DataStoreFactory.GetNewPipeTypeDataStore(((PipeType)pipeType)?.ID, null);
    }
  }
}
